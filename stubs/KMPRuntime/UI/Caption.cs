// KMPRuntime stand-in (the converted platform's runtime is not served): how the runtime's captioned
// controls (WideLabel, WideButton, ExtendedCheckBox) draw their text under Mono. Mono's Label and
// buttons draw whole lines only, and the font that stands in for the designers' Microsoft Sans Serif
// is a little taller than the heights the designers give (13 for 8 pt, 16 for 10 pt, a button's
// borders around 8.25 pt in 16 or 20), so no line of the caption showed; it is wider too, so a
// caption of one line's height that the font makes wider than its place is drawn on that line in the
// size that fits it, as the designer's font did.
namespace KMPRuntime.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    internal static class Caption
    {
        /// <summary>
        /// Draws text in place: as it is where place holds two lines or more, else on one line in the
        /// font's size or the largest smaller one (by half points) in which it fits the width.
        /// </summary>
        internal static void Draw(Graphics graphics, string text, Font font, Rectangle place, Color color, TextFormatFlags flags)
        {
            Font fitted = font;
            while (place.Height < 2 * font.Height && fitted.Size > 4
                && TextRenderer.MeasureText(graphics, text, fitted, Size.Empty, TextFormatFlags.NoPadding).Width >= place.Width)
            {
                Font smaller = new Font(fitted.FontFamily, fitted.Size - 0.5f, fitted.Style, fitted.Unit);
                if (fitted != font)
                    fitted.Dispose();
                fitted = smaller;
                flags = flags & ~TextFormatFlags.WordBreak | TextFormatFlags.SingleLine;
            }
            TextRenderer.DrawText(graphics, text, fitted, place, color, flags);
            if (fitted != font)
                fitted.Dispose();
        }
    }
}
