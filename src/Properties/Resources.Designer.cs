namespace ProgramTool.Properties
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// 强类型资源类，读取嵌入的 ProgramTool.Properties.Resources。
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
                    resourceMan = new ResourceManager("ProgramTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap RENSARIX => (Bitmap)ResourceManager.GetObject("RENSARIX", Culture);
        internal static Bitmap tick_gray => (Bitmap)ResourceManager.GetObject("tick_gray", Culture);
        internal static Bitmap tick_green => (Bitmap)ResourceManager.GetObject("tick_green", Culture);
        internal static Bitmap cross_red => (Bitmap)ResourceManager.GetObject("cross_red", Culture);
        internal static Bitmap DONE_DL => (Bitmap)ResourceManager.GetObject("DONE_DL", Culture);
    }
}
