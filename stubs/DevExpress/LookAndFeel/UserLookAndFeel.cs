// Stand-in for the DevExpress control suite (DevExpress.LookAndFeel): skins are not drawn here; the chosen
// skin name is only kept.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();

        public string SkinName { get; set; }

        public void SetSkinStyle(string skinName)
        {
            SkinName = skinName;
        }
    }
}
