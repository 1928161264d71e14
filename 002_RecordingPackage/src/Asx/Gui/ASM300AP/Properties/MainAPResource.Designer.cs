namespace Lorvolin.Bus.Asx.Gui.ASM300AP.Properties {
    /// <summary>
    ///   ASM300AP のダウンロードキュー用メッセージ（ASMDownloadQueue で使用する分）。
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class MainAPResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal MainAPResource() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Lorvolin.Bus.Asx.Gui.ASM300AP.Properties.MainAPResource", typeof(MainAPResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   選択したダウンロードを取り消します。よろしいですか？ に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DL_MSG_CANCEL {
            get {
                return ResourceManager.GetString("DL_MSG_CANCEL");
            }
        }
        
        /// <summary>
        ///   ダウンロードキューを終了します。... に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DL_MSG_MESSAGE_0001 {
            get {
                return ResourceManager.GetString("DL_MSG_MESSAGE_0001");
            }
        }
        
        /// <summary>
        ///   ダウンロードキュー に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string DL_MSG_TITLE_0001 {
            get {
                return ResourceManager.GetString("DL_MSG_TITLE_0001");
            }
        }
    }
}
