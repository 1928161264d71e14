/*
 * Encrypts and decrypts strings and whole files with AES-256 in CBC mode, deriving the key and IV
 * from a password through PBKDF2 with a fixed salt. Plain Encode/Decode take the password from a
 * fixed table indexed by key id. The Hash variants instead derive the password from the running
 * assembly's file name. They also frame the ciphertext as a 2-character ident, then a SHA-256 of
 * the ciphertext, then the ciphertext. Each decode checks the ident and recomputes that hash
 * before decrypting, so a changed hash or ciphertext is rejected. Every public call builds a fresh
 * AES object, and the only state is the key id and plain-text flag fixed at construction.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using System.IO;
using System.Reflection;
//編集禁止
namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    public class AESCryptographyManager
    {
        /// <summary>
        /// Values are passed around as plain ints; the first three index m_KeyString, and the last
        /// two choose both the header ident in GetIdent and the assembly-name variant in
        /// MakeAnagram.
        /// </summary>
        public enum KeyID
        {
            BootAdmin,
            FirmVerUpTmp,
            Authentication,
            HashCalc000,
            HashCalc001
        };

        /// <summary>
        /// Two-character header prefixes marking which HashCalc id encrypted a value; the
        /// Substring(2) and 2-byte offsets in the decoders rely on this exact length.
        /// </summary>
        public static string IDENT000 = "0\"";
        public static string IDENT001 = "1\"";

        /// <summary>
        /// Password table for Encode and Decode, indexed by key id; it holds entries for ids 0 to 2
        /// only.
        /// </summary>
        static string[] m_KeyString = { "<BOOT_ADMIN_KEY>", "<FIRM_VERUP_TMP_KEY>", "<AUTHENTICATION_KEY>"};

        private int m_KeyID;
        /// <summary>
        /// When true, DecodeHash and DecodeHashUnLimit hand back input lacking the expected header
        /// unchanged instead of throwing, so stored plain values still read through.
        /// </summary>
        private bool m_IsPlainTxt;

        public AESCryptographyManager(int keyID, bool isPlainTxt)
        {
            this.m_KeyID = keyID;
            this.m_IsPlainTxt = isPlainTxt;
        }

        /// <summary>
        /// Defaults to strict mode, where unframed input to the hash decoders throws.
        /// </summary>
        public AESCryptographyManager(int keyID)
        {
            this.m_KeyID = keyID;
            this.m_IsPlainTxt = false;
        }

        /// <summary>
        /// 文字列をAES 256暗号化
        /// </summary>
        /// <param name="plaintext">暗号化するテキスト</param>
        /// <returns>AES 256暗号化した文字列</returns>
        public string Encode(string plaintext)
        {
            byte[] encryptedBytes = null;

            if (plaintext == null) throw new ArgumentNullException(nameof(plaintext));

            // Output is bare Base64 ciphertext with no ident or hash, and only Decode with the
            // same key id reverses it.
            string identKey = m_KeyString[this.m_KeyID];

            encryptedBytes = null;
            return EncryptStringAES(identKey, plaintext, ref encryptedBytes);
        }

        /// <summary>
        /// 文字列をAES 256暗号化
        /// </summary>
        /// <param name="plaintext">暗号化するテキスト</param>
        /// <returns>AES 256暗号化した文字列</returns>
        public string EncodeHash(string plaintext)
        {
            byte[] encryptedBytes;

            string key = null;
            encryptedBytes = null;
            if (plaintext == null) throw new ArgumentNullException(nameof(plaintext));

            key = "";
            // The password here comes from the assembly file name rather than m_KeyString, so
            // decoding works only from an assembly with the same file name.
            CreateData(ref key, this.m_KeyID);
            encryptedBytes = null;
            string encordTxt = EncryptStringAES(key, plaintext, ref encryptedBytes);

            SHA256 sha;

            sha = new SHA256CryptoServiceProvider();

            // The digest covers the ciphertext bytes, not the plaintext; 32 digest bytes always
            // encode to 44 Base64 characters, the fixed width the decoders cut at.
            string hash = Convert.ToBase64String(sha.ComputeHash(encryptedBytes));

            // Result layout is ident (2 chars) + hash (44 chars) + Base64 ciphertext; for a
            // 20-byte UTF-8 plaintext the ciphertext pads to 32 bytes, 44 chars, giving 90
            // characters in total.
            return GetIdent() + hash + encordTxt;
        }

        /// <summary>
        /// バイト列にtransseiファイルヘッダを付加した上でハッシュ情報を付加します
        /// </summary>
        /// <param name="filename">暗号化するファイルパス</param>
        /// <returns>ヘッダ付加済みのファイル内容</returns>
        public byte[] EncodeHashFile(string filename)
        {
            byte[] header, hash, target;

            byte[] encryptedBytes;

            byte[] plaintext = null;

            string key = null;
            encryptedBytes = null;

            if (filename == null) throw new ArgumentNullException(nameof(plaintext));

            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            plaintext = new byte[fs.Length];
            // The whole file is held in memory, so memory use grows with file size.
            fs.Read(plaintext, 0, plaintext.GetLength(0));
            fs.Close();

            key = "";
            CreateData(ref key, m_KeyID);

            encryptedBytes = null;
            // Same derived password as EncodeHash, so a file and a string encoded under one key id
            // share key and IV.
            EncryptAES(key, plaintext, ref encryptedBytes);

            SHA256 sha;

            sha = new SHA256CryptoServiceProvider();

            hash = sha.ComputeHash(encryptedBytes);

            // The ident is ASCII, so the header is exactly 2 bytes, matching the fixed offsets in
            // DecodeHashFile.
            header = Encoding.GetEncoding("UTF-8").GetBytes(GetIdent());

            int lstSize = hash.GetLength(0) + header.GetLength(0);

            // Output is header + 32-byte hash + ciphertext; a 100-byte file pads to 112 bytes of
            // ciphertext, making 2 + 32 + 112 = 146 bytes.
            target = new byte[encryptedBytes.GetLength(0) + lstSize];

            Array.Copy(header, 0, target, 0, header.GetLength(0));
            Array.Copy(hash, 0, target, header.GetLength(0), hash.GetLength(0));
            Array.Copy(encryptedBytes, 0, target, header.GetLength(0) + hash.GetLength(0), encryptedBytes.GetLength(0));

            // Writes the framed bytes next to the source as filename + ".nts", overwriting any
            // existing file, and also returns them.
            FileStream fr = new FileStream(filename + ".nts", FileMode.Create, FileAccess.Write);
            fr.Write(target, 0, target.Length);
            fr.Close();
            return target;
        }

        /// <summary>
        /// 文字列をAES 256暗号化
        /// </summary>
        /// <param name="password">暗号化するのに使用するパスワード</param>
        /// <param name="encryptingString">暗号化する文字列</param>
        /// <returns>AES 256暗号化した文字列</returns>
        public static string EncryptStringAES(string password, string encryptingString, ref byte[] encryptBytes)
        {
            #region 引数チェック

            //パスワードのチェック
            if (string.IsNullOrWhiteSpace(password)) throw new ArgumentNullException(nameof(password));
            
            //暗号化する対象のチェック
            if (encryptingString == null) throw new ArgumentNullException(nameof(encryptingString));

            #endregion

            AesCryptoServiceProvider aes;

            byte[] encryptBuffer;

            byte[] code = null;

            byte[] iv = null;

            // Aes暗号化オブジェクトを作成
            aes = new AesCryptoServiceProvider();

            // キー長256、または、128
            aes.KeySize = 256;

            // 初期ベクター
            aes.BlockSize = 128;

            // Aes暗号化の動作モード
            aes.Mode = CipherMode.CBC;

            // パディング サイズには満たない分のデータ補完方法を
            // PKCS#7 パディングを使用
            aes.Padding = PaddingMode.PKCS7;

            // 共通鍵、初期ベクターを作成
            code = null;
            iv = null;
            // Key and IV both come from the password, so the same password always yields the same
            // IV; decryption depends on this to rebuild them without storing the IV.
            CreateCommonKey(password, aes.KeySize, ref code, aes.BlockSize, ref iv);
            aes.Key = code;
            aes.IV = iv;

            byte[] encryptingByte = Encoding.UTF8.GetBytes(encryptingString);

            // One-shot encryption with PKCS7 always adds padding up to the next multiple of 16
            // bytes, e.g. 20 bytes become 32 and exactly 32 become 48.
            encryptBuffer = aes.CreateEncryptor().TransformFinalBlock(encryptingByte, 0, encryptingByte.Length);

            // Raw ciphertext goes back through the ref parameter so callers can hash the bytes
            // without decoding the returned Base64.
            encryptBytes = encryptBuffer;

            return Convert.ToBase64String(encryptBuffer);
        }

        /// <summary>
        /// Byte-array counterpart of EncryptStringAES with identical cipher settings; it reads no
        /// instance state, and the result is both returned and stored in the ref parameter.
        /// </summary>
        public byte[] EncryptAES(string password, byte[] encryptingBytes, ref byte[] encryptedBytes)
        {
            #region 引数チェック

            //パスワードのチェック
            if (string.IsNullOrWhiteSpace(password)) throw new ArgumentNullException(nameof(password));

            //暗号化する対象のチェック
            if (encryptingBytes == null) throw new ArgumentNullException(nameof(encryptingBytes));

            #endregion

            AesCryptoServiceProvider aes;

            byte[] encryptBuffer;

            byte[] code = null;

            byte[] iv = null;

            // Aes暗号化オブジェクトを作成
            aes = new AesCryptoServiceProvider();

            // キー長256、または、128
            aes.KeySize = 256;

            // 初期ベクター
            aes.BlockSize = 128;

            // Aes暗号化の動作モード
            aes.Mode = CipherMode.CBC;

            // パディング サイズには満たない分のデータ補完方法を
            // PKCS#7 パディングを使用
            aes.Padding = PaddingMode.PKCS7;

            // 共通鍵、初期ベクターを作成
            code = null;
            iv = null;
            CreateCommonKey(password, aes.KeySize, ref code, aes.BlockSize, ref iv);
            aes.Key = code;
            aes.IV = iv;

            encryptBuffer = aes.CreateEncryptor().TransformFinalBlock(encryptingBytes, 0, encryptingBytes.Length);

            encryptedBytes = encryptBuffer;

            return encryptBuffer;
        }
        


        /// <summary>
        /// 文字列をAES 256暗号化
        /// </summary>
        /// <param name="password">暗号化するのに使用するパスワード</param>
        /// <param name="encryptingString">暗号化する文字列</param>
        /// <returns>AES 256暗号化した文字列</returns>
        public string Decode(string encryptedText)
        {
            #region 引数チェック

            //暗号化する対象のチェック
            if (encryptedText == null) throw new ArgumentNullException(nameof(encryptedText));

            #endregion

            // Reverses Encode only; it expects bare Base64 ciphertext with no ident or hash
            // prefix.
            string identKey = m_KeyString[this.m_KeyID];

            return DecryptStringAES(identKey, encryptedText);
        }

        /// <summary>
        /// 文字列をAES 256暗号化
        /// </summary>
        /// <param name="plaintext">暗号化するテキスト</param>
        /// <returns>AES 256暗号化した文字列</returns>
        public string DecodeHash(string encryptedText)
        {
            #region 引数チェック

            //暗号化する対象のチェック
            if (encryptedText == null) throw new ArgumentNullException(nameof(encryptedText));

            //文字数が異なる場合は暗号化されていない
            if (encryptedText.Length < 2)
            {
                // Input too short to hold an ident is treated as plain text, returned unchanged
                // when allowed and otherwise rejected.
                if (m_IsPlainTxt == true)
                {
                    return encryptedText;
                }
                else
                {
                    throw new ArgumentNullException(nameof(encryptedText));
                }
            }

            // The ident must sit at position 0, and it must match this instance's key id, so text
            // framed under HashCalc001 fails on a HashCalc000 instance.
            if (encryptedText.IndexOf(GetIdent()) != 0)
            {
                if (m_IsPlainTxt == true)
                {
                    return encryptedText;
                }
                else
                {
                    throw new ArgumentNullException(nameof(encryptedText));
                }

                
            }

            #endregion

            //ヘッダ削除
            string strEncordObj2;
            // Drops the 2-character ident, leaving hash plus ciphertext.
            strEncordObj2 = encryptedText.Substring(2);

            //ハッシュ情報(44文字)と暗号化済み情報の長さの組み合わせのみ許可
            int ifStrlen = strEncordObj2.Length;
            // Accepts only 44 hash characters plus Base64 ciphertext of 1 to 19 AES blocks: one
            // 16-byte block gives 24 chars (68), two give 44 (88), nineteen give 304 bytes, 408
            // chars (452); anything else throws.
            switch (ifStrlen)
            {
                case 68:
                case 88:
                case 108:
                case 132:
                case 152:
                case 172:
                case 196:
                case 216:
                case 236:
                case 260:
                case 280:
                case 300:
                case 324:
                case 344:
                case 364:
                case 388:
                case 408:
                case 428:
                case 452:
                    break;
                default:
                    throw new ArgumentNullException(nameof(encryptedText));
            }

            string key;

            key = "";
            // Rebuilds the same assembly-derived password EncodeHash used for this key id.
            CreateData(ref key, this.m_KeyID);

            String strEncordObj = encryptedText.Substring(2);

            String strhash, strencord;

            // The first 44 characters are the stored hash, and the rest is the Base64 ciphertext.
            strhash = strEncordObj.Substring(0, 44);
            strencord = strEncordObj.Substring(44);

            byte[] hashByte = System.Convert.FromBase64String(strhash);
            byte[] encordBuffer = System.Convert.FromBase64String(strencord);

            SHA256 sha;
            string getHash;

            sha = new SHA256CryptoServiceProvider();
            // Recomputes SHA-256 over the decoded ciphertext and compares Base64 texts, so any
            // change to hash or ciphertext raises before decryption runs.
            getHash = Convert.ToBase64String(sha.ComputeHash(encordBuffer));

            if (strhash != getHash)
            {
                throw new ArgumentNullException(nameof(encryptedText));
            }

            // Decrypts from the Base64 text again; every rejection path above throws
            // ArgumentNullException, so callers must catch that type for bad input.
            return DecryptStringAES(key, strencord);
        }

        /// <summary>
        /// バイト列にtransseiファイルヘッダを解除した上でハッシュ情報を削除し復号します
        /// </summary>
        /// <param name="filename">復号するファイルパス</param>
        /// <returns>ヘッダ削除済みのファイル内容</returns>
        public byte[] DecodeHashFile(string filename)
        {
            byte[] encryptedText, returnBytes;

            // Expects the layout EncodeHashFile writes: 2 header bytes, 32 hash bytes, then
            // ciphertext.
            if (filename == null) throw new ArgumentNullException(nameof(encryptedText));

            FileStream fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
            encryptedText = new byte[fs.Length];
            fs.Read(encryptedText, 0, encryptedText.GetLength(0));
            fs.Close();

            string key = null;

            key = "";
            CreateData(ref key, this.m_KeyID);

            byte[] strhash, strencord;

            //　ファイルヘッダ（2バイト）より先のハッシュ情報（32バイト）
            strhash = new byte[32];
            //ハッシュ情報削除（34バイト）以降の暗号化済み情報
            strencord = new byte[encryptedText.GetLength(0) - 34];

            // The 2 header bytes are skipped, not compared against GetIdent.
            Array.Copy(encryptedText, 2, strhash, 0, 32);

            // A file shorter than 34 bytes makes this array size negative, and its allocation
            // throws before this copy.
            Array.Copy(encryptedText, 34, strencord, 0, encryptedText.GetLength(0) - 34);

            //取得したhash情報が正しいか再度比較
            SHA256 sha;
            byte[] getHash;
            bool hashOK = true;


            sha = new SHA256CryptoServiceProvider();
            getHash = sha.ComputeHash(strencord);

            // Both arrays are 32 bytes here, so the byte-by-byte loop always runs and stops at the
            // first mismatch.
            if (getHash.GetLength(0) == strhash.GetLength(0))
            {
                for (int i = 0; i < getHash.GetLength(0); i++)
                {
                    if (!getHash[i].Equals(strhash[i]))
                    {
                        hashOK = false;
                        break;
                    }
                }
            }

            //ハッシュ秋に異常があれば例外出力
            if (!hashOK)
            {
                // A hash mismatch ends decoding with ArgumentNullException, as in the string
                // decoders.
                throw new ArgumentNullException(nameof(encryptedText));
            }

            //ハッシュ情報削除したバイト列を復号
            returnBytes = DecryptAES(key, strencord);

            //戻り値のファイル書き込み(asticaではzipでセットされる）
            FileStream fr = new FileStream(filename + ".zip", FileMode.Create, FileAccess.Write);
            // Writes the decrypted bytes to filename + ".zip", overwriting any existing file, and
            // also returns them.
            fr.Write(returnBytes, 0, returnBytes.Length);
            fr.Close();

            return returnBytes;
        }

                /// <summary>
        /// 文字列をAES 256暗号化
        /// </summary>
        /// <param name="plaintext">暗号化するテキスト</param>
        /// <returns>AES 256暗号化した文字列</returns>
        public string DecodeHashUnLimit(string encryptedText)
        {
            #region 引数チェック

            //暗号化する対象のチェック
            if (encryptedText == null) throw new ArgumentNullException(nameof(encryptedText));

            //文字数が異なる場合は暗号化されていない
            if (encryptedText.Length < 2)
            {
                if (m_IsPlainTxt == true)
                {
                    return encryptedText;
                }
                else
                {
                    throw new ArgumentNullException(nameof(encryptedText));
                }
            }

            // Same flow as DecodeHash but without the length whitelist, so ciphertext of any block
            // count is accepted once the hash matches.
            if (encryptedText.IndexOf(GetIdent()) != 0)
            {
                if (m_IsPlainTxt == true)
                {
                    return encryptedText;
                }
                else
                {
                    throw new ArgumentNullException(nameof(encryptedText));
                }
                
            }
            #endregion
            //ヘッダ削除
            String strEncordObj = encryptedText.Substring(2);

            string key;

            key = "";
            CreateData(ref key, this.m_KeyID);

            String strhash, strencord;

            strhash = strEncordObj.Substring(0, 44);
            strencord = strEncordObj.Substring(44);

            byte[] hashByte = System.Convert.FromBase64String(strhash);
            byte[] encordBuffer = System.Convert.FromBase64String(strencord);

            SHA256 sha;
            string getHash;

            sha = new SHA256CryptoServiceProvider();
            getHash = Convert.ToBase64String(sha.ComputeHash(encordBuffer));

            if (strhash != getHash)
            {
                throw new ArgumentNullException(nameof(encryptedText));
            }

            return DecryptStringAES(key, strencord);
        }

        /// <summary>
        /// 文字列をAES 256暗号化
        /// </summary>
        /// <param name="plaintext">暗号化するテキスト</param>
        /// <returns>AES 256暗号化した文字列</returns>
        public string KmsDecodeHash(string encryptedText)
        {
            #region 引数チェック

            //暗号化する対象のチェック
            if (encryptedText == null) throw new ArgumentNullException(nameof(encryptedText));

            //文字数が異なる場合は暗号化されていない
            if (encryptedText.Length < 2)
            {
                // Unlike DecodeHash, the plain-text flag is ignored here, and any input without
                // the ident throws.
                throw new ArgumentNullException(nameof(encryptedText));
            }

            // Otherwise it performs the same hash check and decryption as DecodeHashUnLimit, with
            // no length whitelist.
            if (encryptedText.IndexOf(GetIdent()) != 0)
            {
                throw new ArgumentNullException(nameof(encryptedText));
            }

            #endregion

            //ヘッダ削除
            String strEncordObj = encryptedText.Substring(2);

            string key;

            key = "";
            CreateData(ref key, this.m_KeyID);

            String strhash, strencord;

            strhash = strEncordObj.Substring(0, 44);
            strencord = strEncordObj.Substring(44);

            byte[] hashByte = System.Convert.FromBase64String(strhash);
            byte[] encordBuffer = System.Convert.FromBase64String(strencord);

            SHA256 sha;
            string getHash;

            sha = new SHA256CryptoServiceProvider();
            getHash = Convert.ToBase64String(sha.ComputeHash(encordBuffer));

            if (strhash != getHash)
            {
                throw new ArgumentNullException(nameof(encryptedText));
            }

            return DecryptStringAES(key, strencord);
        }

        /// <summary>
        /// Maps only HashCalc000 and HashCalc001 to an ident; every other key id gets an empty
        /// string.
        /// </summary>
        public string GetIdent()
        {
            string ident = string.Empty;
            switch (this.m_KeyID)
            {
                case (int)KeyID.HashCalc000:
                    ident = IDENT000;
                    break;
                case (int)KeyID.HashCalc001:
                    ident = IDENT001;
                    break;
            }
            return ident;
        }

        /// <summary>
        /// 文字列をAES 256暗号化解除
        /// </summary>
        /// <param name="password">暗号化するのに使用するパスワード</param>
        /// <param name="encryptingString">暗号化する文字列</param>
        /// <returns>AES 256暗号化した文字列</returns>
        public static string DecryptStringAES(string password, string dencryptingString)
        {
            #region 引数チェック

            //パスワードのチェック
            if (string.IsNullOrWhiteSpace(dencryptingString)) throw new ArgumentNullException(nameof(dencryptingString));

            if (string.IsNullOrWhiteSpace(password)) throw new ArgumentNullException(nameof(password));

            #endregion

            AesCryptoServiceProvider aes;

            byte[] encryptBuffer;

            byte[] code = null;

            byte[] iv = null;

            // Aes暗号化オブジェクトを作成
            aes = new AesCryptoServiceProvider();

            // キー長256、または、128
            aes.KeySize = 256;

            // 初期ベクター
            aes.BlockSize = 128;

            // Aes暗号化の動作モード
            aes.Mode = CipherMode.CBC;

            // パディング サイズには満たない分のデータ補完方法を
            // PKCS#7 パディングを使用
            aes.Padding = PaddingMode.PKCS7;

            // 共通鍵、初期ベクターを作成
            code = null;
            iv = null;
            CreateCommonKey(password, aes.KeySize, ref code, aes.BlockSize, ref iv);
            aes.Key = code;
            aes.IV = iv;

            // Expects bare Base64 ciphertext; a malformed string throws FormatException here.
            encryptBuffer = System.Convert.FromBase64String(dencryptingString);

            byte[] encryptBytes;
            // With a wrong key or altered bytes, the PKCS7 padding check can fail and throw
            // CryptographicException.
            encryptBytes = aes.CreateDecryptor().TransformFinalBlock(encryptBuffer, 0, encryptBuffer.Length);

            return System.Text.Encoding.UTF8.GetString(encryptBytes);
        }

        /// <summary>
        /// 文字列をAES 256暗号化解除
        /// </summary>
        /// <param name="password">暗号化するのに使用するパスワード</param>
        /// <param name="encryptingString">暗号化する文字列</param>
        /// <returns>AES 256暗号化した文字列</returns>
        public byte[] DecryptAES(string password, byte[] dencryptingBytes)
        {
            #region 引数チェック

            // Byte-array counterpart of DecryptStringAES, returning raw plaintext bytes; like
            // EncryptAES it reads no instance state.
            if (dencryptingBytes == null) throw new ArgumentNullException(nameof(dencryptingBytes));

            if (string.IsNullOrWhiteSpace(password)) throw new ArgumentNullException(nameof(password));

            #endregion

            AesCryptoServiceProvider aes;

            byte[] code = null;

            byte[] iv = null;

            // Aes暗号化オブジェクトを作成
            aes = new AesCryptoServiceProvider();

            // キー長256、または、128
            aes.KeySize = 256;

            // 初期ベクター
            aes.BlockSize = 128;

            // Aes暗号化の動作モード
            aes.Mode = CipherMode.CBC;

            // パディング サイズには満たない分のデータ補完方法を
            // PKCS#7 パディングを使用
            aes.Padding = PaddingMode.PKCS7;

            // 共通鍵、初期ベクターを作成
            code = null;
            iv = null;
            CreateCommonKey(password, aes.KeySize, ref code, aes.BlockSize, ref iv);
            aes.Key = code;
            aes.IV = iv;

            return aes.CreateDecryptor().TransformFinalBlock(dencryptingBytes, 0, dencryptingBytes.Length);


        }

        /// <summary>
        /// 暗号化、復号で使用する共通鍵とブロック長を生成
        /// </summary>
        /// <param name="password">パスワード</param>
        /// <param name="keySize">共通鍵長</param>
        /// <param name="key">共通鍵</param>
        /// <param name="blockSize">ブロック長</param>
        /// <param name="iv">ブロック長</param>
        private static void CreateCommonKey(string password, int keySize, ref byte[] key, int blockSize, ref byte[] iv)
        {
            // Salt
            // 本来はランダムの値を使用したかったが復号時に同一の値が必要になる
            byte[] salt = Encoding.UTF8.GetBytes("<KEY_DERIVATION_SALT>");

            // The salt is a constant, so one password always derives identical bytes, which both
            // encryption and decryption rely on.
            Rfc2898DeriveBytes deriveBytes = new Rfc2898DeriveBytes(password, salt);

            // 反復回数は1000以上
            deriveBytes.IterationCount = 1000;

            // The first 32 bytes (256 / 8) of the PBKDF2 stream become the key.
            key = deriveBytes.GetBytes(keySize / 8);

            // The next 16 bytes (128 / 8) continue the same stream, so the IV differs from the key
            // but is fixed for a given password.
            iv = deriveBytes.GetBytes(blockSize / 8);
        }

        private static void CreateData (ref string key,int id) {
            // The password source is the executing assembly's file name, so renaming that file
            // changes every derived key.
            string assemblyname = Path.GetFileName(Assembly.GetExecutingAssembly().Location);
            
            // Strips anything up to the last backslash, leaving only the bare file name.
            if (assemblyname.IndexOf("\\") != -1)
            {
                while (assemblyname.IndexOf("\\") != -1)
                {
                    assemblyname = assemblyname.Substring(assemblyname.IndexOf("\\") + 1);
                }
            }

            // HashCalc001 rotates the name so the two ids derive different passwords, e.g.
            // "ab.dll" becomes "b.dlla".
            assemblyname = MakeAnagram(assemblyname, id);
            //バイト型配列に変換
            byte[] strBytes = System.Text.Encoding.UTF8.GetBytes(assemblyname);

            //ビット反転
            for (int i = 0; i < strBytes.Length; i++)
            {
                // Each byte is bitwise inverted before hashing, e.g. 0x61 becomes 0x9E.
                strBytes[i] = (byte)~strBytes[i];
            }

            //ハッシュ値を作成
            SHA256 sha;
            byte[] hashBytes;

            sha = new SHA256CryptoServiceProvider();
            hashBytes = sha.ComputeHash(strBytes);
            
            for (int i = 0; i < hashBytes.Length; i++)
            {
                // The digest is inverted again, so the password is not the plain SHA-256 of the
                // name.
                hashBytes[i] = (byte)~hashBytes[i];
            }

            // The 32 inverted bytes give a 44-character Base64 password for CreateCommonKey.
            key = Convert.ToBase64String(hashBytes);

            return;
        }

        private static string MakeAnagram(string key, int id)
        {
            string returnString = string.Empty;
            switch (id)
            {
                case (int)KeyID.HashCalc000:
                    returnString = key;
                    break;
                case (int)KeyID.HashCalc001:
                    // Moves the first character to the end; ids other than the two HashCalc values
                    // produce an empty string.
                    returnString = key.Substring(1) + key.Substring(0, 1);
                    break;
                default:
                    break;
            }
            return returnString;

        }

    }
}
