using System.Drawing;
using Xunit;
using ZenteNor.PlusF03_Nowy_AK_W;

namespace ZenteNor.Tests.Part004
{
    /// <summary>
    /// F-03's third input window shows the captions its designer sets: "D A N E" stands in a label
    /// 13 points high in Microsoft Sans Serif 8.25, whose stand-in font under Mono is a little taller.
    /// </summary>
    public class PlusF03_Nowy_AK_W_Wczytaj_3Tests
    {
        [Fact]
        public void CaptionIsDrawnInItsLabel()
        {
            PlusF03_Nowy_AK_W.PlusF03_Nowy_AK_W procedure = new PlusF03_Nowy_AK_W.PlusF03_Nowy_AK_W(null);
            using (Wczytaj_3 window = Wczytaj_3.Provide(Selekcja.Provide(procedure)))
            using (Bitmap picture = new Bitmap(window.LabelD_A_N_E.Width, window.LabelD_A_N_E.Height))
            {
                window.LabelD_A_N_E.DrawToBitmap(picture, new Rectangle(Point.Empty, picture.Size));

                int dark = 0;
                for (int x = 0; x < picture.Width; x++)
                    for (int y = 0; y < picture.Height; y++)
                        if (picture.GetPixel(x, y).GetBrightness() < 0.4f)
                            dark++;
                Assert.True(dark > 20, "dark points in the label: " + dark);
            }
        }
    }
}
