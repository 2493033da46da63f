// Stand-in for the DevExpress control suite (DevExpress.XtraEditors.Controls): enumerations of the editors.
namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    /// <summary>
    /// Only some of the real button kinds are listed; the real enum also has arrow and spin buttons
    /// such as Left, Right and SpinUp.
    /// </summary>
    public enum ButtonPredefines { Glyph, Combo, Ellipsis, Delete, OK, Close, Plus, Minus, Search, Clear, DropDown, Undo, Redo }

    public enum CameraMenuItemVisibility { Auto, Always, Never, Disabled }

    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public enum ResizeMode { Default, FrameResize, LiveResize }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
}

namespace DevExpress.XtraEditors
{
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    public enum ImageAlignToText { None, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, TopLeft, TopCenter, TopRight, BottomLeft, BottomCenter, BottomRight }

    public enum SplitFixedPanel { None, Panel1, Panel2 }
}
