// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's caption label,
// written from ZenteNor's callers. Designers set AllowBreak: true lets a long caption break onto
// the next line, false keeps it on one line. The caption is drawn as Caption says, in the part of
// the label that no control in front of it covers.
namespace KMPRuntime.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    public class WideLabel : Label
    {
        private bool allowBreak = true;

        public bool AllowBreak
        {
            get { return allowBreak; }
            set
            {
                allowBreak = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextFormatFlags flags = allowBreak ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine | TextFormatFlags.EndEllipsis;
            int column = (int)TextAlign;
            if ((column & 0x444) != 0) flags |= TextFormatFlags.Right;
            else if ((column & 0x222) != 0) flags |= TextFormatFlags.HorizontalCenter;
            Caption.Draw(e.Graphics, Text, Font, Caption.Free(this, ClientRectangle), Enabled ? ForeColor : SystemColors.GrayText, flags);
        }
    }
}
