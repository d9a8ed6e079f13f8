namespace Allemex.Dokumenty.Properties {
    /// <summary>
    ///   Klasa zasobu fortemowego do wyszukiwania zlokalizowanych acuchw znakw itd.
    /// </summary>
    // Ta klasa zostaa wygenerowana automatycznie za pomoc klasy StronglyTypedResourceBuilder
    // wygenerowanej przez narzdzie takie jak ResGen lub Visual Studio.
    // Aby doda lub usun element czonkowski, wyedytuj plik .ResX, a nastpnie ponownie uruchom program ResGen
    // z opcj /str lub ponownie utwrz projekt VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Zwraca buforowane wystpienie elementu ResourceManager uywane przez t klas.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                return null;
            }
        }
        
        /// <summary>
        ///   Przesania waciwo CurrentUICulture bybierzcego wtku bie na bie cej
        ///   klasy zasobu fortemowego
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return null;
            }
            set {
            }
        }
        
        internal static System.Drawing.Bitmap add_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap add_32x32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap apply_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap cancel_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap delete_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap delete_32x32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap edit_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap edit_32x32 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap edit_add {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap editdelete {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap flaga_off {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap flaga_on {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap help {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap modyfikuj16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap odswiez {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap refresh2_16x16 {
            get {
                return null;
            }
        }
        
        internal static System.Drawing.Bitmap refresh2_32x32 {
            get {
                return null;
            }
        }
    }
}
