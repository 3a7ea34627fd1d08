using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Rhino;
using Rhino.Commands;
using Rhino.Runtime.Code;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  /// <summary>
  /// The plug-in that Rhino loads from the .rhp: it holds the bundled code tools that the commands run.
  /// </summary>
  public class ProjectPlugin : Rhino.PlugIns.PlugIn
  {
    static Dictionary<Guid, string> s_codes;

    public ProjectPlugin() => Instance = this;

    ///<summary>The only instance of this plug-in.</summary>
    public static ProjectPlugin Instance { get; private set; }

    /// <summary>
    /// Loads the bundled code tools, each under its command's id, the first time it is called.
    /// </summary>
    public static void Initialize()
    {
      if (s_codes != null)
        return;

      Assembly assembly = typeof(ProjectPlugin).Assembly;
      var codes = new Dictionary<Guid, string>();
      foreach (string id in assembly.GetManifestResourceNames())
        using (var reader = new StreamReader(assembly.GetManifestResourceStream(id)))
          codes[new Guid(id)] = reader.ReadToEnd();
      s_codes = codes;
    }

    /// <summary>
    /// Runs the bundled code tool whose id is given on the host's script platform, and returns its result.
    /// </summary>
    public static Result RunCode(Command command, Guid id, RhinoDoc doc, RunMode mode)
    {
      if (!s_codes.TryGetValue(id, out string code))
      {
        RhinoApp.WriteLine($"No code is bundled for {id}.");
        return Result.Failure;
      }
      return CodePlatform.Run(code, command, doc, mode);
    }
  }
}
