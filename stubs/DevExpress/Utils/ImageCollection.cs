// Stand-in for the DevExpress library: image lists and key shortcuts.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    /// <summary>The serialized form of an image collection in a form's resources.</summary>
    public class ImageCollectionStreamer
    {
    }

    /// <summary>A list of images of one size, filled from the form's resources; as none exist here it stays empty.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection()
        {
        }

        public ImageCollection(IContainer container)
        {
            container.Add(this);
        }

        public Size ImageSize { get; set; }

        /// <summary>The images from the resources (always null here: there are none).</summary>
        public ImageCollectionStreamer ImageStream { get; set; }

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
        }
    }
}
