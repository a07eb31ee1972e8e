/*
 * Appends timestamped lines to SkDcsAgende.txt in the folder given to Init, reopening the file for
 * every line; Init must run first.
 */
using System;
using System.IO;

namespace AggiornaServizio.Service
{
    public static class LogMgr
    {
        private static string _skiworkPath;

        public static void Init(string skiworkPath)
        {
            _skiworkPath = skiworkPath;
        }

        /// <summary>
        /// Any I/O error is swallowed, so logging never stops the updater; the date and time are
        /// appended after the message.
        /// </summary>
        public static void ScriviLog(string szLogStr)
        {
            try
            {
                var fsLog = new FileStream(_skiworkPath + "\\SkDcsAgende.txt", FileMode.OpenOrCreate, FileAccess.Write);
                StreamWriter sw = new StreamWriter(fsLog);
                sw.BaseStream.Seek(0, System.IO.SeekOrigin.End);
                szLogStr = szLogStr + " - " + DateTime.Now.ToShortDateString() + " ora: " + DateTime.Now.ToShortTimeString();
                sw.WriteLine(szLogStr);
                sw.Flush();
                sw.Close();
            }
            catch (Exception) { }
        }
    }
}
