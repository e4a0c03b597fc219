namespace Tellerex.XPathBuilder.Properties {
    /// <summary>
    ///   Egy szabályozott VAGY erősen kódolt típus, ami a helyi karakterlánc-környezethez kötődő
    ///   lokalizált karakterláncok stb. kereséséhez szükséges.
    /// </summary>
    // Ezt az osztályt az StronglyTypedResourceBuilder automatikusan a
    // ResGen vagy a Visual Studio eszköz hozta létre.
    // A tagok hozzáadásához vagy eltávolításához szerkessze a .ResX fájlt
    // és ezután futtassa a ResGen-t a /str opcióval, pl.:
    // csc /target:library /res:MyClass.Designer.cs /str:cs,Namespace,Class,Resources,Resources.resx
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Visszaadja az osztály által használt gyorsítótárazott ResourceManager példányt.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Tellerex.XPathBuilder.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Felülírja az aktuális szál CurrentUICulture tulajdonságát az összes
        ///   erőforrás-kereséshez használni kívánt és erősen kódolt típus segítségével.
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
        ///   Megkeres egy (Icon típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Icon icoFind {
            get {
                object obj = ResourceManager.GetObject("icoFind", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Icon típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Icon icoHelp {
            get {
                object obj = ResourceManager.GetObject("icoHelp", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Icon típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Icon icoSettings {
            get {
                object obj = ResourceManager.GetObject("icoSettings", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Icon típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Icon icoXpathbuilder {
            get {
                object obj = ResourceManager.GetObject("icoXpathbuilder", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgAbout {
            get {
                object obj = ResourceManager.GetObject("imgAbout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgAttribute {
            get {
                object obj = ResourceManager.GetObject("imgAttribute", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgCdata {
            get {
                object obj = ResourceManager.GetObject("imgCdata", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgComment {
            get {
                object obj = ResourceManager.GetObject("imgComment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgCompletion {
            get {
                object obj = ResourceManager.GetObject("imgCompletion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgCompletion2 {
            get {
                object obj = ResourceManager.GetObject("imgCompletion2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgEditcopy {
            get {
                object obj = ResourceManager.GetObject("imgEditcopy", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgEditpaste {
            get {
                object obj = ResourceManager.GetObject("imgEditpaste", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgElement {
            get {
                object obj = ResourceManager.GetObject("imgElement", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgExit {
            get {
                object obj = ResourceManager.GetObject("imgExit", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgFile {
            get {
                object obj = ResourceManager.GetObject("imgFile", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgFile2 {
            get {
                object obj = ResourceManager.GetObject("imgFile2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgFileClose {
            get {
                object obj = ResourceManager.GetObject("imgFileClose", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgFileopen {
            get {
                object obj = ResourceManager.GetObject("imgFileopen", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgFilesave {
            get {
                object obj = ResourceManager.GetObject("imgFilesave", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgFind {
            get {
                object obj = ResourceManager.GetObject("imgFind", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgHelp {
            get {
                object obj = ResourceManager.GetObject("imgHelp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgKeyboard {
            get {
                object obj = ResourceManager.GetObject("imgKeyboard", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgNamespaces {
            get {
                object obj = ResourceManager.GetObject("imgNamespaces", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgReload {
            get {
                object obj = ResourceManager.GetObject("imgReload", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgResult {
            get {
                object obj = ResourceManager.GetObject("imgResult", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgRun {
            get {
                object obj = ResourceManager.GetObject("imgRun", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgSettings {
            get {
                object obj = ResourceManager.GetObject("imgSettings", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgText {
            get {
                object obj = ResourceManager.GetObject("imgText", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgThumbnail {
            get {
                object obj = ResourceManager.GetObject("imgThumbnail", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (Bitmap típusú) helyi erőforrást.
        /// </summary>
        internal static System.Drawing.Bitmap imgTree {
            get {
                object obj = ResourceManager.GetObject("imgTree", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipAbout {
            get {
                return ResourceManager.GetString("toolTipAbout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipAutoExpand {
            get {
                return ResourceManager.GetString("toolTipAutoExpand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipCloseFile {
            get {
                return ResourceManager.GetString("toolTipCloseFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipCopy {
            get {
                return ResourceManager.GetString("toolTipCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipExit {
            get {
                return ResourceManager.GetString("toolTipExit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipFind {
            get {
                return ResourceManager.GetString("toolTipFind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipHelp {
            get {
                return ResourceManager.GetString("toolTipHelp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipKeyboardMap {
            get {
                return ResourceManager.GetString("toolTipKeyboardMap", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipNamespaces {
            get {
                return ResourceManager.GetString("toolTipNamespaces", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipOpenFile {
            get {
                return ResourceManager.GetString("toolTipOpenFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipPaste {
            get {
                return ResourceManager.GetString("toolTipPaste", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipReload {
            get {
                return ResourceManager.GetString("toolTipReload", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipResult {
            get {
                return ResourceManager.GetString("toolTipResult", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipSaveFile {
            get {
                return ResourceManager.GetString("toolTipSaveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipSettings {
            get {
                return ResourceManager.GetString("toolTipSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipTreeSplit {
            get {
                return ResourceManager.GetString("toolTipTreeSplit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipXmlSplit {
            get {
                return ResourceManager.GetString("toolTipXmlSplit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Megkeres egy (string típusú) helyi erőforrást.
        /// </summary>
        internal static string toolTipXpathHelp {
            get {
                return ResourceManager.GetString("toolTipXpathHelp", resourceCulture);
            }
        }
    }
}
