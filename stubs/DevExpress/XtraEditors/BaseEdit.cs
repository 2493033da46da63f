// Stand-in for the DevExpress control suite (DevExpress.XtraEditors): the editor contracts. The editors of
// this stand-in derive from the matching Windows Forms controls, so BaseControl and BaseEdit are the
// interfaces they all implement (the program casts editors to them to set StyleController or listen to
// EditValueChanged).
using System;

namespace DevExpress.XtraEditors
{
    /// <summary>Something that gives editors a shared look (here: a LayoutControl).</summary>
    public interface IStyleController
    {
    }

    public interface BaseControl
    {
        IStyleController StyleController { get; set; }
    }

    public interface BaseEdit : BaseControl
    {
        object EditValue { get; set; }
        event EventHandler EditValueChanged;
    }
}
