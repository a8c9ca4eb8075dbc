// Stand-in for the DevExpress library: image helpers.
using System.Drawing;
using System.IO;
using System.Reflection;

namespace DevExpress.Utils.Controls
{
    public enum ExpandButtonMode { Normal, Inverted }

    public static class ImageHelper
    {
        /// <summary>The image in the assembly's manifest resource of that name, or null when the resource is missing.</summary>
        public static Image CreateImageFromResources(string name, Assembly asm)
        {
            Stream stream = asm.GetManifestResourceStream(name);
            if (stream == null)
            {
                return null;
            }
            using (stream)
            {
                return new Bitmap(Image.FromStream(stream));
            }
        }
    }
}
