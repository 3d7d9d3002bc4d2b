// KMPRuntime stand-in (the converted platform's runtime is not served): how the runtime's captioned
// controls (WideLabel, WideButton, ExtendedCheckBox) draw their text under Mono. Mono's Label and
// buttons draw whole lines only, and the font that stands in for the designers' Microsoft Sans Serif
// is a little taller than the heights the designers give (13 for 8 pt, 16 for 10 pt, a button's
// borders around 8.25 pt in 16 or 20), so no line of the caption showed; it is wider too, so a
// caption of one line's height that the font makes wider than its place, or taller, is drawn on
// that line in the size that fits it, as the designer's font did, on the line the designer's size
// stands on. The place is what a control in front of the caption leaves of it: where a designer
// lets the next caption or field begin inside a caption's box ("Sumować rodzaj" under "wg KRŚT"),
// the designer's font ended before it.
namespace KMPRuntime.UI
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    internal static class Caption
    {
        /// <summary>
        /// Draws text in place: as it is where place holds two lines or more, else on one line in the
        /// font's size or the largest smaller one (by half points) in which it fits the width and
        /// the height, a top-aligned line keeping the font's baseline as far as the place allows.
        /// </summary>
        internal static void Draw(Graphics graphics, string text, Font font, Rectangle place, Color color, TextFormatFlags flags)
        {
            Font fitted = font;
            while (place.Height < 2 * font.Height && fitted.Size > 4
                && (fitted.Height > place.Height
                    || TextRenderer.MeasureText(graphics, text, fitted, Size.Empty, TextFormatFlags.NoPadding).Width >= place.Width))
            {
                Font smaller = new Font(fitted.FontFamily, fitted.Size - 0.5f, fitted.Style, fitted.Unit);
                if (fitted != font)
                    fitted.Dispose();
                fitted = smaller;
                flags = flags & ~TextFormatFlags.WordBreak | TextFormatFlags.SingleLine;
            }
            if (fitted != font && (flags & (TextFormatFlags.VerticalCenter | TextFormatFlags.Bottom)) == 0)
            {
                int lower = Math.Min(Ascent(graphics, font) - Ascent(graphics, fitted),
                    place.Height - TextRenderer.MeasureText(graphics, text, fitted, Size.Empty, flags).Height);
                if (lower > 0)
                    place = new Rectangle(place.X, place.Y + lower, place.Width, place.Height - lower);
            }
            TextRenderer.DrawText(graphics, text, fitted, place, color, flags);
            if (fitted != font)
                fitted.Dispose();
        }

        /// <summary>
        /// The part of place (in control's own points) left of the first control of the same
        /// container that stands in front of control and begins inside place on its lines; one
        /// hidden while control shows leaves it whole (a window not shown yet hides both).
        /// </summary>
        internal static Rectangle Free(Control control, Rectangle place)
        {
            Control container = control.Parent;
            if (container == null)
                return place;
            int index = container.Controls.GetChildIndex(control);
            for (int i = 0; i < index; i++)
            {
                Control front = container.Controls[i];
                int left = front.Left - control.Left;
                if (front.Visible == control.Visible && left > place.Left && left < place.Right
                    && front.Top < control.Top + place.Bottom && front.Bottom > control.Top + place.Top)
                    place.Width = left - place.Left;
            }
            return place;
        }

        /// <summary>
        /// The height in pixels from the top of a line of font to its baseline.
        /// </summary>
        private static int Ascent(Graphics graphics, Font font)
        {
            FontFamily family = font.FontFamily;
            return (int)Math.Round(font.GetHeight(graphics) * family.GetCellAscent(font.Style) / family.GetLineSpacing(font.Style));
        }
    }
}
