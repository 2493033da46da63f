/*
 * Computes a 16-bit CRC, most significant bit first, with polynomial 0x1021. Set the initial
 * value, call reset to load it, add each byte, then read the result as four uppercase hex digits.
 */
using System;

namespace ZenveRa
{
    public class CRC
    {
        private int polynomial = 0x1021;

        private int crc_value;
        private int crc_start = 0;

        public void setCrcInitVector(int init_vector)
        {
            crc_start = init_vector;
        }

        public void reset()
        {
            crc_value = crc_start;
        }

        public void addByteToCRC16(byte next)
        {
            crc_value ^= next << 8;
            for (int i = 0; i < 8; i++)
            {
                // Higher bits pile up unmasked, but they never reach bit 15, and the final read
                // keeps only the low 16 bits.
                if ((crc_value & 0x8000) == 0x8000)
                    crc_value = crc_value << 1 ^ (int)polynomial;
                else
                    crc_value <<= 1;
            }
        }

        public string getCrcAsHexString()
        {
            int result;

            result = (UInt16)(crc_value & 0xFFFF);
            return (result.ToString("X4").PadLeft(4, '0'));
        }
    }
}
