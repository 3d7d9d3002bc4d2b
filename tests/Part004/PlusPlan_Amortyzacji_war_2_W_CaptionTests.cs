using System.Drawing;
using Xunit;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// The depreciation plan's window reads "Sumować rodzaj wg KRŚT": its designer lets the label
    /// "wg KRŚT", in front, begin inside the box of "Sumować rodzaj", so that caption is drawn
    /// whole in the part the other leaves free, as the designer's narrower font had it.
    /// </summary>
    public class PlusPlan_Amortyzacji_war_2_W_CaptionTests
    {
        [Fact]
        public void CaptionEndsWhereTheNextBegins()
        {
            using (PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W window = PlusPlan_Amortyzacji_war_2_W.PlusPlan_Amortyzacji_war_2_W.Provide(null))
            using (Bitmap picture = new Bitmap(window.LabelSumowac_rodzaj.Width, window.LabelSumowac_rodzaj.Height))
            {
                window.LabelSumowac_rodzaj.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));
                int free = window.Labelwg_KRST.Left - window.LabelSumowac_rodzaj.Left;

                int before = 0, under = 0;
                for (int x = 0; x < picture.Width; x++)
                    for (int y = 0; y < picture.Height; y++)
                        if (picture.GetPixel(x, y).GetBrightness() < 0.4f)
                        {
                            if (x < free)
                                before++;
                            else
                                under++;
                        }
                Assert.True(before > 40, "dark points before the next caption: " + before);
                Assert.Equal(0, under);
            }
        }
    }
}
