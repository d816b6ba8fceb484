using System;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using Bradaren.PersianDatePicker;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bradaren.PersianSpanDatePicker.Tests
{
    /// <summary>
    /// The control hosted on a shown form, as a program hosts it.
    /// </summary>
    public class PersianSpanDatePickerTests : IDisposable
    {
        private readonly Form m_Form = new Form();
        private readonly PersianSpanDatePicker m_Picker = new PersianSpanDatePicker();
        private int m_iReloads;

        public PersianSpanDatePickerTests()
        {
            this.m_Picker.ReloadDate += delegate { this.m_iReloads++; };
            this.m_Form.Controls.Add(this.m_Picker);
        }

        public void Dispose()
        {
            this.m_Form.Dispose();
        }

        private void ShowForm()
        {
            this.m_Form.Show();
            Application.DoEvents();
            this.m_iReloads = 0;
        }

        private PersianDatePicker.PersianDatePicker Box(string name)
        {
            return (PersianDatePicker.PersianDatePicker)this.m_Picker.Controls[name];
        }

        private static PersianDateTime Date(int year, int month, int day)
        {
            return new PersianDateTime { Year = year, Month = month, Day = day };
        }

        private static string Text(DateTime date)
        {
            PersianCalendar calendar = new PersianCalendar();
            return String.Format("{0:0000}/{1:00}/{2:00}", calendar.GetYear(date), calendar.GetMonth(date), calendar.GetDayOfMonth(date));
        }

        private void AssertRange(bool valid)
        {
            Color color = valid ? Box("pdpFrom").BackColorNormal : Box("pdpFrom").BackColorError;
            Assert.Equal(color.ToArgb(), Box("pdpFrom").BackColor.ToArgb());
            Assert.Equal(color.ToArgb(), Box("pdpTo").BackColor.ToArgb());
            Assert.Equal(valid, this.m_Picker.IsValidRange);
            Assert.Equal(valid ? DatePickerRangeStatuses.Valid : DatePickerRangeStatuses.FromBeforeTo, this.m_Picker.DatePickerRangeStatus);
        }

        [Theory]
        [InlineData(10, 20, true)]
        [InlineData(20, 10, false)]
        public void LoadChecksTheRangeTheHostSet(int fromDay, int toDay, bool valid)
        {
            int reloads = 0;
            Image icon = new Bitmap(16, 16);
            this.m_Picker.ReloadDate += delegate { reloads++; };
            this.m_Picker.DateFrom = Date(1405, 2, fromDay);
            this.m_Picker.DateTo = Date(1405, 2, toDay);
            this.m_Picker.CustomRangeIcon = icon;

            this.ShowForm();

            this.AssertRange(valid);
            Assert.Equal(valid, reloads > 0);
            Assert.Same(icon, ((Button)this.m_Picker.Controls["btnCustomRange"]).Image);
        }

        [Fact]
        public void TypedRangeIsCheckedBeforeReload()
        {
            this.ShowForm();

            Box("pdpFrom").SetDate(Date(1405, 3, 1), true);
            Box("pdpTo").SetDate(Date(1405, 2, 1), true);
            this.AssertRange(false);
            Assert.Equal(0, this.m_iReloads);

            Box("pdpTo").SetDate(Date(1405, 4, 1), true);
            this.AssertRange(true);
            Assert.Equal(1, this.m_iReloads);
        }

        [Fact]
        public void ReloadButtonReloadsOnlyAValidRange()
        {
            this.m_Picker.DateFrom = Date(1405, 1, 1);
            this.m_Picker.DateTo = Date(1405, 1, 2);
            this.ShowForm();
            Button reload = (Button)this.m_Picker.Controls["btnReload"];

            reload.PerformClick();
            Assert.Equal(1, this.m_iReloads);

            Box("pdpFrom").SetDate(Date(1405, 2, 1), true);
            reload.PerformClick();
            Assert.Equal(1, this.m_iReloads);
        }

        [Fact]
        public void PresetsSetTheirRangeAndReload()
        {
            DateTime now = DateTime.Now;
            PersianCalendar calendar = new PersianCalendar();
            int year = calendar.GetYear(now);
            string today = Text(now);
            Func<DateTime, string> lastDay = date => Text(date).Remove(8) + calendar.GetDaysInMonth(calendar.GetYear(date), calendar.GetMonth(date));
            this.ShowForm();

            Action<string, string, string> pick = (item, from, to) =>
            {
                this.m_iReloads = 0;
                FieldInfo field = typeof(PersianSpanDatePicker).GetField(item, BindingFlags.NonPublic | BindingFlags.Instance);
                ((ToolStripMenuItem)field.GetValue(this.m_Picker)).PerformClick();

                Assert.Equal(from, this.m_Picker.DateFrom.ToString());
                Assert.Equal(to, this.m_Picker.DateTo.ToString());
                Assert.Equal(1, this.m_iReloads);
                this.AssertRange(true);
            };

            pick("itemLastSevenDays", Text(now.AddDays(-6)), today);
            pick("itemThisMonth", Text(now).Remove(8) + "01", lastDay(now));
            pick("itemLastMonth", Text(calendar.AddMonths(now, -1)).Remove(8) + "01", lastDay(calendar.AddMonths(now, -1)));
            pick("itemNextMonth", Text(calendar.AddMonths(now, 1)).Remove(8) + "01", lastDay(calendar.AddMonths(now, 1)));
            pick("itemLastYear", (year - 1) + "/01/01", (year - 1) + "/12/" + calendar.GetDaysInMonth(year - 1, 12));
            pick("itemNextYear", (year + 1) + "/01/01", (year + 1) + "/12/" + calendar.GetDaysInMonth(year + 1, 12));
            pick("itemLastOneYear", Text(calendar.AddYears(now, -1)), today);
            pick("itemNextOneYear", today, Text(calendar.AddYears(now, 1)));
            pick("itemClearAll", "", "");

            Box("pdpFrom").SetDate(Date(1405, 3, 1), true);
            Box("pdpTo").SetDate(Date(1405, 2, 1), true);
            pick("itemToday", today, today);
        }
    }
}
