// Stand-in for the Infragistics editors (Infragistics.Win.UltraWinEditors): plain text boxes that
// show their value, with only the members this library calls. There is no masked-edit engine, spin
// button or calendar: those settings are kept and given back.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Infragistics.Win.UltraWinEditors
{
    /// <summary>
    /// What both editors share: a text box that shows the value through FormatString and
    /// FormatProvider, paints its Appearance, asks BeforeEnterEditMode before the user may type, and
    /// takes the text the user changed as the value when focus leaves.
    /// </summary>
    public abstract class EditorTextBoxBase : TextBox, ISupportInitialize
    {
        private Appearance appearance;
        private IFormatProvider formatProvider;
        private string formatString;

        protected EditorTextBoxBase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Appearance = new Appearance();
            ShowValue();
        }

        /// <summary>Raised when the editor gets focus; setting Cancel keeps the text read-only.</summary>
        public event CancelEventHandler BeforeEnterEditMode;

        public Appearance Appearance
        {
            get { return appearance; }
            set
            {
                if (appearance != null)
                    appearance.Changed -= Appearance_Changed;
                appearance = value ?? new Appearance();
                appearance.Changed += Appearance_Changed;
                PaintBackColor();
            }
        }

        public IFormatProvider FormatProvider
        {
            get { return formatProvider; }
            set { formatProvider = value; ShowValue(); }
        }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value; ShowValue(); }
        }

        /// <summary>
        /// On, the height fits the text; off, the editor takes the height it is given, which a
        /// single-line text box under Mono refuses, so it turns multi-line.
        /// </summary>
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set { base.AutoSize = value; Multiline = !value; }
        }

        public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
        public string MaskInput { get; set; }
        public MaskMode MaskClipMode { get; set; }
        public MaskMode MaskDisplayMode { get; set; }
        public char PromptChar { get; set; }
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public ButtonAlignment SpinButtonAlignment { get; set; }
        public bool SpinWrap { get; set; }
        public MaskedEditTabNavigation TabNavigation { get; set; }

        /// <summary>The value the text shows.</summary>
        protected abstract object ShownValue { get; }

        /// <summary>Takes the text the user typed as the value, where it reads as one.</summary>
        protected abstract void TakeText();

        protected void ShowValue()
        {
            IFormattable value = ShownValue as IFormattable;
            Text = value == null ? "" : value.ToString(formatString, formatProvider);
            Modified = false;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnEnter(EventArgs e)
        {
            CancelEventArgs editMode = new CancelEventArgs();
            if (BeforeEnterEditMode != null)
                BeforeEnterEditMode(this, editMode);
            ReadOnly = editMode.Cancel;
            base.OnEnter(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (Modified)
                TakeText();
            base.OnLeave(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            PaintBackColor();
            base.OnEnabledChanged(e);
        }

        private void Appearance_Changed(object sender, EventArgs e)
        {
            PaintBackColor();
        }

        private void PaintBackColor()
        {
            BackColor = Enabled || appearance.BackColorDisabled.IsEmpty ? appearance.BackColor : appearance.BackColorDisabled;
        }
    }

    public class UltraCurrencyEditor : EditorTextBoxBase
    {
        private decimal value;

        public decimal Value
        {
            get { return value; }
            set { this.value = value; ShowValue(); }
        }

        public decimal MinValue { get; set; } = decimal.MinValue;
        public decimal MaxValue { get; set; } = decimal.MaxValue;
        public new UIElementBorderStyle BorderStyle { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        protected override object ShownValue
        {
            get { return value; }
        }

        protected override void TakeText()
        {
            decimal typed;
            if (decimal.TryParse(Text, NumberStyles.Currency, FormatProvider, out typed))
                Value = typed;
        }
    }

    public class UltraDateTimeEditor : EditorTextBoxBase
    {
        private object dateValue;

        /// <summary>A DateTime, or null for no date.</summary>
        public object Value
        {
            get { return dateValue; }
            set { dateValue = value; ShowValue(); }
        }

        public DateTime DateTime
        {
            get { return dateValue is DateTime ? (DateTime)dateValue : DateTime.MinValue; }
            set { Value = value; }
        }

        public DateTime MinDate { get; set; } = DateTime.MinValue;
        public DateTime MaxDate { get; set; } = DateTime.MaxValue;

        /// <summary>True only while Value is a date from MinDate to MaxDate.</summary>
        public bool IsDateValid
        {
            get { return dateValue is DateTime && (DateTime)dateValue >= MinDate && (DateTime)dateValue <= MaxDate; }
        }

        public bool AlwaysInEditMode { get; set; }
        public AutoFillDate AutoFillDate { get; set; }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public ButtonAlignment DropDownButtonAlignment { get; set; }
        public DropDownListAlignment DropDownCalendarAlignment { get; set; }
        public DateTimeIncrement SpinIncrement { get; set; }

        protected override object ShownValue
        {
            get { return dateValue; }
        }

        protected override void TakeText()
        {
            DateTime typed;
            if (DateTime.TryParse(Text, FormatProvider, DateTimeStyles.None, out typed))
                Value = typed;
        }
    }
}
