// Stand-in for the DevExpress library: image lists and key shortcuts.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>The serialized form of an image collection in a form's resources.</summary>
    public class ImageCollectionStreamer
    {
        internal readonly List<Image> Images = new List<Image>();
    }

    /// <summary>A list of images of one size, filled from the form's resources (none exist here, so it is usually empty).</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly List<Image> images = new List<Image>();

        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public Size ImageSize { get; set; }

        /// <summary>Replaces the images with those of the streamer; null (no resources) leaves the collection empty.</summary>
        public ImageCollectionStreamer ImageStream
        {
            set
            {
                images.Clear();
                if (value != null)
                {
                    images.AddRange(value.Images);
                }
            }
        }

        /// <summary>The image at the index, or null when there is none.</summary>
        public Image this[int index]
        {
            get { return index >= 0 && index < images.Count ? images[index] : null; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; private set; }
    }
}
