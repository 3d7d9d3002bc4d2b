// KMPRuntime stand-in (the converted platform's runtime is not served): the runtime's set of toolbar
// pictures, written from ZenteNor's MainForm, which hands Images to its tool strip and picks its
// buttons' pictures by index (14 ends the program, 15 changes the operator). The runtime's own
// pictures are not to be had: each index gets a plain 16x16 square of its own shade.
namespace KMPRuntime.UI
{
    using System.Drawing;
    using System.Windows.Forms;

    public class UIImages
    {
        private const int Count = 16;

        public ImageList Images { get; } = new ImageList { ImageSize = new Size(16, 16) };

        public UIImages()
        {
            for (int index = 0; index < Count; index++)
            {
                Bitmap picture = new Bitmap(16, 16);
                using (Graphics graphics = Graphics.FromImage(picture))
                {
                    int shade = 40 + index * 12;
                    graphics.FillRectangle(new SolidBrush(Color.FromArgb(shade, 90, 255 - shade)), 2, 2, 12, 12);
                }
                Images.Images.Add(picture);
            }
        }
    }
}
