namespace SyvaRio.Properties
{
    /// <summary>
    /// Clase de recursos fuertemente tipados (imágenes del actualizador, en Resources.resx)
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("SyvaRio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap error
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("error"); }
        }

        internal static System.Drawing.Bitmap ok
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ok"); }
        }

        internal static System.Drawing.Bitmap i_salir
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("i_salir"); }
        }

        internal static System.Drawing.Bitmap i_actualizar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("i_actualizar"); }
        }
    }
}
