using System;
using System.IO;
using System.Reflection;

namespace FenviBex
{
    /// <summary>Writes a line naming the method and the message or exception to the server's log file.</summary>
    public static class ABLogger
    {
        /// <summary>The log file; the host program may point it elsewhere at its start.</summary>
        public static string LogFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ABServer.log");

        public static void LogInfo(MethodBase method, string message)
        {
            WriteLine(method, "INFO " + message);
        }

        public static void LogException(MethodBase method, Exception ex)
        {
            WriteLine(method, "ERROR " + ex.GetType().FullName + ": " + ex.Message);
        }

        private static void WriteLine(MethodBase method, string text)
        {
            string method_name = method == null ? "" : (method.DeclaringType == null ? "" : method.DeclaringType.FullName + ".") + method.Name;
            lock (LocalStaticData.LockLoggerObject)
            {
                File.AppendAllText(LogFilePath, ABConvert.ToDateTimeString(DateTime.Now) + " " + method_name + " " + text + Environment.NewLine);
            }
        }
    }
}
