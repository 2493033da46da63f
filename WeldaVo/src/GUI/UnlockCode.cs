/*
 * A modal dialog with one masked numeric field. Every edit parses the text again, enables OK and
 * sets Result only for a whole number, so a caller that reads Result after OK gets the parsed
 * code.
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
    /// Asks the unlock code of a locked NornetixBox (Main.UnlockEventHandler). OK is possible only
    /// with a whole number, which is then Result.
    /// </summary>
    public class UnlockCode : XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControlCode;
        private TextEdit textEditCode;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonCancel;

        public UnlockCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The code entered; 0 until a valid number is entered.
        /// </summary>
        public int Result { get; private set; }

        private void textEditCode_EditValueChanged(object sender, EventArgs e)
        {
            int code;
            // Trimmed text that TryParse rejects, such as empty text or a value outside int range,
            // disables OK and resets Result to 0, so an old code never outlives an invalid edit.
            // Typing 0 also enables OK with Result 0.
            simpleButtonOk.Enabled = int.TryParse(textEditCode.Text.Trim(), out code);
            Result = simpleButtonOk.Enabled ? code : 0;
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
            labelControlCode = new LabelControl();
            textEditCode = new TextEdit();
            simpleButtonOk = new SimpleButton();
            simpleButtonCancel = new SimpleButton();
            SuspendLayout();

            labelControlCode.Location = new Point(12, 15);
            labelControlCode.Name = "labelControlCode";
            labelControlCode.Size = new Size(80, 13);
            labelControlCode.Text = "Unlock code";

            textEditCode.Location = new Point(98, 12);
            textEditCode.Name = "textEditCode";
            textEditCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEditCode.Properties.Mask.EditMask = "d";
            textEditCode.Size = new Size(150, 20);
            textEditCode.TabIndex = 0;
            textEditCode.EditValueChanged += new EventHandler(textEditCode_EditValueChanged);

            simpleButtonOk.DialogResult = DialogResult.OK;
            simpleButtonOk.Enabled = false;
            simpleButtonOk.Location = new Point(92, 46);
            simpleButtonOk.Name = "simpleButtonOk";
            simpleButtonOk.Size = new Size(75, 23);
            simpleButtonOk.TabIndex = 1;
            simpleButtonOk.Text = "OK";

            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Location = new Point(173, 46);
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Size = new Size(75, 23);
            simpleButtonCancel.TabIndex = 2;
            simpleButtonCancel.Text = "Cancel";

            AcceptButton = simpleButtonOk;
            CancelButton = simpleButtonCancel;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(260, 81);
            Controls.Add(labelControlCode);
            Controls.Add(textEditCode);
            Controls.Add(simpleButtonOk);
            Controls.Add(simpleButtonCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            IconOptions.Image = Resources.NornetixLogo_O2;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "UnlockCode";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Unlock NornetixBox";
            ResumeLayout(false);
        }
    }
}
