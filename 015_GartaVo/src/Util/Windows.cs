/*
 * Process helpers: starting a program with arguments and optionally blocking until it exits,
 * opening a file through the shell, and reading a name=value option from command-line arguments.
 */
using System;
using System.Diagnostics;

namespace GartaVo.Util
{
  public class Windows
  {
    public static void ExecProgram(string path, string arguments, bool wait)
    {
      Process p = new System.Diagnostics.Process();
      p.StartInfo.FileName = path;
      p.StartInfo.Arguments = arguments;
      p.Start();
      // With wait set, the caller blocks until the started program has exited.
      if(wait)
        p.WaitForExit();
    }

    public static void ShellExecute(string filenameAndPath)
    {
      // UseShellExecute lets a document path open in the program associated with its file type.
      Process p = Process.Start(
      new ProcessStartInfo()
      {
        FileName = filenameAndPath,
        UseShellExecute = true
      });
    }

    public static string GetValueFromCommandArgs(string[] args, string paramName)
    {
      string txt = "";
      if (args.Length == 0)
      {
        return txt;
      }

      for(int i = 0; i < args.Length; i++)
      {
        // The match ignores case and includes the '=', so "portX=1" does not match "port"; only
        // the first match is used, e.g. "Port=8080 " gives "8080", and no match leaves "".
        if (args[i].ToLower().StartsWith( paramName.ToLower() + "="))
        {
          int pos = args[i].IndexOf("=");
          if (pos > 0)
            txt = args[i].Substring(pos + 1).Trim();
          break;
        }
      }
      return txt;
    }

  }
}
