namespace AppUpdater.Properties
{
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("AppUpdater.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap LOGO_ZEUS
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("LOGO_ZEUS"))); }
        }
    }
}
