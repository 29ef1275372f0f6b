// Stand-in for the Infragistics editors (Infragistics.Win.UltraWinMaskedEdit): only the members this
// library calls. There is no masked-edit engine: a mask is kept and given back.
using System.ComponentModel;
using System.Drawing.Design;

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Default, IncludeLiterals, IncludeBoth }

    public enum AutoFillDate { Default, MonthAndYear }

    public enum MaskedEditTabNavigation { Default }

    /// <summary>Edits a mask in the property grid as plain text.</summary>
    public class MaskUITypeEditor : UITypeEditor
    {
    }

    /// <summary>Converts a mask to and from its text.</summary>
    public class MaskTypeConverter : StringConverter
    {
    }
}
