// Stand-in for the DevExpress control suite (DevExpress.Skins, DevExpress.UserSkins): skin registration does
// nothing here; forms keep the look of Windows Forms.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        public static void Register() { }
    }
}
