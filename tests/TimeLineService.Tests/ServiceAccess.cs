/*
 * Reaches the service's non-public instance methods and fields by reflection, so tests can call
 * and configure it directly. NewTimeLineDb repoints the static TimeLineInfo.DBFilePath to a new DB
 * file, so every later TimeLineInfo use in the process goes there.
 */
using System;
using System.IO;
using System.Reflection;
using Lorvolin.Bus.Asx.FW.Common;
using Lorvolin.Bus.Asx.Logic.AsDB;
using WindowsService1;

namespace TimeLineService.Tests
{
    /// <summary>Calls the service's own private members, and gives each test its own time line DB.</summary>
    internal static class ServiceAccess
    {
        private const BindingFlags Flags = BindingFlags.Instance | BindingFlags.NonPublic;

        public static object Call(TimeLineServerService service, string method, params object[] args)
        {
            // If no method has that name, info is null and Invoke throws a NullReferenceException.
            MethodInfo info = typeof(TimeLineServerService).GetMethod(method, Flags);
            try
            {
                return info.Invoke(service, args);
            }
            catch (TargetInvocationException ex)
            {
                // Unwraps the reflection wrapper so tests see the service's own exception type.
                throw ex.InnerException;
            }
        }

        public static void Set(TimeLineServerService service, string field, object value)
        {
            typeof(TimeLineServerService).GetField(field, Flags).SetValue(service, value);
        }

        /// <summary>A fresh astldb.db in the temp folder, made by DBDatafileRecovery.</summary>
        public static void NewTimeLineDb()
        {
            // A new GUID folder per call means a test never sees rows from an earlier one.
            TimeLineInfo.DBFilePath = Path.Combine(Path.GetTempPath(), "tlsrv-test-" + Guid.NewGuid().ToString("N"), "astldb.db");
            // The constructor is called only for its side effect of creating the file.
            new DBDatafileRecovery(DBDatafileRecovery.DBFileType.LocalDB);
        }
    }
}
