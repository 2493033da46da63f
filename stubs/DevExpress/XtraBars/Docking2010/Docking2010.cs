// Stand-in for the DevExpress control suite (DevExpress.XtraBars.Docking2010):
// the header-button event of group boxes and layout groups.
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
