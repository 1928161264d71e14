/*
 * Reads ASM300 settings from per-user registry subkeys. The key is opened afresh for each value,
 * and anything missing maps to 0 or an empty string.
 */
using System;
using Microsoft.Win32;

namespace Lorvolin.Bus.Asx.Logic.RegistryRemoteObject
{
    /// <summary>
    /// ASM300 の設定値（HKEY_CURRENT_USER\Software\Lorvolin\ASM300\(フォルダ)）の読み出し
    /// </summary>
    public class RegistryObject
    {
        /// <summary>ASM300 設定のルートキー</summary>
        public const string RootKey = @"Software\Lorvolin\ASM300";

        /// <summary>整数値を読む（未設定は 0）</summary>
        public int GetIntRegistry(string folder, string name)
        {
            object value = GetValue(folder, name);
            // Convert.ToInt32 accepts a DWORD or a numeric string such as "12"; non-numeric text
            // throws FormatException.
            return value == null ? 0 : Convert.ToInt32(value);
        }

        /// <summary>文字列値を読む（未設定は空文字）</summary>
        public string GetStringRegistry(string folder, string name)
        {
            object value = GetValue(folder, name);
            return value == null ? string.Empty : Convert.ToString(value);
        }

        private static object GetValue(string folder, string name)
        {
            // A missing folder makes OpenSubKey return null, which comes out as an unset value.
            // The key is disposed after the single read.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RootKey + @"\" + folder))
            {
                return key == null ? null : key.GetValue(name);
            }
        }
    }
}
