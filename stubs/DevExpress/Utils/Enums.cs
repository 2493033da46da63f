// Stand-in for the DevExpress control suite (DevExpress.Utils): the enumerations the program names.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }

    public enum FormatType { None, Numeric, DateTime, Custom }

    public enum HorzAlignment { Default, Near, Center, Far }

    public enum VertAlignment { Default, Top, Center, Bottom }

    public enum WordWrap { Default, Wrap, NoWrap }

    public enum Locations { Default, Top, Bottom, Left, Right }

    public enum GroupElementLocation { Default, BeforeText, AfterText }
}
