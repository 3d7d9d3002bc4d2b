// KMPRuntime stand-in (the converted platform's runtime is not served): the text entry box of the
// runtime, written from ZenteNor's callers. Designers set Mask, Border3DStyle, TextAlign (as a
// ContentAlignment), AutoSkip; BindControls pushes field values with SetTextIfDifferent and greys
// fields with EnabledLook; the Validated handlers write a value back only when IsUserModified.
// NumberEditor, DateEditor, TimeEditor and MultilineEditor are TextEditors too (callers cast them,
// and read a number editor's Value through the TextEditor).
namespace KMPRuntime.UI
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.Windows.Forms;
    using KMPRuntime.Lang;

    public class TextEditor : TextBox
    {
        private string mask = "";
        private string positions = "";
        private bool maskSkips;
        private bool settingText;
        private Border3DStyle border3DStyle = Border3DStyle.Sunken;
        private bool enabledLook = true;
        private Color lookForeColor;

        /// <summary>
        /// True when the user changed the text after the program last set it.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool IsUserModified { get; protected set; }

        /// <summary>
        /// The picture of the field: one position a character, U upper-cases, # takes a digit,
        /// other characters take anything; a trailing A (or AutoSkip) moves on to the next field
        /// once the last position is typed. "[U]" brackets only group positions.
        /// </summary>
        public string Mask
        {
            get { return mask; }
            set
            {
                mask = value ?? "";
                string body = mask;
                maskSkips = body.EndsWith("A");
                if (maskSkips)
                    body = body.Substring(0, body.Length - 1);
                positions = body.Replace("[", "").Replace("]", "");
                MaxLength = positions.Length > 0 ? positions.Length : 32767;
            }
        }

        /// <summary>
        /// Moves the focus to the next field when the last position has been typed.
        /// </summary>
        public bool AutoSkip { get; set; }

        /// <summary>
        /// The border as the runtime names it: Flat is a single line, Adjust none, the sunken and
        /// raised styles the three-dimensional one.
        /// </summary>
        public Border3DStyle Border3DStyle
        {
            get { return border3DStyle; }
            set
            {
                border3DStyle = value;
                BorderStyle = value == Border3DStyle.Flat ? BorderStyle.FixedSingle
                    : value == Border3DStyle.Adjust ? BorderStyle.None : BorderStyle.Fixed3D;
            }
        }

        /// <summary>
        /// The alignment of the text; only its horizontal part applies to a one-line box.
        /// </summary>
        public new ContentAlignment TextAlign
        {
            get
            {
                HorizontalAlignment a = base.TextAlign;
                return a == HorizontalAlignment.Right ? ContentAlignment.MiddleRight
                    : a == HorizontalAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
            set
            {
                base.TextAlign = (value & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0
                    ? HorizontalAlignment.Right
                    : (value & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0
                        ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
        }

        /// <summary>
        /// False draws the field greyed while it stays enabled and can still take the focus.
        /// </summary>
        public bool EnabledLook
        {
            get { return enabledLook; }
            set
            {
                enabledLook = value;
                base.ForeColor = value ? lookForeColor : SystemColors.GrayText;
            }
        }

        /// <summary>
        /// The colour of the text; while EnabledLook is false it is kept for when it is true again.
        /// </summary>
        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set
            {
                lookForeColor = value;
                if (enabledLook)
                    base.ForeColor = value;
            }
        }

        /// <summary>
        /// The number the text reads as (0 when it is none); NumberEditor keeps its own.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual decimal Value
        {
            get { return Language.ValDec(Text, null); }
            set { ShowText(Language.Str(value)); }
        }

        /// <summary>
        /// Shows a field's text (without its trailing padding) unless it already shows; either way
        /// the editor then holds the field's value, not a user change.
        /// </summary>
        public void SetTextIfDifferent(string value)
        {
            ShowText((value ?? "").TrimEnd());
            IsUserModified = false;
        }

        /// <summary>
        /// Puts text into the box as the program's, not the user's.
        /// </summary>
        protected void ShowText(string text)
        {
            if (Text == text)
                return;
            settingText = true;
            try
            {
                Text = text;
            }
            finally
            {
                settingText = false;
            }
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            if (!settingText)
                IsUserModified = true;
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int at = SelectionStart;
            if (!char.IsControl(e.KeyChar) && at < positions.Length)
            {
                char place = positions[at];
                if (place == 'U')
                    e.KeyChar = char.ToUpper(e.KeyChar, CultureInfo.CurrentCulture);
                else if (place == '#' && !char.IsDigit(e.KeyChar))
                    e.Handled = true;
            }
            base.OnKeyPress(e);
            if (!e.Handled && !char.IsControl(e.KeyChar) && (AutoSkip || maskSkips))
                BeginInvokeSkip();
        }

        private void BeginInvokeSkip()
        {
            if (!IsHandleCreated)
                return;
            BeginInvoke((MethodInvoker)delegate
            {
                if (Focused && TextLength >= MaxLength && SelectionStart >= TextLength && Parent != null)
                    Parent.SelectNextControl(this, true, true, true, true);
            });
        }
    }
}
