namespace TypeTutor.Properties {
    using System;

    /// <summary>
    /// A strongly-typed resource class for the images in Resources.resx.
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TypeTutor.Properties.Resources", typeof(Resources).Assembly);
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

        internal static System.Drawing.Bitmap bgFinal_1 {
            get {
                object obj = ResourceManager.GetObject("bgFinal_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgFinal_2 {
            get {
                object obj = ResourceManager.GetObject("bgFinal_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgFinal_3 {
            get {
                object obj = ResourceManager.GetObject("bgFinal_3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgFinal_4 {
            get {
                object obj = ResourceManager.GetObject("bgFinal_4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgFinal_5 {
            get {
                object obj = ResourceManager.GetObject("bgFinal_5", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgFinal_6 {
            get {
                object obj = ResourceManager.GetObject("bgFinal_6", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgFinal_7 {
            get {
                object obj = ResourceManager.GetObject("bgFinal_7", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgFinal_8 {
            get {
                object obj = ResourceManager.GetObject("bgFinal_8", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgFinal_14 {
            get {
                object obj = ResourceManager.GetObject("bgFinal_14", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap bgFinal_15 {
            get {
                object obj = ResourceManager.GetObject("bgFinal_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap lblCloseBrowser_Image {
            get {
                object obj = ResourceManager.GetObject("lblCloseBrowser_Image", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap BackgroundImgPnl_BackgroundImage {
            get {
                object obj = ResourceManager.GetObject("BackgroundImgPnl_BackgroundImage", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
