// Stand-in for the DevExpress control suite (DevExpress.XtraEditors): a format rule that applies an
// appearance to the rows or cells where its expression holds.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class FormatConditionRuleExpression
    {
        public string Expression { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}
