using System;

namespace ZenteZo.SelvoTo.Shared.BaseClasses
{
    /// <summary>
    /// Tells the type of editor ( int, string, etc.)
    /// </summary>
    public interface IEditType
    {
        Type EditType { get; }
    }
}
