/*
 * Gives typed, lazily loaded access to bitmaps embedded in this assembly's resources. The first
 * read of ResourceManager creates and caches one manager whose base name comes from OZ.R(523218).
 * Each bitmap property then asks that manager for its resource by name, using Culture if one was
 * set.
 */
namespace A {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        internal Resources() {
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager(A.OZ.R(523218), typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        internal static System.Drawing.Bitmap No{
            get {
                // GetObject yields null for a missing resource, and the cast passes that null
                // through. An object of another type makes the cast throw InvalidCastException.
                object obj = ResourceManager.GetObject("No", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap nt_infoE {
            get {
                object obj = ResourceManager.GetObject("nt_infoE", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        internal static System.Drawing.Bitmap Warning {
            get {
                object obj = ResourceManager.GetObject("Warning", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
