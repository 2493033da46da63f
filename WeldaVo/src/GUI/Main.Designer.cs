using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using WeldaVo.Properties;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WeldaVo.GUI
{
    public partial class Main : RibbonForm
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(SplashStartScreen), false, false, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.applicationMenu1 = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.barButtonItemOpen = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSave = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUploadDnt = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemService = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemUnlock = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemDriverLog = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemExit = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemOfflineMode = new DevExpress.XtraBars.BarStaticItem();
            this.barSubItemUserManagement = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemEditUserInfo = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLogOut = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRefreshAll = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItemVisualize = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barToggleSwitchItemInstaller = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barStaticItemStatus = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemLastInfoUpdate = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemRefreshSelection = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDntManualNl = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDntManualFr = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDntManualEn = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barToggleSwitchItemAutomaticRefresh = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.barButtonItemAbout = new DevExpress.XtraBars.BarButtonItem();
            this.barStaticItemAutoRefreshTime = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItemNextAutorefresh = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemCheckForUpdates = new DevExpress.XtraBars.BarButtonItem();
            this.barLinkContainerItem1 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barLinkContainerItem2 = new DevExpress.XtraBars.BarLinkContainerItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCloseFile = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemTreeView = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemTableView = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemCommunication = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemCalibration = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemFileInformation = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemHeatPumpAnalysis = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemHealth = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemModBus = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemReport = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemEmail = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemCommander = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemConnectToNetwork = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRebootComponent = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemFactorySettingsComponent = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemUpdateFirmware = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageCategoryNetwork = new DevExpress.XtraBars.Ribbon.RibbonPageCategory();
            this.ribbonPageNetworkRefresh = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupManualRefresh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupAutoRefresh = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageNetwork = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupNetwork = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupCategory = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSystemAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupComponentAction = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupSave = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageDocument = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupReport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageHelp = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupApplication = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.repositoryItemImageEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageEdit();
            this.repositoryItemTimeEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemToggleSwitch1 = new DevExpress.XtraEditors.Repository.RepositoryItemToggleSwitch();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.popupMenu6 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.imageCollectionStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.saveFileDialogDntFiles = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialogDntFiles = new System.Windows.Forms.OpenFileDialog();
            this.imageCollectionComponentIcons = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollectionComponentsLarge = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollectionComponentsStatus = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollectionRfStatistics = new DevExpress.Utils.ImageCollection(this.components);
            this.imageCollectionComponentsStatusLarger = new DevExpress.Utils.ImageCollection(this.components);
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu2 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu3 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu4 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenu5 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.openFileDialogPsildrFiles = new System.Windows.Forms.OpenFileDialog();
            this.imageCollectionUserRoles = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionComponentIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionComponentsLarge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionComponentsStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionRfStatistics)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionComponentsStatusLarger)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUserRoles)).BeginInit();
            base.SuspendLayout();
            splashScreenManager1.ClosingDelay = 50;
            this.ribbon.ApplicationButtonDropDownControl = this.applicationMenu1;
            this.ribbon.CaptionBarItemLinks.Add(this.barStaticItemOfflineMode);
            this.ribbon.CaptionBarItemLinks.Add(this.barSubItemUserManagement);
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[51]
            {
            this.barStaticItemOfflineMode,
            this.barSubItemUserManagement,
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.barButtonItemRefreshAll,
            this.barToggleSwitchItemVisualize,
            this.barButtonItemSave,
            this.barToggleSwitchItemInstaller,
            this.barButtonItemExit,
            this.barStaticItemStatus,
            this.barButtonItemOpen,
            this.barCheckItemService,
            this.barStaticItemLastInfoUpdate,
            this.barButtonItemRefreshSelection,
            this.barButtonItemDntManualNl,
            this.barButtonItem5,
            this.barButtonItemDntManualFr,
            this.barButtonItemDntManualEn,
            this.barButtonItem4,
            this.barButtonItem6,
            this.barToggleSwitchItemAutomaticRefresh,
            this.barButtonItemAbout,
            this.barStaticItemAutoRefreshTime,
            this.barStaticItemNextAutorefresh,
            this.barButtonItemCheckForUpdates,
            this.barLinkContainerItem1,
            this.barLinkContainerItem2,
            this.barButtonItem1,
            this.barButtonItem2,
            this.barButtonItemCloseFile,
            this.barCheckItemTreeView,
            this.barCheckItemTableView,
            this.barCheckItemCommunication,
            this.barCheckItemCalibration,
            this.barCheckItemFileInformation,
            this.barCheckItemHeatPumpAnalysis,
            this.barCheckItemHealth,
            this.barCheckItemModBus,
            this.barCheckItemReport,
            this.barButtonItemEmail,
            this.barCheckItemDriverLog,
            this.barCheckItemCommander,
            this.barButtonItemSaveAs,
            this.barButtonItemConnectToNetwork,
            this.barCheckItemUnlock,
            this.barButtonItemRebootComponent,
            this.barButtonItemFactorySettingsComponent,
            this.barButtonItemUpdateFirmware,
            this.barButtonItemEditUserInfo,
            this.barButtonItemLogOut,
            this.barButtonItemUploadDnt
            });
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 36;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageCategories.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageCategory[1]
            {
            this.ribbonPageCategoryNetwork
            });
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[3]
            {
            this.ribbonPageNetwork,
            this.ribbonPageDocument,
            this.ribbonPageHelp
            });
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemRefreshAll);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemRefreshSelection);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemSave, true);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemUploadDnt);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemEmail);
            this.ribbon.QuickToolbarItemLinks.Add(this.barButtonItemOpen);
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[8]
            {
            this.repositoryItemPictureEdit1,
            this.repositoryItemImageEdit1,
            this.repositoryItemTimeEdit1,
            this.repositoryItemCheckEdit1,
            this.repositoryItemToggleSwitch1,
            this.repositoryItemSpinEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemComboBox1
            });
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
            this.ribbon.Size = new System.Drawing.Size(1190, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.applicationMenu1.ItemLinks.Add(this.barButtonItemOpen);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItemSave);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItemUploadDnt);
            this.applicationMenu1.ItemLinks.Add(this.barCheckItemService, true);
            this.applicationMenu1.ItemLinks.Add(this.barCheckItemUnlock);
            this.applicationMenu1.ItemLinks.Add(this.barCheckItemDriverLog);
            this.applicationMenu1.ItemLinks.Add(this.barButtonItemExit, true);
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Disabled.Options.UseTextOptions = true;
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Disabled.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Hovered.Options.UseTextOptions = true;
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Hovered.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Normal.Options.UseTextOptions = true;
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Normal.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Pressed.Options.UseTextOptions = true;
            this.applicationMenu1.MenuAppearance.AppearanceMenu.Pressed.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuAppearance.HeaderItemAppearance.Options.UseTextOptions = true;
            this.applicationMenu1.MenuAppearance.HeaderItemAppearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuAppearance.MenuBar.Options.UseTextOptions = true;
            this.applicationMenu1.MenuAppearance.MenuBar.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuAppearance.SideStrip.Options.UseTextOptions = true;
            this.applicationMenu1.MenuAppearance.SideStrip.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.MenuAppearance.SideStripNonRecent.Options.UseTextOptions = true;
            this.applicationMenu1.MenuAppearance.SideStripNonRecent.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationMenu1.Name = "applicationMenu1";
            this.applicationMenu1.Ribbon = this.ribbon;
            this.barButtonItemOpen.Caption = "Open";
            this.barButtonItemOpen.GroupIndex = 1;
            this.barButtonItemOpen.Id = 8;
            this.barButtonItemOpen.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemOpen.ImageOptions.Image");
            this.barButtonItemOpen.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemOpen.ImageOptions.LargeImage");
            this.barButtonItemOpen.Name = "barButtonItemOpen";
            this.barButtonItemOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemOpen_ItemClick);
            this.barButtonItemSave.Caption = "Save";
            this.barButtonItemSave.GroupIndex = 1;
            this.barButtonItemSave.Id = 9;
            this.barButtonItemSave.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemSave.ImageOptions.Image");
            this.barButtonItemSave.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemSave.ImageOptions.LargeImage");
            this.barButtonItemSave.Name = "barButtonItemSave";
            this.barButtonItemSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSave_ItemClick);
            this.barButtonItemUploadDnt.Caption = "Upload to cloud";
            this.barButtonItemUploadDnt.Id = 34;
            this.barButtonItemUploadDnt.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemUploadDnt.ImageOptions.Image");
            this.barButtonItemUploadDnt.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemUploadDnt.ImageOptions.LargeImage");
            this.barButtonItemUploadDnt.Name = "barButtonItemUploadDnt";
            this.barButtonItemUploadDnt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemUploadDnt_ItemClick);
            this.barCheckItemService.Caption = "Service";
            this.barCheckItemService.Id = 14;
            this.barCheckItemService.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemService.ImageOptions.Image");
            this.barCheckItemService.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemService.ImageOptions.LargeImage");
            this.barCheckItemService.Name = "barCheckItemService";
            this.barCheckItemService.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText);
            this.barCheckItemService.Visibility = (DevExpress.XtraBars.BarItemVisibility.Never);
            this.barCheckItemService.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemService_CheckedChanged);
            this.barCheckItemUnlock.Caption = "Unlock";
            this.barCheckItemUnlock.Id = 25;
            this.barCheckItemUnlock.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemUnlock.ImageOptions.Image");
            this.barCheckItemUnlock.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemUnlock.ImageOptions.LargeImage");
            this.barCheckItemUnlock.Name = "barCheckItemUnlock";
            this.barCheckItemUnlock.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemUnlock_CheckedChanged);
            this.barCheckItemDriverLog.Caption = "Driver log";
            this.barCheckItemDriverLog.Id = 19;
            this.barCheckItemDriverLog.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemDriverLog.ImageOptions.Image");
            this.barCheckItemDriverLog.Name = "barCheckItemDriverLog";
            this.barCheckItemDriverLog.Visibility = (DevExpress.XtraBars.BarItemVisibility.Never);
            this.barCheckItemDriverLog.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barCheckItemDriverLog_CheckedChanged);
            this.barButtonItemExit.Caption = "Exit";
            this.barButtonItemExit.Id = 4;
            this.barButtonItemExit.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemExit.ImageOptions.Image");
            this.barButtonItemExit.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemExit.ImageOptions.LargeImage");
            this.barButtonItemExit.Name = "barButtonItemExit";
            this.barButtonItemExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemExit_ItemClick);
            this.barStaticItemOfflineMode.Caption = "Offline mode";
            this.barStaticItemOfflineMode.Id = 35;
            this.barStaticItemOfflineMode.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItemOfflineMode.ImageOptions.Image");
            this.barStaticItemOfflineMode.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barStaticItemOfflineMode.ImageOptions.LargeImage");
            this.barStaticItemOfflineMode.Name = "barStaticItemOfflineMode";
            this.barStaticItemOfflineMode.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph);
            this.barStaticItemOfflineMode.Visibility = (DevExpress.XtraBars.BarItemVisibility.Never);
            this.barSubItemUserManagement.Caption = "Username";
            this.barSubItemUserManagement.Description = "User";
            this.barSubItemUserManagement.Id = 30;
            this.barSubItemUserManagement.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barSubItemUserManagement.ImageOptions.Image");
            this.barSubItemUserManagement.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barSubItemUserManagement.ImageOptions.LargeImage");
            this.barSubItemUserManagement.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[2]
            {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemEditUserInfo),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemLogOut, true)
            });
            this.barSubItemUserManagement.MenuCaption = "username2";
            this.barSubItemUserManagement.Name = "barSubItemUserManagement";
            this.barSubItemUserManagement.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText);
            this.barSubItemUserManagement.ShowMenuCaption = true;
            this.barButtonItemEditUserInfo.Caption = "Edit user info";
            this.barButtonItemEditUserInfo.Id = 31;
            this.barButtonItemEditUserInfo.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemEditUserInfo.ImageOptions.Image");
            this.barButtonItemEditUserInfo.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemEditUserInfo.ImageOptions.LargeImage");
            this.barButtonItemEditUserInfo.Name = "barButtonItemEditUserInfo";
            this.barButtonItemEditUserInfo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemEditUserInfo_ItemClick);
            this.barButtonItemLogOut.Caption = "Log out";
            this.barButtonItemLogOut.Id = 32;
            this.barButtonItemLogOut.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemLogOut.ImageOptions.Image");
            this.barButtonItemLogOut.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemLogOut.ImageOptions.LargeImage");
            this.barButtonItemLogOut.Name = "barButtonItemLogOut";
            this.barButtonItemLogOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemLogOut_ItemClick);
            this.barButtonItemRefreshAll.Caption = "Refresh all info";
            this.barButtonItemRefreshAll.Id = 1;
            this.barButtonItemRefreshAll.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemRefreshAll.ImageOptions.Image");
            this.barButtonItemRefreshAll.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemRefreshAll.ImageOptions.LargeImage");
            this.barButtonItemRefreshAll.Name = "barButtonItemRefreshAll";
            this.barButtonItemRefreshAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemRefreshAll_ItemClick);
            this.barToggleSwitchItemVisualize.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barToggleSwitchItemVisualize.Caption = "Visualise";
            this.barToggleSwitchItemVisualize.Id = 3;
            this.barToggleSwitchItemVisualize.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barToggleSwitchItemVisualize.ImageOptions.Image");
            this.barToggleSwitchItemVisualize.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barToggleSwitchItemVisualize.ImageOptions.LargeImage");
            this.barToggleSwitchItemVisualize.Name = "barToggleSwitchItemVisualize";
            this.barToggleSwitchItemVisualize.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barToggleSwitchItemVisualize.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barToggleSwitchItemVisualize_CheckedChanged);
            this.barToggleSwitchItemInstaller.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barToggleSwitchItemInstaller.Caption = "Installer";
            this.barToggleSwitchItemInstaller.Id = 1;
            this.barToggleSwitchItemInstaller.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barToggleSwitchItemInstaller.ImageOptions.Image");
            this.barToggleSwitchItemInstaller.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barToggleSwitchItemInstaller.ImageOptions.LargeImage");
            this.barToggleSwitchItemInstaller.Name = "barToggleSwitchItemInstaller";
            this.barToggleSwitchItemInstaller.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barToggleSwitchItemInstaller.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barToggleSwitchItemInstaller_CheckedChanged);
            this.barStaticItemStatus.Caption = "Done";
            this.barStaticItemStatus.Id = 7;
            this.barStaticItemStatus.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barStaticItemStatus.ImageOptions.Image");
            this.barStaticItemStatus.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barStaticItemStatus.ImageOptions.LargeImage");
            this.barStaticItemStatus.Name = "barStaticItemStatus";
            this.barStaticItemStatus.PaintStyle = (DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph);
            this.barStaticItemLastInfoUpdate.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.barStaticItemLastInfoUpdate.Caption = " ";
            this.barStaticItemLastInfoUpdate.Id = 16;
            this.barStaticItemLastInfoUpdate.Name = "barStaticItemLastInfoUpdate";
            this.barButtonItemRefreshSelection.Caption = "Refresh selection";
            this.barButtonItemRefreshSelection.Id = 2;
            this.barButtonItemRefreshSelection.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemRefreshSelection.ImageOptions.Image");
            this.barButtonItemRefreshSelection.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemRefreshSelection.ImageOptions.LargeImage");
            this.barButtonItemRefreshSelection.Name = "barButtonItemRefreshSelection";
            this.barButtonItemRefreshSelection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemRefreshSelection_ItemClick);
            this.barButtonItemDntManualNl.Caption = "DNT manual (NL)";
            this.barButtonItemDntManualNl.Id = 4;
            this.barButtonItemDntManualNl.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemDntManualNl.ImageOptions.Image");
            this.barButtonItemDntManualNl.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemDntManualNl.ImageOptions.LargeImage");
            this.barButtonItemDntManualNl.Name = "barButtonItemDntManualNl";
            this.barButtonItemDntManualNl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemDntManualNl_ItemClick);
            this.barButtonItem5.Caption = "Nornetix User Manual (NL)";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem5.ImageOptions.Image");
            this.barButtonItem5.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem5.ImageOptions.LargeImage");
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNornetixUserManual_ItemClick);
            this.barButtonItemDntManualFr.Caption = "DNT manual (FR)";
            this.barButtonItemDntManualFr.Id = 6;
            this.barButtonItemDntManualFr.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemDntManualFr.ImageOptions.Image");
            this.barButtonItemDntManualFr.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemDntManualFr.ImageOptions.LargeImage");
            this.barButtonItemDntManualFr.Name = "barButtonItemDntManualFr";
            this.barButtonItemDntManualFr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemDntManualFr_ItemClick);
            this.barButtonItemDntManualEn.Caption = "DNT manual (EN)";
            this.barButtonItemDntManualEn.Id = 7;
            this.barButtonItemDntManualEn.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemDntManualEn.ImageOptions.Image");
            this.barButtonItemDntManualEn.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemDntManualEn.ImageOptions.LargeImage");
            this.barButtonItemDntManualEn.Name = "barButtonItemDntManualEn";
            this.barButtonItemDntManualEn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemDntManualEn_ItemClick);
            this.barButtonItem4.Caption = "Nornetix Installer Manual (NL)";
            this.barButtonItem4.Id = 8;
            this.barButtonItem4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem4.ImageOptions.Image");
            this.barButtonItem4.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem4.ImageOptions.LargeImage");
            this.barButtonItem4.Name = "barButtonItem4";
            this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNornetixInstallerManualNl_ItemClick);
            this.barButtonItem6.Caption = "Nornetix Installer Manual (BE-NL)";
            this.barButtonItem6.Id = 9;
            this.barButtonItem6.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem6.ImageOptions.Image");
            this.barButtonItem6.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem6.ImageOptions.LargeImage");
            this.barButtonItem6.Name = "barButtonItem6";
            this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNornetixInstallerManualBe_ItemClick);
            this.barToggleSwitchItemAutomaticRefresh.BindableChecked = true;
            this.barToggleSwitchItemAutomaticRefresh.Caption = "Enable autorefresh";
            this.barToggleSwitchItemAutomaticRefresh.Checked = true;
            this.barToggleSwitchItemAutomaticRefresh.Id = 14;
            this.barToggleSwitchItemAutomaticRefresh.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barToggleSwitchItemAutomaticRefresh.ImageOptions.Image");
            this.barToggleSwitchItemAutomaticRefresh.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barToggleSwitchItemAutomaticRefresh.ImageOptions.LargeImage");
            this.barToggleSwitchItemAutomaticRefresh.Name = "barToggleSwitchItemAutomaticRefresh";
            this.barToggleSwitchItemAutomaticRefresh.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithoutText;
            this.barToggleSwitchItemAutomaticRefresh.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(barToggleSwitchItemAutomaticRefresh_CheckedChanged);
            this.barButtonItemAbout.Caption = "About";
            this.barButtonItemAbout.Id = 30;
            this.barButtonItemAbout.ImageOptions.Image = Resources.NornetixLogo_O2;
            this.barButtonItemAbout.ImageOptions.LargeImage = Resources.NornetixLog_O2_2;
            this.barButtonItemAbout.Name = "barButtonItemAbout";
            this.barButtonItemAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemAbout_ItemClick);
            this.barStaticItemAutoRefreshTime.Caption = "Every X minutes";
            this.barStaticItemAutoRefreshTime.Id = 31;
            this.barStaticItemAutoRefreshTime.Name = "barStaticItemAutoRefreshTime";
            this.barStaticItemNextAutorefresh.Caption = "Next info update:";
            this.barStaticItemNextAutorefresh.Id = 33;
            this.barStaticItemNextAutorefresh.Name = "barStaticItemNextAutorefresh";
            this.barButtonItemCheckForUpdates.Caption = "Check for updates";
            this.barButtonItemCheckForUpdates.Id = 34;
            this.barButtonItemCheckForUpdates.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemCheckForUpdates.ImageOptions.Image");
            this.barButtonItemCheckForUpdates.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemCheckForUpdates.ImageOptions.LargeImage");
            this.barButtonItemCheckForUpdates.Name = "barButtonItemCheckForUpdates";
            this.barButtonItemCheckForUpdates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCheckForUpdates_ItemClick);
            this.barLinkContainerItem1.Caption = "Nornetix Network Tool";
            this.barLinkContainerItem1.Id = 1;
            this.barLinkContainerItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barLinkContainerItem1.ImageOptions.Image");
            this.barLinkContainerItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barLinkContainerItem1.ImageOptions.LargeImage");
            this.barLinkContainerItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[3]
            {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDntManualNl),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.None, this.barButtonItemDntManualEn, "", false, false, true, 0),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDntManualFr)
            });
            this.barLinkContainerItem1.Name = "barLinkContainerItem1";
            this.barLinkContainerItem1.RibbonStyle = (DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText);
            this.barLinkContainerItem1.Visibility = (DevExpress.XtraBars.BarItemVisibility.Never);
            this.barLinkContainerItem2.Caption = "Nornetix system";
            this.barLinkContainerItem2.Id = 2;
            this.barLinkContainerItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barLinkContainerItem2.ImageOptions.Image");
            this.barLinkContainerItem2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barLinkContainerItem2.ImageOptions.LargeImage");
            this.barLinkContainerItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[5]
            {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)
            });
            this.barLinkContainerItem2.Name = "barLinkContainerItem2";
            this.barButtonItem1.Caption = "Nornetix Installer Manual (BE-FR)";
            this.barButtonItem1.Id = 3;
            this.barButtonItem1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem1.ImageOptions.Image");
            this.barButtonItem1.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem1.ImageOptions.LargeImage");
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNornetixInstallerManualBeFr_ItemClick);
            this.barButtonItem2.Caption = "Nornetix User Manual (FR)";
            this.barButtonItem2.Id = 4;
            this.barButtonItem2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItem2.ImageOptions.Image");
            this.barButtonItem2.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItem2.ImageOptions.LargeImage");
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemNornetixUserManualFr_ItemClick);
            this.barButtonItemCloseFile.AllowAllUp = true;
            this.barButtonItemCloseFile.Caption = "Close file";
            this.barButtonItemCloseFile.GroupIndex = 2;
            this.barButtonItemCloseFile.Id = 5;
            this.barButtonItemCloseFile.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemCloseFile.ImageOptions.Image");
            this.barButtonItemCloseFile.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemCloseFile.ImageOptions.LargeImage");
            this.barButtonItemCloseFile.Name = "barButtonItemCloseFile";
            this.barButtonItemCloseFile.Visibility = (DevExpress.XtraBars.BarItemVisibility.Never);
            this.barButtonItemCloseFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCloseFile_ItemClick);
            this.barCheckItemTreeView.AllowAllUp = true;
            this.barCheckItemTreeView.Caption = "Tree view";
            this.barCheckItemTreeView.GroupIndex = 2;
            this.barCheckItemTreeView.Id = 7;
            this.barCheckItemTreeView.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemTreeView.ImageOptions.Image");
            this.barCheckItemTreeView.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemTreeView.ImageOptions.LargeImage");
            this.barCheckItemTreeView.Name = "barCheckItemTreeView";
            this.barCheckItemTreeView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCategory_ItemClick);
            this.barCheckItemTableView.AllowAllUp = true;
            this.barCheckItemTableView.Caption = "Table view";
            this.barCheckItemTableView.GroupIndex = 2;
            this.barCheckItemTableView.Id = 8;
            this.barCheckItemTableView.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemTableView.ImageOptions.Image");
            this.barCheckItemTableView.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemTableView.ImageOptions.LargeImage");
            this.barCheckItemTableView.Name = "barCheckItemTableView";
            this.barCheckItemTableView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCategory_ItemClick);
            this.barCheckItemCommunication.AllowAllUp = true;
            this.barCheckItemCommunication.Caption = "Communication";
            this.barCheckItemCommunication.GroupIndex = 2;
            this.barCheckItemCommunication.Id = 9;
            this.barCheckItemCommunication.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemCommunication.ImageOptions.Image");
            this.barCheckItemCommunication.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemCommunication.ImageOptions.LargeImage");
            this.barCheckItemCommunication.Name = "barCheckItemCommunication";
            this.barCheckItemCommunication.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCategory_ItemClick);
            this.barCheckItemCalibration.AllowAllUp = true;
            this.barCheckItemCalibration.Caption = "Calibration";
            this.barCheckItemCalibration.GroupIndex = 2;
            this.barCheckItemCalibration.Id = 10;
            this.barCheckItemCalibration.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemCalibration.ImageOptions.Image");
            this.barCheckItemCalibration.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemCalibration.ImageOptions.LargeImage");
            this.barCheckItemCalibration.Name = "barCheckItemCalibration";
            this.barCheckItemCalibration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCategory_ItemClick);
            this.barCheckItemFileInformation.AllowAllUp = true;
            this.barCheckItemFileInformation.Caption = "Project report";
            this.barCheckItemFileInformation.GroupIndex = 2;
            this.barCheckItemFileInformation.Id = 11;
            this.barCheckItemFileInformation.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemFileInformation.ImageOptions.Image");
            this.barCheckItemFileInformation.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemFileInformation.ImageOptions.LargeImage");
            this.barCheckItemFileInformation.Name = "barCheckItemFileInformation";
            this.barCheckItemFileInformation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCategory_ItemClick);
            this.barCheckItemHeatPumpAnalysis.AllowAllUp = true;
            this.barCheckItemHeatPumpAnalysis.Caption = "Heatpump analysis";
            this.barCheckItemHeatPumpAnalysis.GroupIndex = 2;
            this.barCheckItemHeatPumpAnalysis.Id = 12;
            this.barCheckItemHeatPumpAnalysis.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemHeatPumpAnalysis.ImageOptions.Image");
            this.barCheckItemHeatPumpAnalysis.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemHeatPumpAnalysis.ImageOptions.LargeImage");
            this.barCheckItemHeatPumpAnalysis.Name = "barCheckItemHeatPumpAnalysis";
            this.barCheckItemHeatPumpAnalysis.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCategory_ItemClick);
            this.barCheckItemHealth.AllowAllUp = true;
            this.barCheckItemHealth.Caption = "Status";
            this.barCheckItemHealth.GroupIndex = 2;
            this.barCheckItemHealth.Id = 13;
            this.barCheckItemHealth.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemHealth.ImageOptions.Image");
            this.barCheckItemHealth.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemHealth.ImageOptions.LargeImage");
            this.barCheckItemHealth.Name = "barCheckItemHealth";
            this.barCheckItemHealth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCategory_ItemClick);
            this.barCheckItemModBus.AllowAllUp = true;
            this.barCheckItemModBus.Caption = "ModBus parameters";
            this.barCheckItemModBus.GroupIndex = 2;
            this.barCheckItemModBus.Id = 16;
            this.barCheckItemModBus.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemModBus.ImageOptions.Image");
            this.barCheckItemModBus.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemModBus.ImageOptions.LargeImage");
            this.barCheckItemModBus.Name = "barCheckItemModBus";
            this.barCheckItemModBus.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCategory_ItemClick);
            this.barCheckItemReport.AllowAllUp = true;
            this.barCheckItemReport.Caption = "Installation report";
            this.barCheckItemReport.GroupIndex = 2;
            this.barCheckItemReport.Id = 17;
            this.barCheckItemReport.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemReport.ImageOptions.Image");
            this.barCheckItemReport.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemReport.ImageOptions.LargeImage");
            this.barCheckItemReport.Name = "barCheckItemReport";
            this.barCheckItemReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCategory_ItemClick);
            this.barButtonItemEmail.Caption = "E-mail";
            this.barButtonItemEmail.GroupIndex = 1;
            this.barButtonItemEmail.Id = 18;
            this.barButtonItemEmail.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemEmail.ImageOptions.Image");
            this.barButtonItemEmail.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemEmail.ImageOptions.LargeImage");
            this.barButtonItemEmail.Name = "barButtonItemEmail";
            this.barButtonItemEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemMail_ItemClick);
            this.barCheckItemCommander.AllowAllUp = true;
            this.barCheckItemCommander.Caption = "Commander";
            this.barCheckItemCommander.GroupIndex = 2;
            this.barCheckItemCommander.Id = 21;
            this.barCheckItemCommander.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barCheckItemCommander.ImageOptions.Image");
            this.barCheckItemCommander.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barCheckItemCommander.ImageOptions.LargeImage");
            this.barCheckItemCommander.Name = "barCheckItemCommander";
            this.barCheckItemCommander.Visibility = (DevExpress.XtraBars.BarItemVisibility.Never);
            this.barCheckItemCommander.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemCategory_ItemClick);
            this.barButtonItemSaveAs.Caption = "Save as...";
            this.barButtonItemSaveAs.Id = 22;
            this.barButtonItemSaveAs.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemSaveAs.ImageOptions.Image");
            this.barButtonItemSaveAs.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemSaveAs.ImageOptions.LargeImage");
            this.barButtonItemSaveAs.Name = "barButtonItemSaveAs";
            this.barButtonItemSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemSaveAs_ItemClick);
            this.barButtonItemConnectToNetwork.Caption = "Connect to network";
            this.barButtonItemConnectToNetwork.Id = 23;
            this.barButtonItemConnectToNetwork.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemConnectToNetwork.ImageOptions.Image");
            this.barButtonItemConnectToNetwork.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemConnectToNetwork.ImageOptions.LargeImage");
            this.barButtonItemConnectToNetwork.Name = "barButtonItemConnectToNetwork";
            this.barButtonItemConnectToNetwork.Visibility = (DevExpress.XtraBars.BarItemVisibility.Never);
            this.barButtonItemConnectToNetwork.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemConnectToNetwork_ItemClick);
            this.barButtonItemRebootComponent.Caption = "Reboot";
            this.barButtonItemRebootComponent.Id = 26;
            this.barButtonItemRebootComponent.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemRebootComponent.ImageOptions.Image");
            this.barButtonItemRebootComponent.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemRebootComponent.ImageOptions.LargeImage");
            this.barButtonItemRebootComponent.Name = "barButtonItemRebootComponent";
            this.barButtonItemRebootComponent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemRebootComponent_ItemClick);
            this.barButtonItemFactorySettingsComponent.Caption = "Factory reset";
            this.barButtonItemFactorySettingsComponent.Id = 27;
            this.barButtonItemFactorySettingsComponent.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemFactorySettingsComponent.ImageOptions.Image");
            this.barButtonItemFactorySettingsComponent.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemFactorySettingsComponent.ImageOptions.LargeImage");
            this.barButtonItemFactorySettingsComponent.Name = "barButtonItemFactorySettingsComponent";
            this.barButtonItemFactorySettingsComponent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemFactorySettingsComponent_ItemClick);
            this.barButtonItemUpdateFirmware.Caption = "Update NornetixBox";
            this.barButtonItemUpdateFirmware.Id = 28;
            this.barButtonItemUpdateFirmware.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("barButtonItemUpdateFirmware.ImageOptions.Image");
            this.barButtonItemUpdateFirmware.ImageOptions.LargeImage = (System.Drawing.Image)resources.GetObject("barButtonItemUpdateFirmware.ImageOptions.LargeImage");
            this.barButtonItemUpdateFirmware.Name = "barButtonItemUpdateFirmware";
            this.barButtonItemUpdateFirmware.Visibility = (DevExpress.XtraBars.BarItemVisibility.Never);
            this.barButtonItemUpdateFirmware.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonItemUpdateFirmware_ItemClick);
            this.ribbonPageCategoryNetwork.Appearance.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.ribbonPageCategoryNetwork.Appearance.Options.UseBackColor = true;
            this.ribbonPageCategoryNetwork.Name = "ribbonPageCategoryNetwork";
            this.ribbonPageCategoryNetwork.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[1]
            {
            this.ribbonPageNetworkRefresh
            });
            this.ribbonPageCategoryNetwork.Text = "Refresh";
            this.ribbonPageNetworkRefresh.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[2]
            {
            this.ribbonPageGroupManualRefresh,
            this.ribbonPageGroupAutoRefresh
            });
            this.ribbonPageNetworkRefresh.Name = "ribbonPageNetworkRefresh";
            this.ribbonPageNetworkRefresh.Text = "Refresh";
            this.ribbonPageGroupManualRefresh.CaptionButtonVisible = (DevExpress.Utils.DefaultBoolean.False);
            this.ribbonPageGroupManualRefresh.ItemLinks.Add(this.barButtonItemRefreshAll);
            this.ribbonPageGroupManualRefresh.ItemLinks.Add(this.barButtonItemRefreshSelection);
            this.ribbonPageGroupManualRefresh.Name = "ribbonPageGroupManualRefresh";
            this.ribbonPageGroupManualRefresh.Text = "Manual info update";
            this.ribbonPageGroupAutoRefresh.CaptionButtonVisible = (DevExpress.Utils.DefaultBoolean.False);
            this.ribbonPageGroupAutoRefresh.ItemLinks.Add(this.barToggleSwitchItemAutomaticRefresh, true);
            this.ribbonPageGroupAutoRefresh.ItemLinks.Add(this.barStaticItemAutoRefreshTime);
            this.ribbonPageGroupAutoRefresh.ItemLinks.Add(this.barStaticItemNextAutorefresh);
            this.ribbonPageGroupAutoRefresh.Name = "ribbonPageGroupAutoRefresh";
            this.ribbonPageGroupAutoRefresh.Text = "Automatic info update";
            this.ribbonPageNetwork.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[5]
            {
            this.ribbonPageGroupNetwork,
            this.ribbonPageGroupCategory,
            this.ribbonPageGroupSystemAction,
            this.ribbonPageGroupComponentAction,
            this.ribbonPageGroupSave
            });
            this.ribbonPageNetwork.Name = "ribbonPageNetwork";
            this.ribbonPageNetwork.Text = "Network";
            this.ribbonPageGroupNetwork.CaptionButtonVisible = (DevExpress.Utils.DefaultBoolean.False);
            this.ribbonPageGroupNetwork.ItemLinks.Add(this.barCheckItemTreeView);
            this.ribbonPageGroupNetwork.ItemLinks.Add(this.barCheckItemTableView);
            this.ribbonPageGroupNetwork.Name = "ribbonPageGroupNetwork";
            this.ribbonPageGroupNetwork.Text = "Network";
            this.ribbonPageGroupCategory.CaptionButtonVisible = (DevExpress.Utils.DefaultBoolean.False);
            this.ribbonPageGroupCategory.ItemLinks.Add(this.barCheckItemCommunication);
            this.ribbonPageGroupCategory.ItemLinks.Add(this.barCheckItemCalibration);
            this.ribbonPageGroupCategory.ItemLinks.Add(this.barCheckItemHeatPumpAnalysis);
            this.ribbonPageGroupCategory.ItemLinks.Add(this.barCheckItemHealth);
            this.ribbonPageGroupCategory.ItemLinks.Add(this.barCheckItemCommander);
            this.ribbonPageGroupCategory.Name = "ribbonPageGroupCategory";
            this.ribbonPageGroupCategory.Text = "Category";
            this.ribbonPageGroupSystemAction.CaptionButtonVisible = (DevExpress.Utils.DefaultBoolean.False);
            this.ribbonPageGroupSystemAction.ItemLinks.Add(this.barToggleSwitchItemInstaller);
            this.ribbonPageGroupSystemAction.ItemLinks.Add(this.barToggleSwitchItemVisualize);
            this.ribbonPageGroupSystemAction.Name = "ribbonPageGroupSystemAction";
            this.ribbonPageGroupSystemAction.Text = "System action";
            this.ribbonPageGroupComponentAction.ItemLinks.Add(this.barButtonItemRefreshSelection);
            this.ribbonPageGroupComponentAction.ItemLinks.Add(this.barButtonItemUpdateFirmware, true);
            this.ribbonPageGroupComponentAction.ItemLinks.Add(this.barButtonItemRebootComponent);
            this.ribbonPageGroupComponentAction.ItemLinks.Add(this.barButtonItemFactorySettingsComponent);
            this.ribbonPageGroupComponentAction.Name = "ribbonPageGroupComponentAction";
            this.ribbonPageGroupComponentAction.Text = "Component action";
            this.ribbonPageGroupSave.CaptionButtonVisible = (DevExpress.Utils.DefaultBoolean.False);
            this.ribbonPageGroupSave.ItemLinks.Add(this.barButtonItemConnectToNetwork);
            this.ribbonPageGroupSave.ItemLinks.Add(this.barCheckItemFileInformation);
            this.ribbonPageGroupSave.ItemLinks.Add(this.barButtonItemOpen, true);
            this.ribbonPageGroupSave.ItemLinks.Add(this.barButtonItemUploadDnt);
            this.ribbonPageGroupSave.ItemLinks.Add(this.barButtonItemSave);
            this.ribbonPageGroupSave.ItemLinks.Add(this.barButtonItemSaveAs);
            this.ribbonPageGroupSave.ItemLinks.Add(this.barButtonItemEmail);
            this.ribbonPageGroupSave.ItemLinks.Add(this.barButtonItemCloseFile, true);
            this.ribbonPageGroupSave.Name = "ribbonPageGroupSave";
            this.ribbonPageGroupSave.Text = "DNT File";
            this.ribbonPageDocument.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[1]
            {
            this.ribbonPageGroupReport
            });
            this.ribbonPageDocument.Name = "ribbonPageDocument";
            this.ribbonPageDocument.Text = "Document";
            this.ribbonPageGroupReport.CaptionButtonVisible = (DevExpress.Utils.DefaultBoolean.False);
            this.ribbonPageGroupReport.ItemLinks.Add(this.barCheckItemReport);
            this.ribbonPageGroupReport.ItemLinks.Add(this.barCheckItemModBus);
            this.ribbonPageGroupReport.Name = "ribbonPageGroupReport";
            this.ribbonPageGroupReport.Text = "Report";
            this.ribbonPageHelp.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[2]
            {
            this.ribbonPageGroupApplication,
            this.ribbonPageGroup1
            });
            this.ribbonPageHelp.Name = "ribbonPageHelp";
            this.ribbonPageHelp.Text = "About";
            this.ribbonPageGroupApplication.CaptionButtonVisible = (DevExpress.Utils.DefaultBoolean.False);
            this.ribbonPageGroupApplication.ItemLinks.Add(this.barLinkContainerItem1);
            this.ribbonPageGroupApplication.ItemLinks.Add(this.barLinkContainerItem2);
            this.ribbonPageGroupApplication.Name = "ribbonPageGroupApplication";
            this.ribbonPageGroupApplication.Text = "Help";
            this.ribbonPageGroup1.CaptionButtonVisible = (DevExpress.Utils.DefaultBoolean.False);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemCheckForUpdates);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItemAbout);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Application";
            this.repositoryItemPictureEdit1.InitialImageOptions.Image = (System.Drawing.Image)resources.GetObject("repositoryItemPictureEdit1.InitialImageOptions.Image");
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemImageEdit1.AutoHeight = false;
            this.repositoryItemImageEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.repositoryItemImageEdit1.Name = "repositoryItemImageEdit1";
            this.repositoryItemTimeEdit1.AutoHeight = false;
            this.repositoryItemTimeEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.repositoryItemTimeEdit1.Mask.EditMask = "m";
            this.repositoryItemTimeEdit1.Name = "repositoryItemTimeEdit1";
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemToggleSwitch1.AutoHeight = false;
            this.repositoryItemToggleSwitch1.GlyphAlignment = DevExpress.Utils.HorzAlignment.Default;
            this.repositoryItemToggleSwitch1.Name = "repositoryItemToggleSwitch1";
            this.repositoryItemToggleSwitch1.OffText = "Off";
            this.repositoryItemToggleSwitch1.OnText = "On";
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.repositoryItemSpinEdit1.IsFloatValue = false;
            this.repositoryItemSpinEdit1.Mask.EditMask = "N00";
            this.repositoryItemSpinEdit1.MaxValue = new decimal(new int[4]
            {
            30,
            0,
            0,
            0
            });
            this.repositoryItemSpinEdit1.MinValue = new decimal(new int[4]
            {
            1,
            0,
            0,
            0
            });
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1]
            {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemStatus);
            this.ribbonStatusBar.ItemLinks.Add(this.barStaticItemLastInfoUpdate);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 575);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1190, 24);
            this.popupMenu6.Name = "popupMenu6";
            this.popupMenu6.Ribbon = this.ribbon;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 158);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1190, 417);
            this.panelControl1.TabIndex = 2;
            this.imageCollectionStatus.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionStatus.ImageStream");
            this.imageCollectionStatus.InsertGalleryImage("OK", "images/actions/apply_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/apply_16x16.png"), 0);
            this.imageCollectionStatus.Images.SetKeyName(0, "OK");
            this.imageCollectionStatus.InsertGalleryImage("FAILED", "images/actions/cancel_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/cancel_16x16.png"), 1);
            this.imageCollectionStatus.Images.SetKeyName(1, "FAILED");
            this.imageCollectionStatus.InsertGalleryImage("REFRESH", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 2);
            this.imageCollectionStatus.Images.SetKeyName(2, "REFRESH");
            this.saveFileDialogDntFiles.DefaultExt = "dnt";
            this.saveFileDialogDntFiles.Filter = "DNT files|*.dnt";
            this.openFileDialogDntFiles.DefaultExt = "dnt";
            this.openFileDialogDntFiles.Filter = "DNT files|*.dnt|All files|*.*";
            imageCollectionComponentIcons.ImageSize = new System.Drawing.Size(24, 24);
            imageCollectionComponentIcons.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionComponentIcons.ImageStream");
            this.imageCollectionComponentIcons.Images.SetKeyName(0, "NornetixBoxFocus");
            this.imageCollectionComponentIcons.Images.SetKeyName(1, "NornetixBoxSilent");
            this.imageCollectionComponentIcons.Images.SetKeyName(2, "IqUnitDin");
            this.imageCollectionComponentIcons.Images.SetKeyName(3, "IntelliAirValve");
            this.imageCollectionComponentIcons.Images.SetKeyName(4, "ValveSensorless");
            this.imageCollectionComponentIcons.Images.SetKeyName(5, "ValveCo2");
            this.imageCollectionComponentIcons.Images.SetKeyName(6, "ValveRh");
            this.imageCollectionComponentIcons.Images.SetKeyName(7, "UserController");
            this.imageCollectionComponentIcons.Images.SetKeyName(8, "UserControllerCo2");
            this.imageCollectionComponentIcons.Images.SetKeyName(9, "UserControllerRh");
            this.imageCollectionComponentIcons.Images.SetKeyName(10, "UserControllerBattery");
            this.imageCollectionComponentIcons.Images.SetKeyName(11, "Actuator");
            this.imageCollectionComponentIcons.Images.SetKeyName(12, "SwitchSensor");
            this.imageCollectionComponentIcons.Images.SetKeyName(13, "SwitchSensorOnboard");
            this.imageCollectionComponentIcons.Images.SetKeyName(14, "BoxSensorCo2");
            this.imageCollectionComponentIcons.Images.SetKeyName(15, "BoxSensorRh");
            this.imageCollectionComponentIcons.Images.SetKeyName(16, "ControlUnitTronic");
            this.imageCollectionComponentIcons.Images.SetKeyName(17, "ControlUnitClima");
            this.imageCollectionComponentIcons.Images.SetKeyName(18, "IntelliAirValveSlave");
            this.imageCollectionComponentIcons.Images.SetKeyName(19, "IntelliAirValveCo2");
            this.imageCollectionComponentIcons.Images.SetKeyName(20, "IntelliAirValveRh");
            this.imageCollectionComponentIcons.Images.SetKeyName(21, "IntelliAirValveSlaveCo2");
            this.imageCollectionComponentIcons.Images.SetKeyName(22, "IntelliAirValveSlaveRh");
            this.imageCollectionComponentIcons.Images.SetKeyName(23, "NornetixBoxConnect");
            this.imageCollectionComponentIcons.Images.SetKeyName(24, "NornetixBoxFocus2");
            this.imageCollectionComponentIcons.Images.SetKeyName(25, "UserControllerPerilex");
            this.imageCollectionComponentIcons.Images.SetKeyName(26, "NornetixBoxEnergy");
            this.imageCollectionComponentIcons.Images.SetKeyName(27, "ValveSup1");
            this.imageCollectionComponentIcons.Images.SetKeyName(28, "ValveSup2");
            this.imageCollectionComponentIcons.Images.SetKeyName(29, "NornetixBoxEco");
            this.imageCollectionComponentIcons.Images.SetKeyName(30, "ValveCo2Eta1");
            this.imageCollectionComponentIcons.Images.SetKeyName(31, "ValveRhEta1");
            this.imageCollectionComponentIcons.Images.SetKeyName(32, "ValveSensorlessEta1");
            this.imageCollectionComponentIcons.Images.SetKeyName(33, "ValveCo2Eta2");
            this.imageCollectionComponentIcons.Images.SetKeyName(34, "ValveRhEta2");
            this.imageCollectionComponentIcons.Images.SetKeyName(35, "ValveSensorlessEta2");
            this.imageCollectionComponentIcons.Images.SetKeyName(36, "BoilerControl");
            this.imageCollectionComponentIcons.Images.SetKeyName(37, "ValveOda");
            this.imageCollectionComponentIcons.Images.SetKeyName(38, "ControlUnitTronic2");
            this.imageCollectionComponentIcons.Images.SetKeyName(39, "ValveCo2Rh");
            this.imageCollectionComponentIcons.Images.SetKeyName(40, "UserController2");
            this.imageCollectionComponentIcons.Images.SetKeyName(41, "UserControllerCo22");
            this.imageCollectionComponentIcons.Images.SetKeyName(42, "UserControllerRh2");
            this.imageCollectionComponentIcons.Images.SetKeyName(43, "NornetixBoxReno");
            this.imageCollectionComponentIcons.Images.SetKeyName(44, "WeatherStation");
            this.imageCollectionComponentIcons.Images.SetKeyName(45, "ExternalTemperatureSensor");
            this.imageCollectionComponentsLarge.ImageSize = new System.Drawing.Size(180, 180);
            this.imageCollectionComponentsLarge.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionComponentsLarge.ImageStream");
            this.imageCollectionComponentsLarge.Images.SetKeyName(0, "NornetixBoxFocus");
            this.imageCollectionComponentsLarge.Images.SetKeyName(1, "NornetixBoxSilent");
            this.imageCollectionComponentsLarge.Images.SetKeyName(2, "IqUnitDin");
            this.imageCollectionComponentsLarge.Images.SetKeyName(3, "BoxSensorRh");
            this.imageCollectionComponentsLarge.Images.SetKeyName(4, "BoxSensorCo2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(5, "ValveCo2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(6, "ValveRh");
            this.imageCollectionComponentsLarge.Images.SetKeyName(7, "ValveSensorless");
            this.imageCollectionComponentsLarge.Images.SetKeyName(8, "UserController");
            this.imageCollectionComponentsLarge.Images.SetKeyName(9, "UserControllerCo2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(10, "UserControllerRh");
            this.imageCollectionComponentsLarge.Images.SetKeyName(11, "UserControllerBattery");
            this.imageCollectionComponentsLarge.Images.SetKeyName(12, "SwitchSensor");
            this.imageCollectionComponentsLarge.Images.SetKeyName(13, "SwitchSensorOnboard");
            this.imageCollectionComponentsLarge.Images.SetKeyName(14, "Actuator");
            this.imageCollectionComponentsLarge.Images.SetKeyName(15, "ControlUnitTronic");
            this.imageCollectionComponentsLarge.Images.SetKeyName(16, "ControlUnitClima");
            this.imageCollectionComponentsLarge.Images.SetKeyName(17, "IntelliAirValve");
            this.imageCollectionComponentsLarge.Images.SetKeyName(18, "IntelliAirValveCo2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(19, "IntelliAirValveRh");
            this.imageCollectionComponentsLarge.Images.SetKeyName(20, "IntelliAirValveSlave");
            this.imageCollectionComponentsLarge.Images.SetKeyName(21, "IntelliAirValveSlaveCo2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(22, "IntelliAirValveSlaveRh");
            this.imageCollectionComponentsLarge.Images.SetKeyName(23, "NornetixBoxConnect");
            this.imageCollectionComponentsLarge.Images.SetKeyName(24, "NornetixBoxFocus2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(25, "UserControllerPerilex");
            this.imageCollectionComponentsLarge.Images.SetKeyName(26, "NornetixBoxEco");
            this.imageCollectionComponentsLarge.Images.SetKeyName(27, "NornetixBoxEnergy");
            this.imageCollectionComponentsLarge.Images.SetKeyName(28, "ValveSup1");
            this.imageCollectionComponentsLarge.Images.SetKeyName(29, "ValveSup2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(30, "BoilerControl");
            this.imageCollectionComponentsLarge.Images.SetKeyName(31, "ValveCo2Eta1");
            this.imageCollectionComponentsLarge.Images.SetKeyName(32, "ValveCo2Eta2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(33, "ValveRhEta1");
            this.imageCollectionComponentsLarge.Images.SetKeyName(34, "ValveRhEta2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(35, "ValveSensorlessEta1");
            this.imageCollectionComponentsLarge.Images.SetKeyName(36, "ValveSensorlessEta2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(37, "ValveOda");
            this.imageCollectionComponentsLarge.Images.SetKeyName(38, "NornetixBoxEnergyComfort");
            this.imageCollectionComponentsLarge.Images.SetKeyName(39, "ControlUnitTronic2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(40, "ValveCo2Rh");
            this.imageCollectionComponentsLarge.Images.SetKeyName(41, "UserController2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(42, "UserControllerCo22");
            this.imageCollectionComponentsLarge.Images.SetKeyName(43, "UserControllerRh2");
            this.imageCollectionComponentsLarge.Images.SetKeyName(44, "UserControllerCo22NoButtons");
            this.imageCollectionComponentsLarge.Images.SetKeyName(45, "NornetixBoxReno");
            this.imageCollectionComponentsLarge.Images.SetKeyName(46, "NornetixBoxEnergyComfortPlus");
            this.imageCollectionComponentsStatus.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionComponentsStatus.ImageStream");
            this.imageCollectionComponentsStatus.Images.SetKeyName(0, "OK");
            this.imageCollectionComponentsStatus.Images.SetKeyName(1, "NOK");
            this.imageCollectionComponentsStatus.Images.SetKeyName(2, "Info");
            this.imageCollectionComponentsStatus.Images.SetKeyName(3, "Warning");
            this.imageCollectionComponentsStatus.Images.SetKeyName(4, "Error");
            this.imageCollectionComponentsStatus.InsertGalleryImage("Unknown", "images/support/question_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/question_16x16.png"), 5);
            this.imageCollectionComponentsStatus.Images.SetKeyName(5, "Unknown");
            this.imageCollectionComponentsStatus.InsertGalleryImage("Refreshing", "images/actions/refresh_16x16.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_16x16.png"), 6);
            this.imageCollectionComponentsStatus.Images.SetKeyName(6, "Refreshing");
            this.imageCollectionRfStatistics.ImageSize = new System.Drawing.Size(40, 40);
            this.imageCollectionRfStatistics.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionRfStatistics.ImageStream");
            this.imageCollectionRfStatistics.Images.SetKeyName(0, "0");
            this.imageCollectionRfStatistics.Images.SetKeyName(1, "1");
            this.imageCollectionRfStatistics.Images.SetKeyName(2, "2");
            this.imageCollectionRfStatistics.Images.SetKeyName(3, "3");
            this.imageCollectionRfStatistics.Images.SetKeyName(4, "4");
            this.imageCollectionRfStatistics.Images.SetKeyName(5, "5");
            this.imageCollectionRfStatistics.InsertGalleryImage("-1", "images/support/question_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/question_32x32.png"), 6);
            this.imageCollectionRfStatistics.Images.SetKeyName(6, "-1");
            this.imageCollectionComponentsStatusLarger.ImageSize = new System.Drawing.Size(24, 24);
            this.imageCollectionComponentsStatusLarger.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionComponentsStatusLarger.ImageStream");
            this.imageCollectionComponentsStatusLarger.Images.SetKeyName(0, "OK");
            this.imageCollectionComponentsStatusLarger.Images.SetKeyName(1, "NOK");
            this.imageCollectionComponentsStatusLarger.Images.SetKeyName(2, "OK_Info");
            this.imageCollectionComponentsStatusLarger.Images.SetKeyName(3, "Warning");
            this.imageCollectionComponentsStatusLarger.Images.SetKeyName(4, "Error");
            this.imageCollectionComponentsStatusLarger.InsertGalleryImage("Unknown", "images/support/question_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/support/question_32x32.png"), 5);
            this.imageCollectionComponentsStatusLarger.Images.SetKeyName(5, "Unknown");
            this.imageCollectionComponentsStatusLarger.InsertGalleryImage("Refreshing", "images/actions/refresh_32x32.png", DevExpress.Images.ImageResourceCache.Default.GetImage("images/actions/refresh_32x32.png"), 6);
            this.imageCollectionComponentsStatusLarger.Images.SetKeyName(6, "Refreshing");
            this.imageCollectionComponentsStatusLarger.Images.SetKeyName(7, "Info");
            this.popupMenu1.Name = "popupMenu1";
            this.popupMenu1.Ribbon = this.ribbon;
            this.popupMenu2.Name = "popupMenu2";
            this.popupMenu2.Ribbon = this.ribbon;
            this.popupMenu3.Name = "popupMenu3";
            this.popupMenu3.Ribbon = this.ribbon;
            this.popupMenu4.Name = "popupMenu4";
            this.popupMenu4.Ribbon = this.ribbon;
            this.popupMenu5.Name = "popupMenu5";
            this.popupMenu5.Ribbon = this.ribbon;
            this.openFileDialogPsildrFiles.DefaultExt = "psildr";
            this.openFileDialogPsildrFiles.Filter = "PSILDR files|*.psildr";
            this.imageCollectionUserRoles.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollectionUserRoles.ImageStream");
            this.imageCollectionUserRoles.Images.SetKeyName(0, "VerifiedInstaller");
            this.imageCollectionUserRoles.Images.SetKeyName(1, "UnverifiedInstaller");
            this.imageCollectionUserRoles.Images.SetKeyName(2, "NornetixUser");
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1190, 599);
            base.Controls.Add(this.panelControl1);
            base.Controls.Add(this.ribbonStatusBar);
            base.Controls.Add(this.ribbon);
            base.IconOptions.Icon = (System.Drawing.Icon)resources.GetObject("Main.IconOptions.Icon");
            this.MinimumSize = new System.Drawing.Size(1000, 600);
            base.Name = "Main";
            base.Ribbon = this.ribbon;
            base.StatusBar = this.ribbonStatusBar;
            this.Text = "Nornetix Network Tool";
            base.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Main_FormClosing);
            this.Load += new System.EventHandler(MainForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTimeEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemToggleSwitch1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionComponentIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionComponentsLarge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionComponentsStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionRfStatistics)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionComponentsStatusLarger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionUserRoles)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
