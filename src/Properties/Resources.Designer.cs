namespace UHFGateDemo.Properties {
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up the images of Resources.resx.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UHFGateDemo.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   The red infrared indicator.
        /// </summary>
        internal static System.Drawing.Bitmap pRed {
            get {
                object obj = ResourceManager.GetObject("pRed", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   The grey infrared indicator.
        /// </summary>
        internal static System.Drawing.Bitmap pGray {
            get {
                object obj = ResourceManager.GetObject("pGray", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
