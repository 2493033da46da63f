/*
 * Holds one log entry as a settable integer index and text value.
 */
using System;

namespace WeldaVo
{
    public class LogEvent
    {
       public Int32 index { get; set; }
       public String eventValue { get; set; }

        /// <summary>
        /// Leaves index at zero and eventValue null until they are assigned.
        /// </summary>
        public LogEvent()
        {
        }
       
    }
}
