/*
 * Turns a ProductModel into a WPF ImageSource. It tries the static cache first. On a miss, it
 * loads the image from IconLocation, or else downloads it from IconUrl, and falls back to the
 * built-in tool image. The sized modes are checked in the order large, small, regular, and they
 * key the cache by product name alone. The default mode keys the cache by the badge-state string
 * paired with product.Icon. ImageUtils does the loading, the badge overlay and the
 * bitmap-to-ImageSource step; ConvertBlackAndWhite is a separate static helper that Convert does
 * not call.
 */
using System;
using System.Diagnostics;
using Privotix.T4RDock.Models;

using System.Globalization;

using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace Privotix.T4RDock.Style.Converters
{
    /// <summary>
    /// Builds product icons at a fixed size, with an update, lock or new-install badge in the
    /// default mode, and caches them per product name and icon type (in the default mode also per
    /// the product state that picks the badge).
    /// </summary>
    public class AppIconConverter : MarkupExtension, IValueConverter
    {
        /// <summary>
        /// A static cache shared by every converter instance and never cleared; a product whose
        /// badge state changes gets a new default-mode entry.
        /// </summary>
        private static Dictionary<Tuple<string, ProductModel.IconType>, System.Windows.Media.ImageSource> _iconCache = new Dictionary<Tuple<string, ProductModel.IconType>, System.Windows.Media.ImageSource>();

        /// <summary>
        /// The first of the three flags that is set picks a fixed-size mode; with none set, the
        /// badge mode runs.
        /// </summary>
        public bool IsLargeAppIcon { get; set; }
        public bool IsSmallAppIcon { get; set; }
        public bool IsRegularIcon { get; set; }
        
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return null;
            }

            // The value must be a ProductModel: `as` yields null for any other type, and building
            // badgeStateName then throws NullReferenceException.
            var currentProduct = value as ProductModel;

            System.Windows.Media.ImageSource imageSourceToReturn = null;

            // The default mode's key name holds what picks the badge, so a state change redraws it.
            var badgeStateName = $"{currentProduct.Name}|{currentProduct.ActivationStatus}|{currentProduct.ProductCommerceType}|{currentProduct.NeedsUpdate()}|{currentProduct.IsRecentlyInstalled()}";

            if (IsLargeAppIcon)
            {
                // This scans the whole cache. With no match, FirstOrDefault returns a default
                // KeyValuePair whose Value is null, so the code falls through to building the
                // icon.
                imageSourceToReturn = _iconCache.Where(k => k.Key.Item1 == currentProduct.Name && k.Key.Item2 == ProductModel.IconType.Large).FirstOrDefault().Value;
            }
            else if (IsSmallAppIcon)
            {
                imageSourceToReturn = _iconCache.Where(k => k.Key.Item1 == currentProduct.Name && k.Key.Item2 == ProductModel.IconType.Small).FirstOrDefault().Value;
            }
            else if (IsRegularIcon)
            {
                imageSourceToReturn = _iconCache.Where(k => k.Key.Item1 == currentProduct.Name && k.Key.Item2 == ProductModel.IconType.Regular).FirstOrDefault().Value;
            }
            else
            {
                // The lookup pairs the badge string with currentProduct.Icon, the same pair the
                // Add near the end stores, so a product whose state has changed misses and is
                // redrawn.
                imageSourceToReturn = _iconCache.Where(k => k.Key.Item1 == badgeStateName && k.Key.Item2 == currentProduct.Icon).FirstOrDefault().Value;
            }

            if (imageSourceToReturn != null)
            {
                return imageSourceToReturn;
            }

            System.Drawing.Image image = null;

            // If current icon has a location in system, get it from there:
            if (currentProduct.IconLocation != null)
            {
                // An IconLocation that is not null takes priority even when an IconUrl is also
                // set.
                image = ImageUtils.GetImage(currentProduct.IconLocation);
            }
            else
            {
                // If not in disk, get by target URL:
                image = Task.Run(async () => await ImageUtils.GetImageFromUrlAsync(currentProduct.IconUrl)).Result;
            }

            if (image == null)
            {
                // The fallback image means every later step always has a non-null image to scale
                // or badge.
                image = ImageResources.tool;
            }

            System.Windows.Media.ImageSource targetImageSource = null;

            try
            {
                if (IsLargeAppIcon)
                {
                    // The image is scaled to 60 by 60 pixels and set to 96 DPI, where one pixel is
                    // one WPF unit; the small and regular modes do the same at 24 and 40.
                    var largeImage = new System.Drawing.Bitmap(image,
                        60, 60
                    );
                    largeImage.SetResolution(96, 96);

                    targetImageSource = ImageUtils.BitmapToImageSource(largeImage);
                    
                    // Sized entries are keyed by product name only, so a product's sized icon is
                    // not rebuilt when its state changes. Dictionary.Add throws ArgumentException
                    // if the key is already present.
                    _iconCache.Add(new Tuple<string, ProductModel.IconType>(currentProduct.Name, ProductModel.IconType.Large), targetImageSource);

                    return targetImageSource;
                }
                else if (IsSmallAppIcon)
                {
                    var smallIcon = new System.Drawing.Bitmap(image,
                        24, 24
                    );
                    smallIcon.SetResolution(96, 96);

                    targetImageSource = ImageUtils.BitmapToImageSource(smallIcon);

                    _iconCache.Add(new Tuple<string, ProductModel.IconType>(currentProduct.Name, ProductModel.IconType.Small), targetImageSource);

                    return targetImageSource;
                }
                // Regular product view:
                else if (IsRegularIcon)
                {
                    var regularIcon = new System.Drawing.Bitmap(image,
                        40, 40);
                    regularIcon.SetResolution(96, 96);

                    targetImageSource = ImageUtils.BitmapToImageSource(regularIcon);

                    _iconCache.Add(new Tuple<string, ProductModel.IconType>(currentProduct.Name, ProductModel.IconType.Regular), targetImageSource);

                    return targetImageSource;
                }

                // The first matching badge wins. The update badge applies to activated products,
                // or free ones that are installed, when an update is needed. Otherwise the lock
                // applies to products that are neither activated nor free and whose commerce type
                // is not CommercialFromPublicProGticks. Otherwise the green dot applies to a
                // recent install.
                if ((currentProduct.IsAnyActivated() ||
                        (currentProduct.IsFree() && currentProduct.IsInstalled())) &&
                    currentProduct.NeedsUpdate())
                {
                    var updateIcon = ImageResources.updateRedWithoutBackground;
                    image = ImageUtils.AddInfoImage(image, updateIcon, false);
                    // Badged icons are not rescaled here, so their size is whatever AddInfoImage
                    // returns, while the unbadged branch is fixed at 40 by 40.
                    targetImageSource = ImageUtils.BitmapToImageSource(new System.Drawing.Bitmap(image));
                }
                else if (!currentProduct.IsAnyActivated() &&
                    !currentProduct.IsFree() && 
                    currentProduct.ProductCommerceType != AppCommercialType.CommercialFromPublicProGticks)
                {
                    var lockedIcon = ImageResources.lockWithoutBackground;
                    image = ImageUtils.AddInfoImage(image, lockedIcon, true);
                    targetImageSource = ImageUtils.BitmapToImageSource(new System.Drawing.Bitmap(image));
                }
                else if (currentProduct.IsRecentlyInstalled())
                {
                    var installIcon = ImageResources.recentlyInstalledGreenDot;
                    image = ImageUtils.AddInfoImage(image, installIcon, true);
                    targetImageSource = ImageUtils.BitmapToImageSource(new System.Drawing.Bitmap(image));
                }
                // Regular icon
                else
                {
                    var regularIcon = new System.Drawing.Bitmap(image, 
                        40, 40);
                    regularIcon.SetResolution(96, 96);

                    targetImageSource = ImageUtils.BitmapToImageSource(regularIcon);
                }

                // Only the badge mode reaches this point; each sized mode has already stored its
                // entry and returned.
                _iconCache.Add(new Tuple<string, ProductModel.IconType>(badgeStateName, currentProduct.Icon), targetImageSource);

                return targetImageSource;
            }
            catch (Exception ex)
            {
                // Any failure while building is traced to the WPF data-binding trace source and
                // Convert returns null. Nothing is cached, so the next conversion tries again.
                PresentationTraceSources.DataBindingSource.TraceEvent(TraceEventType.Error, 0, "AppIconConverter could not build the icon of " + currentProduct.Name + ": " + ex);
            }

            return null;
        }

        public static System.Drawing.Bitmap ConvertBlackAndWhite(System.Drawing.Bitmap original)
        {
            try
            {
                var newBitMap = new System.Drawing.Bitmap(original.Width, original.Height);

                var g = System.Drawing.Graphics.FromImage(newBitMap);
                // Every colour channel is zeroed and alpha is scaled by 0.65, so the result is a
                // black silhouette at 65 percent of the original opacity per pixel.
                var colorMatrix = new System.Drawing.Imaging.ColorMatrix(
                    new float[][]
                    {
                        new float[] {0, 0, 0, 0, 0},
                        new float[] {0, 0, 0, 0, 0},
                        new float[] {0, 0, 0, 0, 0},
                        new float[] {0, 0, 0, .65f, 0},
                        new float[] {0, 0, 0, 0, 1}
                    });

                var attributes = new System.Drawing.Imaging.ImageAttributes();

                attributes.SetColorMatrix(colorMatrix);

                g.DrawImage(original, new System.Drawing.Rectangle(0, 0, original.Width, original.Height),
                    0, 0, original.Width, original.Height,
                    System.Drawing.GraphicsUnit.Pixel, attributes);

                g.Dispose();

                return newBitMap;
            }
            catch
            {
            }

            // Any exception returns the original bitmap unchanged instead of a converted one.
            return original;
        }

        public object ConvertBack(Object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return this;
        }
    }
}
