namespace GARTEDOR.SelectData.Properties {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("GARTEDOR.SelectData.Properties.Resources", typeof(Resources).Assembly);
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
        
        internal static byte[] 商品资料明细模板 {
            get {
                object obj = ResourceManager.GetObject("商品资料明细模板", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] 商品资料明细模板_颜色尺码_ {
            get {
                object obj = ResourceManager.GetObject("商品资料明细模板_颜色尺码_", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] 商品资料明细模板_颜色尺码杯型_ {
            get {
                object obj = ResourceManager.GetObject("商品资料明细模板_颜色尺码杯型_", resourceCulture);
                return ((byte[])(obj));
            }
        }
    }
}
