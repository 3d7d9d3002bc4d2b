// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's push button,
// written from ZenteNor's callers, which use only what a WinForms Button has. The button draws its
// face as a Button does and its text as Caption says.
namespace KMPRuntime.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    public class WideButton : Button
    {
        private bool paintingFace;

        /// <summary>
        /// The button's text; empty to Button while it draws the face, so that the text is drawn once.
        /// </summary>
        public override string Text
        {
            get { return paintingFace ? "" : base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// A button turned off while it is its window's current control hands the cursor on to the
        /// next field, as on the platform. Mono leaves it on the button when the window is just
        /// coming back from a window it opened (O.K. of P_Start_Milaro_Rozch_DOK, turned off as the
        /// document ends with number 0), and then no field takes a key.
        /// </summary>
        protected override void OnEnabledChanged(System.EventArgs e)
        {
            base.OnEnabledChanged(e);
            ContainerControl window = GetContainerControl() as ContainerControl;
            if (!Enabled && window != null && window.ActiveControl == this)
                window.SelectNextControl(this, true, true, true, true);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            paintingFace = true;
            try
            {
                base.OnPaint(e);
            }
            finally
            {
                paintingFace = false;
            }
            TextFormatFlags flags = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak;
            Caption.Draw(e.Graphics, Text, Font, Rectangle.Inflate(ClientRectangle, -2, 0), Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }
}
