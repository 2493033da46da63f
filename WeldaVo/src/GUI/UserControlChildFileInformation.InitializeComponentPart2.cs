/*
 * Builds part of the designer layout: input editors, checkboxes and the Eco startup wizard pages.
 */
namespace WeldaVo.GUI {

	public partial class UserControlChildFileInformation : UserControlBase {

		/// <summary>
		/// BeginInit and SuspendLayout run first so that layout is held back while the many
		/// properties below are set.
		/// </summary>
		void InitializeComponentPart2() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlChildFileInformation));
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemFileLocation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemModified)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDntVersion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOpenImage2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOpenImage1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOpenImage3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupIntervention)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tabbedControlGroupService)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEcoStartupWizard)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupEcoStartupControlReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHydr3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHydr5b)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHydr5c)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemHydr4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem99)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem126)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemAir4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemElectric4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem100)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem101)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupServiceReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReportPerson)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemNotes)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemReferenceId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSignatureClient)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupSignatureInstaller)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInstallerSignatureClear)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemInterventionType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupPdfReport)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemEcoStartupControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.textEditNornetixSerialNumber);
			this.layoutControl1.Controls.Add(this.textEditPostalCode);
			this.layoutControl1.Controls.Add(this.textEditNumber);
			this.layoutControl1.Controls.Add(this.checkEditHydr12);
			this.layoutControl1.Controls.Add(this.memoEditElectric1);
			this.layoutControl1.Controls.Add(this.checkEditElectric10);
			this.layoutControl1.Controls.Add(this.checkEditHydr11);
			this.layoutControl1.Controls.Add(this.wizardControlEco);
			this.layoutControl1.Controls.Add(this.wizardControl1);
			this.layoutControl1.Controls.Add(this.checkEditEcoStartupControl);
			this.layoutControl1.Controls.Add(this.labelControl4);
			this.layoutControl1.Controls.Add(this.labelControl3);
			this.layoutControl1.Controls.Add(this.textEditFws1);
			this.layoutControl1.Controls.Add(this.checkEditHydr4);
			this.layoutControl1.Controls.Add(this.memoEditStartup1);
			this.layoutControl1.Controls.Add(this.radioGroupStartup1);
			this.layoutControl1.Controls.Add(this.checkEditStartup5);
			this.layoutControl1.Controls.Add(this.checkEditStartup4);
			this.layoutControl1.Controls.Add(this.checkEditStartup3);
			this.layoutControl1.Controls.Add(this.checkEditStartup2);
			this.layoutControl1.Controls.Add(this.checkEditStartup1);
			this.layoutControl1.Controls.Add(this.comboBoxEditPump1);
			this.layoutControl1.Controls.Add(this.textEditPump2);
			this.layoutControl1.Controls.Add(this.textEditPump1);
			this.layoutControl1.Controls.Add(this.labelControl2);
			this.layoutControl1.Controls.Add(this.comboBoxEditElectric3);
			this.layoutControl1.Controls.Add(this.checkEditElectric9);
			this.layoutControl1.Controls.Add(this.checkEditElectric8);
			this.layoutControl1.Controls.Add(this.checkEditElectric7);
			this.layoutControl1.Controls.Add(this.comboBoxEditElectric2);
			this.layoutControl1.Controls.Add(this.textEditElectric2);
			this.layoutControl1.Controls.Add(this.checkEditElectric6);
			this.layoutControl1.Controls.Add(this.checkEditElectric4);
			this.layoutControl1.Controls.Add(this.checkEditElectric5);
			this.layoutControl1.Controls.Add(this.checkEditElectric3);
			this.layoutControl1.Controls.Add(this.comboBoxEditElectric1);
			this.layoutControl1.Controls.Add(this.checkEditElectric2);
			this.layoutControl1.Controls.Add(this.textEditElectric1);
			this.layoutControl1.Controls.Add(this.checkEditElectric1);
			this.layoutControl1.Controls.Add(this.comboBoxEditAir5);
			this.layoutControl1.Controls.Add(this.checkEditAir4);
			this.layoutControl1.Controls.Add(this.comboBoxEditAir4);
			this.layoutControl1.Controls.Add(this.comboBoxEditAir3);
			this.layoutControl1.Controls.Add(this.comboBoxEditAir1);
			this.layoutControl1.Controls.Add(this.comboBoxEditAir2);
			this.layoutControl1.Controls.Add(this.checkEditAir1);
			this.layoutControl1.Controls.Add(this.textEditAir2);
			this.layoutControl1.Controls.Add(this.checkEditAir3);
			this.layoutControl1.Controls.Add(this.checkEditAir2);
			this.layoutControl1.Controls.Add(this.textEditAir1);
			this.layoutControl1.Controls.Add(this.checkEditHydr8);
			this.layoutControl1.Controls.Add(this.checkEditHydr9);
			this.layoutControl1.Controls.Add(this.checkEditHydr10);
			this.layoutControl1.Controls.Add(this.labelControl1);
			this.layoutControl1.Controls.Add(this.textEditHydr3);
			this.layoutControl1.Controls.Add(this.checkEditHydr6);
			this.layoutControl1.Controls.Add(this.comboBoxEditHydr2);
			this.layoutControl1.Controls.Add(this.checkEditHydr7);
			this.layoutControl1.Controls.Add(this.checkEditHydr5);
			this.layoutControl1.Controls.Add(this.checkEditHydr3);
			this.layoutControl1.Controls.Add(this.checkEditHydr2);
			this.layoutControl1.Controls.Add(this.checkEditHydr1);
			this.layoutControl1.Controls.Add(this.comboBoxEditHydr1);
			this.layoutControl1.Controls.Add(this.textEditHydr2);
			this.layoutControl1.Controls.Add(this.textEditHydr1);
			this.layoutControl1.Controls.Add(this.comboBoxEditInterventionType);
			this.layoutControl1.Controls.Add(this.separatorControl1);
			this.layoutControl1.Controls.Add(this.simpleButtonCreateCalibrationReport);
			this.layoutControl1.Controls.Add(this.simpleButtonClientChangeSignature);
			this.layoutControl1.Controls.Add(this.checkEditNetworkOverview);
			this.layoutControl1.Controls.Add(this.textEditSystem);
			this.layoutControl1.Controls.Add(this.checkEditComponentInformation);
			this.layoutControl1.Controls.Add(this.checkedComboBoxEditComponents);
			this.layoutControl1.Controls.Add(this.checkEditProjectInformation);
			this.layoutControl1.Controls.Add(this.checkEditUserSettings);
			this.layoutControl1.Controls.Add(this.checkEditCommunicationInfo);
			this.layoutControl1.Controls.Add(this.checkEditFanPerformance);
			this.layoutControl1.Controls.Add(this.checkEditErrors);
			this.layoutControl1.Controls.Add(this.checkEditModBus);
			this.layoutControl1.Controls.Add(this.simpleButtonInstallerChangeSignature);
			this.layoutControl1.Controls.Add(this.textEditClientName);
			this.layoutControl1.Controls.Add(this.pictureBoxInstallerSignature);
			this.layoutControl1.Controls.Add(this.textEditInstallerName);
			this.layoutControl1.Controls.Add(this.textEditInstallerCompany);
			this.layoutControl1.Controls.Add(this.pictureBoxClientSignature);
			this.layoutControl1.Controls.Add(this.comboBoxEditCountry);
			this.layoutControl1.Controls.Add(this.pictureEdit2);
			this.layoutControl1.Controls.Add(this.pictureEdit1);
			this.layoutControl1.Controls.Add(this.radioGroupProblemCause);
			this.layoutControl1.Controls.Add(this.radioGroupProblemType);
			this.layoutControl1.Controls.Add(this.simpleButtonCreateInstallationReport);
			this.layoutControl1.Controls.Add(this.labelControlDntVersion);
			this.layoutControl1.Controls.Add(this.labelControlFileModified);
			this.layoutControl1.Controls.Add(this.simpleButtonOpenImage1);
			this.layoutControl1.Controls.Add(this.simpleButtonOpenImage3);
			this.layoutControl1.Controls.Add(this.simpleButtonOpenImage2);
			this.layoutControl1.Controls.Add(this.labelControlFilePath);
			this.layoutControl1.Controls.Add(this.labelControlFileName);
			this.layoutControl1.Controls.Add(this.imageEdit3);
			this.layoutControl1.Controls.Add(this.imageEdit2);
			this.layoutControl1.Controls.Add(this.imageEdit1);
			this.layoutControl1.Controls.Add(this.textEditReferenceId);
			this.layoutControl1.Controls.Add(this.memoEditNotes);
			this.layoutControl1.Controls.Add(this.textEditReportPerson);
			this.layoutControl1.Controls.Add(this.labelControlFileVersion);
			this.layoutControl1.Controls.Add(this.labelControlFileCreated);
			this.layoutControl1.Controls.Add(this.textEditFamilyName);
			this.layoutControl1.Controls.Add(this.textEditProjectName);
			this.layoutControl1.Controls.Add(this.textEditStreet);
			this.layoutControl1.Controls.Add(this.textEditCity);
			this.layoutControl1.Controls.Add(this.textEditPhone);
			this.layoutControl1.Controls.Add(this.textEditEmail);
			this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem30});
			this.layoutControl1.Location = new System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2311, 337, 250, 350);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new System.Drawing.Size(1146, 886);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// textEditNornetixSerialNumber
			// 
			this.textEditNornetixSerialNumber.Location = new System.Drawing.Point(24, 269);
			this.textEditNornetixSerialNumber.Name = "textEditNornetixSerialNumber";
			this.textEditNornetixSerialNumber.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.RegularMaskManager));
			this.textEditNornetixSerialNumber.Properties.MaskSettings.Set("mask", "P\\d{6}-\\d{6}-\\d{3}");
			this.textEditNornetixSerialNumber.Size = new System.Drawing.Size(914, 20);
			this.textEditNornetixSerialNumber.StyleController = this.layoutControl1;
			this.textEditNornetixSerialNumber.TabIndex = 146;
			this.textEditNornetixSerialNumber.EditValueChanged += new System.EventHandler(this.textEditNornetixSerialNumber_EditValueChanged);
			// 
			// textEditPostalCode
			// 
			this.textEditPostalCode.Location = new System.Drawing.Point(330, 181);
			this.textEditPostalCode.Name = "textEditPostalCode";
			this.textEditPostalCode.Size = new System.Drawing.Size(302, 20);
			this.textEditPostalCode.StyleController = this.layoutControl1;
			this.textEditPostalCode.TabIndex = 143;
			this.textEditPostalCode.TextChanged += new System.EventHandler(this.TextEditPostalCode_TextChanged);
			// 
			// textEditNumber
			// 
			this.textEditNumber.Location = new System.Drawing.Point(636, 141);
			this.textEditNumber.Name = "textEditNumber";
			this.textEditNumber.Size = new System.Drawing.Size(302, 20);
			this.textEditNumber.StyleController = this.layoutControl1;
			this.textEditNumber.TabIndex = 142;
			this.textEditNumber.TextChanged += new System.EventHandler(this.TextEditNumber_TextChanged);
			// 
			// checkEditHydr12
			// 
			this.checkEditHydr12.Location = new System.Drawing.Point(48, 622);
			this.checkEditHydr12.Name = "checkEditHydr12";
			this.checkEditHydr12.Properties.Caption = "De Aquastaat van de boiler is goed verbonden met de NornetixBox Eco";
			this.checkEditHydr12.Size = new System.Drawing.Size(866, 20);
			this.checkEditHydr12.StyleController = this.layoutControl1;
			this.checkEditHydr12.TabIndex = 139;
			this.checkEditHydr12.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
			// 
			// memoEditElectric1
			// 
			this.memoEditElectric1.Location = new System.Drawing.Point(67, 1208);
			this.memoEditElectric1.Name = "memoEditElectric1";
			this.memoEditElectric1.Size = new System.Drawing.Size(847, 40);
			this.memoEditElectric1.StyleController = this.layoutControl1;
			this.memoEditElectric1.TabIndex = 136;
			this.memoEditElectric1.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
			// 
			// checkEditElectric10
			// 
			this.checkEditElectric10.Location = new System.Drawing.Point(48, 1168);
			this.checkEditElectric10.Name = "checkEditElectric10";
			this.checkEditElectric10.Properties.Caption = "De NornetixBox Eco is afzonderlijk afgezekerd?";
			this.checkEditElectric10.Size = new System.Drawing.Size(866, 20);
			this.checkEditElectric10.StyleController = this.layoutControl1;
			this.checkEditElectric10.TabIndex = 135;
			this.checkEditElectric10.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
			// 
			// checkEditHydr11
			// 
			this.checkEditHydr11.Location = new System.Drawing.Point(607, 670);
			this.checkEditHydr11.Name = "checkEditHydr11";
			this.checkEditHydr11.Properties.Caption = "Vuilafscheider";
			this.checkEditHydr11.Size = new System.Drawing.Size(307, 20);
			this.checkEditHydr11.StyleController = this.layoutControl1;
			this.checkEditHydr11.TabIndex = 132;
			this.checkEditHydr11.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
			// 
			// wizardControlEco
			// 
			this.wizardControlEco.CancelText = "";
			this.wizardControlEco.Controls.Add(this.welcomeWizardPage2);
			this.wizardControlEco.Controls.Add(this.wizardPageConceptConfiguration);
			this.wizardControlEco.Controls.Add(this.completionWizardPage2);
			this.wizardControlEco.Controls.Add(this.wizardPageConceptControlDhw);
			this.wizardControlEco.Controls.Add(this.wizardPageConceptControlCh);
			this.wizardControlEco.Controls.Add(this.wizardPageConceptBackupDhw);
			this.wizardControlEco.Controls.Add(this.wizardPageConceptBackupCh);
			this.wizardControlEco.Controls.Add(this.wizardPageCheckPump);
			this.wizardControlEco.Controls.Add(this.wizardPageCheckFreshWaterStation);
			this.wizardControlEco.Controls.Add(this.wizardPageHydraulic);
			this.wizardControlEco.Controls.Add(this.wizardPageVentilation);
			this.wizardControlEco.Controls.Add(this.wizardPageElectric);
			this.wizardControlEco.Controls.Add(this.wizardPageCheckThreeWayValve);
			this.wizardControlEco.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wizardControlEco.ImageOptions.Image = global::WeldaVo.Properties.Resources.NornetixBoxEco;
			this.wizardControlEco.ImageOptions.Layout = System.Windows.Forms.ImageLayout.Zoom;
			this.wizardControlEco.MinimumSize = new System.Drawing.Size(500, 600);
			this.wizardControlEco.Name = "wizardControlEco";
			this.wizardControlEco.NextText = "Start";
			this.wizardControlEco.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage2,
            this.wizardPageConceptConfiguration,
            this.wizardPageConceptControlDhw,
            this.wizardPageConceptControlCh,
            this.wizardPageConceptBackupDhw,
            this.wizardPageConceptBackupCh,
            this.wizardPageCheckThreeWayValve,
            this.wizardPageCheckPump,
            this.wizardPageCheckFreshWaterStation,
            this.wizardPageElectric,
            this.wizardPageHydraulic,
            this.wizardPageVentilation,
            this.completionWizardPage2});
			this.wizardControlEco.PreviousText = "";
			this.wizardControlEco.Size = new System.Drawing.Size(890, 1416);
			this.wizardControlEco.Text = "Eco Wizard";
			this.wizardControlEco.UseCancelButton = false;
			this.wizardControlEco.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControlEco_CancelClick);
			this.wizardControlEco.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl2_FinishClick);
			this.wizardControlEco.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControlEco_NextClick);
			this.wizardControlEco.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControlEco_PrevClick);
			// 
			// welcomeWizardPage2
			// 
			this.welcomeWizardPage2.AllowBack = false;
			this.welcomeWizardPage2.AllowCancel = false;
			this.welcomeWizardPage2.IntroductionText = "This wizard goes through some steps to startup and check the NornetixBox Eco";
			this.welcomeWizardPage2.Name = "welcomeWizardPage2";
			this.welcomeWizardPage2.ProceedText = "To continue, click Start (only possible when NornetixBox Eco is initially loaded)";
			this.welcomeWizardPage2.Size = new System.Drawing.Size(673, 1284);
			this.welcomeWizardPage2.Tag = "Welcome";
			this.welcomeWizardPage2.Text = "Welcome to the Eco Startup wizard";
			// 
			// wizardPageConceptConfiguration
			// 
			this.wizardPageConceptConfiguration.AllowCancel = false;
			this.wizardPageConceptConfiguration.Controls.Add(this.labelControlConceptSensorCh);
			this.wizardPageConceptConfiguration.Controls.Add(this.labelControlConceptBackupCh);
			this.wizardPageConceptConfiguration.Controls.Add(this.labelControlConceptBackupDhw);
			this.wizardPageConceptConfiguration.Controls.Add(this.labelControlConceptSensorDhw);
			this.wizardPageConceptConfiguration.Controls.Add(this.labelControlConceptName);
			this.wizardPageConceptConfiguration.Controls.Add(this.pictureEditConceptConfigration);
			this.wizardPageConceptConfiguration.DescriptionText = "Is uw installatie correct geconfigureerd?";
			this.wizardPageConceptConfiguration.Name = "wizardPageConceptConfiguration";
			this.wizardPageConceptConfiguration.Size = new System.Drawing.Size(858, 1273);
			this.wizardPageConceptConfiguration.Tag = "ConceptConfiguration";
			this.wizardPageConceptConfiguration.Text = "Concept configuratie";
			// 
			// labelControlConceptSensorCh
			// 
			this.labelControlConceptSensorCh.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.labelControlConceptSensorCh.Appearance.BorderColor = System.Drawing.Color.Blue;
			this.labelControlConceptSensorCh.Appearance.Options.UseBackColor = true;
			this.labelControlConceptSensorCh.Appearance.Options.UseBorderColor = true;
			this.labelControlConceptSensorCh.Appearance.Options.UseTextOptions = true;
			this.labelControlConceptSensorCh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControlConceptSensorCh.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControlConceptSensorCh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlConceptSensorCh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControlConceptSensorCh.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControlConceptSensorCh.Location = new System.Drawing.Point(83, 277);
			this.labelControlConceptSensorCh.Name = "labelControlConceptSensorCh";
			this.labelControlConceptSensorCh.Padding = new System.Windows.Forms.Padding(5);
			this.labelControlConceptSensorCh.Size = new System.Drawing.Size(117, 44);
			this.labelControlConceptSensorCh.TabIndex = 2;
			this.labelControlConceptSensorCh.Text = "labelControlSensorDhw";
			// 
			// labelControlConceptBackupCh
			// 
			this.labelControlConceptBackupCh.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.labelControlConceptBackupCh.Appearance.BorderColor = System.Drawing.Color.Red;
			this.labelControlConceptBackupCh.Appearance.Options.UseBackColor = true;
			this.labelControlConceptBackupCh.Appearance.Options.UseBorderColor = true;
			this.labelControlConceptBackupCh.Appearance.Options.UseTextOptions = true;
			this.labelControlConceptBackupCh.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControlConceptBackupCh.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControlConceptBackupCh.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlConceptBackupCh.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControlConceptBackupCh.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControlConceptBackupCh.Location = new System.Drawing.Point(228, 277);
			this.labelControlConceptBackupCh.Name = "labelControlConceptBackupCh";
			this.labelControlConceptBackupCh.Padding = new System.Windows.Forms.Padding(5);
			this.labelControlConceptBackupCh.Size = new System.Drawing.Size(112, 44);
			this.labelControlConceptBackupCh.TabIndex = 2;
			this.labelControlConceptBackupCh.Text = "labelControlSensorCh";
			// 
			// labelControlConceptBackupDhw
			// 
			this.labelControlConceptBackupDhw.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
			this.labelControlConceptBackupDhw.Appearance.BorderColor = System.Drawing.Color.Red;
			this.labelControlConceptBackupDhw.Appearance.Options.UseBackColor = true;
			this.labelControlConceptBackupDhw.Appearance.Options.UseBorderColor = true;
			this.labelControlConceptBackupDhw.Appearance.Options.UseTextOptions = true;
			this.labelControlConceptBackupDhw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControlConceptBackupDhw.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControlConceptBackupDhw.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlConceptBackupDhw.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControlConceptBackupDhw.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControlConceptBackupDhw.Location = new System.Drawing.Point(228, 153);
			this.labelControlConceptBackupDhw.Name = "labelControlConceptBackupDhw";
			this.labelControlConceptBackupDhw.Padding = new System.Windows.Forms.Padding(5);
			this.labelControlConceptBackupDhw.Size = new System.Drawing.Size(112, 44);
			this.labelControlConceptBackupDhw.TabIndex = 2;
			this.labelControlConceptBackupDhw.Text = "labelControlSensorDhw";
			// 
			// labelControlConceptSensorDhw
			// 
			this.labelControlConceptSensorDhw.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
			this.labelControlConceptSensorDhw.Appearance.BorderColor = System.Drawing.Color.Blue;
			this.labelControlConceptSensorDhw.Appearance.Options.UseBackColor = true;
			this.labelControlConceptSensorDhw.Appearance.Options.UseBorderColor = true;
			this.labelControlConceptSensorDhw.Appearance.Options.UseTextOptions = true;
			this.labelControlConceptSensorDhw.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControlConceptSensorDhw.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.labelControlConceptSensorDhw.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.labelControlConceptSensorDhw.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControlConceptSensorDhw.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.labelControlConceptSensorDhw.Location = new System.Drawing.Point(83, 153);
			this.labelControlConceptSensorDhw.Name = "labelControlConceptSensorDhw";
			this.labelControlConceptSensorDhw.Padding = new System.Windows.Forms.Padding(5);
			this.labelControlConceptSensorDhw.Size = new System.Drawing.Size(117, 44);
			this.labelControlConceptSensorDhw.TabIndex = 2;
			this.labelControlConceptSensorDhw.Text = "labelControlSensorDhw";
			// 
			// labelControlConceptName
			// 
			this.labelControlConceptName.Location = new System.Drawing.Point(15, 22);
			this.labelControlConceptName.Name = "labelControlConceptName";
			this.labelControlConceptName.Size = new System.Drawing.Size(90, 13);
			this.labelControlConceptName.TabIndex = 1;
			this.labelControlConceptName.Text = "Ingesteld concept:";
			// 
			// pictureEditConceptConfigration
			// 
			this.pictureEditConceptConfigration.EditValue = global::WeldaVo.Properties.Resources.wizardConceptBackground;
			this.pictureEditConceptConfigration.Location = new System.Drawing.Point(15, 46);
			this.pictureEditConceptConfigration.Name = "pictureEditConceptConfigration";
			this.pictureEditConceptConfigration.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEditConceptConfigration.Size = new System.Drawing.Size(517, 345);
			this.pictureEditConceptConfigration.TabIndex = 0;
			// 
			// completionWizardPage2
			// 
			this.completionWizardPage2.Name = "completionWizardPage2";
			this.completionWizardPage2.Size = new System.Drawing.Size(673, 1284);
			this.completionWizardPage2.Tag = "Finish";
			// 
			// wizardPageConceptControlDhw
			// 
			this.wizardPageConceptControlDhw.Controls.Add(this.layoutControl8);
			this.wizardPageConceptControlDhw.Name = "wizardPageConceptControlDhw";
			this.wizardPageConceptControlDhw.Size = new System.Drawing.Size(858, 1273);
			this.wizardPageConceptControlDhw.Tag = "ConceptControlDhw";
			this.wizardPageConceptControlDhw.Text = "ConceptControlDhw";
			// 
			// layoutControl8
			// 
			this.layoutControl8.Controls.Add(this.labelControlConceptControlDhwInfo);
			this.layoutControl8.Controls.Add(this.pictureEditConceptControlDhw);
			this.layoutControl8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl8.Location = new System.Drawing.Point(0, 0);
			this.layoutControl8.Name = "layoutControl8";
			this.layoutControl8.Root = this.layoutControlGroup15;
			this.layoutControl8.Size = new System.Drawing.Size(858, 1273);
			this.layoutControl8.TabIndex = 2;
			this.layoutControl8.Text = "layoutControl8";
			// 
			// labelControlConceptControlDhwInfo
			// 
			this.labelControlConceptControlDhwInfo.Location = new System.Drawing.Point(24, 355);
			this.labelControlConceptControlDhwInfo.Name = "labelControlConceptControlDhwInfo";
			this.labelControlConceptControlDhwInfo.Size = new System.Drawing.Size(4, 13);
			this.labelControlConceptControlDhwInfo.StyleController = this.layoutControl8;
			this.labelControlConceptControlDhwInfo.TabIndex = 1;
			this.labelControlConceptControlDhwInfo.Text = "-";
			// 
			// pictureEditConceptControlDhw
			// 
			this.pictureEditConceptControlDhw.Location = new System.Drawing.Point(12, 12);
			this.pictureEditConceptControlDhw.MinimumSize = new System.Drawing.Size(0, 300);
			this.pictureEditConceptControlDhw.Name = "pictureEditConceptControlDhw";
			this.pictureEditConceptControlDhw.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEditConceptControlDhw.Size = new System.Drawing.Size(834, 306);
			this.pictureEditConceptControlDhw.StyleController = this.layoutControl8;
			this.pictureEditConceptControlDhw.TabIndex = 0;
			// 
			// layoutControlGroup15
			// 
			this.layoutControlGroup15.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup15.GroupBordersVisible = false;
			this.layoutControlGroup15.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem117,
            this.emptySpaceItem29,
            this.layoutControlGroupConceptControlDhwInfo});
			this.layoutControlGroup15.Name = "layoutControlGroup15";
			this.layoutControlGroup15.Size = new System.Drawing.Size(858, 1273);
			this.layoutControlGroup15.TextVisible = false;
			// 
			// layoutControlItem117
			// 
			this.layoutControlItem117.Control = this.pictureEditConceptControlDhw;
			this.layoutControlItem117.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem117.Name = "layoutControlItem117";
			this.layoutControlItem117.Size = new System.Drawing.Size(838, 310);
			this.layoutControlItem117.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem117.TextVisible = false;
			// 
			// emptySpaceItem29
			// 
			this.emptySpaceItem29.AllowHotTrack = false;
			this.emptySpaceItem29.Location = new System.Drawing.Point(0, 372);
			this.emptySpaceItem29.Name = "emptySpaceItem29";
			this.emptySpaceItem29.Size = new System.Drawing.Size(838, 881);
			this.emptySpaceItem29.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroupConceptControlDhwInfo
			// 
			var buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			buttonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions1.Image")));
			this.layoutControlGroupConceptControlDhwInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
			this.layoutControlGroupConceptControlDhwInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
			this.layoutControlGroupConceptControlDhwInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem119});
			this.layoutControlGroupConceptControlDhwInfo.Location = new System.Drawing.Point(0, 310);
			this.layoutControlGroupConceptControlDhwInfo.Name = "layoutControlGroupConceptControlDhwInfo";
			this.layoutControlGroupConceptControlDhwInfo.Size = new System.Drawing.Size(838, 62);
			this.layoutControlGroupConceptControlDhwInfo.Text = "Info";
			this.layoutControlGroupConceptControlDhwInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.wizardInfoRefresh_CustomButtonClick);
			// 
			// layoutControlItem119
			// 
			this.layoutControlItem119.Control = this.labelControlConceptControlDhwInfo;
			this.layoutControlItem119.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem119.Name = "layoutControlItem119";
			this.layoutControlItem119.Size = new System.Drawing.Size(814, 17);
			this.layoutControlItem119.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem119.TextVisible = false;
			// 
			// wizardPageConceptControlCh
			// 
			this.wizardPageConceptControlCh.Controls.Add(this.layoutControl9);
			this.wizardPageConceptControlCh.Name = "wizardPageConceptControlCh";
			this.wizardPageConceptControlCh.Size = new System.Drawing.Size(858, 1273);
			this.wizardPageConceptControlCh.Tag = "ConceptControlCh";
			this.wizardPageConceptControlCh.Text = "ConceptControlCh";
			// 
			// layoutControl9
			// 
			this.layoutControl9.Controls.Add(this.textEditElectric1_wizard);
			this.layoutControl9.Controls.Add(this.labelControlConceptControlChInfo);
			this.layoutControl9.Controls.Add(this.pictureEditConceptControlCh);
			this.layoutControl9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl9.Location = new System.Drawing.Point(0, 0);
			this.layoutControl9.Name = "layoutControl9";
			this.layoutControl9.Root = this.layoutControlGroup16;
			this.layoutControl9.Size = new System.Drawing.Size(858, 1273);
			this.layoutControl9.TabIndex = 4;
			this.layoutControl9.Text = "layoutControl9";
			// 
			// textEditElectric1_wizard
			// 
			this.textEditElectric1_wizard.Location = new System.Drawing.Point(122, 417);
			this.textEditElectric1_wizard.Name = "textEditElectric1_wizard";
			this.textEditElectric1_wizard.Size = new System.Drawing.Size(712, 20);
			this.textEditElectric1_wizard.StyleController = this.layoutControl9;
			this.textEditElectric1_wizard.TabIndex = 4;
			this.textEditElectric1_wizard.EditValueChanged += new System.EventHandler(this.startupControlInfoChanged);
			// 
			// labelControlConceptControlChInfo
			// 
			this.labelControlConceptControlChInfo.Location = new System.Drawing.Point(24, 355);
			this.labelControlConceptControlChInfo.Name = "labelControlConceptControlChInfo";
			this.labelControlConceptControlChInfo.Size = new System.Drawing.Size(4, 13);
			this.labelControlConceptControlChInfo.StyleController = this.layoutControl9;
			this.labelControlConceptControlChInfo.TabIndex = 3;
			this.labelControlConceptControlChInfo.Text = "-";
			// 
			// pictureEditConceptControlCh
			// 
			this.pictureEditConceptControlCh.Location = new System.Drawing.Point(12, 12);
			this.pictureEditConceptControlCh.MinimumSize = new System.Drawing.Size(0, 300);
			this.pictureEditConceptControlCh.Name = "pictureEditConceptControlCh";
			this.pictureEditConceptControlCh.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
			this.pictureEditConceptControlCh.Size = new System.Drawing.Size(834, 306);
			this.pictureEditConceptControlCh.StyleController = this.layoutControl9;
			this.pictureEditConceptControlCh.TabIndex = 2;
			// 
			// layoutControlGroup16
			// 
			this.layoutControlGroup16.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup16.GroupBordersVisible = false;
			this.layoutControlGroup16.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem120,
            this.emptySpaceItem30,
            this.layoutControlGroupConceptControlChInfo,
            this.layoutControlGroupConceptControlChReport});
			this.layoutControlGroup16.Name = "layoutControlGroup16";
			this.layoutControlGroup16.Size = new System.Drawing.Size(858, 1273);
			this.layoutControlGroup16.TextVisible = false;
			// 
			// layoutControlItem120
			// 
			this.layoutControlItem120.Control = this.pictureEditConceptControlCh;
			this.layoutControlItem120.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem120.Name = "layoutControlItem120";
			this.layoutControlItem120.Size = new System.Drawing.Size(838, 310);
			this.layoutControlItem120.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem120.TextVisible = false;
			// 
			// emptySpaceItem30
			// 
			this.emptySpaceItem30.AllowHotTrack = false;
			this.emptySpaceItem30.Location = new System.Drawing.Point(0, 441);
			this.emptySpaceItem30.Name = "emptySpaceItem30";
			this.emptySpaceItem30.Size = new System.Drawing.Size(838, 812);
			this.emptySpaceItem30.TextSize = new System.Drawing.Size(0, 0);
			// 
			// layoutControlGroupConceptControlChInfo
			// 
			var buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
			buttonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("buttonImageOptions2.Image")));
			this.layoutControlGroupConceptControlChInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, null, -1)});
		}
	}
}
