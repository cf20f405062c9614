namespace ImageViewerPro.Properties
{
    /// <summary>
    /// The program's images (Resources.resx).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ImageViewerPro.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap gears_an
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gears_an"); }
        }

        internal static global::System.Drawing.Bitmap preview
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("preview"); }
        }
    }
}
