using System.Drawing;
using System.Drawing.Drawing2D;

namespace RotatePictureBox
{
    /// <summary>
    /// Image helpers for the gauge needles of Mainform, popup and RegisterForm.
    /// </summary>
    public static class Utilities
    {
        /// <summary>
        /// Returns a new bitmap of the same size as image, with image turned by angle degrees
        /// (clockwise on screen) about its centre. Corners that turn outside the rectangle are
        /// cut off and the uncovered area is transparent. The caller owns the returned bitmap;
        /// image itself is left unchanged.
        /// </summary>
        public static Bitmap RotateImage(Image image, float angle)
        {
            Bitmap rotatedBmp = new Bitmap(image.Width, image.Height);
            // Keeps the rotated bitmap drawn at the same physical size as the source. Under
            // Mono's libgdiplus a bitmap made in memory reports 0 dpi, which SetResolution
            // refuses, so such a source leaves the default resolution.
            if (image.HorizontalResolution > 0 && image.VerticalResolution > 0)
            {
                rotatedBmp.SetResolution(image.HorizontalResolution, image.VerticalResolution);
            }

            using (Graphics g = Graphics.FromImage(rotatedBmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.SmoothingMode = SmoothingMode.HighQuality;

                // Moves the origin to the centre, turns about it, and moves it back, so the
                // centre of the image stays where it was.
                float centreX = image.Width / 2f;
                float centreY = image.Height / 2f;
                g.TranslateTransform(centreX, centreY);
                g.RotateTransform(angle);
                g.TranslateTransform(-centreX, -centreY);

                // Drawn at its pixel size, so the source resolution does not rescale it.
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height));
            }

            return rotatedBmp;
        }
    }
}
