namespace Lorvolin.Bus.Asx.Gui.ASMDownloadQueue.Properties {
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Lorvolin.Bus.Asx.Gui.ASMDownloadQueue.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        ///   すべてのリソース参照について、現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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
        
        /// <summary>
        ///   000301 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_0001 {
            get {
                return ResourceManager.GetString("BTN_0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000302 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_0002 {
            get {
                return ResourceManager.GetString("BTN_0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000303 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_0003 {
            get {
                return ResourceManager.GetString("BTN_0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000304 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_0004 {
            get {
                return ResourceManager.GetString("BTN_0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000305 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_0005 {
            get {
                return ResourceManager.GetString("BTN_0005", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000346 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_0006 {
            get {
                return ResourceManager.GetString("BTN_0006", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000311 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DL_STATUS_CANCELED {
            get {
                return ResourceManager.GetString("DL_STATUS_CANCELED", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000307 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DL_STATUS_DOWNLOADING {
            get {
                return ResourceManager.GetString("DL_STATUS_DOWNLOADING", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000308 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DL_STATUS_FAILED_TO_BURN {
            get {
                return ResourceManager.GetString("DL_STATUS_FAILED_TO_BURN", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000340 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DL_STATUS_NG {
            get {
                return ResourceManager.GetString("DL_STATUS_NG", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000345 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DL_STATUS_NODATA {
            get {
                return ResourceManager.GetString("DL_STATUS_NODATA", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000310 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DL_STATUS_NOTYET {
            get {
                return ResourceManager.GetString("DL_STATUS_NOTYET", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000306 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DL_STATUS_OK {
            get {
                return ResourceManager.GetString("DL_STATUS_OK", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000361 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR_MSG_BOOT_0001 {
            get {
                return ResourceManager.GetString("ERR_MSG_BOOT_0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000362 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR_MSG_BOOT_0002 {
            get {
                return ResourceManager.GetString("ERR_MSG_BOOT_0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   031257 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string ERR_MSG_TITLE_BOOT {
            get {
                return ResourceManager.GetString("ERR_MSG_TITLE_BOOT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   030750 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string FILE_SAVE_ERROR_MESSAGE {
            get {
                return ResourceManager.GetString("FILE_SAVE_ERROR_MESSAGE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   030751 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string FILE_SAVE_ERROR_TITLE {
            get {
                return ResourceManager.GetString("FILE_SAVE_ERROR_TITLE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000371 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HEADER_0001 {
            get {
                return ResourceManager.GetString("HEADER_0001", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000372 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HEADER_0002 {
            get {
                return ResourceManager.GetString("HEADER_0002", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000373 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HEADER_0003 {
            get {
                return ResourceManager.GetString("HEADER_0003", resourceCulture);
            }
        }
        
        /// <summary>
        ///   000374 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string HEADER_0004 {
            get {
                return ResourceManager.GetString("HEADER_0004", resourceCulture);
            }
        }
        
        /// <summary>
        ///   030548 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TITLE {
            get {
                return ResourceManager.GetString("TITLE", resourceCulture);
            }
        }
    }
}
