// Stands in for the maker's PersianDatePicker library (not to be had here): the plainest
// box in which a user types a Persian date, yyyy/mm/dd, with only the members that
// PersianSpanDatePicker calls.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Bradaren.PersianDatePicker
{
    public class PersianDatePicker : TextBox
    {
        #region Variables

        public enum ControlState { Normal, Warning, Error }
        public enum DigitsFormattings { None, EnglishToPersian }

        public delegate void DateChangedHandler(object sender, EventArgs e);

        /// <summary>
        /// Fired when a date is set with its event, or typed by the user.
        /// </summary>
        public event DateChangedHandler DateChanged;

        private PersianDateTime m_Date = new PersianDateTime();
        private DigitsFormattings m_DigitsFormatting;

        #endregion

        #region Properties

        public Color BackColorNormal { get; set; }
        public Color BackColorWarning { get; set; }
        public Color BackColorError { get; set; }

        /// <summary>
        /// While true, SetDate raises no DateChanged.
        /// </summary>
        public bool SilentEvent { get; set; }

        /// <summary>
        /// EnglishToPersian shows the digits as Persian digits.
        /// </summary>
        public DigitsFormattings DigitsFormatting
        {
            get { return this.m_DigitsFormatting; }
            set
            {
                this.m_DigitsFormatting = value;
                this.ShowDate();
            }
        }

        /// <summary>
        /// The date of the box; the setter keeps its own copy and raises no event.
        /// </summary>
        public PersianDateTime Date
        {
            get { return this.m_Date; }
            set
            {
                this.m_Date = new PersianDateTime { Date = value.Date, Time = value.Time };
                this.ShowDate();
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Keeps a copy of the date, shows it and, unless silent, raises DateChanged.
        /// </summary>
        public void SetDate(PersianDateTime date, bool raiseEvent)
        {
            this.Date = date;

            if (raiseEvent && !this.SilentEvent && this.DateChanged != null)
                this.DateChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Paints the box with the colour of the state.
        /// </summary>
        public void SetState(ControlState state)
        {
            switch (state)
            {
                case ControlState.Warning:
                    this.BackColor = this.BackColorWarning;
                    break;

                case ControlState.Error:
                    this.BackColor = this.BackColorError;
                    break;

                default:
                    this.BackColor = this.BackColorNormal;
                    break;
            }
        }

        /// <summary>
        /// The date as the box shows it.
        /// </summary>
        private string DateText()
        {
            string text = this.m_Date.ToString();

            if (this.m_DigitsFormatting == DigitsFormattings.EnglishToPersian)
                for (char digit = '0'; digit <= '9'; digit++)
                    text = text.Replace(digit, (char)('\u06F0' + digit - '0'));

            return text;
        }

        private void ShowDate()
        {
            this.Text = this.DateText();
        }

        /// <summary>
        /// Takes the typed date as SetDate does; text that is no valid date is not taken.
        /// </summary>
        private void TakeTypedDate()
        {
            string text = this.Text.Trim();
            for (char digit = '\u06F0'; digit <= '\u06F9'; digit++)
                text = text.Replace(digit, (char)('0' + digit - '\u06F0'));

            PersianDateTime date = new PersianDateTime();
            string[] parts = text.Split('/');

            if (parts.Length == 3)
            {
                int year, month, day;
                int.TryParse(parts[0], out year);
                int.TryParse(parts[1], out month);
                int.TryParse(parts[2], out day);

                date.Year = year;
                date.Month = month;
                date.Day = day;
            }

            if (text.Length == 0 || date.IsValidDate(true))
                this.SetDate(date, true);
            else
                this.ShowDate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            if (e.KeyCode == Keys.Enter)
                this.TakeTypedDate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);

            // Take it only if something was typed since the date was shown.
            if (this.Text != this.DateText())
                this.TakeTypedDate();
        }

        #endregion
    }
}
