namespace WykresiarkaPC.Properties
{
    /// <summary>
    /// A strongly-typed resource class, for looking up the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("WykresiarkaPC.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap gtk_no
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gtk_no"); }
        }

        internal static global::System.Drawing.Bitmap gtk_yes
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("gtk_yes"); }
        }

        internal static global::System.Drawing.Bitmap start
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("start"); }
        }

        internal static global::System.Drawing.Bitmap stop
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("stop"); }
        }
    }
}
