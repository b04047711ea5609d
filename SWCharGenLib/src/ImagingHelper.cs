/*
 * Produces icon files whose entries hold PNG-encoded data: a 6-byte header, one 16-byte directory
 * entry per image, then the PNG bytes at the offsets those entries give. One ConvertToIcon
 * overload scales a single image read from a stream, another packs several images at their own
 * sizes, and the SaveImage and path wrappers open the files and call them. GetIconBitmap is
 * separate: it draws an image centred in a square bitmap of a standard icon size.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace SWCharGen
{
    public static class ImagingHelper
    {
        /// <summary>
        /// Writes one PNG-backed icon, scaling the image to fit within size while keeping its
        /// aspect ratio. An existing file at iconPath is replaced.
        /// </summary>
        public static bool SaveImageToIcon(Image img, string iconPath, int size)
        {
            var pngStream = new MemoryStream();
            img.Save(pngStream, ImageFormat.Png);
            pngStream.Seek(0, SeekOrigin.Begin);

            var iconStream = new FileStream(iconPath, FileMode.Create);
            bool result = ConvertToIcon(pngStream, iconStream, size, true);

            pngStream.Close();
            iconStream.Close();
            pngStream.Dispose();
            iconStream.Dispose();
            return result;
        }

        /// <summary>
        /// Each image becomes one entry at its current size, with no scaling; FileMode.Create
        /// replaces an existing file.
        /// </summary>
        public static bool SaveImagesToIcon(Image[] imgs, string iconPath)
        {
            var iconStream = new FileStream(iconPath, FileMode.Create);
            bool result = ConvertToIcon(imgs, iconStream);

            iconStream.Close();
            iconStream.Dispose();
            return result;
        }

        /// <summary>
        /// Reads one image and writes a single-entry icon, with size capped at 256. With
        /// preserveAspectRatio the longer side becomes size and the other is scaled by integer
        /// division: 200x100 at size 64 becomes 64x32, and 100x30 at 16 becomes 16x4. Without it
        /// the image is stretched to size x size.
        /// </summary>
        public static bool ConvertToIcon(Stream input, Stream output, int size = 16, bool preserveAspectRatio = false)
        {
            Bitmap inputBitmap = (Bitmap)Image.FromStream(input);
            if (inputBitmap == null)
                return false;

            if (size > 256)
                size = 256;

            int width, height;
            if (preserveAspectRatio)
            {
                if (inputBitmap.Width > inputBitmap.Height)
                {
                    width = size;
                    height = inputBitmap.Height * size / inputBitmap.Width;
                }
                else
                {
                    height = size;
                    width = inputBitmap.Width * size / inputBitmap.Height;
                }
            }
            else
            {
                width = height = size;
            }

            Bitmap newBitmap = new Bitmap(inputBitmap, new Size(width, height));
            if (newBitmap == null)
                return false;

            using (var pngStream = new MemoryStream())
            {
                newBitmap.Save(pngStream, ImageFormat.Png);

                // The BinaryWriter is flushed but not disposed, since disposing it would close
                // output, which the caller owns.
                var iconWriter = new BinaryWriter(output);
                if (output != null && iconWriter != null)
                {
                    // header: reserved, image type (icon), image count
                    iconWriter.Write((byte)0);
                    iconWriter.Write((byte)0);
                    iconWriter.Write((short)1);
                    iconWriter.Write((short)1);

                    // directory entry
                    iconWriter.Write(width >= 256 ? (byte)0 : (byte)width);
                    // A stored width or height of 0 means 256, because one byte cannot hold 256.
                    iconWriter.Write(height >= 256 ? (byte)0 : (byte)height);
                    // Then come colour count 0 (no palette), a reserved byte, colour planes 0 and
                    // 32 bits per pixel.
                    iconWriter.Write((byte)0);
                    iconWriter.Write((byte)0);
                    iconWriter.Write((short)0);
                    iconWriter.Write((short)32);
                    // Byte length of the PNG data, then its offset: 22 is the 6-byte header plus
                    // one 16-byte entry, so the data starts right after them.
                    iconWriter.Write((int)pngStream.Length);
                    iconWriter.Write(22);

                    // image data
                    iconWriter.Write(pngStream.ToArray());
                    iconWriter.Flush();
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Writes one directory entry per image in array order. Passing the same Image instance
        /// twice makes Dictionary.Add throw, and an empty array yields a header with zero entries.
        /// </summary>
        public static bool ConvertToIcon(Image[] origBms, Stream output)
        {
            bool result = false;
            var iconWriter = new BinaryWriter(output);

            if (output != null && iconWriter != null)
            {
                result = true;
                var pngStreams = new Dictionary<Image, MemoryStream>();

                foreach (Image img in origBms)
                {
                    var pngStream = new MemoryStream();
                    img.Save(pngStream, ImageFormat.Png);
                    pngStreams.Add(img, pngStream);
                }

                // header: reserved, image type (icon), image count
                iconWriter.Write((byte)0);
                iconWriter.Write((byte)0);
                iconWriter.Write((short)1);
                iconWriter.Write((short)origBms.Length);

                // Data begins after the header and all 16-byte entries, and each entry's offset
                // advances by the previous PNG length. Example: three images put the first data at
                // 54; if that PNG is 1000 bytes, the second starts at 1054.
                int offset = 6 + origBms.Length * 16;

                // directory entries
                foreach (Image img in origBms)
                {
                    iconWriter.Write(img.Width >= 256 ? (byte)0 : (byte)img.Width);
                    iconWriter.Write(img.Height >= 256 ? (byte)0 : (byte)img.Height);
                    iconWriter.Write((byte)0);
                    iconWriter.Write((byte)0);
                    iconWriter.Write((short)0);
                    iconWriter.Write((short)32);

                    MemoryStream pngStream = pngStreams[img];
                    iconWriter.Write((int)pngStream.Length);
                    iconWriter.Write(offset);
                    offset += (int)pngStream.Length;
                }

                // image data
                foreach (var pair in pngStreams)
                {
                    iconWriter.Write(pair.Value.ToArray());
                }
            }

            iconWriter.Flush();
            return result;
        }

        /// <summary>
        /// Returns a new square bitmap whose side is a standard size picked from the image's
        /// shorter side: over 256 gives 256, over 128 gives 128, over 64 gives 64, over 32 gives
        /// 32, otherwise 16, so small images are enlarged.
        /// </summary>
        public static Bitmap GetIconBitmap(Image origbm)
        {
            int width = origbm.Width;
            int height = origbm.Height;

            int iconSize = 0;
            if (width > height)
                iconSize = height;
            else
                iconSize = width;

            if (iconSize > 256)
                iconSize = 256;
            else if (iconSize > 128)
                iconSize = 128;
            else if (iconSize > 64)
                iconSize = 64;
            else if (iconSize > 32)
                iconSize = 32;
            else
                iconSize = 16;

            // The longer side is scaled to iconSize and the shorter one in proportion, then
            // centred. Example: 300x200 picks 128, draws at 128x85 and offsets Y by (128-85)/2 =
            // 21.
            if (width > height)
            {
                height = height * iconSize / width;
                width = iconSize;
            }
            else
            {
                width = width * iconSize / height;
                height = iconSize;
            }

            var destRect = new Rectangle(0, 0, width, height);
            if (iconSize > width)
                destRect.X = (iconSize - width) / 2;
            if (iconSize > height)
                destRect.Y = (iconSize - height) / 2;

            var iconBitmap = new Bitmap(iconSize, iconSize, PixelFormat.Format32bppPArgb);
            using (Graphics g = Graphics.FromImage(iconBitmap))
            {
                g.DrawImage(origbm, destRect);
            }

            return iconBitmap;
        }

        /// <summary>
        /// Opens the input and creates or replaces the output before converting, so an output file
        /// exists even when conversion returns false.
        /// </summary>
        public static bool ConvertToIcon(string inputPath, string outputPath, int size = 16, bool preserveAspectRatio = false)
        {
            using (var inputStream = new FileStream(inputPath, FileMode.Open))
            {
                using (var outputStream = new FileStream(outputPath, FileMode.Create))
                {
                    return ConvertToIcon(inputStream, outputStream, size, preserveAspectRatio);
                }
            }
        }
    }
}
