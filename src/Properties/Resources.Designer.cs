namespace CyraLin.Properties {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // StronglyTypedResourceBuilder generata automaticamente dalla classe
    // con StronglyTypedResourceBuilder. 
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX, quindi ricompilare.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("CyraLin.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _8czn5zKKi {
            get {
                object obj = ResourceManager.GetObject("_8czn5zKKi", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap _8czn5zKKi2 {
            get {
                object obj = ResourceManager.GetObject("_8czn5zKKi2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap black_abstract_wallpaper_images {
            get {
                object obj = ResourceManager.GetObject("black_abstract_wallpaper_images", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap BTvlcfullscreen {
            get {
                object obj = ResourceManager.GetObject("BTvlcfullscreen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap facebook {
            get {
                object obj = ResourceManager.GetObject("facebook", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap facebook1 {
            get {
                object obj = ResourceManager.GetObject("facebook1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap guidatv {
            get {
                object obj = ResourceManager.GetObject("guidatv", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap guidatv1 {
            get {
                object obj = ResourceManager.GetObject("guidatv1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icone_utilizzo {
            get {
                object obj = ResourceManager.GetObject("icone_utilizzo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icone_utilizzo1 {
            get {
                object obj = ResourceManager.GetObject("icone_utilizzo1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icons_icon_home {
            get {
                object obj = ResourceManager.GetObject("icons_icon_home", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icons_icon_home1 {
            get {
                object obj = ResourceManager.GetObject("icons_icon_home1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icons_icon_login {
            get {
                object obj = ResourceManager.GetObject("icons_icon_login", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icons_icon_login1 {
            get {
                object obj = ResourceManager.GetObject("icons_icon_login1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap icons_icon_registry {
            get {
                object obj = ResourceManager.GetObject("icons_icon_registry", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap image_bg {
            get {
                object obj = ResourceManager.GetObject("image_bg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap loading_animation {
            get {
                object obj = ResourceManager.GetObject("loading_animation", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap logo {
            get {
                object obj = ResourceManager.GetObject("logo", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap recimg {
            get {
                object obj = ResourceManager.GetObject("recimg", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Cerca un'immagine con nome simile a System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap recimgclicked {
            get {
                object obj = ResourceManager.GetObject("recimgclicked", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
