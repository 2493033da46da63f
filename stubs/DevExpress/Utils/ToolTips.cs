// Stand-in for the DevExpress control suite (DevExpress.Utils): super tool tips as text lines.
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Utils
{
    public abstract class BaseToolTipItem
    {
        public string Text { get; set; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
    }

    public class ToolTipTitleItem : BaseToolTipItem
    {
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        /// <summary>The lines of the tool tip as plain text.</summary>
        public override string ToString() => string.Join("\n", Items.Select(i => i.Text));
    }
}
