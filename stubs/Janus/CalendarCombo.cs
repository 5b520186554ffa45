// Stand-in for Janus Systems' CalendarCombo (commercial, not served), built on DateTimePicker:
// Value is the date chosen, IsNullDate shows no date, Text is the date as dd/MM/yyyy ("" when none).
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Janus.Windows.CalendarCombo
{
    /// <summary>The drop-down calendar the designer names.</summary>
    public class DropDownCalendar
    {
        public string Name { get; set; }
    }

    public class CalendarCombo : DateTimePicker
    {
        private const string DATEFORMAT = "dd/MM/yyyy";
        private bool isNullDate;

        public CalendarCombo()
        {
            Format = DateTimePickerFormat.Custom;
            CustomFormat = DATEFORMAT;
        }

        public DropDownCalendar DropDownCalendar { get; } = new DropDownCalendar();

        public bool UseCompatibleTextRendering { get; set; }

        public bool ReadOnly
        {
            get { return !Enabled; }
            set { Enabled = !value; }
        }

        public bool IsNullDate
        {
            get { return isNullDate; }
            set
            {
                isNullDate = value;
                CustomFormat = value ? " " : DATEFORMAT;
                Invalidate();
            }
        }

        /// <summary>The date chosen (DateTime.MinValue while IsNullDate); setting it shows it.</summary>
        public new DateTime Value
        {
            get { return isNullDate ? DateTime.MinValue : base.Value; }
            set
            {
                base.Value = value;
                IsNullDate = false;
            }
        }

        /// <summary>A date chosen by the user shows again.</summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (isNullDate) IsNullDate = false;
            base.OnValueChanged(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            if (isNullDate) IsNullDate = false;
            base.OnCloseUp(eventargs);
        }

        public override string Text
        {
            get { return isNullDate ? "" : base.Value.ToString(DATEFORMAT, CultureInfo.InvariantCulture); }
        }
    }
}
