namespace Renveren.Properties {
    
    /// <summary>
    /// Strongly typed access to the images in Resources.resx.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Renveren.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Drawing.Bitmap contrastColours {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("contrastColours")));
            }
        }
        
        internal static global::System.Drawing.Bitmap icon64 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("icon64")));
            }
        }
        
        internal static global::System.Drawing.Bitmap tintHue {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("tintHue")));
            }
        }
    }
}
