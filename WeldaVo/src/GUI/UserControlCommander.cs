using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WeldaVo.Components;

namespace WeldaVo.GUI
{
    /// <summary>
    /// The commander view (ViewType.Commander, service only): a command line whose commands go
    /// to the driver as they are (Network.SendCommand), and the driver's output
    /// (Network.addDriverCommandOutputEvent). The driver passes on what it writes to its log, so
    /// the output shows while the driver log is on. Main makes this view once and keeps it, so the
    /// output stays when another view is chosen.
    /// </summary>
    public class UserControlCommander : UserControlBase
    {
        private MemoEdit memoEditOutput;
        private PanelControl panelControlCommand;
        private TextEdit textEditCommand;
        private SimpleButton simpleButtonSend;
        private SimpleButton simpleButtonClear;

        public UserControlCommander(Main main) : base(main)
        {
            InitializeComponent();

            Network.Instance.addDriverCommandOutputEvent(CommandOutput);
        }

        /// <summary>
        /// Called by the driver from its log writer thread; the text is added on the UI thread.
        /// </summary>
        private void CommandOutput(string output)
        {
            if (IsDisposed)
            {
                return;
            }
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => CommandOutput(output)));
                return;
            }
            memoEditOutput.AppendText(output);
        }

        private void SendCommand()
        {
            string command = textEditCommand.Text.Trim();
            if (command != "")
            {
                Network.Instance.SendCommand(command);
                textEditCommand.Text = "";
            }
        }

        private void simpleButtonSend_Click(object sender, EventArgs e)
        {
            SendCommand();
        }

        private void textEditCommand_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                e.SuppressKeyPress = true;
                SendCommand();
            }
        }

        private void simpleButtonClear_Click(object sender, EventArgs e)
        {
            memoEditOutput.Text = "";
        }

        private void InitializeComponent()
        {
            memoEditOutput = new MemoEdit();
            panelControlCommand = new PanelControl();
            textEditCommand = new TextEdit();
            simpleButtonSend = new SimpleButton();
            simpleButtonClear = new SimpleButton();
            SuspendLayout();

            memoEditOutput.Dock = DockStyle.Fill;
            memoEditOutput.Font = new Font(FontFamily.GenericMonospace, 9F);
            memoEditOutput.Name = "memoEditOutput";
            memoEditOutput.ReadOnly = true;
            memoEditOutput.WordWrap = false;
            memoEditOutput.ScrollBars = ScrollBars.Both;

            textEditCommand.Dock = DockStyle.Fill;
            textEditCommand.Font = new Font(FontFamily.GenericMonospace, 9F);
            textEditCommand.Name = "textEditCommand";
            textEditCommand.TabIndex = 0;
            textEditCommand.KeyDown += new KeyEventHandler(textEditCommand_KeyDown);

            simpleButtonSend.Dock = DockStyle.Right;
            simpleButtonSend.Name = "simpleButtonSend";
            simpleButtonSend.Size = new Size(75, 23);
            simpleButtonSend.TabIndex = 1;
            simpleButtonSend.Text = "Send";
            simpleButtonSend.Click += new EventHandler(simpleButtonSend_Click);

            simpleButtonClear.Dock = DockStyle.Right;
            simpleButtonClear.Name = "simpleButtonClear";
            simpleButtonClear.Size = new Size(75, 23);
            simpleButtonClear.TabIndex = 2;
            simpleButtonClear.Text = "Clear";
            simpleButtonClear.Click += new EventHandler(simpleButtonClear_Click);

            panelControlCommand.Controls.Add(textEditCommand);
            panelControlCommand.Controls.Add(simpleButtonSend);
            panelControlCommand.Controls.Add(simpleButtonClear);
            panelControlCommand.Dock = DockStyle.Bottom;
            panelControlCommand.Name = "panelControlCommand";
            panelControlCommand.Size = new Size(600, 26);

            Controls.Add(memoEditOutput);
            Controls.Add(panelControlCommand);
            Name = "UserControlCommander";
            ResumeLayout(false);
        }
    }
}
