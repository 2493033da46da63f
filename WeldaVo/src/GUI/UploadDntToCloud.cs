/*
 * Dialog that collects a project address and a serial, keeps the shared
 * Network.Instance.FileInformation in step with each edit, and uploads the network files to a
 * cloud project. The constructor fills the editors while init is set, and then
 * TextEdit_TextChanged takes over. That handler enables the upload button and copies every field
 * back. The click handler checks the input again and disables the form. It builds the JSON network
 * file and writes it to pathJson, reuses or creates the project, optionally registers the device,
 * and uploads the files. Settings.Default.LastToken and the Network singleton are the state shared
 * with the rest of the program.
 */
using DevExpress.XtraEditors;
using WeldeRa;
using WeldaVo.Components;
using WeldaVo.Properties;
using WeldeRa.BusinessObjects.Project;
using WeldeRa.Infra;
using WeldeRa.Infra.Constants;
using DorvoVan;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static WeldaVo.Constants;

namespace WeldaVo.GUI
{
    /// <summary>
    /// Dialog that collects project address and controller serial, then creates or reuses the cloud
    /// project and uploads the network files.
    /// </summary>
    public class UploadDntToCloud : XtraForm
    {
        /// <summary>
        /// Cloud environment passed unchanged to every call on the cloud API singleton.
        /// </summary>
        private CloudEnvironment env;
        /// <summary>
        /// Passed to each UploadData call together with the project id.
        /// </summary>
        private Guid installationId;
        /// <summary>
        /// Upload name for the JSON file; the bytes come from pathJson.
        /// </summary>
        private string filenameJson;
        /// <summary>
        /// Destination of the freshly serialized JSON. The click handler overwrites it before
        /// reading it back for upload.
        /// </summary>
        private string pathJson;
        /// <summary>
        /// Upload name for the Windows network file, whose bytes are read from pathDntWin.
        /// </summary>
        private string filenameDntWin;
        private string pathDntWin;
        /// <summary>
        /// Address and serial values loaded into the editors, and the object the handler writes
        /// edits into before storing it back on Network.Instance.
        /// </summary>
        private FileInformation fileInformation;
        /// <summary>
        /// When false, the click handler skips the device lookup and registration entirely.
        /// </summary>
        private bool verifiedUser;
        /// <summary>
        /// True only while the constructor runs; TextEdit_TextChanged does nothing while it is set.
        /// </summary>
        private bool init;
        
        /// <summary>
        /// Receives the environment, installation id and file names and paths that the upload later
        /// uses, plus the flag that decides whether the device is registered.
        /// </summary>
        public UploadDntToCloud(CloudEnvironment env, Guid installationId, string filenameJson, string pathJson, string filenameDntWin, string pathDntWin, bool verifiedUser)
        {
            // The TextChanged handler fires while the fields below are filled one by one. Without
            // this flag, the first assignment would write the still-empty other fields back into
            // fileInformation and blank them.
            this.init = true;
            // Runs before any field is assigned because it creates the editors and wires their
            // TextChanged events. With init already true, the assignments below do not trigger the
            // write-back.
            this.InitializeComponent();
            this.installationId = installationId;
            this.env = env;
            this.filenameJson = filenameJson;
            this.pathJson = pathJson;
            this.filenameDntWin = filenameDntWin;
            this.pathDntWin = pathDntWin;
            this.verifiedUser = verifiedUser;
            // The handler stores its edits back through this same property, so the values reach
            // Network.Instance whether or not FileInformation is a reference type.
            fileInformation = Network.Instance.FileInformation;

            textEditProjectName.Text = fileInformation.projectName;
            textEditStreet.Text = fileInformation.street;
            textEditNumber.Text = fileInformation.number;
            textEditPostalCode.Text = fileInformation.postalCode;
            textEditCity.Text = fileInformation.city;
            comboBoxEditCountry.Text = fileInformation.country;

            // The serial pattern is "P", six digits, a dash, six digits read as two-digit year,
            // month 01-12 and day 01-31, a dash and three digits. For example,
            // "P123456-240315-001" matches, but "P123456-241315-001" (month 13) and
            // "P123456-240300-001" (day 00) do not. Day 31 is accepted for every month.
            if (!string.IsNullOrEmpty(Network.Instance.Component(1).NornetixSerial) && Regex.IsMatch(Network.Instance.Component(1).NornetixSerial, @"^P\d{6}-(\d{2})(1[0-2]|0[1-9])(([1-2]\d)|0[1-9]|30|31)-\d{3}$"))
            {
                // A valid serial already present on component 1 is shown and the editor is locked.
                // This keeps the uploaded serial equal to the component's serial.
                textEditNornetixSerial.Text = Network.Instance.Component(1).NornetixSerial;
                textEditNornetixSerial.Enabled = false;
            }
            else
            {
                // Otherwise the serial saved earlier is offered and stays editable, including an
                // empty or malformed one.
                textEditNornetixSerial.Text = fileInformation.nornetixSerialNumber;
                textEditNornetixSerial.Enabled = true;
            }

            // The handler skips its check while init is set, so the button state is computed once
            // here after every field is filled.
            simpleButtonUploadDnt.Enabled = !string.IsNullOrEmpty(textEditProjectName.Text)
                && !string.IsNullOrEmpty(textEditStreet.Text)
                && !string.IsNullOrEmpty(textEditNumber.Text)
                && !string.IsNullOrEmpty(textEditPostalCode.Text)
                && !string.IsNullOrEmpty(textEditCity.Text)
                && !string.IsNullOrEmpty(comboBoxEditCountry.Text)
                && !string.IsNullOrEmpty(textEditNornetixSerial.Text)
                && Regex.IsMatch(textEditNornetixSerial.Text, @"^P\d{6}-(\d{2})(1[0-2]|0[1-9])(([1-2]\d)|0[1-9]|30|31)-\d{3}$");

            // From here on, each keystroke in any of the seven editors runs the handler.
            this.init = false;
        }

        /// <summary>
        /// Shared TextChanged handler for all seven editors: the five text fields, the country
        /// combo and the serial field.
        /// </summary>
        private void TextEdit_TextChanged(object sender, EventArgs e)
        {
            if (!this.init)
            {
                // This matches case-sensitively. A lowercase "p" keeps the button disabled even
                // though the click handler upper-cases before matching.
                simpleButtonUploadDnt.Enabled = !string.IsNullOrEmpty(textEditProjectName.Text)
                    && !string.IsNullOrEmpty(textEditStreet.Text)
                    && !string.IsNullOrEmpty(textEditNumber.Text)
                    && !string.IsNullOrEmpty(textEditPostalCode.Text)
                    && !string.IsNullOrEmpty(textEditCity.Text)
                    && !string.IsNullOrEmpty(comboBoxEditCountry.Text)
                    && !string.IsNullOrEmpty(textEditNornetixSerial.Text)
                    && Regex.IsMatch(textEditNornetixSerial.Text, @"^P\d{6}-(\d{2})(1[0-2]|0[1-9])(([1-2]\d)|0[1-9]|30|31)-\d{3}$");

                // Every edit is copied back at once, so the values survive even if the dialog is
                // closed without uploading.
                fileInformation.projectName = textEditProjectName.Text;
                fileInformation.street = textEditStreet.Text;
                fileInformation.number = textEditNumber.Text;
                fileInformation.postalCode = textEditPostalCode.Text;
                fileInformation.city = textEditCity.Text;
                fileInformation.country = comboBoxEditCountry.Text;
                fileInformation.nornetixSerialNumber = textEditNornetixSerial.Text;

                // The assignment is needed for the stored copy to change if FileInformation is a
                // value type, and it is harmless if it is a reference type.
                Network.Instance.FileInformation = fileInformation;
            }
        }

        /// <summary>
        /// Input is checked again here because the check also upper-cases the serial. The form is
        /// disabled during the upload so the upload cannot start twice.
        /// </summary>
        private async void simpleButtonUploadDnt_Click(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(textEditProjectName.Text)
                    || string.IsNullOrEmpty(textEditStreet.Text)
                    || string.IsNullOrEmpty(textEditNumber.Text)
                    || string.IsNullOrEmpty(textEditPostalCode.Text)
                    || string.IsNullOrEmpty(textEditCity.Text)
                    || string.IsNullOrEmpty(comboBoxEditCountry.Text)
                    || string.IsNullOrEmpty(textEditNornetixSerial.Text)
                    || !Regex.IsMatch(textEditNornetixSerial.Text.ToUpper(), @"^P\d{6}-(\d{2})(1[0-2]|0[1-9])(([1-2]\d)|0[1-9]|30|31)-\d{3}$"))
                {
                    XtraMessageBox.Show("Every field must be filled in!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Every path that returns after this point must set Enabled back to true.
                Enabled = false;

                // The serial written into the file is upper-cased so it matches the form used in
                // the project lookup and device registration.
                var dntFile = WeldaVo.Components.Network.Instance.ConvertNetworkToJsonDntFile();
                dntFile.Info.General.Board.SerialNornetixBox.Val = textEditNornetixSerial.Text.ToUpper();
                dntFile.Metadata = new Metadata();
                // Metadata records the running assembly's version. The API version and serial are
                // copied from the board info through null-conditionals, so a missing level gives
                // null rather than throwing.
                dntFile.Metadata.ApplicationVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
                dntFile.Metadata.ApiVersion = dntFile.Info?.General?.Board?.ApiVersion?.Val;
                // A new Guid on each click, so repeated uploads of the same network carry distinct
                // metadata ids.
                dntFile.Metadata.Id = Guid.NewGuid().ToString();
                dntFile.Metadata.NornetixSerial = dntFile.Info?.General?.Board?.SerialNornetixBox?.Val;
                dntFile.Metadata.Captured = DateTimeOffset.Now;
                dntFile.Metadata.Application = "Nornetix Network Tool";
                dntFile.Metadata.Platform = "Windows";
                string json = JsonConvert.SerializeObject(dntFile);
                // The JSON is written to disk first because the upload below reads the file back
                // from pathJson.
                File.WriteAllText(pathJson, json);

                // A fresh id is used unless a project already exists for this serial. Any lookup
                // failure counts as "no project", and the new id is used.
                Guid projectId = Guid.NewGuid();
                try
                {
                    // Looked up by the upper-cased serial. For example, "p123456-240315-001" and
                    // "P123456-240315-001" find the same project.
                    ApiProjectInfo projectInfo = await NornetixCloudAPI.Instance.GetProject(env, textEditNornetixSerial.Text.ToUpper());
                    if (projectInfo != null)
                    {
                        projectId = projectInfo.id;
                    }
                }
                catch (Exception) { }

                // Stays empty only until the lookup below succeeds. Belgium, Germany and France
                // give "BE", "DE" and "FR", and "United Kingdom" gives "GB".
                var country = string.Empty;
                // Leading "The" is stripped, so "The Netherlands" is looked up as "Netherlands"
                // and gives "NL". The first region whose English name contains the text wins. No
                // match makes FirstOrDefault return null, and the property access throws into the
                // catch below.
                try { country = CultureInfo.GetCultures(CultureTypes.SpecificCultures).Select(x => new RegionInfo(x.Name)).FirstOrDefault(region => region.EnglishName.Contains(comboBoxEditCountry.Text.Replace("The", "").Trim())).TwoLetterISORegionName; }
                catch (Exception) 
                {
                    XtraMessageBox.Show("Correct country must be filled in!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Enabled = true;
                    return;
                }

                // This call is made with the existing id as well when the lookup found one.
                await NornetixCloudAPI.Instance.CreateProject(env, new NewApiProjectInfo
                {
                    id = projectId,
                    projectReference = textEditProjectName.Text,
                    street = textEditStreet.Text,
                    houseNumber = textEditNumber.Text,
                    postalCode = textEditPostalCode.Text,
                    city = textEditCity.Text,
                    country = country,
                    installationDate = DateTimeOffset.Now
                });

                // Only verified users register the device. A null device list is treated as empty,
                // and a serial already listed is not added twice.
                if(verifiedUser)
                {
                    // Uses projectId, which is the freshly generated id when the lookup found
                    // nothing.
                    var devices = await NornetixCloudAPI.Instance.GetProjectDevices(env, projectId);
                    if (devices == null || !devices.Exists(x => x.serialNumber == textEditNornetixSerial.Text.ToUpper()))
                    {
                        // Sends a one-element list holding the upper-cased serial and a new device
                        // id.
                        devices = await NornetixCloudAPI.Instance.AddProjectDevice(env, projectId, new List<NewApiProjectDevice>
                        {
                            new NewApiProjectDevice
                            {
                                serialNumber = textEditNornetixSerial.Text.ToUpper(),
                                id = Guid.NewGuid()
                            }
                        });
                    }
                }

                // Each file is read whole into memory. A missing file at pathDntWin throws into
                // the general catch after the project is created and the JSON is already uploaded.
                await NornetixCloudAPI.Instance.UploadData(env, projectId, installationId, MediaType.DntFileJson, filenameJson, File.ReadAllBytes(pathJson));
                await NornetixCloudAPI.Instance.UploadData(env, projectId, installationId, MediaType.DntFileWin, filenameDntWin, File.ReadAllBytes(pathDntWin));

                // The driver command log is optional and uploaded only if the file exists.
                if (File.Exists(Network.Instance.driverCommandLogLocation))
                {
                    // Uploaded under the name and path held by the Network singleton.
                    await NornetixCloudAPI.Instance.UploadData(env, projectId, installationId, MediaType.DriverCommandLog, Network.Instance.driverCommandLogFilename, File.ReadAllBytes(Network.Instance.driverCommandLogLocation));
                }

                // The stored token is refreshed only when one was saved before.
                if (!string.IsNullOrEmpty(Settings.Default.LastToken))
                {
                    // Replaces the saved token with the refresh token the API client currently
                    // holds, and persists it at once.
                    Settings.Default.LastToken = NornetixCloudAPI.Instance.GetRefreshToken(env);
                    Settings.Default.Save();
                }

                XtraMessageBox.Show("DNT uploaded successfully!", "Uploaded", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Set only after every upload call and the success message have completed.
                Network.Instance.IsUploaded = true;
                // Mono ignores Close() on a disabled form.
                Enabled = true;
                // After Close returns, the method still continues past the catch blocks. The token
                // refresh below therefore runs a second time, and Enabled is set again.
                Close();
            }
            catch (CloudException cr)
            {
                // Cloud errors show the whole exception text. Other errors show only the message.
                XtraMessageBox.Show(string.Format("Uploading DNT has failed!\nReason: {0}", cr), "Cloud error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception er)
            {
                // Non-cloud failures, such as file I/O errors or exceptions from the API calls,
                // land here.
                XtraMessageBox.Show("Uploading DNT has failed!\nReason: " + er.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // This runs after failures too, so the token is kept current whatever the outcome.
            if (!string.IsNullOrEmpty(Settings.Default.LastToken))
            {
                Settings.Default.LastToken = NornetixCloudAPI.Instance.GetRefreshToken(env);
                Settings.Default.Save();
            }

            // Re-enables the form after either catch block, since those paths do not restore it
            // themselves.
            Enabled = true;
        }

        /// <summary>
        /// Releases the designer container only on explicit disposal; the base form then disposes
        /// the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-created editors and layout items, all built in InitializeComponent and placed
        /// inside layoutControl1.
        /// </summary>
        private TextEdit textEditProjectName;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private TextEdit textEditCity;
        private TextEdit textEditNumber;
        private TextEdit textEditStreet;
        private SimpleButton simpleButtonUploadDnt;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemProjectName;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private TextEdit textEditPostalCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private TextEdit textEditNornetixSerial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        /// <summary>
        /// Designer component container checked by Dispose.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Offers five country names, and typing is disabled, so the user can only pick one of
        /// them. A value loaded by the constructor can still be another text.
        /// </summary>
        private ComboBoxEdit comboBoxEditCountry;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCountry;

        /// <summary>
        /// Builds the editors inside layoutControl1, wires TextChanged of all seven editors to the
        /// shared handler and Click of the button to the upload, and starts the button disabled.
        /// The layout is suspended while it is built and resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.textEditProjectName = new DevExpress.XtraEditors.TextEdit();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEditCountry = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditNornetixSerial = new DevExpress.XtraEditors.TextEdit();
            this.textEditPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.textEditCity = new DevExpress.XtraEditors.TextEdit();
            this.textEditNumber = new DevExpress.XtraEditors.TextEdit();
            this.textEditStreet = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonUploadDnt = new DevExpress.XtraEditors.SimpleButton();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemProjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCountry = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProjectName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNornetixSerial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountry)).BeginInit();
            this.SuspendLayout();
            // 
            // textEditProjectName
            // 
            this.textEditProjectName.Location = new System.Drawing.Point(12, 28);
            this.textEditProjectName.Name = "textEditProjectName";
            this.textEditProjectName.Size = new System.Drawing.Size(728, 20);
            this.textEditProjectName.StyleController = this.layoutControl1;
            this.textEditProjectName.TabIndex = 0;
            this.textEditProjectName.TextChanged += new System.EventHandler(this.TextEdit_TextChanged);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.comboBoxEditCountry);
            this.layoutControl1.Controls.Add(this.textEditNornetixSerial);
            this.layoutControl1.Controls.Add(this.textEditPostalCode);
            this.layoutControl1.Controls.Add(this.textEditCity);
            this.layoutControl1.Controls.Add(this.textEditNumber);
            this.layoutControl1.Controls.Add(this.textEditStreet);
            this.layoutControl1.Controls.Add(this.simpleButtonUploadDnt);
            this.layoutControl1.Controls.Add(this.textEditProjectName);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(752, 207);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // comboBoxEditCountry
            // 
            this.comboBoxEditCountry.EditValue = "";
            this.comboBoxEditCountry.Location = new System.Drawing.Point(500, 108);
            this.comboBoxEditCountry.Name = "comboBoxEditCountry";
            this.comboBoxEditCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditCountry.Properties.Items.AddRange(new object[] {
            "Belgium",
            "The Netherlands",
            "United Kingdom",
            "Germany",
            "France"});
            this.comboBoxEditCountry.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditCountry.Size = new System.Drawing.Size(240, 20);
            this.comboBoxEditCountry.StyleController = this.layoutControl1;
            this.comboBoxEditCountry.TabIndex = 11;
            this.comboBoxEditCountry.TextChanged += new System.EventHandler(this.TextEdit_TextChanged);
            // 
            // textEditNornetixSerial
            // 
            this.textEditNornetixSerial.Location = new System.Drawing.Point(12, 148);
            this.textEditNornetixSerial.Name = "textEditNornetixSerial";
            this.textEditNornetixSerial.Size = new System.Drawing.Size(728, 20);
            this.textEditNornetixSerial.StyleController = this.layoutControl1;
            this.textEditNornetixSerial.TabIndex = 10;
            this.textEditNornetixSerial.TextChanged += new System.EventHandler(this.TextEdit_TextChanged);
            // 
            // textEditPostalCode
            // 
            this.textEditPostalCode.Location = new System.Drawing.Point(256, 108);
            this.textEditPostalCode.Name = "textEditPostalCode";
            this.textEditPostalCode.Size = new System.Drawing.Size(240, 20);
            this.textEditPostalCode.StyleController = this.layoutControl1;
            this.textEditPostalCode.TabIndex = 9;
            this.textEditPostalCode.TextChanged += new System.EventHandler(this.TextEdit_TextChanged);
            // 
            // textEditCity
            // 
            this.textEditCity.Location = new System.Drawing.Point(12, 108);
            this.textEditCity.Name = "textEditCity";
            this.textEditCity.Size = new System.Drawing.Size(240, 20);
            this.textEditCity.StyleController = this.layoutControl1;
            this.textEditCity.TabIndex = 7;
            this.textEditCity.TextChanged += new System.EventHandler(this.TextEdit_TextChanged);
            // 
            // textEditNumber
            // 
            this.textEditNumber.Location = new System.Drawing.Point(500, 68);
            this.textEditNumber.Name = "textEditNumber";
            this.textEditNumber.Size = new System.Drawing.Size(240, 20);
            this.textEditNumber.StyleController = this.layoutControl1;
            this.textEditNumber.TabIndex = 6;
            this.textEditNumber.TextChanged += new System.EventHandler(this.TextEdit_TextChanged);
            // 
            // textEditStreet
            // 
            this.textEditStreet.Location = new System.Drawing.Point(12, 68);
            this.textEditStreet.Name = "textEditStreet";
            this.textEditStreet.Size = new System.Drawing.Size(484, 20);
            this.textEditStreet.StyleController = this.layoutControl1;
            this.textEditStreet.TabIndex = 5;
            this.textEditStreet.TextChanged += new System.EventHandler(this.TextEdit_TextChanged);
            // 
            // simpleButtonUploadDnt
            // 
            this.simpleButtonUploadDnt.Enabled = false;
            this.simpleButtonUploadDnt.Location = new System.Drawing.Point(12, 172);
            this.simpleButtonUploadDnt.Name = "simpleButtonUploadDnt";
            this.simpleButtonUploadDnt.Size = new System.Drawing.Size(728, 22);
            this.simpleButtonUploadDnt.StyleController = this.layoutControl1;
            this.simpleButtonUploadDnt.TabIndex = 4;
            this.simpleButtonUploadDnt.Text = "Upload DNT";
            this.simpleButtonUploadDnt.Click += new System.EventHandler(this.simpleButtonUploadDnt_Click);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemProjectName,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem1,
            this.layoutControlItemCountry});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(752, 207);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemProjectName
            // 
            this.layoutControlItemProjectName.Control = this.textEditProjectName;
            this.layoutControlItemProjectName.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemProjectName.Name = "layoutControlItemProjectName";
            this.layoutControlItemProjectName.Size = new System.Drawing.Size(732, 40);
            this.layoutControlItemProjectName.Text = "Project name";
            this.layoutControlItemProjectName.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemProjectName.TextSize = new System.Drawing.Size(239, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.simpleButtonUploadDnt;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(732, 27);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEditStreet;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(488, 40);
            this.layoutControlItem3.Text = "Street";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(239, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEditCity;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 80);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(244, 40);
            this.layoutControlItem5.Text = "City";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(239, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEditNumber;
            this.layoutControlItem4.Location = new System.Drawing.Point(488, 40);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(244, 40);
            this.layoutControlItem4.Text = "Number";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(239, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEditPostalCode;
            this.layoutControlItem7.Location = new System.Drawing.Point(244, 80);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(244, 40);
            this.layoutControlItem7.Text = "Postal code";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(239, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEditNornetixSerial;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(732, 40);
            this.layoutControlItem1.Text = "Nornetix Serialnumber (format Pxxxxxx-xxxxxx-xxx)";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(239, 13);
            // 
            // layoutControlItemCountry
            // 
            this.layoutControlItemCountry.Control = this.comboBoxEditCountry;
            this.layoutControlItemCountry.Location = new System.Drawing.Point(488, 80);
            this.layoutControlItemCountry.Name = "layoutControlItemCountry";
            this.layoutControlItemCountry.Size = new System.Drawing.Size(244, 40);
            this.layoutControlItemCountry.Text = "Country";
            this.layoutControlItemCountry.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItemCountry.TextSize = new System.Drawing.Size(239, 13);
            // 
            // UploadDntToCloud
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(752, 207);
            this.Controls.Add(this.layoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.Image = global::WeldaVo.Properties.Resources.NornetixLog_O2_2;
            this.Name = "UploadDntToCloud";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Upload DNT to cloud";
            ((System.ComponentModel.ISupportInitialize)(this.textEditProjectName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNornetixSerial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemProjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCountry)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
