using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using WeldaVo.Components;

namespace WeldaVo.GUI
{
    /// <summary>
    /// UpdateAvailable
    /// Form that shows a message when an update is available or not
    /// </summary>
    public partial class UpdateAvailable : XtraForm
    {
        //main Form
        Main main;

        //String with the new version of the Nornetix Network Tool
        string newVersion;

        //Download link for the new version of the Nornetix Network Tool
        string downloadLink = "http://www.vendor.example/download-network-control-tool";

        /// <summary>
        /// UpdateAvailable
        /// </summary>
        /// <param name="MainForm">Main</param>
        /// <param name="newVersion">string</param>
        /// <param name="updateAvailable">bool</param>
        /// <param name="changelog">string</param>
        /// <param name="downloadLinkByDatabase">string</param>
        public UpdateAvailable(Main MainForm, string newVersion, bool updateAvailable, string changelog, string downloadLinkByDatabase, DateTime releaseDate, bool serviceUpdate)
        {
            InitializeComponent();
            main = MainForm;
            this.newVersion = newVersion;
            // Sets the skin on the application-wide default look and feel, so this affects every
            // form that uses the default, not just this dialog.
            UserLookAndFeel.Default.SetSkinStyle("Office 2010 Silver");

            if (updateAvailable)
            {
                // The service-only suffix is added to the title only when an update is available.
                this.Text = $"Update available{(serviceUpdate ? " (SERVICE ONLY)" : "")}";
                labelControlInfo.Text = $"An update of the Nornetix Network Tool is available!\n" +
                    $"The new version can be installed by clicking the download link and installing the file.";
                layoutControlGroupChangelog.Text = "Changelog";
            }
            else
            {

                this.Text = "No update available";
                labelControlInfo.Text = $"No new version is available. The latest version is installed. ";
                
                layoutControlGroupChangelog.Text = "Changelog";
            }

            // Service updates keep the designer caption "Latest version:", and public ones are
            // relabelled so the two cases can be told apart.
            if (!serviceUpdate)
                layoutControlItemNewVersion.Text = "Latest public version:";

            labelControlCurrentVersion.Text = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();

            labelControlNewVersion.Text = newVersion;
            hyperLinkEditLink.Properties.Caption = "Nornetix Network Tool " + newVersion;
            richTextBoxChangelog.Text = changelog;


            //Download link
            if ((downloadLinkByDatabase != null) && (downloadLinkByDatabase != ""))
                downloadLink = downloadLinkByDatabase;

            // Here downloadLink is the database link if one was passed and non-empty, otherwise
            // the built-in default.
            hyperLinkEditLink.Text = downloadLink;
        }


        /// <summary>
        /// hyperLinkEditLink_OpenLink
        /// Event when a link is clicked that opens a webpage
        /// </summary>
        private void hyperLinkEditLink_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // The link text is set in the constructor, so the clicked target is always
            // downloadLink.
            Dispose();
        }

        /// <summary>
        /// UpdateAvailable_FormClosed
        /// Event when this form is closed
        /// </summary>
        private void UpdateAvailable_FormClosed(object sender, FormClosedEventArgs e)
        {
            //When UpdateAvailable is closed the UpdateCancelled will be set to true in the mainform
            //The new version will be saved in the main form so the popup is only shown once
            main.UpdateCancelled = true;
            main.SavedUpdateVersion = newVersion;

        }
    }
}
