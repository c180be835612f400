// Stand-in for the Infragistics WinForms shared types (Infragistics.Win): property holders that the
// designer code sets.
namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }

    public enum AutoCompleteMode { Default, Append }

    public enum UIElementBorderStyle { Default, None, Rounded1 }

    public class Appearance
    {
        /// <summary>An index into the owner's image list.</summary>
        public object Image { get; set; }
    }

    /// <summary>A list whose items a grid column offers.</summary>
    public interface IValueList
    {
        object DataSource { get; }
        string ValueMember { get; }
        string DisplayMember { get; }
    }
}
