using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace WeldaVo.GUI
{
    /// <summary>
    /// The view while no network is connected and no file is open (ViewType.NoConnection). It
    /// tells how to connect, and shows that a connection attempt runs (SetConnecting, called by
    /// Main's "Connect to network").
    /// </summary>
    public class UserControlChildNoConnection : UserControlBase
    {
        private const string NoConnectionText = "No connection found.\n\nConnect the NornetixBox to this PC with the USB cable and click \"Connect to network\",\nor open a saved network file.";
        private const string ConnectingText = "Connecting to network...";

        private LabelControl labelControlInfo;

        public UserControlChildNoConnection(Main main) : base(main)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows that a connection attempt has started. Main replaces this view when it ends.
        /// </summary>
        public void SetConnecting()
        {
            labelControlInfo.Text = ConnectingText;
        }

        private void InitializeComponent()
        {
            labelControlInfo = new LabelControl();
            SuspendLayout();

            labelControlInfo.Appearance.Font = new Font("Tahoma", 11F);
            labelControlInfo.Dock = DockStyle.Fill;
            labelControlInfo.Name = "labelControlInfo";
            labelControlInfo.Text = NoConnectionText;
            labelControlInfo.TextAlign = ContentAlignment.MiddleCenter;

            Controls.Add(labelControlInfo);
            Name = "UserControlChildNoConnection";
            ResumeLayout(false);
        }
    }
}
