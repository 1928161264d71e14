/*
 * Copies a plain string into a read-only SecureString and back again, treating null as empty in
 * both directions.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;

namespace Lorvolin.Bus.Asx.FW.Common
{
    /// <summary>
    /// 文字列と SecureString の相互変換
    /// </summary>
    public static class SecureStringConverter
    {
        /// <summary>文字列を SecureString に変換する</summary>
        public static SecureString Encode(string value)
        {
            SecureString secure = new SecureString();
            if (value != null)
            {
                foreach (char c in value)
                {
                    secure.AppendChar(c);
                }
            }
            // After this, AppendChar or other edits throw InvalidOperationException, so the stored
            // characters stay fixed.
            secure.MakeReadOnly();
            return secure;
        }

        /// <summary>SecureString を文字列に戻す</summary>
        public static string Decode(SecureString value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            // The unmanaged buffer holds the plain text. The finally block zeroes and frees it
            // even if the conversion to a managed string throws.
            IntPtr ptr = Marshal.SecureStringToGlobalAllocUnicode(value);
            try
            {
                return Marshal.PtrToStringUni(ptr);
            }
            finally
            {
                Marshal.ZeroFreeGlobalAllocUnicode(ptr);
            }
        }
    }
}
