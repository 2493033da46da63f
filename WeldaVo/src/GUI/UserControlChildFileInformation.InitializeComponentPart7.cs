/*
 * Places the DevExpress layout items and groups of this control, setting each item's bound editor,
 * position, size and caption.
 */
namespace WeldaVo.GUI
{
    using DevExpress.Utils;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraReports.UI;
    using DevExpress.XtraVerticalGrid.Rows;
    using System;

    public partial class UserControlChildFileInformation : UserControlBase
    {
        private void InitializeComponentPart7()
        {
            this.layoutControlItemHydr4.Location = new System.Drawing.Point(26, 72);
            this.layoutControlItemHydr4.Name = "layoutControlItemHydr4";
            this.layoutControlItemHydr4.Size = new System.Drawing.Size(844, 24);
            this.layoutControlItemHydr4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemHydr4.TextVisible = false;
            this.emptySpaceItem11.AllowHotTrack = false;
            this.emptySpaceItem11.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(26, 24);
            this.emptySpaceItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.Control = this.checkEditHydr11;
            this.layoutControlItem99.Location = new System.Drawing.Point(559, 240);
            this.layoutControlItem99.Name = "layoutControlItem99";
            this.layoutControlItem99.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem99.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem99.TextVisible = false;
            this.layoutControlItem126.Control = this.checkEditHydr12;
            this.layoutControlItem126.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem126.Name = "layoutControlItem126";
            this.layoutControlItem126.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem126.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem126.TextVisible = false;
            this.layoutControlItem37.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem37.Control = this.labelControl1;
            this.layoutControlItem37.Location = new System.Drawing.Point(850, 216);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(20, 24);
            this.layoutControlItem37.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem37.TextVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem41,
            this.layoutControlItem42,
            this.layoutControlItem43,
            this.layoutControlItem44,
            this.layoutControlItem45,
            this.layoutControlItem25,
            this.layoutControlItem46,
            this.layoutControlItem47,
            this.layoutControlItem48,
            this.layoutControlItemAir4,
            this.emptySpaceItem2,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.layoutControlItem50});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 309);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.Size = new System.Drawing.Size(894, 237);
            this.layoutControlGroup8.Text = "Luchtzijdig";
            this.layoutControlItem41.Control = this.textEditAir1;
            this.layoutControlItem41.Location = new System.Drawing.Point(23, 24);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(847, 24);
            this.layoutControlItem41.Text = "Type NORNETIX of andere?";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem42.Control = this.checkEditAir2;
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextVisible = false;
            this.layoutControlItem43.Control = this.checkEditAir3;
            this.layoutControlItem43.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem43.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem43.TextVisible = false;
            this.layoutControlItem44.Control = this.textEditAir2;
            this.layoutControlItem44.Location = new System.Drawing.Point(23, 96);
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(847, 24);
            this.layoutControlItem44.Text = "Indien niet: Type?";
            this.layoutControlItem44.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem45.Control = this.checkEditAir1;
            this.layoutControlItem45.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem45.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem45.TextVisible = false;
            this.layoutControlItem25.Control = this.comboBoxEditAir2;
            this.layoutControlItem25.Location = new System.Drawing.Point(440, 120);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem25.Text = "Afblaas: EHA kanaal";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem46.Control = this.comboBoxEditAir1;
            this.layoutControlItem46.Location = new System.Drawing.Point(10, 120);
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem46.Text = "Aanzuig: ODA kanaal";
            this.layoutControlItem46.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem47.Control = this.comboBoxEditAir3;
            this.layoutControlItem47.Location = new System.Drawing.Point(10, 144);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem47.Text = "Zone 1: ETA 1 kanaal";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem48.Control = this.comboBoxEditAir4;
            this.layoutControlItem48.Location = new System.Drawing.Point(440, 144);
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem48.Text = "Zone 2: ETA 2 kanaal";
            this.layoutControlItem48.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItemAir4.Control = this.checkEditAir4;
            this.layoutControlItemAir4.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItemAir4.Name = "layoutControlItemAir4";
            this.layoutControlItemAir4.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemAir4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemAir4.TextVisible = false;
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(23, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(23, 24);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem4.AllowHotTrack = false;
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 120);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 144);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(10, 24);
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.Control = this.comboBoxEditAir5;
            this.layoutControlItem50.Location = new System.Drawing.Point(440, 168);
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(430, 24);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextVisible = false;
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem51,
            this.layoutControlItem52,
            this.layoutControlItem53,
            this.layoutControlItem54,
            this.emptySpaceItem9,
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItemElectric4,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem63,
            this.layoutControlItem62,
            this.layoutControlItem64,
            this.emptySpaceItem10,
            this.layoutControlItem65,
            this.layoutControlItem100,
            this.layoutControlItem101,
            this.emptySpaceItem16});
            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 546);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.Size = new System.Drawing.Size(894, 393);
            this.layoutControlGroup9.Text = "Elektrisch";
            this.layoutControlItem51.Control = this.checkEditElectric1;
            this.layoutControlItem51.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem51.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem51.TextVisible = false;
            this.layoutControlItem52.Control = this.textEditElectric1;
            this.layoutControlItem52.Location = new System.Drawing.Point(19, 24);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(851, 24);
            this.layoutControlItem52.Text = "Type thermostaat";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem53.Control = this.checkEditElectric2;
            this.layoutControlItem53.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(518, 24);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextVisible = false;
            this.layoutControlItem54.Control = this.comboBoxEditElectric1;
            this.layoutControlItem54.Location = new System.Drawing.Point(518, 48);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(352, 24);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextVisible = false;
            this.emptySpaceItem9.AllowHotTrack = false;
            this.emptySpaceItem9.Location = new System.Drawing.Point(0, 24);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(19, 24);
            this.emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.Control = this.checkEditElectric3;
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem55.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem55.TextVisible = false;
            this.layoutControlItem56.Control = this.checkEditElectric5;
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextVisible = false;
            this.layoutControlItemElectric4.Control = this.checkEditElectric4;
            this.layoutControlItemElectric4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItemElectric4.Name = "layoutControlItemElectric4";
            this.layoutControlItemElectric4.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItemElectric4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemElectric4.TextVisible = false;
            this.layoutControlItem58.Control = this.checkEditElectric6;
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(425, 24);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextVisible = false;
            this.layoutControlItem59.Control = this.textEditElectric2;
            this.layoutControlItem59.Location = new System.Drawing.Point(425, 144);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(434, 24);
            this.layoutControlItem59.Text = "Automaat:";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem60.Control = this.comboBoxEditElectric2;
            this.layoutControlItem60.Location = new System.Drawing.Point(19, 168);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(851, 24);
            this.layoutControlItem60.Text = "Type automaat";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem61.Control = this.checkEditElectric7;
            this.layoutControlItem61.Location = new System.Drawing.Point(0, 276);
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextVisible = false;
            this.layoutControlItem63.Control = this.checkEditElectric8;
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 300);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            this.layoutControlItem62.Control = this.checkEditElectric9;
            this.layoutControlItem62.Location = new System.Drawing.Point(0, 324);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(435, 24);
            this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem62.TextVisible = false;
            this.layoutControlItem64.Control = this.comboBoxEditElectric3;
            this.layoutControlItem64.Location = new System.Drawing.Point(435, 324);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(435, 24);
            this.layoutControlItem64.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem64.TextVisible = false;
            this.layoutControlItem64.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.emptySpaceItem10.AllowHotTrack = false;
            this.emptySpaceItem10.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(19, 24);
            this.emptySpaceItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem65.Control = this.labelControl2;
            this.layoutControlItem65.Location = new System.Drawing.Point(859, 144);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(11, 24);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            this.layoutControlItem100.Control = this.checkEditElectric10;
            this.layoutControlItem100.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem100.Name = "layoutControlItem100";
            this.layoutControlItem100.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem100.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem100.TextVisible = false;
            this.layoutControlItem101.Control = this.memoEditElectric1;
            this.layoutControlItem101.Location = new System.Drawing.Point(19, 216);
            this.layoutControlItem101.MinSize = new System.Drawing.Size(306, 60);
            this.layoutControlItem101.Name = "layoutControlItem101";
            this.layoutControlItem101.Size = new System.Drawing.Size(851, 60);
            this.layoutControlItem101.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem101.Text = "Indien niet, geef aan wat op dezelfde zekering is geïnstalleerd:";
            this.layoutControlItem101.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem101.TextSize = new System.Drawing.Size(302, 13);
            this.emptySpaceItem16.AllowHotTrack = false;
            this.emptySpaceItem16.Location = new System.Drawing.Point(0, 216);
            this.emptySpaceItem16.Name = "emptySpaceItem16";
            this.emptySpaceItem16.Size = new System.Drawing.Size(19, 60);
            this.emptySpaceItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem66,
            this.layoutControlItem67,
            this.layoutControlItem68,
            this.layoutControlItem76});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 939);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.Size = new System.Drawing.Size(894, 93);
            this.layoutControlGroup10.Text = "Instellingen van de pompgroep";
            this.layoutControlItem66.Control = this.textEditPump1;
            this.layoutControlItem66.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(854, 24);
            this.layoutControlItem66.Text = "Maximum aanvoertemperatuur";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem67.Control = this.textEditPump2;
            this.layoutControlItem67.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(446, 24);
            this.layoutControlItem67.Text = "Pompstand";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem68.Control = this.comboBoxEditPump1;
            this.layoutControlItem68.Location = new System.Drawing.Point(446, 24);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(424, 24);
            this.layoutControlItem68.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem68.TextVisible = false;
            this.layoutControlItem76.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem76.Control = this.labelControl4;
            this.layoutControlItem76.Location = new System.Drawing.Point(854, 0);
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextVisible = false;
            this.layoutControlGroup12.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem35,
            this.layoutControlItem49});
            this.layoutControlGroup12.Location = new System.Drawing.Point(0, 1032);
            this.layoutControlGroup12.Name = "layoutControlGroup12";
            this.layoutControlGroup12.Size = new System.Drawing.Size(894, 69);
            this.layoutControlGroup12.Text = "Instellingen van het vers waterstation";
            this.layoutControlItem35.Control = this.textEditFws1;
            this.layoutControlItem35.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(854, 24);
            this.layoutControlItem35.Text = "Warmwater temperatuur instelling P01 (standaard 50°C)";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem49.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControlItem49.Control = this.labelControl3;
            this.layoutControlItem49.Location = new System.Drawing.Point(854, 0);
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(16, 24);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextVisible = false;
            this.layoutControlGroup11.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem69,
            this.layoutControlItem70,
            this.layoutControlItem71,
            this.layoutControlItem72,
            this.layoutControlItem73,
            this.layoutControlItem74,
            this.layoutControlItem75});
            this.layoutControlGroup11.Location = new System.Drawing.Point(0, 1101);
            this.layoutControlGroup11.Name = "layoutControlGroup11";
            this.layoutControlGroup11.Size = new System.Drawing.Size(894, 319);
            this.layoutControlGroup11.Text = "Opstart controle";
            this.layoutControlItem69.Control = this.checkEditStartup1;
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextVisible = false;
            this.layoutControlItem70.Control = this.checkEditStartup2;
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextVisible = false;
            this.layoutControlItem71.Control = this.checkEditStartup3;
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextVisible = false;
            this.layoutControlItem72.Control = this.checkEditStartup4;
            this.layoutControlItem72.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextVisible = false;
            this.layoutControlItem73.Control = this.checkEditStartup5;
            this.layoutControlItem73.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(870, 24);
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextVisible = false;
            this.layoutControlItem74.Control = this.radioGroupStartup1;
            this.layoutControlItem74.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(870, 54);
            this.layoutControlItem74.Text = "De NornetixBox is goed en keurig geïnstalleerd?";
            this.layoutControlItem74.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem74.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem75.Control = this.memoEditStartup1;
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 174);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(215, 100);
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(870, 100);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.Text = "Opmerkingen";
            this.layoutControlItem75.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem75.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlGroupServiceReport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemReportPerson,
            this.layoutControlItemNotes,
            this.layoutControlItemReferenceId,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem21});
            this.layoutControlGroupServiceReport.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupServiceReport.Name = "layoutControlGroupServiceReport";
            this.layoutControlGroupServiceReport.Size = new System.Drawing.Size(894, 1420);
            this.layoutControlGroupServiceReport.Text = "Service report";
            this.layoutControlItemReportPerson.Control = this.textEditReportPerson;
            this.layoutControlItemReportPerson.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemReportPerson.Name = "layoutControlItemReportPerson";
            this.layoutControlItemReportPerson.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItemReportPerson.Text = "Author:";
            this.layoutControlItemReportPerson.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItemNotes.Control = this.memoEditNotes;
            this.layoutControlItemNotes.Location = new System.Drawing.Point(0, 200);
            this.layoutControlItemNotes.MaxSize = new System.Drawing.Size(0, 73);
            this.layoutControlItemNotes.MinSize = new System.Drawing.Size(110, 73);
            this.layoutControlItemNotes.Name = "layoutControlItemNotes";
            this.layoutControlItemNotes.Size = new System.Drawing.Size(894, 73);
            this.layoutControlItemNotes.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemNotes.Text = " ";
            this.layoutControlItemNotes.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItemNotes.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItemReferenceId.Control = this.textEditReferenceId;
            this.layoutControlItemReferenceId.Location = new System.Drawing.Point(454, 0);
            this.layoutControlItemReferenceId.Name = "layoutControlItemReferenceId";
            this.layoutControlItemReferenceId.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItemReferenceId.Text = "Reference ID:";
            this.layoutControlItemReferenceId.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem4.Control = this.radioGroupProblemType;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(894, 152);
            this.layoutControlItem4.Text = "Problem type:";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem5.Control = this.radioGroupProblemCause;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 273);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(894, 853);
            this.layoutControlItem5.Text = "Problem cause:";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem6.Control = this.pictureEdit1;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 1126);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(446, 294);
            this.layoutControlItem6.Text = "Picture 1 of cause:";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem7.Control = this.pictureEdit2;
            this.layoutControlItem7.Location = new System.Drawing.Point(446, 1126);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(0, 300);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(97, 200);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(448, 294);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Picture 2 of cause:";
            this.layoutControlItem7.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem21.Control = this.textEditSystem;
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(894, 24);
            this.layoutControlItem21.Text = "System";
            this.layoutControlItem21.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlGroupSignatureClient.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem12,
            this.layoutControlItem22});
            this.layoutControlGroupSignatureClient.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSignatureClient.Name = "layoutControlGroupSignatureClient";
            this.layoutControlGroupSignatureClient.Size = new System.Drawing.Size(894, 1420);
            this.layoutControlGroupSignatureClient.Text = "Signature client";
            this.layoutControlItem2.Control = this.pictureBoxClientSignature;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(894, 1370);
            this.layoutControlItem2.Text = "Signature:";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem12.Control = this.textEditClientName;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(894, 24);
            this.layoutControlItem12.Text = "Name:";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem22.Control = this.simpleButtonClientChangeSignature;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(894, 26);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            this.layoutControlGroupSignatureInstaller.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItemInstallerSignatureClear});
            this.layoutControlGroupSignatureInstaller.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupSignatureInstaller.Name = "layoutControlGroupSignatureInstaller";
            this.layoutControlGroupSignatureInstaller.Size = new System.Drawing.Size(894, 1420);
            this.layoutControlGroupSignatureInstaller.Text = "Signature installer";
            this.layoutControlItem9.Control = this.textEditInstallerCompany;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(454, 24);
            this.layoutControlItem9.Text = "Company:";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem10.Control = this.textEditInstallerName;
            this.layoutControlItem10.Location = new System.Drawing.Point(454, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(440, 24);
            this.layoutControlItem10.Text = "Name:";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem11.Control = this.pictureBoxInstallerSignature;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 50);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(894, 1370);
            this.layoutControlItem11.Text = "Signature:";
            this.layoutControlItem11.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItemInstallerSignatureClear.Control = this.simpleButtonInstallerChangeSignature;
            this.layoutControlItemInstallerSignatureClear.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItemInstallerSignatureClear.Name = "layoutControlItemInstallerSignatureClear";
            this.layoutControlItemInstallerSignatureClear.Size = new System.Drawing.Size(894, 26);
            this.layoutControlItemInstallerSignatureClear.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemInstallerSignatureClear.TextVisible = false;
            this.layoutControlItemInterventionType.Control = this.comboBoxEditInterventionType;
            this.layoutControlItemInterventionType.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemInterventionType.Name = "layoutControlItemInterventionType";
            this.layoutControlItemInterventionType.Size = new System.Drawing.Size(918, 24);
            this.layoutControlItemInterventionType.Text = "Type";
            this.layoutControlItemInterventionType.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlGroupPdfReport.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutControlItem13,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem17,
            this.layoutControlItem15,
            this.layoutControlItem3,
            this.layoutControlItem23,
            this.layoutControlItem24,
            this.layoutControlItemEcoStartupControl});
            this.layoutControlGroupPdfReport.Location = new System.Drawing.Point(942, 293);
            this.layoutControlGroupPdfReport.Name = "layoutControlGroupPdfReport";
            this.layoutControlGroupPdfReport.Size = new System.Drawing.Size(420, 1536);
            this.layoutControlGroupPdfReport.Text = "Report";
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 463);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(396, 1028);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.Control = this.simpleButtonCreateInstallationReport;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 256);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(396, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem13.Control = this.checkEditModBus;
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 232);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem18.Control = this.checkEditProjectInformation;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 40);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            this.layoutControlItem19.Control = this.checkedComboBoxEditComponents;
            this.layoutControlItem19.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(396, 40);
            this.layoutControlItem19.Text = "Components";
            this.layoutControlItem19.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(302, 13);
            this.layoutControlItem20.Control = this.checkEditComponentInformation;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 112);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            this.layoutControlItem14.Control = this.checkEditErrors;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 136);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            this.layoutControlItem16.Control = this.checkEditCommunicationInfo;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 160);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            this.layoutControlItem17.Control = this.checkEditUserSettings;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 208);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            this.layoutControlItem15.Control = this.checkEditFanPerformance;
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            this.layoutControlItem3.Control = this.checkEditNetworkOverview;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 88);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(396, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            this.layoutControlItem23.Control = this.simpleButtonCreateCalibrationReport;
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 437);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(396, 26);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextVisible = false;
            this.layoutControlItem23.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.layoutControlItem24.Control = this.separatorControl1;
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 282);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(396, 155);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
        }
    }
}
