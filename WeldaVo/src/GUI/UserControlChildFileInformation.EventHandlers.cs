/*
 * Handles the edits and actions of a control that collects project, client, installer and
 * service-visit details and builds printable reports from them. Each field, image, radio-group and
 * signature handler writes the new value into the control's fileInformation object and then
 * assigns that object to Components.Network.Instance.FileInformation, so the network singleton is
 * handed the updated data after every single edit. ActionProgress reacts to network refresh
 * progress by enabling report-related layout items, gating the startup wizard's Next button and
 * switching the sub-refresh header buttons. The create-report handler builds up to four kinds of
 * report documents in a fixed order and appends their pages to whichever report was created first,
 * then opens one preview. The intervention-type combo decides which layout groups are shown, and
 * that visibility decides whether the eco startup section can be included in the combined report.
 */
using WeldaVo.PDF;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraWizard;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WeldaVo.GUI
{
  public partial class UserControlChildFileInformation : UserControlBase
  {
      /// <summary>
      /// Runs for every action type: the report group and its items are updated first, and only the
      /// refresh-type actions below also touch the wizard and the header buttons. The success flag
      /// and setting are not read, so a failed refresh re-enables the buttons just like a
      /// successful one.
      /// </summary>
      public override void ActionProgress(Constants_DNT.ActionType actionType, int nodeNumber, bool actionStarted, bool success, Constants.Setting setting)
    {
      try
      {
        // The report group's Enabled follows this flag both ways, but the individual layout items
        // below are only ever switched on here, never back off.
        bool allComponentsInitiallyLoaded = Components.Network.Instance.AllComponentsInitiallyLoaded;
        this.layoutControlGroupPdfReport.Enabled = allComponentsInitiallyLoaded;
        if (allComponentsInitiallyLoaded)
        {
          this.layoutControlItem19.Enabled = true;
          this.layoutControlItem18.Enabled = true;
          this.layoutControlItem20.Enabled = true;
          this.layoutControlItem14.Enabled = true;
          this.layoutControlItem16.Enabled = true;
          this.layoutControlItem15.Enabled = true;
          this.layoutControlItem17.Enabled = true;
          this.layoutControlItem13.Enabled = true;
        }
        switch (actionType)
        {
          case Constants_DNT.ActionType.Refresh:
          case Constants_DNT.ActionType.ManualRefreshAll:
          case Constants_DNT.ActionType.ManualRefreshDeviceSpecific:
          case Constants_DNT.ActionType.ManualRefreshSensors:
          case Constants_DNT.ActionType.ManualRefreshErrors:
          case Constants_DNT.ActionType.ManualRefreshDeviceSpecific_EcoFlow:
          case Constants_DNT.ActionType.ManualRefreshDeviceSpecific_EcoCompressor:
          case Constants_DNT.ActionType.ManualRefreshDeviceSpecific_EcoEev:
          case Constants_DNT.ActionType.ManualRefreshAllErrors:
            // Recomputed on both the start and end notifications: Next stays blocked in offline
            // mode or until node 1 has finished its initial update.
            this.wizardControlEco.SelectedPage.AllowNext = !Components.Network.Instance.OfflineMode && Components.Network.Instance.Component(1).IsInitialUpdated;
            // Wizard page info is re-read only after the action has finished and only for node
            // number 1 or -1; other node numbers leave the pages unchanged.
            if (nodeNumber == 1 || nodeNumber == -1)
            {
              if (!actionStarted)
                this.UpdateWizardPagesInfo();
            }
            // The sub-refresh buttons are disabled while a refresh is running and enabled again
            // when it ends, which keeps a second refresh from being started from these group
            // headers in the meantime.
            if (actionStarted)
            {
              this.enableSubRefreshButtons(false);
              break;
            }
            this.enableSubRefreshButtons(true);
            break;
        }
      }
      catch (Exception ex)
      {
      }
    }

    /// <summary>
    /// This override stores no view settings for this control.
    /// </summary>
    public override void SaveViewSettings()
    {
    }

    /// <summary>
    /// Toggles only the first custom header button of each of the five info groups; a group without
    /// header buttons is skipped instead of being indexed, so an empty collection never throws
    /// here.
    /// </summary>
    public void enableSubRefreshButtons(bool enable)
    {
      if (this.layoutControlGroupConceptControlDhwInfo.CustomHeaderButtons.Count != 0)
        this.layoutControlGroupConceptControlDhwInfo.CustomHeaderButtons[0].Enabled = enable;
      if (this.layoutControlGroupConceptControlChInfo.CustomHeaderButtons.Count != 0)
        this.layoutControlGroupConceptControlChInfo.CustomHeaderButtons[0].Enabled = enable;
      if (this.layoutControlGroupConceptBackupDhwInfo.CustomHeaderButtons.Count != 0)
        this.layoutControlGroupConceptBackupDhwInfo.CustomHeaderButtons[0].Enabled = enable;
      if (this.layoutControlGroupConceptBackupChInfo.CustomHeaderButtons.Count != 0)
        this.layoutControlGroupConceptBackupChInfo.CustomHeaderButtons[0].Enabled = enable;
      // The early return is the same guard as the four checks above, written for the last group.
      if (this.layoutControlGroupVentilationInfo.CustomHeaderButtons.Count == 0)
        return;
      this.layoutControlGroupVentilationInfo.CustomHeaderButtons[0].Enabled = enable;
    }

    /// <summary>
    /// Every text and image handler below follows this pattern: copy one control value into the
    /// matching fileInformation member, then assign the whole object back to the network singleton
    /// so it is handed the latest data after each keystroke or change.
    /// </summary>
    private void TextEditProjectName_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.projectName = this.textEditProjectName.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void TextEditFamilyName_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.familyName = this.textEditFamilyName.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void TextEditStreet_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.street = this.textEditStreet.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void TextEditNumber_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.number = this.textEditNumber.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void TextEditPostalCode_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.postalCode = this.textEditPostalCode.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void TextEditCity_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.city = this.textEditCity.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    /// <summary>
    /// The country value is read from the country combo box, not from a text edit, despite the
    /// handler's name.
    /// </summary>
    private void TextEditCountry_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.country = this.comboBoxEditCountry.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void TextEditPhone_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.phone = this.textEditPhone.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void TextEditEmail_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.email = this.textEditEmail.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void textEditNornetixSerialNumber_EditValueChanged(object sender, EventArgs e)
    {
      // EditValue is cast rather than read as Text, so a cleared editor stores null instead of an
      // empty string.
      this.fileInformation.nornetixSerialNumber = (string) this.textEditNornetixSerialNumber.EditValue;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void TextEditReportPerson_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.reportPerson = this.textEditReportPerson.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void TextEditReferenceId_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.reportReferenceId = this.textEditReferenceId.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void MemoEditNotes_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.notes = this.memoEditNotes.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void ImageEdit1_EditValueChanged(object sender, EventArgs e)
    {
      // Image is null when the editor is cleared, and that null is stored as it is.
      this.fileInformation.picture1 = this.imageEdit1.Image;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void ImageEdit2_EditValueChanged(object sender, EventArgs e)
    {
      this.fileInformation.picture2 = this.imageEdit2.Image;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void ImageEdit3_EditValueChanged(object sender, EventArgs e)
    {
      this.fileInformation.picture3 = this.imageEdit3.Image;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    /// <summary>
    /// All three open-image buttons share one file dialog; the existence check returns early when
    /// the chosen path is no longer present. Image.FromFile throws for files that are not readable
    /// images and keeps the file open for as long as the image lives.
    /// </summary>
    private void SimpleButtonOpenImage1_Click(object sender, EventArgs e)
    {
      if (this.openFileDialog1.ShowDialog() != DialogResult.OK || !System.IO.File.Exists(this.openFileDialog1.FileName))
        return;
      this.imageEdit1.Image = Image.FromFile(this.openFileDialog1.FileName);
    }

    private void SimpleButtonOpenImage2_Click(object sender, EventArgs e)
    {
      if (this.openFileDialog1.ShowDialog() != DialogResult.OK || !System.IO.File.Exists(this.openFileDialog1.FileName))
        return;
      this.imageEdit2.Image = Image.FromFile(this.openFileDialog1.FileName);
    }

    private void SimpleButtonOpenImage3_Click(object sender, EventArgs e)
    {
      if (this.openFileDialog1.ShowDialog() != DialogResult.OK || !System.IO.File.Exists(this.openFileDialog1.FileName))
        return;
      this.imageEdit3.Image = Image.FromFile(this.openFileDialog1.FileName);
    }

    /// <summary>
    /// Reports are produced in a fixed order: project information, eco startup control, network
    /// overview, then one report per selected component. The first report created becomes the
    /// container, and each later report's pages are appended to it with continuous page numbering.
    /// For example, with only project information and network overview checked, the result is the
    /// project report followed by the overview pages, numbered straight through.
    /// </summary>
    private void simpleButtonCreateReport_Click(object sender, EventArgs e)
    {
      XtraReport report = null;
      if (this.checkEditProjectInformation.Checked)
      {
        ReportProjectInformation reportProjectInformation = new ReportProjectInformation();
        // CreateDocument has to run before Pages is read, because the pages only exist once the
        // document has been generated.
        reportProjectInformation.CreateDocument();
        report = reportProjectInformation;
      }
      // The eco startup checkbox only counts while its layout item is visible, which the
      // intervention-type handler sets; a checked but hidden box is ignored.
      if (this.layoutControlItemEcoStartupControl.Visibility == LayoutVisibility.Always && this.checkEditEcoStartupControl.Checked)
      {
        ReportEcoStartupControl reportEcoStartupControl = new ReportEcoStartupControl(new WeldaVo.GUI.PdfEcoStartupControl(this.fileInformation));
        reportEcoStartupControl.CreateDocument();

        if (report == null)
          report = reportEcoStartupControl;
        else
        {
          report.Pages.AddRange(reportEcoStartupControl.Pages);
          report.PrintingSystem.ContinuousPageNumbering = true;
        }
      }
      if (this.checkEditNetworkOverview.Checked)
      {
        List<PdfComponent> pdfComponents = new List<PdfComponent>();
        // The overview lists every network component except those whose type is Unknown, each with
        // its icon, large image and RF signal image.
        foreach (KeyValuePair<int, InterfaceComponentsV2>  keyValuePair in Components.Network.Instance.Components)
        {
          if (keyValuePair.Value.Type != Constants.ComponentType.Unknown)
            pdfComponents.Add(new PdfComponent(this.main, keyValuePair.Value, this.main.imageComponentIcons(keyValuePair.Value.Type.ToString()), this.main.imageComponentLarge(keyValuePair.Value.Type, keyValuePair.Value.Subtype), this.main.imageRfStatistics(keyValuePair.Value.RfStatistics.rssiLevel)));
        }
        ReportNetworkOverview reportNetworkOverview = new ReportNetworkOverview(pdfComponents);
        reportNetworkOverview.CreateDocument();
        if (report == null)
          report = reportNetworkOverview;
        else
        {
          report.Pages.AddRange(reportNetworkOverview.Pages);
          report.PrintingSystem.ContinuousPageNumbering = true;
        }
      }
      // Per-component reports are built when at least one of the six section checkboxes is ticked;
      // the checkboxes then decide which bands are shown in each component report.
      if (this.checkEditComponentInformation.Checked || this.checkEditModBus.Checked || (this.checkEditCommunicationInfo.Checked || this.checkEditErrors.Checked) || (this.checkEditFanPerformance.Checked || this.checkEditUserSettings.Checked))
      {
        // Each checked combo value is expected to be a string whose part before the first '-' is
        // the component key, so "3-Boiler" yields 3. A value with a non-numeric prefix makes
        // int.Parse throw.
        List<int> selectedKeys = checkedComboBoxEditComponents.Properties.Items.GetCheckedValues().Cast<string>().Select(x => int.Parse(x.Split('-')[0]))
                .ToList();
        foreach (KeyValuePair<int, InterfaceComponentsV2> keyValuePair in Components.Network.Instance.Components)
        {
          // Components follow the network dictionary's enumeration order, not the order of
          // selection; selected keys that are missing from the network and components of Unknown
          // type are skipped.
          if (selectedKeys.Contains(keyValuePair.Key) && keyValuePair.Value.Type != Constants.ComponentType.Unknown)
          {
            ReportComponent componentReport = new ReportComponent(new PdfComponent(this.main, keyValuePair.Value, this.main.imageComponentIcons(keyValuePair.Value.Type.ToString()), this.main.imageComponentLarge(keyValuePair.Value.Type, keyValuePair.Value.Subtype), this.main.imageRfStatistics(keyValuePair.Value.RfStatistics.rssiLevel)));
            // Bands and controls are looked up by name, so these strings must match the names
            // defined in the ReportComponent layout exactly.
            componentReport.Bands["GroupHeaderComponentInfomation"].Visible = this.checkEditComponentInformation.Checked;
            componentReport.Bands["DetailComponentInformation"].Visible = this.checkEditComponentInformation.Checked;
            // The errors band is hidden when the component has no errors, even if the errors box
            // is ticked.
            componentReport.Bands["DetailReportBandErrors"].Visible = this.checkEditErrors.Checked && keyValuePair.Value.Errors.Count > 0;
            // Communication info only applies to RF components; the hop panel inside it is hidden
            // when hopNode is -1.
            componentReport.Bands["DetailReportBandCommunicationInfo"].Visible = this.checkEditCommunicationInfo.Checked && keyValuePair.Value.Communication == Constants.Communication.Rf;
            componentReport.Bands["DetailReportBandCommunicationInfo"].Controls["DetailRfCommunication"].Controls["xrPanelRfHop"].Visible = keyValuePair.Value.RfStatistics.hopNode != -1;
            // Fan performance is shown for node 1 only, and its calibration header and detail are
            // hidden when the calibration status is Error.
            componentReport.Bands["DetailReportBandFanPerformance"].Visible = this.checkEditFanPerformance.Checked && keyValuePair.Value.Nodenumber == 1;
            componentReport.Bands["DetailReportBandFanPerformance"].Controls["groupHeaderBandCalibration"].Visible = keyValuePair.Value.FanCalibrationStatus != Constants.ErrorPriority.Error;
            componentReport.Bands["DetailReportBandFanPerformance"].Controls["detailBandCalibration"].Visible = keyValuePair.Value.FanCalibrationStatus != Constants.ErrorPriority.Error;
            componentReport.Bands["DetailReportBandUserSettings"].Visible = this.checkEditUserSettings.Checked;
            // User settings start on a new page only when component information is ticked and a
            // long section comes before them. With node 1, fan performance ticked → BeforeBand.
            // With node 2 on RF, communication and errors ticked and 2 errors → BeforeBand. With
            // component information unticked → always None.
            componentReport.Bands["DetailReportBandUserSettings"].PageBreak = this.checkEditComponentInformation.Checked && (keyValuePair.Value.Nodenumber == 1 && this.checkEditErrors.Checked && keyValuePair.Value.Errors.Count > 0 || keyValuePair.Value.Nodenumber == 1 && this.checkEditFanPerformance.Checked || this.checkEditCommunicationInfo.Checked && keyValuePair.Value.Communication == Constants.Communication.Rf && this.checkEditErrors.Checked && keyValuePair.Value.Errors.Count > 0) ? PageBreak.BeforeBand : PageBreak.None;
            // Service settings appear only when user settings are ticked and Main.Service is true.
            componentReport.Bands["DetailReportBandServiceSettings"].Visible = this.checkEditUserSettings.Checked && Main.Service;
            componentReport.Bands["DetailReportBandModBus"].Visible = this.checkEditModBus.Checked;
            // ModBus starts on a new page whenever the user settings section is ticked to come
            // before it.
            componentReport.Bands["DetailReportBandModBus"].PageBreak = this.checkEditUserSettings.Checked ? PageBreak.BeforeBand : PageBreak.None;
            componentReport.CreateDocument();
            if (report == null)
              report = componentReport;
            else
            {
              report.Pages.AddRange(componentReport.Pages);
              report.PrintingSystem.ContinuousPageNumbering = true;
            }
          }
        }
      }
      // When no checkbox produced a report, no preview is opened.
      if (report == null)
        return;
      ReportPrintTool reportPrintTool = new ReportPrintTool(report, false);
      // These calls hide the preview commands named by their numeric PrintingSystemCommand values,
      // and all of them run before the preview dialog is shown.
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 64, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 65, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 60, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 63, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 62, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 61, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 23, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 26, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 25, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 32, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 29, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 38, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 33, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 31, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 34, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 35, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 39, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 43, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 40, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 44, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 42, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 45, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 46, CommandVisibility.None);
      reportPrintTool.PrintingSystem.SetCommandVisibility((PrintingSystemCommand) 49, CommandVisibility.None);
      reportPrintTool.ShowRibbonPreviewDialog();
    }

    private void textEditClientName_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.clientName = this.textEditClientName.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void textEditInstallerCompany_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.installerCompany = this.textEditInstallerCompany.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void textEditInstallerName_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.installerName = this.textEditInstallerName.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void pictureEdit1_EditValueChanged(object sender, EventArgs e)
    {
      this.fileInformation.problemImage1 = this.pictureEdit1.Image;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void pictureEdit2_EditValueChanged(object sender, EventArgs e)
    {
      this.fileInformation.problemImage2 = this.pictureEdit2.Image;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    /// <summary>
    /// The radio group's SelectedIndex is cast straight to the enum, so the order of the radio
    /// items must match the enum's values; no selection (-1) is stored as the enum value -1.
    /// </summary>
    private void radioGroupProblemCause_SelectedIndexChanged(object sender, EventArgs e)
    {
      this.fileInformation.problemCause = (Constants.ProblemCause) this.radioGroupProblemCause.SelectedIndex;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void radioGroupProblemType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Same index-to-enum rule as the problem cause group above.
      this.fileInformation.problemType = (Constants.ProblemType) this.radioGroupProblemType.SelectedIndex;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void textEditSystem_TextChanged(object sender, EventArgs e)
    {
      this.fileInformation.system = this.textEditSystem.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    /// <summary>
    /// The popup starts from the current signature. Cancelling leaves both the picture box and
    /// fileInformation unchanged, and on OK both receive the same new image.
    /// </summary>
    private void simpleButtonClientChangeSignature_Click(object sender, EventArgs e)
    {
      SignaturePopup signaturePopup = new SignaturePopup(this.pictureBoxClientSignature.Image);
      if (signaturePopup.ShowDialog() != DialogResult.OK)
        return;
      this.pictureBoxClientSignature.Image = signaturePopup.SignatureImage;
      this.fileInformation.clientSignature = signaturePopup.SignatureImage;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    private void simpleButtonInstallerChangeSignature_Click(object sender, EventArgs e)
    {
      SignaturePopup signaturePopup = new SignaturePopup(this.pictureBoxInstallerSignature.Image);
      if (signaturePopup.ShowDialog() != DialogResult.OK)
        return;
      this.pictureBoxInstallerSignature.Image = signaturePopup.SignatureImage;
      this.fileInformation.installerSignature = signaturePopup.SignatureImage;
      Components.Network.Instance.FileInformation = this.fileInformation;
    }

    /// <summary>
    /// The calibration report is built and previewed on its own: it ignores the section checkboxes,
    /// is not merged with the other reports, and keeps the default preview commands.
    /// </summary>
    private void simpleButtonCalibrationReport_Click(object sender, EventArgs e)
    {
            WeldaVo.PDF.ReportCalibration reportCalibration = new WeldaVo.PDF.ReportCalibration();
            reportCalibration.CreateDocument();
            ReportPrintTool reportPrintTool = new ReportPrintTool(reportCalibration, false);
            reportPrintTool.ShowRibbonPreviewDialog();
        }

    private void comboBoxEdit1_SelectedIndexChanged(object sender, EventArgs e)
    {
      // Enum.Parse ignores case but throws ArgumentException when the text matches no name or
      // number, for example when it is empty.
      object parsedType = Enum.Parse(typeof (Constants.InterventionType), this.comboBoxEditInterventionType.Text, true);
      bool handled = false;
      if (parsedType is Constants.InterventionType)
      {
        // Service shows only the service report group. Eco startup report shows the startup
        // control group and its report checkbox item. Eco startup wizard shows the wizard group
        // and that checkbox item.
        switch ((Constants.InterventionType) parsedType)
        {
          case Constants.InterventionType.EcoStartupReport:
            this.layoutControlGroupServiceReport.Visibility = LayoutVisibility.Never;
            this.layoutControlGroupEcoStartupControlReport.Visibility = LayoutVisibility.Always;
            this.layoutControlItemEcoStartupControl.Visibility = LayoutVisibility.Always;
            this.layoutControlGroupEcoStartupWizard.Visibility = LayoutVisibility.Never;
            handled = true;
            break;
          case Constants.InterventionType.Service:
            this.layoutControlGroupServiceReport.Visibility = LayoutVisibility.Always;
            this.layoutControlGroupEcoStartupControlReport.Visibility = LayoutVisibility.Never;
            this.layoutControlItemEcoStartupControl.Visibility = LayoutVisibility.Never;
            this.layoutControlGroupEcoStartupWizard.Visibility = LayoutVisibility.Never;
            handled = true;
            break;
          case Constants.InterventionType.EcoStartupWizard:
            this.layoutControlGroupServiceReport.Visibility = LayoutVisibility.Never;
            this.layoutControlGroupEcoStartupControlReport.Visibility = LayoutVisibility.Never;
            this.layoutControlItemEcoStartupControl.Visibility = LayoutVisibility.Always;
            this.layoutControlGroupEcoStartupWizard.Visibility = LayoutVisibility.Always;
            handled = true;
            break;
        }
      }
      // Any other parsed intervention value, including a number with no named member, falls back
      // to the Service layout.
      if (!handled)
      {
        this.layoutControlGroupServiceReport.Visibility = LayoutVisibility.Always;
        this.layoutControlGroupEcoStartupControlReport.Visibility = LayoutVisibility.Never;
        this.layoutControlItemEcoStartupControl.Visibility = LayoutVisibility.Never;
        this.layoutControlGroupEcoStartupWizard.Visibility = LayoutVisibility.Never;
      }
      // The combo text itself is stored, not the parsed enum, and the service tabs are reset to
      // the first page after every change of type.
      this.fileInformation.interventionType = this.comboBoxEditInterventionType.Text;
      Components.Network.Instance.FileInformation = this.fileInformation;
      this.tabbedControlGroupService.SelectedTabPageIndex = 0;
    }
  }
}
