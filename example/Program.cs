using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Shared.BaseClasses;
using ZenteZo.SelvoTo.Shared.FieldValidation;

/// <summary>
/// Puts a CurrencyEditor and a DateBase on a form, fills them with the amount and the date given
/// on the command line, prints each field's GetValue() and shows the form until it is closed.
/// </summary>
static class Program
{
    [STAThread]
    static void Main(string[] args)
    {
        if (args.Length != 2)
        {
            Console.Error.WriteLine("usage: Example.exe <amount> <date>, e.g. Example.exe 1234.50 2024-05-17");
            Environment.Exit(2);
        }

        CurrencyEditor amount = new CurrencyEditor();
        amount.ultraCurrencyEditor1.Value = decimal.Parse(args[0], CultureInfo.InvariantCulture);
        DateBase date = new DateBase();
        date.ultraDateTimeEditor1.Value = DateTime.Parse(args[1], CultureInfo.InvariantCulture);

        Console.WriteLine("CurrencyEditor: " + amount.GetValue());
        Console.WriteLine("DateBase: " + date.GetValue());

        Form form = new Form();
        form.Text = "ZenteZo field controls";
        form.ClientSize = new Size(300, 100);
        amount.Location = new Point(20, 20);
        amount.Width = 200;
        date.Location = new Point(20, 55);
        date.Width = 200;
        form.Controls.Add(amount);
        form.Controls.Add(date);
        Application.Run(form);
    }
}
