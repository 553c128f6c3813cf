// Stand-in for the DevExpress UI library's image collection (DevExpress.Utils.ImageCollection, ImageCollectionStreamer)
// and DevExpress.Utils.Drawing.ObjectState.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;

namespace DevExpress.Utils
{
    /// <summary>
    /// The images stored in a form's .resx. The bytes are an image file (e.g. PNG) holding the images side by side,
    /// each as wide as the strip is high; no bytes means no images. A .resx gives them as
    /// type="DevExpress.Utils.ImageCollectionStreamer, DevExpress.StandIn" with
    /// mimetype="application/x-microsoft.net.object.bytearray.base64" (or a base64 string value).
    /// </summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public class ImageCollectionStreamer
    {
        public ImageCollectionStreamer(byte[] data)
        {
            Data = data ?? new byte[0];
        }

        public byte[] Data { get; }

        internal IEnumerable<Image> ReadImages()
        {
            if (Data.Length == 0)
            {
                yield break;
            }
            using (var stream = new MemoryStream(Data))
            using (var strip = new Bitmap(stream))
            {
                var side = Math.Max(1, strip.Height);
                for (var x = 0; x + side <= Math.Max(strip.Width, side); x += side)
                {
                    var image = new Bitmap(side, side);
                    using (var graphics = Graphics.FromImage(image))
                    {
                        graphics.DrawImage(strip, new Rectangle(0, 0, side, side), new Rectangle(x, 0, side, side), GraphicsUnit.Pixel);
                    }
                    yield return image;
                }
            }
        }
    }

    public class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is byte[] bytes)
            {
                return new ImageCollectionStreamer(bytes);
            }
            if (value is string text)
            {
                return new ImageCollectionStreamer(Convert.FromBase64String(text.Trim()));
            }
            return base.ConvertFrom(context, culture, value);
        }
    }

    /// <summary>
    /// The images of an ImageCollection, each with a key name.
    /// </summary>
    public class ImageCollectionImages : Collection<Image>
    {
        private readonly List<string> _keys = new List<string>();

        public Image this[string key]
        {
            get
            {
                var index = _keys.IndexOf(key);
                return index >= 0 ? this[index] : null;
            }
        }

        public void SetKeyName(int index, string name)
        {
            _keys[index] = name;
        }

        internal void Insert(int index, Image image, string key)
        {
            index = Math.Max(0, Math.Min(index, Count));
            Insert(index, image);
            _keys[index] = key ?? string.Empty;
        }

        protected override void InsertItem(int index, Image item)
        {
            base.InsertItem(index, item);
            _keys.Insert(index, string.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            _keys.RemoveAt(index);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            _keys.Clear();
        }
    }

    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container?.Add(this);
        }

        public ImageCollectionImages Images { get; } = new ImageCollectionImages();

        public Size ImageSize { get; set; } = new Size(16, 16);

        /// <summary>
        /// Setting it adds the streamer's images after the present ones.
        /// </summary>
        public ImageCollectionStreamer ImageStream
        {
            // This getter always returns null, so reading ImageStream back never gives the images;
            // the DevExpress property returns a streamer that holds the collection's current
            // images.
            get { return null; }
            set
            {
                if (value == null)
                {
                    return;
                }
                foreach (var image in value.ReadImages())
                {
                    Images.Add(image);
                }
            }
        }

        public void InsertImage(Image image, string name, Type resourceType, int index)
        {
            Images.Insert(index, image, name);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    [Flags]
    public enum ObjectState
    {
        Normal = 0,
        Hot = 1,
        Pressed = 2,
        Disabled = 4,
        Selected = 8
    }
}
