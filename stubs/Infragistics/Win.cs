// Stand-in for the Infragistics editors (Infragistics.Win): only the members this library calls.
using System;
using System.Drawing;

namespace Infragistics.Win
{
    /// <summary>
    /// The colours an editor paints its background with. The editor holding it repaints on a change.
    /// </summary>
    public class Appearance
    {
        private Color backColor;
        private Color backColorDisabled;

        internal event EventHandler Changed;

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; OnChanged(); }
        }

        public Color BackColorDisabled
        {
            get { return backColorDisabled; }
            set { backColorDisabled = value; OnChanged(); }
        }

        private void OnChanged()
        {
            if (Changed != null)
                Changed(this, EventArgs.Empty);
        }
    }

    public enum UIElementBorderStyle { Default }

    public enum DefaultableBoolean { Default, True, False }

    public enum ButtonDisplayStyle { Default, OnMouseEnter }

    public enum ButtonAlignment { Default }

    public enum DropDownListAlignment { Default }

    public enum EmbeddableElementDisplayStyle { Default, Office2007 }
}
