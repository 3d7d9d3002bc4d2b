// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's number entry
// box, written from ZenteNor's callers. Designers set Minimum, Maximum, DecimalPlaces,
// ThousandsSeparator and HasPadding; BindControls shows a field with SetValueIfDifferent, the
// Validated handlers read Value back. The shown text follows the numeric picture these settings
// make (Language.Str), typed text is read back under it (Language.ValDec) and kept in range.
namespace KMPRuntime.UI
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Windows.Forms;
    using KMPRuntime.Lang;

    public class NumberEditor : TextEditor
    {
        private decimal value;
        private decimal minimum = decimal.MinValue;
        private decimal maximum = decimal.MaxValue;
        private int decimalPlaces;
        private bool thousandsSeparator;
        private bool hasPadding;

        public decimal Minimum
        {
            get { return minimum; }
            set { minimum = value; ShowValue(); }
        }

        public decimal Maximum
        {
            get { return maximum; }
            set { maximum = value; ShowValue(); }
        }

        public int DecimalPlaces
        {
            get { return decimalPlaces; }
            set { decimalPlaces = value; ShowValue(); }
        }

        public bool ThousandsSeparator
        {
            get { return thousandsSeparator; }
            set { thousandsSeparator = value; ShowValue(); }
        }

        /// <summary>
        /// Fills the integer positions that Maximum allows with leading zeros (999 shows 5 as 005).
        /// </summary>
        public bool HasPadding
        {
            get { return hasPadding; }
            set { hasPadding = value; ShowValue(); }
        }

        /// <summary>
        /// The number shown, or the one the user typed, rounded to DecimalPlaces and kept between
        /// Minimum and Maximum; text that is no number leaves the previous value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override decimal Value
        {
            get
            {
                if (IsUserModified)
                {
                    decimal typed = Language.ValDec(Text, Picture, value);
                    return Math.Min(Math.Max(typed, minimum), maximum);
                }
                return value;
            }
            set
            {
                this.value = value;
                ShowValue();
            }
        }

        public void SetValueIfDifferent(decimal newValue)
        {
            if (newValue != value || IsUserModified)
                Value = newValue;
            IsUserModified = false;
        }

        /// <summary>
        /// The numeric picture of the settings: N when negatives are allowed, as many integer
        /// digits as the larger bound has, the decimals, C for grouping, P0 for padding.
        /// </summary>
        private string Picture
        {
            get
            {
                decimal bound = Math.Max(Math.Abs(decimal.Truncate(minimum)), Math.Abs(decimal.Truncate(maximum)));
                int digits = Math.Max(1, bound.ToString(CultureInfo.InvariantCulture).Length);
                return (minimum < 0 ? "N" : "") + "#" + digits.ToString(CultureInfo.InvariantCulture)
                    + (decimalPlaces > 0 ? "." + decimalPlaces.ToString(CultureInfo.InvariantCulture) : "")
                    + (thousandsSeparator ? "C" : "") + (hasPadding ? "P0" : "");
            }
        }

        private void ShowValue()
        {
            ShowText(Language.Str(value, Picture).Trim());
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            NumberFormatInfo culture = CultureInfo.CurrentCulture.NumberFormat;
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-'
                && e.KeyChar.ToString() != culture.NumberDecimalSeparator)
            {
                if (e.KeyChar == '.' || e.KeyChar == ',')
                    e.KeyChar = culture.NumberDecimalSeparator[0];
                else
                    e.Handled = true;
            }
            base.OnKeyPress(e);
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            if (IsUserModified)
            {
                value = Value;
                ShowValue();
            }
            base.OnValidating(e);
        }
    }
}
