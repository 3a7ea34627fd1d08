// Stand-in for Rhino's script platform, which can't be had here: it runs a Python 3 code tool with python3.
using System.Diagnostics;
using Rhino.Commands;

namespace Rhino.Runtime.Code
{
  public static class CodePlatform
  {
    /// <summary>
    /// Runs the Python 3 code with the document's name and the run mode as its arguments, relays each
    /// line that it prints to Rhino's command line, and succeeds when it exits with 0.
    /// </summary>
    public static Result Run(string code, Command command, RhinoDoc doc, RunMode mode)
    {
      var start = new ProcessStartInfo("python3", $"- \"{doc.Name}\" {mode}")
      {
        UseShellExecute = false,
        RedirectStandardInput = true,
        RedirectStandardOutput = true,
      };
      using (Process python = Process.Start(start))
      {
        python.StandardInput.Write(code);
        python.StandardInput.Close();
        string line;
        while ((line = python.StandardOutput.ReadLine()) != null)
          RhinoApp.WriteLine(line);
        python.WaitForExit();
        return python.ExitCode == 0 ? Result.Success : Result.Failure;
      }
    }
  }
}
