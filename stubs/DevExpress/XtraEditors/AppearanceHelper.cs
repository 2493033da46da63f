// Stand-in for the DevExpress control suite: applies an AppearanceObject to a Windows Forms control.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    internal static class AppearanceHelper
    {
        public static void Apply(AppearanceObject a, Control c)
        {
            if (a == null || c == null) return;
            if (a.Font != null) c.Font = a.Font;
            if (!a.ForeColor.IsEmpty) c.ForeColor = a.ForeColor;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty)
            {
                try { c.BackColor = a.BackColor; }
                catch (System.ArgumentException) { c.BackColor = Color.FromArgb(255, a.BackColor); }
            }
            else if (!a.BackColor.IsEmpty && c.BackColor.ToArgb() == Color.FromArgb(255, a.BackColor).ToArgb())
                c.ResetBackColor(); // the colour applied while UseBackColor was set
        }
    }
}
