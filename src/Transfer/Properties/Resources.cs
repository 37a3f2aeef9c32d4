using System.Drawing;

namespace Transfer.Properties
{
    /// <summary>The screens' images. The art is not in the repository: each is a blank placeholder.</summary>
    internal class Resources
    {
        /// <summary>The back-home icon (a blank 32x32 placeholder).</summary>
        internal static Bitmap 返回图标
        {
            get { return new Bitmap(32, 32); }
        }
    }
}
