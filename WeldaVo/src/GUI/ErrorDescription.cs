/*
 * Shows one node error in a small tool window. The constructor fills four labels from the
 * component and the error, taking the texts from Constants_DNT.ToText and the priority colour from
 * Main.getErrorColor. The Close button only closes the form.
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
    /// Window with the description of one error of a node (an error link in a view,
    /// UserControlBase.LabelControlTemp_Click). The texts are the Strings resources ErrorType_*,
    /// ErrorPriority_*, ErrorFunctionType_* and ErrorDescription_*.
    /// </summary>
    public class ErrorDescription : XtraForm
    {
        private IContainer components = null;
        private LabelControl labelControlComponent;
        private LabelControl labelControlError;
        private LabelControl labelControlPriority;
        private LabelControl labelControlDescription;
        private SimpleButton simpleButtonClose;

        public ErrorDescription(Main main, InterfaceComponentsV2 component, Constants.Error error)
        {
            InitializeComponent();

            // Setting Owner makes this an owned form of the main window, so it stays above that
            // window and closes with it.
            Owner = main;
            Text = "Error description - node " + component.Nodenumber;
            // For example, node 3 of a type whose text is "Sensor", with Location "Kitchen", gives
            // "Node 3: Sensor (Kitchen)". A null or empty location drops the brackets and the
            // space before them.
            labelControlComponent.Text = string.Format("Node {0}: {1}{2}", component.Nodenumber, Constants_DNT.ToText(component.Type),
                string.IsNullOrEmpty(component.Location) ? "" : " (" + component.Location + ")");
            labelControlError.Text = Constants_DNT.ToText(error.error);
            labelControlPriority.Text = Constants_DNT.ToText(error.type) + " " + Constants_DNT.ToText(error.priority);
            labelControlPriority.ForeColor = main.getErrorColor(error.priority);
            // The lookup passes the name of the error value, not its number, so renaming an enum
            // value changes which description is asked for.
            labelControlDescription.Text = Constants_DNT.ToText("ErrorDescription", error.error.ToString());
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The labels are stacked at y 12, 34, 58 and 82. The description label grows downward with
        /// its text, and AutoScroll lets long texts scroll. Close is the AcceptButton, so Enter
        /// closes the window.
        /// </summary>
        private void InitializeComponent()
        {
            labelControlComponent = new LabelControl();
            labelControlError = new LabelControl();
            labelControlPriority = new LabelControl();
            labelControlDescription = new LabelControl();
            simpleButtonClose = new SimpleButton();
            SuspendLayout();

            labelControlComponent.Location = new Point(12, 12);
            labelControlComponent.Name = "labelControlComponent";
            labelControlComponent.Size = new Size(376, 13);

            labelControlError.Appearance.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            labelControlError.Location = new Point(12, 34);
            labelControlError.Name = "labelControlError";
            labelControlError.Size = new Size(376, 18);

            labelControlPriority.Location = new Point(12, 58);
            labelControlPriority.Name = "labelControlPriority";
            labelControlPriority.Size = new Size(376, 13);

            labelControlDescription.AutoSizeMode = LabelAutoSizeMode.Vertical;
            labelControlDescription.Location = new Point(12, 82);
            labelControlDescription.Name = "labelControlDescription";
            labelControlDescription.Size = new Size(376, 60);

            simpleButtonClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            simpleButtonClose.Location = new Point(313, 155);
            simpleButtonClose.Name = "simpleButtonClose";
            simpleButtonClose.Size = new Size(75, 23);
            simpleButtonClose.TabIndex = 0;
            simpleButtonClose.Text = "Close";
            simpleButtonClose.Click += new EventHandler(simpleButtonClose_Click);

            AcceptButton = simpleButtonClose;
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new Size(400, 190);
            Controls.Add(labelControlComponent);
            Controls.Add(labelControlError);
            Controls.Add(labelControlPriority);
            Controls.Add(labelControlDescription);
            Controls.Add(simpleButtonClose);
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            IconOptions.Image = Resources.NornetixLogo_O2;
            Name = "ErrorDescription";
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }
    }
}
