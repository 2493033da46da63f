/*
 * A yes/no dialog for an action the driver needs. The constructor picks the title and message from
 * the kind of action, and the two buttons' DialogResult values close the form and carry the answer
 * back as the form's DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WeldaVo.Properties;

namespace WeldaVo.GUI
{
    /// <summary>
    /// Asks the user for an action the driver needs (Network.UserActionEvent). OK answers yes,
    /// Cancel or closing the window answers no (Main.UserActionDelegate).
    /// </summary>
    public class UserActionMessageBox : XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControlMessage;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonCancel;

        public UserActionMessageBox(Constants.DriverUserActions userAction, string userActionInfo)
        {
            InitializeComponent();

            // NodeInfo and BatteryRfInfoUpdate share one fixed text with userActionInfo put in as
            // the node. ConnectionIssue and every other action show userActionInfo unchanged.
            switch (userAction)
            {
                case Constants.DriverUserActions.NodeInfo:
                case Constants.DriverUserActions.BatteryRfInfoUpdate:
                    // The info is the node number of a battery powered controller, which only
                    // answers after a button on it is pressed.
                    Text = "Battery controller";
                    // Each \n starts a new line, so the text shows as three lines. The label's
                    // vertical auto-size lets it grow to fit them above the buttons.
                    labelControlMessage.Text = string.Format("Node {0} is a battery powered controller.\nPress a button on it so that it sends its information, then click OK.\nClick Cancel to skip this node.", userActionInfo);
                    break;
                case Constants.DriverUserActions.ConnectionIssue:
                    Text = "Connection issue";
                    labelControlMessage.Text = userActionInfo;
                    break;
                // Any action without its own case is titled with its enum member name from
                // ToString, so the dialog still opens for values not handled above.
                default:
                    Text = userAction.ToString();
                    labelControlMessage.Text = userActionInfo;
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            labelControlMessage = new LabelControl();
            simpleButtonOk = new SimpleButton();
            simpleButtonCancel = new SimpleButton();
            SuspendLayout();

            labelControlMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            labelControlMessage.Location = new Point(12, 12);
            labelControlMessage.Name = "labelControlMessage";
            labelControlMessage.Size = new Size(376, 60);

            simpleButtonOk.DialogResult = DialogResult.OK;
            simpleButtonOk.Location = new Point(232, 85);
            simpleButtonOk.Name = "simpleButtonOk";
            simpleButtonOk.Size = new Size(75, 23);
            simpleButtonOk.TabIndex = 0;
            simpleButtonOk.Text = "OK";

            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Location = new Point(313, 85);
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Size = new Size(75, 23);
            simpleButtonCancel.TabIndex = 1;
            simpleButtonCancel.Text = "Cancel";

            AcceptButton = simpleButtonOk;
            CancelButton = simpleButtonCancel;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(400, 120);
            Controls.Add(labelControlMessage);
            Controls.Add(simpleButtonOk);
            Controls.Add(simpleButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Image = Resources.NornetixLogo_O2;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UserActionMessageBox";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
