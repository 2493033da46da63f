/*
 * Loads, saves and shares the network file, and supplies shared helpers for the main window.
 * Opening tries each file format in turn, from the newest JSON form down to the oldest binary one.
 * It fills the Network singleton and then rebuilds the view. Saving always writes the binary
 * version 4 form. The cloud upload and the e-mail both first write a timestamped copy under the
 * user's application data folder, using createDefaultFileName and saveNornetixNetworkToolFile with
 * internalSave set, so the open file path and the title stay unchanged. Dispose offers a last
 * upload before the driver is disconnected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.Utils;
using WeldaVo.Components;
using System.Text.RegularExpressions;
using WeldeRa;
using WeldeRa.Infra.Constants;
using WeldeRa.BusinessObjects.User;
using System.Security.Cryptography;
using WeldeRa.Utility;
using System.Security.Cryptography.X509Certificates;
using System.Reflection;
using MySql.Data.MySqlClient;
using Newtonsoft.Json;

namespace WeldaVo.GUI
{
    public partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private void SetGui(Constants_DNT.ViewType viewtype, Constants_DNT.GuiMode guiMode)
        {
            switch (viewType)
            {
                case Constants_DNT.ViewType.NoConnection:

                    break;
                case Constants_DNT.ViewType.Calibration:
                    return;
                case Constants_DNT.ViewType.TableView:
                    return;
                case Constants_DNT.ViewType.TreeView:
                    return;
                case Constants_DNT.ViewType.Communication:
                    return;
                case Constants_DNT.ViewType.Health:
                    return;
                case Constants_DNT.ViewType.DocumentModBusView:
                    return;
                case Constants_DNT.ViewType.DocumentErrorView:
                    return;
                case Constants_DNT.ViewType.DocumentNetworkView:
                    return;
                case Constants_DNT.ViewType.Sensors:
                    return;
                case Constants_DNT.ViewType.FileInformation:
                    return;
                case Constants_DNT.ViewType.Commander:
                    return;
                case Constants_DNT.ViewType.DocumentSystemReport:
                    return;
                case Constants_DNT.ViewType.HeatPumpAnalysis:
                    return;
                default:
                    return;
            }

            switch (guiMode)
            {
                case Constants_DNT.GuiMode.Default:
                    break;
                case Constants_DNT.GuiMode.DefaultNoModBus:
                    break;
                case Constants_DNT.GuiMode.DefaultInitialLoading:
                    break;
                case Constants_DNT.GuiMode.OfflineNoFile:
                    break;
                case Constants_DNT.GuiMode.OfflineWithFileWithModbus:
                    break;
                case Constants_DNT.GuiMode.OfflineWithFileNoModBus:
                    break;
                case Constants_DNT.GuiMode.DefaultLoading:
                    break;
                default:
                    break;
            }
        }

        #region File Open
        /// <summary>
        /// Open DNT file
        /// </summary>
        public void openNornetixNetworkToolFile()
        {
            // Any exception not caught by one of the format attempts ends in the catch at the
            // bottom with the full exception text. Examples are a missing file or a version 5
            // profile whose key differs from its UniqueID.
            try
            {
                bool loadingSucces = false;
                // Reset here so that FileVersion reports 0 when no format loads.
                fileVersion = 0;
                // The refresh thread is stopped while the components are replaced. Nothing in this
                // method starts it again.
                network.RefreshThreadActive = false;

                // Try version 6
                try
                {
                    // Version 6 is the JSON DntFile form. Any read or parse error is swallowed so
                    // that the next format is tried.
                    using (StreamReader file = System.IO.File.OpenText(networkFilePath))
                    {
                        JsonSerializer serializer = new JsonSerializer();
                        DorvoVan.DntFile dntFile = (DorvoVan.DntFile)serializer.Deserialize(file, typeof(DorvoVan.DntFile));

                        if (dntFile != null)
                        {
                            if (dntFile != null)
                            {
                                loadingSucces = network.ConvertFromV6JsonFile(dntFile);
                                fileVersion = 6;
                                if (dntFile.Metadata != null)
                                {
                                    // Version 6 files only carry the application, its version and
                                    // the platform, so all other file information fields stay
                                    // empty. For example, version "2.1", application "App" and
                                    // platform "Plat" give "2.1 (App/Plat)".
                                    network.FileInformation = new Constants.FileInformation
                                    {
                                        dntVersion = dntFile.Metadata.ApplicationVersion + " (" + dntFile.Metadata.Application + "/" + dntFile.Metadata.Platform + ")"
                                    };
                                }
                                else
                                    network.FileInformation = new Constants.FileInformation();
                            }
                        }
                    }
                }
                catch (System.Exception)
                {
                }

                // Try version 5
                GalvaNix.BusinessObjects.NornetixNetworkList jsonEntireNetwork = GalvaNix.JsonConnection.GalvaNixFromDvaFile(networkFilePath);
                // This step is not guarded by loadingSucces. When the file also reads as a version
                // 5 list with at least one profile, its conversion result and fileVersion 5
                // replace those of version 6.
                if (jsonEntireNetwork != null && jsonEntireNetwork.Profiles != null && jsonEntireNetwork.Profiles.Count > 0)
                {
                    GalvaNix.BusinessObjects.NornetixNetwork jsonProfile;

                    // Only the first profile is used. Its UniqueID is read and then used as a key
                    // again, so the key and the UniqueID must match or the lookup throws into the
                    // outer catch.
                    string uID = jsonEntireNetwork.Profiles[jsonEntireNetwork.Profiles.Keys.ToList()[0]].UniqueID;
                    jsonProfile = jsonEntireNetwork.Profiles[uID];
                    loadingSucces = network.ConvertFromV5JsonFile(jsonProfile);
                    fileVersion = 5;

                    if (jsonEntireNetwork.Profiles[uID].ProjectInformation != null)
                    {
                        // reportPerson joins the installer name and company: name "N" and company
                        // "C" give "N (C)", an empty company gives "N", and no installer block
                        // gives "". clientName and familyName both take the project owner.
                        network.FileInformation = new Constants.FileInformation
                        {
                            projectName = jsonEntireNetwork.Profiles[uID].ProjectInformation.Project,
                            familyName = jsonEntireNetwork.Profiles[uID].ProjectInformation.ProjectOwner,
                            street = jsonEntireNetwork.Profiles[uID].ProjectInformation.ProjectOwnerAddress,
                            postalCode = jsonEntireNetwork.Profiles[uID].ProjectInformation.ProjectOwnerPostalcode,
                            city = jsonEntireNetwork.Profiles[uID].ProjectInformation.ProjectOwnerCity,
                            reportPerson = jsonEntireNetwork.InstallerInformation != null ? jsonEntireNetwork.InstallerInformation.InstallerName + (jsonEntireNetwork.InstallerInformation.InstallerCompany != "" ? " (" + jsonEntireNetwork.InstallerInformation.InstallerCompany + ")" : "") : "",
                            reportReferenceId = jsonEntireNetwork.Profiles[uID].ProjectInformation.EPBFileNumber,
                            dntVersion = jsonEntireNetwork.Profiles[uID].AppVersion + " (DVA/" + jsonEntireNetwork.Platform + ")",
                            clientName = jsonEntireNetwork.Profiles[uID].ProjectInformation.ProjectOwner,
                            installerName = jsonEntireNetwork.InstallerInformation != null ? jsonEntireNetwork.InstallerInformation.InstallerName : "",
                            installerCompany = jsonEntireNetwork.InstallerInformation != null ? jsonEntireNetwork.InstallerInformation.InstallerCompany : ""
                        };
                    }
                    else
                        network.FileInformation = new Constants.FileInformation();
                }

                // Try version 4
                if (!loadingSucces)
                {
                    // Each binary attempt opens its own stream, because a failed Deserialize
                    // leaves the earlier stream part-way through. The finally block closes the
                    // stream whether the read or the cast fails.
                    Stream openFileStream = System.IO.File.OpenRead(networkFilePath);
                    try
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        // All binary versions use the same SaveObjectBinder. A stream whose root
                        // object is another save type fails the cast and drops through to the next
                        // older version.
                        deserializer.Binder = new SaveObjectBinder();
                        SaveObjectV4 saveObject = (SaveObjectV4)deserializer.Deserialize(openFileStream);
                        // Version 4 is the only binary form that carries file information;
                        // versions 3 to 1 start with an empty one.
                        network.Components = saveObject.components;
                        network.FileInformation = saveObject.fileInformation;

                        loadingSucces = true;
                        fileVersion = 4;
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        openFileStream.Close();
                    }
                }

                // Try version 3
                if (!loadingSucces)
                {
                    Stream openFileStream = System.IO.File.OpenRead(networkFilePath);
                    try
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        deserializer.Binder = new SaveObjectBinder();
                        SaveObjectV3 saveObject = (SaveObjectV3)deserializer.Deserialize(openFileStream);
                        network.Components = saveObject.components;
                        network.FileInformation = new Constants.FileInformation();

                        loadingSucces = true;
                        fileVersion = 3;
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        openFileStream.Close();
                    }
                }

                // Try version 2
                if (!loadingSucces)
                {
                    Stream openFileStream = System.IO.File.OpenRead(networkFilePath);
                    try
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        deserializer.Binder = new SaveObjectBinder();
                        SaveObjectV2 saveObject = (SaveObjectV2)deserializer.Deserialize(openFileStream);
                        // Version 2 components are copied into a new SortedDictionary, the
                        // collection type that network.Components has in later versions.
                        network.Components = new SortedDictionary<int, InterfaceComponentsV2>(saveObject.components);
                        network.FileInformation = new Constants.FileInformation();

                        loadingSucces = true;
                        fileVersion = 2;
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        openFileStream.Close();
                    }
                }

                // Try version 1
                if (!loadingSucces)
                {
                    Stream openFileStream = System.IO.File.OpenRead(networkFilePath);
                    try
                    {
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter deserializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        deserializer.Binder = new SaveObjectBinder();
                        SaveObject saveObject = (SaveObject)deserializer.Deserialize(openFileStream);
                        // Version 1 keeps the network list and the components apart, so they go
                        // through a conversion. A false result leaves fileVersion at 0 and leads
                        // to the error message below.
                        loadingSucces = network.ConvertFromOldV1File(saveObject.networkList, saveObject.components);
                        if (loadingSucces)
                        {
                            network.FileInformation = new Constants.FileInformation();
                            fileVersion = 1;
                        }
                    }
                    catch (Exception)
                    {
                    }
                    finally
                    {
                        openFileStream.Close();
                    }
                }

                if (loadingSucces)
                {
                    // A loaded file replaces the live data, so an open driver connection is closed
                    // first.
                    if (network.DriverConnected)
                        network.DisconnectDriver();

                    // When the file has components, their errors are refreshed and the tree view
                    // opens. A file without components opens the file information view. In both
                    // cases checkGuiMode runs before the view type is set.
                    if (network.Components != null)
                    {
                        foreach (KeyValuePair<int, InterfaceComponentsV2> nextComponent in network.Components)
                        {
                            nextComponent.Value.refreshErrors(true);
                        }

                        checkGuiMode();

                        barCheckItemTreeView.Checked = true;
                        viewType = Constants_DNT.ViewType.TreeView;
                    }
                    else
                    {
                        checkGuiMode();

                        barCheckItemFileInformation.Checked = true;
                        viewType = Constants_DNT.ViewType.FileInformation;
                    }

                    // The old view is removed and cleared so that SetVisibilityRibbonControls
                    // starts without one. A view is added back only if that call has left one in
                    // mainMDI.
                    if (mainMDI != null)
                    {
                        panelControl1.Controls.Remove(mainMDI);
                        mainMDI = null;
                    }

                    SetVisibilityRibbonControls();

                    if (mainMDI != null)
                        panelControl1.Controls.Add(mainMDI);

                    barStaticItemStatus.Caption = "Done";
                    barStaticItemStatus.Glyph = imageCollectionStatus.Images["OK"];
                }
                else
                {
                    // Reached when no format loaded, including a version 6 or version 1 file whose
                    // conversion returned false.
                    DevExpress.XtraEditors.XtraMessageBox.Show("Only DNT-files can be opened." + "\nFile location: " + networkFilePath, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    barStaticItemStatus.Caption = "Open file failed!";
                    barStaticItemStatus.Glyph = imageCollectionStatus.Images["FAILED"];
                }
            }
            catch (System.Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("An error has happened during opening DNT-file. \nError: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Create a default filename
        public string createDefaultFileName()
        {
            // The reference and city parts come first. For example, reference "R12" and city
            // "Gent" give "R12_Gent_", followed by a "yyMMdd-HHmmss" time stamp and ".dnt". Null
            // or empty parts are skipped.
            string defaultFileName = "";
            if (Network.Instance.FileInformation.reportReferenceId != null && Network.Instance.FileInformation.reportReferenceId != "")
                defaultFileName += Network.Instance.FileInformation.reportReferenceId + "_";
            if (Network.Instance.FileInformation.city != null && Network.Instance.FileInformation.city != "")
                defaultFileName += Network.Instance.FileInformation.city + "_";
            // The generic prefix is used only when neither part is set. It is followed by the
            // serial of component 1 when that serial holds two capital letters and ten digits.
            // IsMatch also accepts such a run inside a longer serial.
            if (defaultFileName == "")
            {
                defaultFileName = "NornetixNetwork_";
                // Any failure while reading the serial, such as no component 1 or a null serial,
                // is ignored and leaves only the prefix.
                try
                {
                    string serial = network.Component(1).ProductSerial.ToUpper().Trim();
                    Regex regexSNCO2 = new Regex(@"[A-Z]{2}[0-9]{10}");
                    if (regexSNCO2.IsMatch(serial))
                        defaultFileName += serial + "_";
                }
                catch (Exception) { }
            }
            // The time stamp goes down to seconds. Two calls within the same second give the same
            // name, and the later save replaces the earlier file.
            defaultFileName += DateTime.Now.ToString("yyMMdd-HHmmss") + ".dnt";
            return defaultFileName;
        }

        /// <summary>
        /// Save DNT file
        /// </summary>
        public void saveNornetixNetworkToolFile(string pathFilename, bool internalSave = false)
        {
            // The extension check ignores case, so "net.DNT" stays as it is and "net" becomes
            // "net.dnt".
            if (!pathFilename.ToLower().EndsWith(".dnt"))
                pathFilename += ".dnt";
            // Internal saves, the upload and e-mail copies, leave networkFilePath and the title
            // unchanged. A user save retitles the window. For example, connection type X and file
            // net.dnt give "Nornetix Network Tool (X) (net.dnt)", and " - OFFLINE" replaces the
            // bracketed type when there is no connection.
            if (!internalSave)
            {
                networkFilePath = pathFilename;
                Text = "Nornetix Network Tool" + (network.DriverConnectionType == Constants.DriverConnectionType.NoConnection ? " - OFFLINE" : " (" + network.DriverConnectionType.ToString() + ")") + (networkFilePath != "" ? " (" + System.IO.Path.GetFileName(networkFilePath) + ")" : "");
            }
            try
            {
                // The file is always written as SaveObjectV4. openNornetixNetworkToolFile reads it
                // back through its version 4 branch when the JSON formats do not match.
                SaveObjectV4 saveObjects = new SaveObjectV4
                {
                    components = Network.Instance.Components,
                    fileInformation = Network.Instance.FileInformation,
                };
                // The running assembly version, followed by " (DNT/Windows)", is written into the
                // file information just before serializing.
                saveObjects.fileInformation.dntVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString() +" (DNT/Windows)";

                // File.Create replaces any existing file with that name.
                Stream saveFileStream = System.IO.File.Create(pathFilename);
                System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                serializer.Serialize(saveFileStream, saveObjects);
                saveFileStream.Close();
            }
            catch (System.Exception ex)
            {
                // Errors are shown, not thrown, so callers such as uploadDntToCloud and
                // emailNornetixNetworkToolFile carry on after a failed save.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error has happened during saving. \nError: " + ex.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void uploadDntToCloud()
        {
            // First tries to authenticate for env without asking the user. On success the new
            // refresh token is stored in the settings. Any exception counts as not connected.
            try {
                var task = Task.Run(async () => await NornetixCloudAPI.Instance.Authenticate(env));
                task.Wait();
                cloudConnected = task.Result;
                Properties.Settings.Default.LastToken = NornetixCloudAPI.Instance.GetRefreshToken(env);
                Properties.Settings.Default.Save();
            }
            catch (Exception)
            {
                cloudConnected = false;
            }

            if (!cloudConnected)
            {
                // The dialog is created with startup false, so its button reads Cancel and only
                // closes it. Its user replaces the user field. When the silent authentication
                // succeeded, the user field keeps its earlier value.
                LoginScreen loginScreen = new LoginScreen(false);
                loginScreen.ShowDialog();
                cloudConnected = loginScreen.loginSuccesful;
                user = loginScreen.loggedInUser;
            }

            // Reached with cloudConnected true after either the silent authentication or the
            // dialog. Otherwise only the failure message below is shown.
            if (cloudConnected)
            {
                // Upload copies are kept in the application data folder under "Nornetix Network
                // Tool\Cloud files", which is created on first use.
                string localPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Nornetix Network Tool");
                localPath = Path.Combine(localPath, "Cloud files");

                if (!Directory.Exists(localPath))
                    Directory.CreateDirectory(localPath);

                string fileName = createDefaultFileName();

                saveNornetixNetworkToolFile(Path.Combine(localPath, fileName), true);

                // The JSON name is the .dnt name with a "j" added, so "R12_Gent_….dnt" becomes
                // "R12_Gent_….dntj". The dialog gets the names and paths of both files.
                string fileNameJson = fileName + "j";

                // The last argument is true for the Admin and Pro installer roles. user must be
                // set at this point, either from an earlier login or from the dialog above.
                UploadDntToCloud uploadDntToCloudDlg = new UploadDntToCloud(env, installationId, fileNameJson, Path.Combine(localPath, fileNameJson), fileName, Path.Combine(localPath, fileName), user.InstallerRole == InstallerRole.Admin || user.InstallerRole == InstallerRole.Pro);
                uploadDntToCloudDlg.ShowDialog();

            }
            else
                DevExpress.XtraEditors.XtraMessageBox.Show("Upload failed.  Are you connected to the internet?", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public void emailNornetixNetworkToolFile()
        {
            try
            {
                // The copy goes to "E-mail files" in the same application data folder and is
                // attached to a new message made by MailTo.
                string localPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Nornetix Network Tool");
                localPath = Path.Combine(localPath, "E-mail files");

                if (!Directory.Exists(localPath))
                    Directory.CreateDirectory(localPath);

                string fileName = createDefaultFileName();
                saveNornetixNetworkToolFile(Path.Combine(localPath, fileName), true);

                MailTo mt = new MailTo();
                mt.AddAttachment(Path.Combine(localPath, fileName));
                // Each subject and body part is added only when its value is set. For example,
                // reference "R12" gives the subject "R12 - Nornetix Network Tool: " followed by
                // the file name. The body holds the author line and the notes under their
                // headings.
                mt.SendMailPopup(((network.FileInformation.reportReferenceId != null && network.FileInformation.reportReferenceId != "") ? network.FileInformation.reportReferenceId + " - " : "") + "Nornetix Network Tool: " + fileName,
                    ((network.FileInformation.reportPerson != null && network.FileInformation.reportPerson != "") ? "REPORT AUTHOR: " + network.FileInformation.reportPerson + "\n\n" : "") +
                    ((network.FileInformation.notes != null && network.FileInformation.notes != "") ? "REPORT NOTES: \n-------------------\n" + network.FileInformation.notes : ""));
            }
            catch (System.Exception ex)
            {
                // Only the exception message is shown here, unlike the load and save errors, which
                // show the whole exception text.
                DevExpress.XtraEditors.XtraMessageBox.Show("An error has happened while trying to open E-mail client. \nError: " + ex.Message.ToString(), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        /// <summary>
        /// 0 when nothing has loaded or the last open failed. Otherwise it is the format, 1 to 6,
        /// used by the last successful open.
        /// </summary>
        public int FileVersion
        {
            get
            {
                return (fileVersion);
            }
        }

        #region Images
        /// <summary>
        /// Returns the position of the image stored under this key, for controls that take an image
        /// index instead of an image.
        /// </summary>
        internal int imageIndexComponentIcons(string componentType)
        {
            return (imageCollectionComponentIcons.Images.IndexOf(imageCollectionComponentIcons.Images[componentType]));
        }
        internal Image imageComponentIcons(string componentType)
        {
            return (imageCollectionComponentIcons.Images[componentType]);
        }
        /// <summary>
        /// Keys are the component type name with an optional suffix. A Comfort energy box whose
        /// subtype name contains "plus", in any case, gets "ComfortPlus" and other Comfort boxes
        /// get "Comfort". A Co22 without buttons gets "NoButtons".
        /// </summary>
        internal Image imageComponentLarge(Constants.ComponentType componentType, int componentSubType)
        {
            if (componentType == Constants.ComponentType.NornetixBoxEnergy)
            {
                if (Constants.IsEnergyComfort(componentSubType))
                {
                    if (((Constants.ComponentSubTypeNornetixBoxEnergy)componentSubType).ToString().ToLower().Contains("plus"))
                        return (imageCollectionComponentsLarge.Images[componentType.ToString() + "ComfortPlus"]);
                    return (imageCollectionComponentsLarge.Images[componentType.ToString() + "Comfort"]);
                }
                else
                    return (imageCollectionComponentsLarge.Images[componentType.ToString()]);
            }
            else if (componentType == Constants.ComponentType.UserControllerCo22) {
                if (componentSubType == (int)Constants.ComponentSubTypeUserControllerCo22.NoButtons)
                    return (imageCollectionComponentsLarge.Images[componentType.ToString() + "NoButtons"]);
                return (imageCollectionComponentsLarge.Images[componentType.ToString()]);
            }
            else if (componentType == Constants.ComponentType.SwitchSensorOnboard)
            {
                // The onboard switch sensor is drawn like the box in component 1. Comfort variants
                // keep this type's name with the suffix. A plain energy box and an Eco box use the
                // box images, and any other type falls back to NornetixBoxFocus2. Without
                // component 1, the sensor's own image is used.
                if (Network.Instance.Component(1) != null)
                {
                    switch (Network.Instance.Component(1).Type)
                    {
                        case Constants.ComponentType.NornetixBoxEnergy:
                            if (Constants.IsEnergyComfort(Network.Instance.Component(1).Subtype))
                            {
                                if (((Constants.ComponentSubTypeNornetixBoxEnergy)Network.Instance.Component(1).Subtype).ToString().ToLower().Contains("plus"))
                                    return (imageCollectionComponentsLarge.Images[componentType.ToString() + "ComfortPlus"]);
                                return (imageCollectionComponentsLarge.Images[componentType.ToString() + "Comfort"]);
                            }
                            else
                                return (imageCollectionComponentsLarge.Images[Constants.ComponentType.NornetixBoxEnergy.ToString()]);
                        case Constants.ComponentType.NornetixBoxEco:
                            return (imageCollectionComponentsLarge.Images[Constants.ComponentType.NornetixBoxEco.ToString()]);
                        default:
                            return (imageCollectionComponentsLarge.Images[Constants.ComponentType.NornetixBoxFocus2.ToString()]);
                    }
                }
                return (imageCollectionComponentsLarge.Images[componentType.ToString()]);
            }
            else
            {
                return (imageCollectionComponentsLarge.Images[componentType.ToString()]);
            }
        }
        /// <summary>
        /// Same lookup as imageIndexComponentIcons, but in the larger status image collection,
        /// keyed by the status text.
        /// </summary>
        internal int imageIndexComponentsStatus(string status)
        {
            return (imageCollectionComponentsStatusLarger.Images.IndexOf(imageCollectionComponentsStatusLarger.Images[status]));
        }


        internal Image imageComponentsStatus(string status)
        {
            return (imageCollectionComponentsStatusLarger.Images[status]);
        }

        /// <summary>
        /// The key is the level written in decimal, so level 3 looks up "3".
        /// </summary>
        internal Image imageRfStatistics(int level)
        {
            return (imageCollectionRfStatistics.Images[level.ToString()]);
        }
        #endregion

        /// <summary>
        /// Sets the colour of the priority label in ErrorDescription. Any priority other than these
        /// three is drawn in black.
        /// </summary>
        internal Color getErrorColor(Constants.ErrorPriority prio)
        {
            switch (prio)
            {
                case Constants.ErrorPriority.Info:
                    return Color.Blue;
                case Constants.ErrorPriority.Warning:
                    return Color.Orange;
                case Constants.ErrorPriority.Error:
                    return Color.Red;
                default:
                    return Color.Black;
            }
        }

        /// <summary>
        /// Uses the Aes.Create defaults, CBC mode with PKCS7 padding. The key must be 16, 24 or 32
        /// bytes long, or the Key setter throws.
        /// </summary>
        public static string EncryptString(byte[] key, string plainText)
        {
            byte[] iv = new byte[16];
            byte[] array;

            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = iv;

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        // Disposing the writer flushes the text as UTF-8 and closes the
                        // CryptoStream, which writes the final padded block. ToArray therefore has
                        // to come after this block, or the last block is missing.
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(plainText);
                        }

                        array = memoryStream.ToArray();
                    }
                }
            }

            // The result is Base64 text. DecryptString takes raw bytes, so callers must first
            // decode it with Convert.FromBase64String.
            return Convert.ToBase64String(array);
        }

        /// <summary>
        /// Reverses EncryptString using the same key and IV, then reads the decrypted bytes back as
        /// text. With a different key, the padding check usually throws a CryptographicException.
        /// </summary>
        public static string DecryptString(byte[] key, byte[] cipherText)
        {
            byte[] iv = new byte[16];
            byte[] buffer = cipherText;
            using (Aes aes = Aes.Create())
            {
                aes.Key = key;
                aes.IV = iv;
                ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);
                using (MemoryStream memoryStream = new MemoryStream(buffer))
                {
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            return streamReader.ReadToEnd();
                        }
                    }
                }
            }
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // The upload question appears only when guiMode is not OfflineNoFile and the
                // network is not marked as uploaded. Yes uploads first and No goes on. Cancel
                // returns at once, without disconnecting the driver or disposing anything.
                if (guiMode != Constants_DNT.GuiMode.OfflineNoFile && !Network.Instance.IsUploaded)
                {
                    DialogResult result = DevExpress.XtraEditors.XtraMessageBox.Show("Do you want to upload the DNT?", "Exit Nornetix Network Tool", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                    if (result != DialogResult.Cancel)
                    {
                        if (result == DialogResult.Yes)
                            uploadDntToCloud();
                    }
                    else
                        return;
                }

                // The driver is disconnected before the components and the base form are disposed.
                // Any exception on this path, including one from the upload, is swallowed by the
                // catch below.
                Network.Instance.DisconnectDriver();
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (System.Exception)
            {

            }
        }
    }
}
