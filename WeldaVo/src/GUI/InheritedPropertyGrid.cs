using System.Reflection;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;

namespace WeldaVo.GUI
{
    /// <summary>
    /// The settings grid of the tree and calibration views: a PropertyGridControl that, as
    /// WeldaVo.InheritedPropertyGrid (PropertyGridClass.OlderVersion.cs) does for the Windows Forms grid,
    /// copies the edited property's TagAttribute (its SettingType) onto the changed row before
    /// CellValueChanged is raised, so that the handlers can read it from e.Row.Tag.
    /// </summary>
    public class InheritedPropertyGrid : PropertyGridControl
    {
        protected override void OnCellValueChanged(CellValueChangedEventArgs e)
        {
            // A property row is named "row" + the property's name.
            if (SelectedObject != null && e.Row.Name != null && e.Row.Name.StartsWith("row"))
            {
                PropertyInfo pi = SelectedObject.GetType().GetProperty(e.Row.Name.Substring("row".Length));
                TagAttribute tag = pi == null ? null : (TagAttribute)pi.GetCustomAttribute(typeof(TagAttribute), false);
                if (tag != null)
                {
                    e.Row.Tag = tag.TagValue;
                }
            }

            base.OnCellValueChanged(e);
        }
    }
}
