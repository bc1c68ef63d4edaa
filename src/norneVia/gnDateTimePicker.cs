/*
 * Represents the null state by switching the base control to a Custom format that shows NullText,
 * or a single space when NullText is empty. The user's Format and CustomFormat stay in fields and
 * are restored by ShowDate when a date returns. Moving into or out of null raises ValueChanged
 * even when the underlying date does not change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace norneVia
{
    /// <summary>
    /// DateTimePicker whose Value may be null (bound to nullable date columns); a null value shows
    /// NullText, Delete or Backspace clears it when AllowNull is set.
    /// </summary>
    public class gnDateTimePicker : DateTimePicker, ISupportInitialize
    {
        /// <summary>
        /// This is true while NullText is shown. base.Value still holds the last date.
        /// </summary>
        private bool _isNull;
        private DateTimePickerFormat _format = DateTimePickerFormat.Long;
        private string _customFormat;

        public bool AllowNull { get; set; }

        public string NullText { get; set; } = string.Empty;

        public bool ShowWeekNumbers { get; set; }

        public new DateTimePickerFormat Format
        {
            get { return _format; }
            // While the control is null the format is only stored, and ShowDate applies it later.
            set { _format = value; if (!_isNull) base.Format = value; }
        }

        public new string CustomFormat
        {
            get { return _customFormat; }
            set { _customFormat = value; if (!_isNull) base.CustomFormat = value; }
        }

        [Bindable(true)]
        public new DateTime? Value
        {
            get { return _isNull ? null : base.Value; }
            set
            {
                // When AllowNull is false, a null value falls through and sets today's date.
                if (value == null && AllowNull)
                {
                    if (_isNull) return;
                    _isNull = true;
                    base.Format = DateTimePickerFormat.Custom;
                    // Single quotes make NullText a literal in the custom format string.
                    base.CustomFormat = string.IsNullOrEmpty(NullText) ? " " : "'" + NullText + "'";
                    OnValueChanged(EventArgs.Empty);
                    return;
                }
                bool wasNull = _isNull;
                ShowDate();
                DateTime d = value ?? DateTime.Today;
                // The base setter raises ValueChanged only when the date differs. For example, if
                // the control is null with base.Value equal to today and today is assigned, the
                // event is raised by hand.
                if (base.Value != d) base.Value = d;
                else if (wasNull) OnValueChanged(EventArgs.Empty);
            }
        }

        private void ShowDate()
        {
            _isNull = false;
            base.Format = _format;
            base.CustomFormat = _customFormat;
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            // A date picked from the calendar ends the null state even when it equals the old one.
            if (_isNull) { ShowDate(); OnValueChanged(EventArgs.Empty); }
            base.OnCloseUp(eventargs);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Delete or Backspace clears the value and marks the key as handled.
            if (AllowNull && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back))
            {
                Value = null;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }
}
