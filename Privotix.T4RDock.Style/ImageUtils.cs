using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Privotix.T4RDock.Style
{
    public static class ImageUtils
    {
        static readonly HttpClient Client = new HttpClient();

        /// <summary>
        /// The image in the file at path, or null when it can't be loaded.
        /// </summary>
        public static System.Drawing.Image GetImage(string path)
        {
            try
            {
                return System.Drawing.Image.FromFile(path);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// The image at url, or null when it can't be downloaded or read.
        /// </summary>
        public static async Task<System.Drawing.Image> GetImageFromUrlAsync(string url)
        {
            try
            {
                var bytes = await Client.GetByteArrayAsync(url);
                return System.Drawing.Image.FromStream(new MemoryStream(bytes));
            }
            catch
            {
                return null;
            }
        }

        public static ImageSource BitmapToImageSource(Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                bitmap.Save(stream, ImageFormat.Png);
                stream.Position = 0;

                var imageSource = new BitmapImage();
                imageSource.BeginInit();
                imageSource.CacheOption = BitmapCacheOption.OnLoad;
                imageSource.StreamSource = stream;
                imageSource.EndInit();
                imageSource.Freeze();
                return imageSource;
            }
        }

        /// <summary>
        /// A copy of image with badge drawn over a third of its size: in the top right corner (the
        /// update badge), or in the bottom right corner when atBottom (the lock and the
        /// recently-installed dot).
        /// </summary>
        public static System.Drawing.Image AddInfoImage(System.Drawing.Image image, System.Drawing.Image badge, bool atBottom)
        {
            var badged = new Bitmap(image);
            var width = badged.Width / 3;
            var height = badged.Height / 3;
            using (var graphics = Graphics.FromImage(badged))
            {
                graphics.DrawImage(badge, badged.Width - width, atBottom ? badged.Height - height : 0, width, height);
            }
            return badged;
        }
    }
}
