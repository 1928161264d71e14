/*
 * Loads tab-separated, UTF-16 wording files into a table that maps numeric word ids to their text
 * in one chosen language, then serves and updates lookups by id. A file's first line names the
 * languages from its second column on. The language number picks a header name from a fixed list,
 * and the matching column becomes the text column. Each later row with a valid id adds one entry
 * once its escapes are decoded, and the first text seen for an id is kept across loads. The load,
 * get and set methods return eRET codes as ints, except GetWord(int), which throws
 * WordingException.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    public class WordingCtrl
    {
        #region === enum kind LanguageType ===
        /// <summary>
        /// Values 0 to 9 index the header-name list built in the constructor, so LANG_MAX is 10,
        /// and the aliases share those numbers. Values from 11 up, UNKNOWN and LANG_MAX have no
        /// header name. Passing them to a load method throws inside its try block, and the method
        /// reports ERR_FILE.
        /// </summary>
        public enum LanguageType
        {
            UNKNOWN = -1,
            JPN     =  0,
            ENG     =  1,
            FRA     =  2,
            ITA     =  3,
            DEU     =  4,
            ESP     =  5,
            RUS     =  6,
            CHN     =  7,
            THA     =  8,
            PRT     =  9,
            LANG_MAX,

            // 別名 (画面側の表記)
            Japanese       = JPN,
            ja             = JPN,
            English        = ENG,
            French         = FRA,
            FRENCH         = FRA,
            Fr_CA          = FRA,
            Italian        = ITA,
            ITALIAN        = ITA,
            German         = DEU,
            Spanish        = ESP,
            SPANISH        = ESP,
            Es_SP          = ESP,
            Russian        = RUS,
            CHINESE        = CHN,
            CHINESE_SIMPLE = CHN,
            Chinese_S      = CHN,
            zh             = CHN,
            THAI           = THA,

            // ことばファイルに列のない言語
            ARABIC         = 11,
            KOREAN         = 12,
            POLISH         = 13,
            Indonesian     = 14,
            Turkish        = 15,
            Vietnamese     = 16,
            CHINESE_TW     = 17,
            Chinese_T      = CHINESE_TW,
            fj             = 18,
            fj2            = 19,
        }

        /// <summary>
        /// Column indexes into a split row. The id is always column 0, while the text column is
        /// chosen per load from the header.
        /// </summary>
        enum Column
        {
            WordId,
            WordText,
        }

        enum MaxSize
        {
            Dummy          = 0,
            MemoryExpand   = 2048,
            /// <summary>
            /// Id strings longer than nine characters are rejected before parsing, and nine decimal
            /// digits always fit an Int32.
            /// </summary>
            MaxWordIdLen   = 9,
        }

        /// <summary>
        /// OK is 0, so callers of the int-returning methods test for a nonzero result.
        /// </summary>
        public enum eRET
        {
            OK                              = 0,
            ERR                             = 1,
            ErrBadParm                      = 2,
            ERR_BAD_PARAM_LANG              = 3,
            ERR_FILE                        = 4,
            ERR_WORD_NOT_FOUND              = 5,
            ERR_BEFORE_CALL_LOADFILE_METHOD = 6,
            ERR_INVALID_FORMAT_WORD_ID      = 7,
        }
        #endregion
        //
        //＜機能概要＞
        //   ことば文字列を調整する。
        //＜パラメータ説明＞
        //   strWord    I/Oパラメータ   編集対象ことば文字列
        //＜復帰値＞
        //   なし
        //＜作成日＞
        //  2017/06/27
        //
        public static void AdjustWording(ref string strWord)
        {
            const bool True = true;

            if (True == String.IsNullOrEmpty(strWord))
            {
                return;
            }

            int        nSrcIdx;
            int        nNxtIdx;
            StringBuilder strAdjust = new StringBuilder();

            nSrcIdx = 0;
            while (strWord.Length > nSrcIdx)
            {
                nNxtIdx = nSrcIdx + 1;

                // The doubled-quote test must come before the lone-quote test; otherwise both
                // quotes of a pair would be dropped.
                if ((nNxtIdx < strWord.Length) &&
                    ('"' == strWord[nSrcIdx]) &&
                    ('"' == strWord[nNxtIdx]))
                {
                    strAdjust.Append("\"");
                    nSrcIdx+=2;
                    continue;
                }
                else if ('"' == strWord[nSrcIdx])
                {
                    // 1, 3件目の'"'を読み飛ばったので 2件目以降はここに来ない 
                    nSrcIdx+=1;
                    continue;
                }
                else if (( nNxtIdx < strWord.Length ) &&
                         ( '\\' == strWord[nSrcIdx] ) &&
                         ( 'n' == strWord[nNxtIdx] ))
                {
                    strAdjust.Append("\r\n");
                    nSrcIdx+=2;
                    continue;
                }
                else if (( nNxtIdx < strWord.Length ) &&
                         ( '\\' == strWord[nSrcIdx] ) &&
                         ( 't' == strWord[nNxtIdx] ))
                {
                    strAdjust.Append("\t");
                    nSrcIdx+=2;
                    continue;
                }
                strAdjust.Append(strWord[nSrcIdx]);
                nSrcIdx+=1;
            }
            strWord = strAdjust.ToString();
        }

        /// <summary>
        /// Holds the language of the last load, even one that ended with an invalid id. Clear
        /// resets it to UNKNOWN.
        /// </summary>
        private int m_nLanguage;
        public int Language
        {
            get
            {
                return m_nLanguage;
            }
        }

        /// <summary>
        /// Holds the message of the last exception caught by a load, by IsValidWordId, by GetWord
        /// or by SetWord. GetWord and SetWord empty it at the start of each call.
        /// </summary>
        private string m_strLastOsError;
        public string LastOsError
        {
            get
            {
                return m_strLastOsError;
            }
        }

        /// <summary>
        /// A header cell must equal one of these names exactly, including case, to select its
        /// column.
        /// </summary>
        private string[] m_HdrLangArry;
        /// <summary>
        /// Keys are the ints produced by Convert.ToInt32, boxed, and values are strings. A lookup
        /// with an int id matches through boxed equality.
        /// </summary>
        private Hashtable m_WordTable;

        //--------------------
        //  Constructor
        //--------------------
        public WordingCtrl()
        {
            //--- set header langage array ---
            m_HdrLangArry = new string[10] { "Japanese",
                                             "English" ,
                                             "French"  ,
                                             "Italian" ,
                                             "German"  ,
                                             "Spanish" ,
                                             "Russian" ,
                                             "Chinese" ,
                                             "Thai"    ,
                                             "Portugal" 
                                             };


            //--- hash table ---
            m_WordTable  = new Hashtable();

            // The table starts empty and Language starts as UNKNOWN, so GetWord and SetWord fail
            // until a load stores at least one entry.
            Clear();
        }

        //--------------------
        //  Public Method
        //--------------------
        //--- Load file ---
        public int LoadFile(int nLanguage, string[] pstrFiles)
        {
            if (null == pstrFiles)
            {
                return (int)eRET.ErrBadParm;
            }

            int nIdx, nRet;

            for ( nIdx = 0; nIdx < pstrFiles.Length; nIdx++ )
            {
                nRet =  LoadFile(nLanguage, pstrFiles[nIdx]);
                if   ( nRet != (int)eRET.OK ) 
                {
                    return nRet;
                }
            }

            return (int)eRET.OK;
        }

        /// <summary>
        /// The whole file is read into memory, and parsing starts only after both streams are
        /// closed. The table is not cleared first, so entries from earlier loads remain and win
        /// over duplicates.
        /// </summary>
        public int LoadFile(int nLanguage, string pstrPathFile)
        {
            int nRet;
            int nWordCol;
            int nLine;
            string[] strTemp;
            string[] strFile;
            string[] strWord;


            strFile = null;
            nWordCol = -1;
            nRet = (int)eRET.OK;

            //--- Load File ---
            {
                FileStream   fs = null;
                StreamReader sr = null;
                List<string> arry = new List<string>();

                try
                {
                    fs = new FileStream(pstrPathFile, FileMode.Open, FileAccess.Read);
                    sr = new StreamReader(fs);

                    //--- BOMありUTF-16 対策。　Encoding検証処理 ---
                    if ( Encoding.Unicode != sr.CurrentEncoding )
                    { 
                        // BOMなし UTF-16で変えなおし
                        sr = new StreamReader(fs, Encoding.Unicode);
                    }

                    string strLine;

                    //--- Header check ---
                    strLine = sr.ReadLine();
                    strTemp = strLine.Split( new char[]{'\t'} );

                    // The search starts at column 1 because column 0 holds the ids. For example, a
                    // header of ID, Japanese, English with language 1 stops at column 2, which
                    // becomes nWordCol.
                    for ( nLine = 1 ; nLine < strTemp.Length ; nLine++ ) 
                    {
                        if ( 0 == String.Compare(m_HdrLangArry[nLanguage], strTemp[nLine])) 
                        {
                            break;
                        }
                    }
                    if ( nLine == strTemp.Length )
                    {
                        // This return runs inside the try block, so the finally block still closes
                        // both streams, and the table has not been touched.
                        return (int)eRET.ERR_BAD_PARAM_LANG;
                    }
                    else
                    {
                        nWordCol = nLine;
                    }

                    //--- Read file ---
                    for ( nLine = 0;  0 <= sr.Peek() ; nLine++ ) 
                    {
                        strLine = sr.ReadLine();
                        arry.Add(strLine);
                    }
                    strFile = arry.ToArray();
                }
                catch ( ArgumentOutOfRangeException ex ) 
                {
                    if (null != SharedInstance.AppLog)
                    {
                        SharedInstance.AppLog.Write(ex.ToString());
                    }
                    m_strLastOsError = ex.Message;
                    nRet = (int)eRET.ERR_FILE;
                }
                catch (Exception ex)
                { 
                    if (null != SharedInstance.AppLog)
                    {
                        SharedInstance.AppLog.Write(ex.ToString());
                    }
                    m_strLastOsError = ex.Message;
                    nRet = (int)eRET.ERR_FILE;
                }
                finally
                {
                    if (null != sr)
                    {
                        sr.Close();
                    }

                    if (null != fs)
                    { 
                        fs.Close();
                    }
                    
                }

                //--- file Open error case ---
                if ( (int)eRET.OK != nRet )
                {
                    return nRet;
                }
            }


            //--- Read line  ---
            {
                const bool True = true;

                int      nNum;
                string   strLine = null;

                nNum  = strFile.Length;

                for ( nLine = 0;  nLine < nNum; nLine++ ) 
                {
                    strWord = strFile[nLine].Split( new char[]{'\t'} );

                    // Rows whose first column is empty, such as blank lines, are skipped without
                    // error.
                    if ( True != String.IsNullOrEmpty(strWord[(int)Column.WordId]) ) 
                    {
                        if ( True == IsValidWordId(strWord[(int)Column.WordId]) )
                        {
                            // A row with fewer columns than the header gets empty text rather than
                            // failing.
                            strLine = ( nWordCol < strWord.Length ) ? strWord[nWordCol] : string.Empty;
                            AdjustWording(ref strLine);
                            // The first text loaded for an id wins, whether it came from this file
                            // or from an earlier load. A later duplicate is only written to debug
                            // output.
                            if ( True == m_WordTable.ContainsKey(Convert.ToInt32(strWord[(int)Column.WordId])) )
                            {
                                //memo: already exists! But not error.
                                System.Diagnostics.Debug.WriteLine(string.Format("Duplicated word id: {0}", strWord[(int)Column.WordId]));
                            }
                            else
                            {
                                m_WordTable.Add(Convert.ToInt32(strWord[(int)Column.WordId]), strLine);
                            }
                        }
                        else
                        {
                            // An invalid id empties the whole table, including words from earlier
                            // loads, and ends parsing. Language is still set below, so it reports
                            // nLanguage while the table is empty.
                            nRet = (int)eRET.ERR_INVALID_FORMAT_WORD_ID;
                            Clear();
                            break;
                       }
                    }
                }

                m_nLanguage = nLanguage;
            }

            return nRet;
        }

        //＜機能概要＞
        //    ことば番号付のファイルを読み込む。
        //＜パラメータ説明＞
        //    int nLanguage       I/Oパラメータ  言語タイプ
        //    string[] pstrFiles  I/Oパラメータ  ことば番号付ファイル
        //＜復帰値＞
        //  int   エラーなら0以外
        //＜作成日＞
        //  2017/10/05
        //
        public int LoadFileWithWordId( int nLanguage, string[] pstrFiles)
        {
            const bool True = true;

            int nRet;
            int nFileRet;
            int nWordCol;
            int nLine;
            int nStrLine, nRows;
            string strLine;
            string[] strTemp;
            string[] strFile;
            string[] strWord;

            nRet = (int)eRET.OK;

            if (null == pstrFiles)
            {
                return (int)eRET.ErrBadParm;
            }

            foreach(string strFileName in pstrFiles)
            {
                strFile = null;
                nWordCol = -1;
                nFileRet = (int)eRET.OK;

                //--- Load File ---
                {
                    FileStream   fs = null;
                    StreamReader sr = null;
                    List<string> arry = new List<string>();

                    try
                    {
                        fs = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
                        sr = new StreamReader(fs);

                        //--- BOMありUTF-16 対策。　Encoding検証処理 ---
                        if ( Encoding.Unicode != sr.CurrentEncoding )
                        { 
                            // BOMなし UTF-16で変えなおし
                            sr = new StreamReader(fs, Encoding.Unicode);
                        }

                        //--- Header check ---
                        strLine = sr.ReadLine();
                        strTemp = strLine.Split( new char[]{'\t'} );

                        for ( nLine = 1 ; nLine < strTemp.Length ; nLine++ ) 
                        {
                            if ( 0 == String.Compare(m_HdrLangArry[nLanguage], strTemp[nLine])) 
                            {
                                break;
                            }
                        }
                        if ( nLine == strTemp.Length )
                        {
                            return (int)eRET.ERR_BAD_PARAM_LANG;
                        }
                        else
                        {
                            nWordCol = nLine;
                        }

                        //--- Read file ---
                        for ( nLine = 0;  0 <= sr.Peek() ; nLine++ ) 
                        {
                            strLine = sr.ReadLine();
                            arry.Add(strLine);
                        }
                        strFile = arry.ToArray();
                    }
                    catch ( ArgumentOutOfRangeException ex ) 
                    {
                        if (null != SharedInstance.AppLog)
                        {
                            SharedInstance.AppLog.Write(ex.ToString());
                        }
                        m_strLastOsError = ex.Message;
                        nFileRet = (int)eRET.ERR_FILE;
                    }
                    catch (Exception ex)
                    { 
                        if (null != SharedInstance.AppLog)
                        {
                            SharedInstance.AppLog.Write(ex.ToString());
                        }
                        m_strLastOsError = ex.Message;
                        nFileRet = (int)eRET.ERR_FILE;
                    }
                    finally
                    {
                        if (null != sr)
                        {
                            sr.Close();
                        }

                        if (null != fs)
                        { 
                            fs.Close();
                        }
                    
                    }

                    //--- file Open error case ---
                    if ( (int)eRET.OK != nFileRet )
                    {
                        return nFileRet;
                    }
                }
                //--- Read line  ---
                {
                    string   strLine1 = null;

                    nRows = strFile.Length;

                    for ( nStrLine = 0;  nStrLine < nRows; nStrLine++ ) 
                    {
                        strWord = strFile[nStrLine].Split( new char[]{'\t'} );

                        if ( True != String.IsNullOrEmpty(strWord[(int)Column.WordId]) ) 
                        {
                            if ( True == IsValidWordId(strWord[(int)Column.WordId]) )
                            {
                                strLine1 = ( nWordCol < strWord.Length ) ? strWord[nWordCol] : string.Empty;
                                AdjustWording(ref strLine1);
                                if ( True == m_WordTable.ContainsKey(Convert.ToInt32(strWord[(int)Column.WordId])) )
                                {
                                    //memo: already exists! But not error.
                                    System.Diagnostics.Debug.WriteLine(string.Format("Duplicated word id: {0}", strWord[(int)Column.WordId]));
                                }
                                else
                                {
                                    #region _test_
                                    // For example, id 120 with text Save is stored as [120]Save,
                                    // while text 5 stays 5. Empty text or 0 also gets the prefix,
                                    // because TryParse leaves n at 0.
                                    if (this.m_WordTable != null)
                                    {
                                        int n = 0;
                                        int.TryParse(strLine1, out n);
                                        if (n == 0)
                                        {
                                            StringBuilder sb = new StringBuilder();
                                            sb.Append("[");
                                            sb.Append(strWord[(int)Column.WordId]);
                                            sb.Append("]");
                                            sb.Append(strLine1);
                                            strLine1 = sb.ToString();
                                        }
                                    }
                                    #endregion
                                    m_WordTable.Add(Convert.ToInt32(strWord[(int)Column.WordId]), strLine1);
                                }
                            }
                            else
                            {
                                nRet = (int)eRET.ERR_INVALID_FORMAT_WORD_ID;
                                Clear();
                                break;
                           }
                        }
                    }
                    // Set after each file, so it holds nLanguage once any file has been parsed,
                    // even if an invalid id cleared the table.
                    m_nLanguage = nLanguage;
                }
            } //添字 No.:foreach loop END

            return nRet;
        }

        /// <summary>
        /// Every failure, including an empty table, becomes a WordingException with
        /// ERR_WORD_NOT_FOUND. Callers that must tell the cases apart use the int-returning
        /// overloads.
        /// </summary>
        public string GetWord(int nWordId)
        {
            string strWord;
            int nIdx;
            StringBuilder pstrRef = null;
            nIdx = GetWord(nWordId, ref pstrRef);

            if (0 == nIdx)
            {
                strWord = pstrRef.ToString();
            }
            else
            { 
                throw new WordingException((int)eRET.ERR_WORD_NOT_FOUND, nWordId);
            }
            return strWord;
        
        }

        /// <summary>
        /// On failure the caller's string is left unchanged and the eRET code is returned.
        /// </summary>
        public int GetWord(int nWordId, ref string pstrWord)
        {
            int nIdx;
            StringBuilder strWord = null;

            nIdx = GetWord(nWordId, ref strWord);
            if (0 != nIdx)
            {
                return nIdx;
            }

            pstrWord = strWord.ToString();
            return 0;
        }

        /// <summary>
        /// The empty-table check comes first, so before any load even an unknown id reports
        /// ERR_BEFORE_CALL_LOADFILE_METHOD. On success pstrWord becomes a new builder holding a
        /// copy of the stored text, so editing it leaves the table unchanged.
        /// </summary>
        public int GetWord(int nWordId, ref System.Text.StringBuilder pstrWord)

        {
            int nRet;
            string strWord;
            ArgumentOutOfRangeException errRange;
            Exception   errWord;
            int nErr;

            strWord  =  null;
            errRange =  null;
            errWord  =  null;
            nRet     =  (int)eRET.OK;
            m_strLastOsError = string.Empty;
            try
            {
                if (0 == this.m_WordTable.Count)
                {
                    nErr = (int)eRET.ERR_BEFORE_CALL_LOADFILE_METHOD;
                    return nErr;
                }
                else if (false == this.m_WordTable.ContainsKey(nWordId))
                {
                    nErr = (int)eRET.ERR_WORD_NOT_FOUND;
                    return nErr;
                }
                else
                { 
                    strWord = (string)this.m_WordTable[nWordId];
                    pstrWord = new StringBuilder(strWord);
                }
            }
            catch ( ArgumentOutOfRangeException err)
            {
                errRange = err;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(errRange.ToString());
                }
                m_strLastOsError = errRange.Message;
                nRet = (int)eRET.ERR;
            }
            catch (Exception err )
            {
                errWord = err;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(errWord.ToString());
                }
                m_strLastOsError = errWord.Message;
                nRet = (int)eRET.ERR;
            }

            return nRet;

        }

        /// <summary>
        /// Only replaces the text for an id already in the table; it cannot add ids. The new text
        /// is stored as given, without AdjustWording.
        /// </summary>
        public int SetWord(int nWordId, string pstrWord)
        {
      
            int        nRet;
            ArgumentOutOfRangeException errRange = null;
            Exception   errWord = null;
            int nErr;

            nRet     =  (int)eRET.OK;
            m_strLastOsError = string.Empty;
            try
            {
                if (0 == this.m_WordTable.Count)
                {
                    nErr = (int)eRET.ERR_BEFORE_CALL_LOADFILE_METHOD;
                    return nErr;
                }
                else if (false == this.m_WordTable.ContainsKey(nWordId))
                {
                    nErr = (int)eRET.ERR_WORD_NOT_FOUND;
                    return nErr;
                }
                else
                { 
                    this.m_WordTable[nWordId] = pstrWord;
                }
            }
            catch ( ArgumentOutOfRangeException err)
            {
                errRange = err;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(errRange.ToString());
                }
                m_strLastOsError = errRange.Message;
                nRet = (int)eRET.ERR;
            }
            catch (Exception err )
            {
                errWord = err;
                if (null != SharedInstance.AppLog)
                {
                    SharedInstance.AppLog.Write(errWord.ToString());
                }
                m_strLastOsError = errWord.Message;
                nRet = (int)eRET.ERR;
            }

            return nRet;
        }

        //--------------------
        //  Private Method
        //--------------------
        protected void Clear()
        {
            m_strLastOsError = string.Empty;
            m_WordTable.Clear();
            m_nLanguage = (int)LanguageType.UNKNOWN;
        }

        //--- ことば番号のチェック ---
        [return: MarshalAs(UnmanagedType.U1)]
        protected bool IsValidWordId( string strWordId )
        {
            const bool True = true;

            if ( True == String.IsNullOrEmpty(strWordId) )
            {
                return false;
            }

            if ( (int)MaxSize.MaxWordIdLen < strWordId.Length )
            {
                return false;
            }

            int nWordId = -1;
            try
            {
                nWordId = Convert.ToInt32(strWordId);
            }
            catch ( ArgumentNullException ex ) 
            {
                m_strLastOsError = ex.Message;
            }
            catch ( FormatException ex ) 
            {
                m_strLastOsError = ex.Message;
            }
            catch ( OverflowException ex ) 
            {
                m_strLastOsError = ex.Message;
            }

            if ( 0 < nWordId)
            {
                return True;
            }
            else
            {
                return false;
            }
        }

    }
}
