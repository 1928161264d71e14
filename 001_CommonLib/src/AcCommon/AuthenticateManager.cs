/*
 * Authenticates a user by encoding the given name and password with the Authentication key and
 * comparing them to the stored encoded pair. A successful check creates a named system mutex, and
 * its existence is how any caller, in this or another process, can tell someone is authenticated.
 * Disposing the instance that owns the mutex releases it, which ends that authenticated state.
 */
using System;
using System.Threading;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    public class AuthenticateManager : IDisposable
    {
        private string m_strToolUser;
        private string m_strToolPass;
        /// <summary>
        /// Created only by a successful CheckAuthentication and held until Cleanup, so its lifetime
        /// defines how long authentication stays in effect.
        /// </summary>
        private Mutex m_AuthMutex = null;
        /// <summary>
        /// Receives createdNew from the Mutex constructor; initial ownership is granted only when
        /// this call created the mutex, so Cleanup releases only in that case.
        /// </summary>
        private bool m_bOwnsMutex = false;

        public string ToolUser
        {
            get
            {
                return m_strToolUser;

            }
            set
            {
                m_strToolUser = value;

            }
        }

        public string ToolPass
        {
            get
            {
                return m_strToolPass;
            }
            set
            {
                m_strToolPass = value;
            }

        }

        /// <summary>
        /// Mutex name shared by CheckAuthentication and IsAuthenticate; both must use the same name
        /// for detection to work.
        /// </summary>
        public string MUTEXNAME = "ADMINCONSOLE_AUTHENTICATE_MUTEX";

        // コンストラクタ
        public AuthenticateManager()
        {
            m_AuthMutex = null;
        }

        // 廃棄
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Mutex解放
                Cleanup();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        // Mutex解放
        private void Cleanup()
        {
            if (m_AuthMutex != null)
            {
                // ReleaseMutex must run on the thread that acquired the mutex, so Dispose belongs
                // on the thread that called CheckAuthentication.
                if (m_bOwnsMutex) m_AuthMutex.ReleaseMutex();
                m_AuthMutex.Close();
            }
        }

        // 認証チェック
        public bool CheckAuthentication(string strUser, string strPass)
        {
            // ToolUser and ToolPass must already hold Encode output for this key, since the raw
            // input is encoded and compared with culture-sensitive String.Compare.
            AESCryptographyManager aesCry = new AESCryptographyManager((int)AESCryptographyManager.KeyID.Authentication);

            // 認証判定
            if (String.Compare(aesCry.Encode(strUser), this.m_strToolUser) != 0) return false;

            if (String.Compare(aesCry.Encode(strPass), this.m_strToolPass) != 0) return false;

            // 認証成功時
            m_AuthMutex = new Mutex(true, this.MUTEXNAME, out m_bOwnsMutex);

            return true;

        }

        // 認証状態にあるかチェック
        public bool IsAuthenticate()
        {
            // 監視用Mutex
            Mutex mtx_Auth;
            bool bAuth = false;

            // 自アプリ認証状態監視用
            mtx_Auth = new Mutex(true, MUTEXNAME, out bAuth);

            // 認証中の場合
            if (bAuth == false)
            {
                // The mutex already existed, so another holder is authenticated; this handle was
                // never owned and is only closed.
                mtx_Auth.Close();
                return true;
            }

            // 認証していない場合
            mtx_Auth.ReleaseMutex();
            // Creating it here took ownership, so it is released and closed at once, leaving no
            // authenticated state behind.
            mtx_Auth.Close();

            return false;
        }

        // 録画ツールユーザ・パスのエンコード
        public string EncodeUserPass(string userPass)
        {
            // Empty input yields an empty string without encryption, and null throws
            // NullReferenceException on Length.
            if (userPass.Length > 0)
            {
                // Key id 2 is KeyID.Authentication, the same key CheckAuthentication uses.
                AESCryptographyManager aesCry = new AESCryptographyManager(2);
                return aesCry.Encode(userPass);
            }
            return string.Empty;
        }

        // 録画ツールユーザ・パスのデコード
        public string DecodeUserPass(string userPass)
        {
            if (userPass.Length > 0)
            {
                AESCryptographyManager aesCry = new AESCryptographyManager(2);
                return aesCry.Decode(userPass);
            }
            return string.Empty;
        }
    }
}
