using System.Drawing;

namespace Privotix.T4RDock.Style
{
    /// <summary>
    /// The fallback app icon and the badges drawn onto app icons, embedded in this assembly
    /// (Resources/*.png, blank placeholders). Each read gives a new bitmap.
    /// </summary>
    public static class ImageResources
    {
        public static Bitmap tool => Load("tool");

        public static Bitmap updateRedWithoutBackground => Load("updateRedWithoutBackground");

        public static Bitmap lockWithoutBackground => Load("lockWithoutBackground");

        public static Bitmap recentlyInstalledGreenDot => Load("recentlyInstalledGreenDot");

        static Bitmap Load(string name)
        {
            return new Bitmap(typeof(ImageResources).Assembly.GetManifestResourceStream("Privotix.T4RDock.Style.Resources." + name + ".png"));
        }
    }
}
