/*
 * Limits a DateTimePicker to editing hours and minutes with spin buttons. The time of day is
 * exposed as a TimeSpan property, and PropertyChanged is raised for "Time" on every value change,
 * so bindings to Time are refreshed.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace norneVia
{
    public class gnTimePicker : DateTimePicker, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public gnTimePicker()
        {
            this.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.CustomFormat = "HH:mm";
            this.ShowUpDown = true;
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public System.TimeSpan Time
        {
            get
            {
                return Value.TimeOfDay;
            }
            set
            {
                // The setter anchors the time to today's date. A TimeSpan of 25 hours lands on
                // tomorrow, and the getter then returns 01:00.
                Value = System.DateTime.Today.Add(value);
            }
        }

        protected override void OnValueChanged(System.EventArgs eventargs)
        {
            base.OnValueChanged(eventargs);
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs("Time"));
        }
    }
}
