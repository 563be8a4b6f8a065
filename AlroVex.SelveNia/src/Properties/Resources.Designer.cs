namespace AlroVex.SelveNia.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the pictures of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("AlroVex.SelveNia.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap newfile
        {
            get { return (Bitmap)ResourceManager.GetObject("newfile"); }
        }

        internal static Bitmap open
        {
            get { return (Bitmap)ResourceManager.GetObject("open"); }
        }

        internal static Bitmap save
        {
            get { return (Bitmap)ResourceManager.GetObject("save"); }
        }

        internal static Bitmap viewstylereport
        {
            get { return (Bitmap)ResourceManager.GetObject("viewstylereport"); }
        }

        internal static Bitmap viewstylelist
        {
            get { return (Bitmap)ResourceManager.GetObject("viewstylelist"); }
        }

        internal static Bitmap viewstylesmallicon
        {
            get { return (Bitmap)ResourceManager.GetObject("viewstylesmallicon"); }
        }

        internal static Bitmap viewstyleicon
        {
            get { return (Bitmap)ResourceManager.GetObject("viewstyleicon"); }
        }

        internal static Bitmap execute
        {
            get { return (Bitmap)ResourceManager.GetObject("execute"); }
        }

        internal static Bitmap stop
        {
            get { return (Bitmap)ResourceManager.GetObject("stop"); }
        }

        internal static Bitmap add
        {
            get { return (Bitmap)ResourceManager.GetObject("add"); }
        }

        internal static Bitmap edit
        {
            get { return (Bitmap)ResourceManager.GetObject("edit"); }
        }

        internal static Bitmap del
        {
            get { return (Bitmap)ResourceManager.GetObject("del"); }
        }

        internal static Bitmap check
        {
            get { return (Bitmap)ResourceManager.GetObject("check"); }
        }

        internal static Bitmap checkall
        {
            get { return (Bitmap)ResourceManager.GetObject("checkall"); }
        }

        internal static Bitmap home
        {
            get { return (Bitmap)ResourceManager.GetObject("home"); }
        }
    }
}
