// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's check box,
// written from ZenteNor's callers, which use only what a WinForms CheckBox has. The box draws its
// square as a CheckBox does and its text beside it as Caption says, in the part that no control in
// front of it covers.
namespace KMPRuntime.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    public class ExtendedCheckBox : CheckBox
    {
        /// <summary>The width of the square and the space before the text.</summary>
        private const int SquareWidth = 16;

        private bool paintingSquare;

        /// <summary>
        /// The box's text; empty to CheckBox while it draws the square, so that the text is drawn once.
        /// </summary>
        public override string Text
        {
            get { return paintingSquare ? "" : base.Text; }
            set { base.Text = value; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            paintingSquare = true;
            try
            {
                base.OnPaint(e);
            }
            finally
            {
                paintingSquare = false;
            }
            Rectangle place = Caption.Free(this, new Rectangle(SquareWidth, 0, ClientSize.Width - SquareWidth, ClientSize.Height));
            Caption.Draw(e.Graphics, Text, Font, place, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
