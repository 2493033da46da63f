// Stand-in for the DevExpress control suite (DevExpress.XtraEditors.Mask): input masks. A text editor with
// a Numeric mask accepts only the characters of a number.
using System;
using System.Collections.Generic;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, DateTimeAdvancingCaret, RegEx, Regular, Simple, Custom }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }

    /// <summary>Mask settings by name: Set("MaskManagerType", typeof(...)), Set("mask", "...").</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public void Set(string name, Type value) { values[name] = value; }
        public void Set(string name, string value) { values[name] = value; }
    }
}
