/*
 * Appends timestamped lines to a date-named log file in the application folder and echoes each one
 * to the console; Error passes its text to DoLog, which fills in the file name and folder on first
 * use.
 */
using System;
using System.Windows;
using System.IO;
using System.Windows.Forms;

namespace GARTEDOR.Shell
{
  public  class UpgradeLog
    {

      public static string LogName = "";
      public static string StartupPath = "";
      public static void Log(string content)
      {
      }

      private static void DoLog(string content)
      {
          if (string.IsNullOrEmpty(LogName))
          {
              // Set only once, so a process still running after midnight keeps writing to the
              // first day's file.
              LogName = "UpgradeLog" + DateTime.Now.Date.ToString("yyyy-MM-dd") + ".log";
          }

          if (string.IsNullOrEmpty(StartupPath))
          {
              StartupPath = Application.StartupPath;
          }

          string strLog = string.Format("\r\n {0} : {1}", DateTime.Now.ToString("HH:mm:ss"), content);

          Console.WriteLine("UpgradeLog: = " + strLog);

          File.AppendAllText(Path.Combine(StartupPath, LogName), strLog);

      }


      public static void Error(string content)
      {
          DoLog(content);
      }


    }
}
