/*
 * Appends tab-separated action log lines to one file, with a switch for each level and a named
 * system mutex so that writers sharing the file take turns. The constructor fixes the file path
 * and derives the mutex name from it. InitialSettintLog creates the folder, removes the oldest
 * Action_ files beyond the retention count and zips earlier days' logs. Write then appends one
 * line per call once SharedInstance.InhibitLog, EnableLogging and the matching Output_ flag allow
 * it. Dispose releases the mutex.
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Lorvolin.Bus.AdminConsole.AcCommon.SystemAdmin;
using Ionic.Zip;
using System.Runtime.InteropServices;

namespace Lorvolin.Bus.AdminConsole.AcCommon
{
    public class AppLogCtrl : IDisposable
    {
        #region = == enum kind = = = = = =
        /// <summary>
        /// Each level maps to one letter in the written line and to one Output_ flag; only Debug is
        /// switched off by default.
        /// </summary>
        public enum LogLevel
        {
            Information = 0,
            Verbose = 1,
            Error = 2,
            Warning = 3,
            Critical = 4,
            Debug = 5,
        }
        #endregion

        #region == コンストラクタ ==
        /// <summary>
        /// A null or empty name falls back to an Action_ file under SharedInstance.AppDataPath,
        /// named with today's yyyyMMdd. The name is fixed here, so an instance keeps writing to the
        /// day it was created on unless LogFileName is set.
        /// </summary>
        public AppLogCtrl(string strLogFileName,
           [MarshalAs(UnmanagedType.U1)] bool enableLogging)
        {
            const bool True = true;
            int nIndexBackslash;
            int nIndexDot;
            string strMutexName;

            if (True == String.IsNullOrEmpty(strLogFileName))
            {
                DateTime dtmNow = DateTime.Now;
                m_strLogFileName = SharedInstance.AppDataPath + "\\Action_" + dtmNow.ToString("yyyyMMdd") + ".log";
            }
            else
            {
                m_strLogFileName = strLogFileName;
            }

            // The mutex name is the text after the last backslash up to and including the last
            // dot: C:\Logs\App.log gives "App.". Instances whose files share that base name
            // therefore share one mutex, and named mutexes are visible across processes. A path
            // with no backslash, no dot, or its last dot before its last backslash uses the fixed
            // name instead.
            nIndexBackslash = m_strLogFileName.LastIndexOf('\\');
            nIndexDot = m_strLogFileName.LastIndexOf('.');
            if ((0 <= nIndexBackslash) &&
                 (0 <= nIndexDot) &&
                 (nIndexBackslash < nIndexDot))
            {
                strMutexName = m_strLogFileName.Substring(nIndexBackslash + 1, nIndexDot - nIndexBackslash);
            }
            else
            {
                strMutexName = "ADMINCONSOLE_APPLOG_WRITE_MUTEX";
            }

            m_bLogging = enableLogging;
            // This is the retention count that InitialSettintLog uses, so at most 30 Action_
            // entries are kept unless LocCnt is changed before that call.
            m_nLocCnt = 30;
            m_bOutput_I = true;
            m_bOutput_V = true;
            m_bOutput_E = true;
            m_bOutput_W = true;
            m_bOutput_C = true;
            m_bOutput_D = false;
            // The mutex is created without initial ownership; Write takes and releases it around
            // each append.
            m_LogWriteMutex = new Mutex(false, strMutexName);
        }
        #endregion

        #region === Initialize Log ===
        /// <summary>
        /// Failures in directory creation, file listing or zipping propagate to the caller. A
        /// failed deletion is only logged through Write, and the loop moves on to the next file.
        /// </summary>
        public void InitialSettintLog()
        {
            int nRowIdx;
            string strFile;
            string strTarget;

            //--- create directory ---
            string strLogPath = Path.GetDirectoryName(m_strLogFileName);
            if (!Directory.Exists(strLogPath))
            {
                Directory.CreateDirectory(strLogPath);
            }

            //--- delete Action file after N generation ---
            string[] strFileNameArray;
            // The pattern matches both the daily .log files and the extensionless archives made
            // below, so both count toward the limit. Sorting by name puts older yyyyMMdd names
            // first.
            strFileNameArray = Directory.GetFiles(strLogPath, "Action_*");     //.Action_のすべて
            Array.Sort(strFileNameArray);

            string[] strFiles;
            int nRows;
            int nMaxNum;
            nRows = strFileNameArray.Length;
            nMaxNum = m_nLocCnt;

            // The loop removes the oldest nRows - nMaxNum entries. For example, with 32 entries
            // and a limit of 30 it visits indexes 1 and 0, which leaves the 30 newest.
            if (nRows > nMaxNum)
            {
                for (nRowIdx = nRows - nMaxNum - 1; nRowIdx >= 0; nRowIdx--)
                {
                    try
                    {
                        File.Delete(strFileNameArray[nRowIdx]);
                    }
                    catch (Exception ex)
                    {
                        // The failure is logged into the current log file with empty model and IP
                        // fields, and only if the Error flag is on.
                        strFile = "";
                        Write(LogLevel.Error, strFile, strFile, "操作ログ出力", "AppLogCtrl::InitialSettintLog()", "過去ファイルの削除", ex.Message, "");
                    }
                }
            }

            //--- Compress Zip ---
            DateTime dtmNow = DateTime.Now;
            string strDateNow;
            ZipFile zf;
            string path;
            strDateNow = dtmNow.ToString("yyyyMMdd");
            // The folder is listed again after pruning so that files already deleted are not
            // zipped.
            strFiles = Directory.GetFiles(strLogPath, "Action_*.log");
            for (nRowIdx = 0; nRowIdx < strFiles.Length; nRowIdx++)
            {
                strFile = strFiles[nRowIdx];
                // Removing the prefix and extension leaves the yyyyMMdd part of the name. Today's
                // yyyyMMdd compares greater only for earlier days, so today's file stays unzipped
                // and open for appending.
                strTarget = Path.GetFileName(strFile).Replace("Action_", "");
                strTarget = strTarget.Replace(".log", "");
                if (string.Compare(strDateNow, strTarget) > 0)
                {
                    //--- create folder ---
                    path = Path.Combine(Path.GetDirectoryName(strFile), Path.GetFileNameWithoutExtension(strFile));

                    //--- Compress ---
                    zf = new ZipFile();
                    zf.Password = SaCommonDefine.ZipPassActionLog;
                    // In DotNetZip the second argument is the folder inside the archive, so the
                    // log is stored under a folder named after its date text.
                    zf.AddFile(strFile, strTarget);
                    zf.Save(path);

                    //--- delete source file ---
                    try
                    {
                        // The source is deleted only after Save returns; if Save throws, the
                        // exception leaves this method and the .log file remains.
                        File.Delete(strFile);
                    }
                    catch (Exception ex)
                    {
                        strTarget = "";
                        Write(LogLevel.Error, strTarget, strTarget, "操作ログ出力", "AppLogCtrl::InitialSettintLog()", "過去ファイルの削除", ex.Message, "");
                    }
                }
            }
        }
        #endregion

        #region === write ===
        /// <summary>
        /// Returns true when the line was written and also when it was suppressed by InhibitLog,
        /// EnableLogging or the level flag; it returns false only when the append failed.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool Write(LogLevel level,
                          string strModel,
                          string strIP,
                          string strProcess,
                          string strLogText,
                          string strLogTmp1,
                          string strLogTmp2,
                          string strLogTmp3)
        {
            const bool False = false;
            const bool True = true;
            bool bRet = False;
            DateTime dtmNow;
            StreamWriter sw = null;
            StringBuilder strLogMode;           // ログモード出力に使用する文字列バッファ

            // InhibitLog is checked first, so it overrides both EnableLogging and the level flags.
            if (SharedInstance.InhibitLog)
            {
                return true;
            }

            if (False == m_bLogging)
            {
                return True;
            }

            if (False == IsOutputLogLevel(level))
            {
                return True;
            }

            // WaitOne is outside the try block. It blocks while another holder of the named mutex
            // is writing, and it throws if this object was already disposed.
            this.m_LogWriteMutex.WaitOne();
            try
            {
                string strLogFile = m_strLogFileName;
                // The file is opened and closed for every line, so no handle is held between
                // calls.
                sw = File.AppendText(strLogFile);

                //--- write to file ---
                dtmNow = DateTime.Now;
                // The date and the time, with microseconds, are separate fields. Together with the
                // level letter and the seven caller fields, each line has ten tab-separated
                // columns, and a null argument leaves its column empty.
                string dtmLogString = dtmNow.ToString("yyyy/MM/dd\tHH:mm:ss.ffffff");
                strLogMode = new StringBuilder();
                strLogMode.Append(dtmLogString);
                strLogMode.Append("\t");
                strLogMode.Append(LogLevelToString(level));
                strLogMode.Append("\t");
                strLogMode.Append(strModel);
                strLogMode.Append("\t");
                strLogMode.Append(strIP);
                strLogMode.Append("\t");
                strLogMode.Append(strProcess);
                strLogMode.Append("\t");
                strLogMode.Append(strLogText);
                strLogMode.Append("\t");
                strLogMode.Append(strLogTmp1);
                strLogMode.Append("\t");
                strLogMode.Append(strLogTmp2);
                strLogMode.Append("\t");
                strLogMode.Append(strLogTmp3);
                sw.WriteLine(strLogMode.ToString());
                sw.Close();
                bRet = True;

            }
            catch (UnauthorizedAccessException ex)
            {
                System.Diagnostics.Trace.WriteLine(ex.ToString());
            }
            catch (Exception ex)
            {
                bRet = False;
                System.Diagnostics.Trace.WriteLine(ex.ToString()); // 解析ダイアログのログ出力に影響するので Debug.WriteLineからはずす
            }
            finally
            {
                this.m_LogWriteMutex.ReleaseMutex();
            }

            return bRet;
        }
        #endregion

        #region === make log file name ===
        /// <summary>
        /// A new path takes effect on the next Write, but the mutex keeps the name derived from the
        /// constructor's path.
        /// </summary>
        public string LogFileName
        {
            get
            {
                return m_strLogFileName;
            }
            set
            {
                m_strLogFileName = value;
            }
        }

        /// <summary>
        /// Only InitialSettintLog reads this value, so it must be set before that call. A value of
        /// zero makes that call delete every Action_ entry it finds.
        /// </summary>
        public int LocCnt
        {
            get
            {
                return m_nLocCnt;
            }
            set
            {
                m_nLocCnt = value;
            }
        }
        #endregion

        #region === write ===
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean Write(string strLogText)
        {
            string strDummy = "";
            return Write(LogLevel.Debug, strDummy, strDummy, strDummy,
                              strLogText, strDummy, strDummy, strDummy);
        }

        public bool EnableLogging
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bLogging;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bLogging = value;
            }
        }
        #endregion

        #region === make LogLevel ===
        /// <summary>
        /// IsOutputLogLevel reads each Output_ flag for its matching level, so a change takes
        /// effect on the next Write.
        /// </summary>
        public bool Output_I
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bOutput_I;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bOutput_I = value;
            }
        }

        public bool Output_V
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bOutput_V;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bOutput_V = value;
            }
        }

        public bool Output_E
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bOutput_E;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bOutput_E = value;
            }
        }

        public bool Output_W
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bOutput_W;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bOutput_W = value;
            }
        }

        public bool Output_C
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bOutput_C;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bOutput_C = value;
            }
        }

        public bool Output_D
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bOutput_D;
            }

            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bOutput_D = value;
            }
        }

        #endregion

        #region === writeのみで使用するprivateメソッド ===
        /// <summary>
        /// A value outside the enum gives an empty level column.
        /// </summary>
        private string LogLevelToString(LogLevel level)
        {
            string strRet = string.Empty;
            switch (level)
            {
                case LogLevel.Information:
                    strRet = "I";
                    break;
                case LogLevel.Verbose:
                    strRet = "V";
                    break;
                case LogLevel.Error:
                    strRet = "E";
                    break;
                case LogLevel.Warning:
                    strRet = "W";
                    break;
                case LogLevel.Critical:
                    strRet = "C";
                    break;
                case LogLevel.Debug:
                    strRet = "D";
                    break;
            }
            return strRet;
        }
        #endregion

        #region === write内の出力判定で使用するprivateメソッド ===
        /// <summary>
        /// A value outside the enum maps to false, so such a line is never written.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsOutputLogLevel(LogLevel level)
        {
            bool bRet = false;
            switch (level)
            {
                case LogLevel.Information:
                    bRet = m_bOutput_I;
                    break;
                case LogLevel.Verbose:
                    bRet = m_bOutput_V;
                    break;
                case LogLevel.Error:
                    bRet = m_bOutput_E;
                    break;
                case LogLevel.Warning:
                    bRet = m_bOutput_W;
                    break;
                case LogLevel.Critical:
                    bRet = m_bOutput_C;
                    break;
                case LogLevel.Debug:
                    bRet = m_bOutput_D;
                    break;
            }
            return bRet;
        }
        #endregion

        #region === Dispose関連 ===
        private void DisposeExec()
        {
            if (null != m_LogWriteMutex)
            {
                m_LogWriteMutex.Dispose();
            }
        }

        /// <summary>
        /// Only the disposing path releases the mutex. The class declares no finalizer, so a call
        /// with false does nothing.
        /// </summary>
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
        {
            if (disposing == true)
            {
                // Dispose関数から呼ばれた場合はマネージドリソースとアンマネージドリソースを解放。
                DisposeExec();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion

        #region === private data ===

        /// <summary>
        /// Master switch, checked after InhibitLog and before the level flags.
        /// </summary>
        private bool m_bLogging;
        private string m_strLogFileName;

        private Mutex m_LogWriteMutex;
        private int m_nLocCnt;

        // ログレベル出力の可否を格納
        private bool m_bOutput_I;
        private bool m_bOutput_V;
        private bool m_bOutput_E;
        private bool m_bOutput_W;
        private bool m_bOutput_C;
        private bool m_bOutput_D;
        #endregion
    }
}
