namespace ObriNo.CarryMap.Client.Desktop.Properties {
    /// <summary>
    ///  Класс ресурса со строгой типизацией для поиска локализованных строк и т.Д.
    /// </summary>
    // Этот класс был автоматически создан классом StronglyTypedResourceBuilder
    // с помощью таких средств, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager rm;
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        /// <summary>
        ///  Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((rm == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ObriNo.CarryMap.Client.Desktop.Properties.Resources", typeof(Resources).Assembly);
                    rm = temp;
                }
                return rm;
            }
        }
        
        /// <summary>
        ///  Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///  обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        public static string AddFeature_SC1 {
            get {
                return ResourceManager.GetString("AddFeature_SC1", resourceCulture);
            }
        }

        public static byte[] Arrow {
            get {
                object obj = ResourceManager.GetObject("Arrow", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static global::System.Drawing.Bitmap arrow_28 {
            get {
                object obj = ResourceManager.GetObject("arrow_28", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static global::System.Drawing.Bitmap CarryMapBaseMap {
            get {
                object obj = ResourceManager.GetObject("CarryMapBaseMap", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string DefaultPointZ {
            get {
                return ResourceManager.GetString("DefaultPointZ", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap EmptyBasemap {
            get {
                object obj = ResourceManager.GetObject("EmptyBasemap", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string EmptyMapLayer_Name {
            get {
                return ResourceManager.GetString("EmptyMapLayer_Name", resourceCulture);
            }
        }

        public static global::System.Drawing.Bitmap hand_28 {
            get {
                object obj = ResourceManager.GetObject("hand_28", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static global::System.Drawing.Bitmap OpenStreetMap {
            get {
                object obj = ResourceManager.GetObject("OpenStreetMap", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static byte[] Pin {
            get {
                object obj = ResourceManager.GetObject("Pin", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static byte[] pin_svg {
            get {
                object obj = ResourceManager.GetObject("pin_svg", resourceCulture);
                return ((byte[])(obj));
            }
        }

        public static global::System.Drawing.Bitmap PrintArrow {
            get {
                object obj = ResourceManager.GetObject("PrintArrow", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static global::System.Drawing.Bitmap text_28 {
            get {
                object obj = ResourceManager.GetObject("text_28", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static global::System.Drawing.Bitmap WorldImageryMap {
            get {
                object obj = ResourceManager.GetObject("WorldImageryMap", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static global::System.Drawing.Bitmap zoomlayer {
            get {
                object obj = ResourceManager.GetObject("zoomlayer", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static global::System.Drawing.Bitmap zoomlayers {
            get {
                object obj = ResourceManager.GetObject("zoomlayers", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
    }
}
