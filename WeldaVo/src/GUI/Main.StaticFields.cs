/*
 * Declares static settings on Main: a public Service flag starting false, plus the name of a
 * database, the name of a table in it, and the names of that table's columns, all held as plain
 * strings.
 */
namespace WeldaVo.GUI
{
    partial class Main : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        public static bool Service = false;

        private static string database = "NornetixNetwerkTool";
        private static string tableName = "NornetixNetworkToolVersion";
        private static string columnNameID = "ID";
        private static string columnNameV1 = "V1";
        private static string columnNameV2 = "V2";
        private static string columnNameV3 = "V3";
        private static string columnNameV4 = "V4";
        private static string columnNameChange = "Change";
        private static string columnNameDownloadlink = "Downloadlink";
        /// <summary>
        /// The field name ends in Date, but the column it names is Releasedate.
        /// </summary>
        private static string columnNameDate = "Releasedate";
    }
}
