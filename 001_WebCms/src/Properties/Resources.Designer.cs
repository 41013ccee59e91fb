namespace AppForm.Properties
{
    /// <summary>
    /// 强类型资源类: 窗体使用的图片 (Resources.resx)。
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("AppForm.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap help_icon
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("help_icon"); }
        }
    }
}
