using System.Drawing;
using System.IO;

namespace CarouselDemo
{
    public static class Utility
    {
        /// <summary>
        /// Returns the image stored in a blob column as a thumbnail of the given size, or null when
        /// there is no image.
        /// </summary>
        public static Image SQLBlobDataToThumbnailImage(byte[] blob, int width, int height)
        {
            if (blob == null) return null;
            using (MemoryStream stream = new MemoryStream(blob))
            using (Image image = Image.FromStream(stream))
            {
                return new Bitmap(image, width, height);
            }
        }
    }
}
