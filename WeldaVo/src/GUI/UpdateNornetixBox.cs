using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WeldaVo.Components;
using WeldaVo.Properties;

namespace WeldaVo.GUI
{
    /// <summary>
    /// UpdateNornetixBox
    /// Form that shows the Progress of the Firmware update of a Nornetix Box
    /// </summary>
    public partial class UpdateNornetixBox : XtraForm
    {
        /// <summary>
        /// The Name of the firmware that's being updated
        /// </summary>
        string firmwareName;
        private CancellationToken cancellationToken;
        private CancellationTokenSource cts;

        /// <summary>
        /// UpdateNornetixBox
        /// </summary>
        /// <param name="filepath">string</param>
        public UpdateNornetixBox(string filepath)
        {
            InitializeComponent();

            //Firmware name needs to be cut down to full name with .bin extension removed for future functions
            firmwareName = Path.GetFileNameWithoutExtension(filepath);
            labelControlUpdateInfo.Text = "Updating NornetixBox to " + firmwareName;

            // Subscribe before starting the push so the first progress reports already reach this
            // form.
            Network.Instance.addUpdateEvent(UpdateAction);
            cts = new CancellationTokenSource();
            cancellationToken = cts.Token;
            // This token is the one FormClosing cancels, so closing the dialog stops the push. The
            // push starts once the dialog is shown, so that its reports find the window's handle.
            Shown += (sender, e) =>
            {
                Network.Instance.UpdateNornetixBox(filepath, cancellationToken);
                Network.Instance.RefreshComponent(1);
            };
        }

        /// <summary>
        /// UpdateAction()
        /// 'UpdateAction' event handler
        /// Is called from Network class until update is complete
        /// </summary>
        /// <param name="updatePercentage">double</param>
        private void UpdateAction(double updatePercentage, int trial, bool finalMessage = false)
        {
            // Network may call this from a worker thread, and Invoke runs the change on the UI
            // thread and waits for it.
            if (labelControlUpdateInfo.InvokeRequired)
            {
                //Show the name of the firmware and the retry count
                labelControlUpdateInfo.Invoke(new Action(() => labelControlUpdateInfo.Text = "Updating NornetixBox to " + firmwareName + (trial > 0 ? string.Format(" (retry {0})", trial) : "")));
            }
            else
            {      
                // The retry suffix appears only when trial > 0, e.g. trial 2 gives "Updating
                // NornetixBox to X (retry 2)".
                labelControlUpdateInfo.Text = "Updating NornetixBox to " + firmwareName + (trial > 0 ? string.Format(" (retry {0})", trial) : "");
            }

            //Update the Progress bar
            if (progressBarControlUpdateProgress.InvokeRequired)
            {
                progressBarControlUpdateProgress.Invoke(new Action(() => progressBarControlUpdateProgress.EditValue = updatePercentage));
            }
            else
            {
                progressBarControlUpdateProgress.EditValue = updatePercentage;
            }

            // The handler removes itself after the final message, so later reports no longer reach
            // this form.
            if (finalMessage)
                Network.Instance.removeUpdateEvent(UpdateAction);
        }

        /// <summary>
        /// UpdateNornetixBox_FormClosing
        /// Close/Cancel/X Event Handler
        /// </summary>
        private void UpdateNornetixBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling only signals the token. A skipped update sends no final message, so the
            // handler is removed here too.
            Network.Instance.removeUpdateEvent(UpdateAction);
            if(cts!=null)
                cts.Cancel();
        }
    }
}
