// Stand-in for the DevExpress UI library: DevExpress.Utils.Svg.SvgImage. It keeps the SVG bytes and
// renders a plain placeholder bitmap where an Image is needed; no SVG drawing is done.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Text;

namespace DevExpress.Utils.Svg
{
    [Serializable]
    [TypeConverter(typeof(SvgImageConverter))]
    public class SvgImage
    {
        private readonly byte[] _data;

        public SvgImage()
            : this(new byte[0])
        {
        }

        /// <summary>Reads the SVG from a stream (the way a .resx file reference creates it).</summary>
        public SvgImage(Stream stream)
        {
            using (var buffer = new MemoryStream())
            {
                stream.CopyTo(buffer);
                _data = buffer.ToArray();
            }
        }

        public SvgImage(byte[] data)
        {
            _data = data ?? new byte[0];
        }

        public byte[] Data => _data;

        public string SvgText => Encoding.UTF8.GetString(_data);

        /// <summary>A placeholder bitmap of the given size (a grey circle).</summary>
        public Image Render(Size size)
        {
            var bitmap = new Bitmap(Math.Max(1, size.Width), Math.Max(1, size.Height));
            using (var graphics = Graphics.FromImage(bitmap))
            using (var brush = new SolidBrush(Color.FromArgb(160, 128, 128, 128)))
            {
                graphics.SmoothingMode = SmoothingMode.AntiAlias;
                graphics.FillEllipse(brush, 1, 1, bitmap.Width - 3, bitmap.Height - 3);
            }
            return bitmap;
        }

        /// <summary>Lets a byte[] resource (the SVG file's bytes) be used where an SvgImage is expected.</summary>
        public static implicit operator SvgImage(byte[] data)
        {
            return data == null ? null : new SvgImage(data);
        }

        public static SvgImage FromStream(Stream stream)
        {
            return new SvgImage(stream);
        }

        public static SvgImage FromFile(string path)
        {
            return new SvgImage(File.ReadAllBytes(path));
        }
    }

    /// <summary>Converts byte[] (base64 .resx entries) and SVG text to SvgImage and back.</summary>
    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(byte[]) || destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[] bytes)
            {
                return new SvgImage(bytes);
            }
            if (value is string text)
            {
                return new SvgImage(Encoding.UTF8.GetBytes(text));
            }
            return base.ConvertFrom(context, culture, value);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (value is SvgImage image)
            {
                if (destinationType == typeof(byte[]))
                {
                    return image.Data;
                }
                if (destinationType == typeof(string))
                {
                    return image.SvgText;
                }
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
