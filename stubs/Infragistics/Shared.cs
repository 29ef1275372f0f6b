// Stand-in for the Infragistics editors (Infragistics.Shared): only the members this library calls.
namespace Infragistics.Shared
{
    /// <summary>The step of a date editor's spin buttons, which the stand-in keeps and gives back.</summary>
    public class DateTimeIncrement
    {
    }
}
