/*
 * The constructor places the picker, subscribes to its reload event and sizes the window, then
 * Main runs the form's message loop until the window closes.
 */
using System;
using System.Windows.Forms;

namespace PersianSpanDatePickerExample
{
    /// <summary>
    /// A form hosting one PersianSpanDatePicker that writes each ReloadDate to standard output.
    /// </summary>
    public class Program : Form
    {
        private Bradaren.PersianSpanDatePicker.PersianSpanDatePicker spdRange;

        public Program()
        {
            this.spdRange = new Bradaren.PersianSpanDatePicker.PersianSpanDatePicker();
            this.spdRange.Location = new System.Drawing.Point(12, 12);
            this.spdRange.ReloadDate += new Bradaren.PersianSpanDatePicker.PersianSpanDatePicker.ReloadDateHandler(this.spdRange_ReloadDate);

            this.ClientSize = new System.Drawing.Size(360, 49);
            this.Controls.Add(this.spdRange);
            this.Text = "PersianSpanDatePicker";
        }

        private void spdRange_ReloadDate(object sender, Bradaren.PersianSpanDatePicker.DateEventArgs e)
        {
            // Both dates are read from the picker field; the event arguments are not used.
            Console.WriteLine("ReloadDate: " + this.spdRange.DateFrom + " - " + this.spdRange.DateTo);
        }

        /// <summary>
        /// Windows Forms needs the UI thread in a single-threaded apartment for controls and
        /// dialogs to work.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            Application.Run(new Program());
        }
    }
}
