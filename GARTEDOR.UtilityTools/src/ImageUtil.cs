/*
 * Provides image helpers. Zip shrinks an image to fit a box and re-encodes it as JPEG. Encode
 * writes an image in a format and passes a quality setting when an encoder for that format is
 * found. Icon2ByteArray turns an icon into PNG bytes through Encode.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace GARTEDOR.UtilityTools
{
    /// <summary>
    /// 图片工具
    /// </summary>
    public static class ImageUtil
    {
        /// <summary>
        /// 把图片按比例缩小到 maxWidth x maxHeight 之内，存为 JPEG；本来就不大于此尺寸的原样返回
        /// </summary>
        public static byte[] Zip(byte[] imageBytes, int maxWidth, int maxHeight)
        {
            // Null or empty input comes back unchanged, with no decoding.
            if (imageBytes == null || imageBytes.Length == 0)
                return imageBytes;
            using (MemoryStream ms = new MemoryStream(imageBytes))
            using (Image image = Image.FromStream(ms))
            {
                // An image that already fits is returned as the same array, not re-encoded, so it
                // keeps its original format.
                if (image.Width <= maxWidth && image.Height <= maxHeight)
                    return imageBytes;
                // The smaller ratio keeps the aspect: 2000 by 1000 into 800 by 600 gives min(0.4,
                // 0.6) = 0.4, so the result is 800 by 400.
                double scale = System.Math.Min((double)maxWidth / image.Width, (double)maxHeight / image.Height);
                // Truncation could give 0 for a very thin image, so each side is held at 1 or
                // more.
                int w = System.Math.Max(1, (int)(image.Width * scale));
                int h = System.Math.Max(1, (int)(image.Height * scale));
                using (Bitmap bitmap = new Bitmap(w, h))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        // JPEG has no transparency, so the white fill decides what transparent
                        // areas become.
                        g.Clear(Color.White);
                        g.DrawImage(image, new Rectangle(0, 0, w, h));
                    }
                    return Encode(bitmap, ImageFormat.Jpeg, 80L);
                }
            }
        }

        /// <summary>
        /// 按格式编码图片；quality 为 0-100 的质量（用于 JPEG）
        /// </summary>
        public static byte[] Encode(Image image, ImageFormat format, long quality)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                ImageCodecInfo codec = null;
                foreach (ImageCodecInfo c in ImageCodecInfo.GetImageEncoders())
                {
                    // Without a break, the last encoder that matches the format is the one used.
                    if (c.FormatID == format.Guid)
                        codec = c;
                }
                // When no encoder matches, the image is saved in that format without the quality
                // parameter.
                if (codec == null)
                    image.Save(ms, format);
                else
                {
                    using (EncoderParameters ps = new EncoderParameters(1))
                    {
                        ps.Param[0] = new EncoderParameter(Encoder.Quality, quality);
                        image.Save(ms, codec, ps);
                    }
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// 图标存为 PNG 字节
        /// </summary>
        public static byte[] Icon2ByteArray(Icon icon)
        {
            // The temporary bitmap from ToBitmap is disposed once it is encoded.
            using (Bitmap bitmap = icon.ToBitmap())
                return Encode(bitmap, ImageFormat.Png, 100L);
        }
    }
}
