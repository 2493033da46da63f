// Stand-in for the DevExpress control suite (DevExpress.DataAccess.ObjectBinding): holds the object a report
// reads its values from.
using System.ComponentModel;

namespace DevExpress.DataAccess.ObjectBinding
{
    public class ObjectDataSource : Component
    {
        public object DataSource { get; set; }
    }
}
