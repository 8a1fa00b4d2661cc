namespace FishEyeNormalizer
{
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resource1
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("FishEyeNormalizer.Resource1", typeof(Resource1).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap graph
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("graph")));
            }
        }

        internal static System.Drawing.Bitmap polor
        {
            get
            {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("polor")));
            }
        }
    }
}
