/*
 * Groups one capture: a Metadata record plus the Api, Info, per-node info, Config and per-node
 * config objects, each a plain settable property that stays null until assigned.
 */
using Newtonsoft.Json;
using System.IO.Compression;

namespace DorvoVan
{
    public class DntFile
    {
        public DorvoVan.Metadata Metadata { get; set; }

        public DorvoVan.BusinessObjects.Api Api { get; set; }

        public DorvoVan.BusinessObjects.Info Info { get; set; }
        
        public DorvoVan.BusinessObjects.InfoNodesOverview InfoNodes { get; set; }
        public DorvoVan.BusinessObjects.Config Config { get; set; }
        public DorvoVan.BusinessObjects.ConfigNodeOverview ConfigNodes { get; set; }
    }
}
