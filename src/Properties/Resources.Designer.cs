namespace ChebTrendWin.Properties
{
    // The images of Resources.resx: blank placeholders for the buttons' icons.
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("ChebTrendWin.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap zip
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zip"); }
        }

        internal static System.Drawing.Bitmap add
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("add"); }
        }
    }
}
