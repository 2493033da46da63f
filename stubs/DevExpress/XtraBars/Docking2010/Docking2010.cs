// Stand-in for the DevExpress control suite (DevExpress.XtraBars.Docking2010 and the docking namespaces the
// program imports): the header-button event of group boxes and layout groups.
using System;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraBars.Docking2010
{
    public enum ButtonStyle { PushButton, CheckButton }

    public class BaseButtonEventArgs : EventArgs
    {
        public BaseButtonEventArgs(IBaseButton button) { Button = button as IButton; }
        public IButton Button { get; private set; }
    }

    public delegate void BaseButtonEventHandler(object sender, BaseButtonEventArgs e);
}

namespace DevExpress.XtraBars.Docking2010.Views { public static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking2010.Views.WindowsUI { public static class NamespaceMarker { } }
namespace DevExpress.XtraBars.Docking { public static class NamespaceMarker { } }
namespace DevExpress.XtraBars.ToolbarForm { public static class NamespaceMarker { } }
