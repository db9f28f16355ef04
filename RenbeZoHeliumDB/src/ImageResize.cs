/*
 * Makes 256-by-256 JPEG thumbnails with System.Drawing. The string overloads choose which image
 * file to read, build the output path from the temp path, prefix and id, and pass the decoded
 * image to the Image overload. The Image overload has two modes. One fits the whole picture inside
 * the square with white borders. The other scales the picture to cover the square and lets the
 * canvas clip the excess. The string overloads invert cropPictures into the preserveAspectRatio
 * flag, so cropPictures set to true selects the covering crop.
 */
using RenbeZo.Helium.DB;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;

namespace RenbeZo.Helium.DB
{
    public class ImageResize
    {
        public static string ResizeImage(string sourceFile, string thumbsFile, string tempPath, string prefix, int id, bool cropPictures)
        {
            // The int id is only converted with ToString and forwarded.
            return ResizeImage(sourceFile, thumbsFile, tempPath, prefix, id.ToString(), cropPictures);
        }
        public static string ResizeImage(string sourceFile, string thumbsFile, string tempPath, string prefix, string id, bool cropPictures)
        {
            // No separator is inserted between the parts, so tempPath must end with one; for
            // example "/tmp/", "p" and "7" give "/tmp/p_7.jpg".
            var fileName = string.Format("{0}{1}_{2}.jpg", tempPath, prefix, id);
            // thumbsFile is the fallback when sourceFile is null, empty or missing, and it is
            // opened without an existence check.
            var resizeFile = thumbsFile;
            //use the full sized image
            if (!string.IsNullOrEmpty(sourceFile) && File.Exists(sourceFile))
            {
                resizeFile = sourceFile;
            }
            // The stream stays open until after saving, because an image loaded with
            // Image.FromStream needs its stream for as long as the image is used.
            using (var fs = new FileStream(resizeFile, FileMode.Open, FileAccess.Read))
            using (var bmFileImage = Image.FromStream(fs))
            {
                using (var thumbnail = ResizeImage(bmFileImage, new Size(256, 256), !cropPictures))
                    thumbnail.Save(fileName, ImageFormat.Jpeg);
            }
            return fileName;
        }
        /// <summary>
        /// Resize the image to the specified width and height.
        /// </summary>
        /// <param name="source">The image to resize.</param>
        /// <param name="size">The size of the image to set.</param>
        /// <param name="preserveAspectRatio">True to maintain original aspect ratio.</param>
        /// <returns>The resized image.</returns>
        public static Image ResizeImage(Image source, Size size, bool preserveAspectRatio = true)
        {
            if (preserveAspectRatio)
            {
                int newWidth;
                int newHeight;
                int originalWidth = source.Width;
                int originalHeight = source.Height;
                // Scaling by the smaller ratio makes both sides fit. For 1024x512 into 256x256 the
                // ratios are 0.25 and 0.5, so percent is 0.25 and the result is 256x128. Sources
                // smaller than the box are enlarged, since percent can exceed 1.
                float percentWidth = (float)size.Width / (float)originalWidth;
                float percentHeight = (float)size.Height / (float)originalHeight;
                float percent = percentHeight < percentWidth ? percentHeight : percentWidth;
                newWidth = (int)(originalWidth * percent);
                newHeight = (int)(originalHeight * percent);
                var x = 0;
                var y = 0;
                // This centres the shorter side; in the example x stays 0 and y is (256-128)/2 =
                // 64.
                if (newWidth < size.Width)
                {
                    x = (size.Width - newWidth) / 2;
                }
                if (newHeight < size.Height)
                {
                    y = (size.Height - newHeight) / 2;
                }
                // The canvas always has the requested size, and the white fill shows as borders.
                Image newImage = new Bitmap(size.Width, size.Height);
                using (var g = Graphics.FromImage(newImage))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.Clear(Color.White);
                    g.DrawImage(source, x, y, newWidth, newHeight);
                }

                return newImage;
            }
            else
            {
                var imgWidth = source.Width;
                var imgHeight = source.Height;
                var toHeight = size.Height;
                var toWidth = size.Width;
                var x = 0;
                var y = 0;

                // This branch computes a draw size that covers the box from the origin, using
                // integer division; whatever extends past the canvas on the right or bottom is
                // clipped.
                if (source.Width > size.Width || source.Height > size.Height)
                {
                    if (source.Width > source.Height)
                    {
                        toWidth = size.Width;
                        var snH = (size.Height * imgHeight) / source.Width;
                        toHeight = (int)snH;
                    }
                    else
                    {
                        toHeight = size.Height;
                        var snW = (size.Width * imgWidth) / source.Height;
                        toWidth = (int)snW;
                    }

                    // If the first pass left a side short, it rescales from the other side. For
                    // 1024x512, the first pass gives 256x128, so toHeight becomes 256 and toWidth
                    // becomes 256*1024/512 = 512. Only the left half stays visible.
                    if (toHeight < size.Height)
                    {
                        toHeight = size.Height;
                        var snW = size.Width * imgWidth / source.Height;
                        toWidth = (int)snW;
                    }

                    else if (toWidth < size.Width)
                    {
                        toWidth = size.Width;
                        var snH = size.Height * source.Height / source.Width;
                        toHeight = (int)snH;
                    }
                }
                else
                {
                    //1:1
                    if (source.Width == source.Height && source.Width == size.Width)
                    {
                        toWidth = size.Width;
                        toHeight = size.Height;
                    }
                    else
                    {
                        toWidth = size.Width;
                        toHeight = size.Height;
                        //not 1:1
                        if (source.Width < source.Height)
                        {
                            toWidth = size.Width;
                            var snH = imgHeight * ((float)size.Height / (float)source.Width);
                            toHeight = (int)snH;
                        }
                        else if (source.Height < source.Width)
                        {
                            toHeight = size.Height;
                            var snW = imgWidth * ((float)size.Width / (float)source.Height);
                            toWidth = (int)snW;
                        }
                    }
                }

                Image newImage = new Bitmap(size.Width, size.Height);
                using (Graphics g = Graphics.FromImage(newImage))
                {
                    g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    g.Clear(Color.White);
                    // x and y are never changed from 0, so the crop is anchored at the top-left
                    // rather than centred.
                    g.DrawImage(source, x, y, toWidth, toHeight);
                }
                return newImage;
            }
        }
    }
}
