/*
 * Sets up visual styles and DevExpress skins, shows the splash screen, then runs FormNetworkTree.
 * Given an argument, the form receives args[0]. Otherwise it connects to the driver, scans the
 * network, refreshes each node while advancing the splash, then stores the list before opening the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using NAppUpdate.Framework.Common;
using NAppUpdate.Framework;

namespace WeldaVo
{
    static partial class Program
    {
        /// <summary>
        /// Shared splash screen, assigned in MainClassic before any status or progress update.
        /// </summary>
        public static SplashScreen splash;

        /// <summary>
        /// Start of the older version (FormNetworkTree); not an entry point, the program starts in Program.Main (Program.cs).
        /// </summary>
        [STAThread]
        static void MainClassic(string[] args = null)
        {
            // Must run before the first window exists; SetCompatibleTextRenderingDefault throws
            // afterwards.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.UserSkins.BonusSkins.Register();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("Office 2013");

            splash = SplashScreen.Current;
            splash.ShowSplashScreen();

            if (args.Length > 0)
            {
                Application.Run(new FormNetworkTree(args[0]));
            }
            else
            {
                // default
                splash.setlabelStatusDlg("Open connection");
                splash.setprogressbarDlg(5);
                if (ClassComponents.connectToDriver())
                {
                    splash.setlabelStatusDlg("Load network");
                    splash.setprogressbarDlg(10);
                    List<ClassComponentsInterface> list = ClassComponents.scanNetwork();
                    for (int indx = 0; indx < list.Count; indx++)
                    {
                        splash.setlabelStatusDlg("Load node " + list[indx].getNodenumber());
                        // Maps node progress onto 10 to 90: with 4 nodes, indx 0 gives 10 +
                        // 0.25*80 = 30, indx 3 gives 90.
                        splash.setprogressbarDlg(10 + (int)(((double)(indx + 1) / (double)list.Count) * 80.0d));
                        list[indx].refreshParams(false);
                    }

                    ClassComponents.updateComponentsList(list);
                    Application.Run(new FormNetworkTree());
                }
                else
                {
                    // Connection failed, so the form opens without scanning nodes.
                    Application.Run(new FormNetworkTree());
                }
            }
        }
    }
}
