/*
 * Drives the CurrencyEditor and DateBase fields through their inner editors: it sets values, reads
 * them back with GetValue and GetValues, sets and clears errors on the error provider, and plays
 * keys and focus by calling the protected Control handlers through reflection. Raise, PressA and
 * EditModeRefused share that reflection path, and OnForm hosts a field on a shown form. The
 * assembly attribute runs only one test at a time.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Shared.BaseClasses;
using Xunit;
using ZenteZo.SelvoTo.Shared.BaseClasses;
using ZenteZo.SelvoTo.Shared.FieldValidation;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class FieldTests
{
    /// <summary>Calls a control's own OnKeyDown or OnEnter, as Windows Forms does on a key or on focus.</summary>
    static void Raise(Control control, string method, EventArgs e)
    {
        // GetMethod finds the protected virtual handler on Control, and Invoke dispatches
        // virtually, so the override in the editor or field runs.
        typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
    }

    /// <summary>Presses A with the given modifiers on an editor with nothing selected; tells whether it was handled.</summary>
    static bool PressA(TextBox editor, Keys modifiers)
    {
        // Control gives Ctrl+A; Control|Shift gives Ctrl+Shift+A.
        KeyEventArgs key = new KeyEventArgs(modifiers | Keys.A);
        // Clearing the selection first means a later SelectionLength equal to the text length can
        // only come from the key handler.
        editor.SelectionLength = 0;
        Raise(editor, "OnKeyDown", key);
        // Handled is read from the same object the handler received.
        return key.Handled;
    }

    /// <summary>Gives an editor focus; tells whether BeforeEnterEditMode came back cancelled.</summary>
    static bool EditModeRefused(EditorTextBoxBase editor)
    {
        bool cancelled = false;
        // Handlers run in the order they were added, so this one sees the Cancel set by any
        // handler added earlier; it is never removed.
        editor.BeforeEnterEditMode += (sender, e) => cancelled = e.Cancel;
        Raise(editor, "OnEnter", EventArgs.Empty);
        return cancelled;
    }

    static T OnForm<T>(Form form, T field) where T : Control
    {
        form.Controls.Add(field);
        // Showing the form creates the handles, so the field and its editor are used as they would
        // be on screen.
        form.Show();
        return field;
    }

    [Fact]
    public void CurrencyFieldShowsTheAmountOnAPlainBackground()
    {
        using (Form form = new Form())
        {
            UltraCurrencyEditor editor = OnForm(form, new CurrencyEditor()).ultraCurrencyEditor1;
            editor.Value = 1234.50m;
            // The expected text keeps the decimal's two-digit scale.
            Assert.Equal("1234.50", editor.Text);
            // An alpha of 255 means the background is opaque.
            Assert.Equal(255, editor.BackColor.A);
        }
    }

    [Fact]
    public void CurrencyFieldReadsOutTheAmount()
    {
        CurrencyEditor field = new CurrencyEditor();
        field.ultraCurrencyEditor1.Value = 1234.50m;
        // The expected value uses the running culture's ToString, so the test holds whatever the
        // decimal separator is.
        Assert.Equal(1234.50m.ToString(), field.GetValue());
        Assert.Equal(new[] { 1234.50m.ToString() }, field.GetValues());
        Assert.Null(field.GetGrid());
        Assert.Equal(typeof(int), ((IEditType)field).EditType);
    }

    [Fact]
    public void CurrencyRaiseErrorSetsTheMessageAndAnEmptyOneClearsIt()
    {
        CurrencyEditor field = new CurrencyEditor();
        field.RaiseError("wrong amount");
        Assert.Equal("wrong amount", field.errorProvider1.GetError(field.ultraCurrencyEditor1));

        // An empty message clears the error, and GetError then returns "".
        field.RaiseError("");
        Assert.Equal("", field.errorProvider1.GetError(field.ultraCurrencyEditor1));
    }

    [Fact]
    public void CurrencyKeysFocusAndResize()
    {
        using (Form form = new Form())
        {
            CurrencyEditor field = OnForm(form, new CurrencyEditor());
            UltraCurrencyEditor editor = field.ultraCurrencyEditor1;
            editor.Value = 1234.50m;

            // Ctrl+A is handled and selects the whole text.
            Assert.True(PressA(editor, Keys.Control));
            Assert.Equal(editor.Text.Length, editor.SelectionLength);

            editor.SelectionLength = 0;
            // Entering the field itself, not its editor, also selects all of the editor's text.
            Raise(field, "OnEnter", EventArgs.Empty);
            Assert.Equal(editor.Text.Length, editor.SelectionLength);

            Assert.False(EditModeRefused(editor));

            // Layout is suspended, so a matching size cannot come from docking or anchoring and
            // must come from code that reacts to the resize.
            field.SuspendLayout();
            field.Size = new Size(150, 40);
            Assert.Equal(field.Size, editor.Size);
        }
    }

    [Fact]
    public void DateFieldShowsTheDate()
    {
        using (Form form = new Form())
        {
            UltraDateTimeEditor editor = OnForm(form, new DateBase()).ultraDateTimeEditor1;
            editor.Value = new DateTime(2024, 5, 17);
            // The expected text is the default date-and-time text of a US English culture.
            Assert.Equal("5/17/2024 12:00:00 AM", editor.Text);
        }
    }

    [Fact]
    public void DateFieldReadsOutTheDate()
    {
        DateBase field = new DateBase();
        field.ultraDateTimeEditor1.Value = new DateTime(2024, 5, 17);
        Assert.Equal(new DateTime(2024, 5, 17).ToString(), field.GetValue());
        Assert.Equal(new[] { new DateTime(2024, 5, 17).ToString() }, field.GetValues());
        Assert.Null(field.GetGrid());
    }

    [Fact]
    public void DateRaiseErrorSetsTheMessageOutsideTheRangeAndClearsItInside()
    {
        DateBase field = new DateBase();
        field.MinDate = new DateTime(2020, 1, 1);
        // 2019-12-31 falls one day before MinDate, so the date is outside the range.
        field.ultraDateTimeEditor1.Value = new DateTime(2019, 12, 31);
        field.RaiseError("date out of range");
        // The message comes back in upper case.
        Assert.Equal("DATE OUT OF RANGE", field.errorProvider1.GetError(field.ultraDateTimeEditor1));

        field.ultraDateTimeEditor1.Value = new DateTime(2024, 5, 17);
        // The same non-empty message now clears the error, because 2024-05-17 lies inside the
        // range.
        field.RaiseError("date out of range");
        Assert.Equal("", field.errorProvider1.GetError(field.ultraDateTimeEditor1));
    }

    [Fact]
    public void DateKeysFocusAndResize()
    {
        using (Form form = new Form())
        {
            DateBase field = OnForm(form, new DateBase());
            UltraDateTimeEditor editor = field.ultraDateTimeEditor1;

            Assert.True(PressA(editor, Keys.Control));
            Assert.Equal(editor.Text.Length, editor.SelectionLength);

            Assert.False(EditModeRefused(editor));

            field.SuspendLayout();
            // Only the width is set and checked here.
            field.Width = 150;
            Assert.Equal(150, editor.Width);
        }
    }

    [Fact]
    public void CtrlAWithAnotherModifierIsLeftAlone()
    {
        // Neither field is put on a form.
        foreach (TextBox editor in new TextBox[] { new CurrencyEditor().ultraCurrencyEditor1, new DateBase().ultraDateTimeEditor1 })
        {
            // Ctrl+Shift+A is not handled, and the selection stays empty.
            Assert.False(PressA(editor, Keys.Control | Keys.Shift));
            Assert.Equal(0, editor.SelectionLength);
        }
    }
}
