// Stand-in for RhinoCommon, Rhino's API, which no registry here serves: only what the plug-in and its start call.
using System;

namespace Rhino
{
  /// <summary>An open document; this stand-in knows only its name.</summary>
  public class RhinoDoc
  {
    public RhinoDoc(string name) => Name = name;

    public string Name { get; }
  }

  public static class RhinoApp
  {
    /// <summary>Writes a line to Rhino's command line, here the console.</summary>
    public static void WriteLine(string message) => Console.WriteLine(message);
  }
}

namespace Rhino.PlugIns
{
  public abstract class PlugIn { }
}

namespace Rhino.Commands
{
  public enum Result { Success, Failure }

  public enum RunMode { Interactive, Scripted }

  public enum Style { ScriptRunner }

  [AttributeUsage(AttributeTargets.Class)]
  public class CommandStyleAttribute : Attribute
  {
    public CommandStyleAttribute(Style styles) { }
  }

  public abstract class Command
  {
    /// <returns>The name typed at Rhino's command line.</returns>
    public abstract string EnglishName { get; }

    protected abstract Result RunCommand(RhinoDoc doc, RunMode mode);
  }
}

// Namespaces that the plug-in only names in a using directive exist through these empty types.
namespace Rhino.Collections { static class Namespace { } }
namespace Rhino.DocObjects.Tables { static class Namespace { } }
namespace Rhino.FileIO { static class Namespace { } }
namespace Rhino.Geometry { static class Namespace { } }
namespace Rhino.Input.Custom { static class Namespace { } }
namespace Rhino.UI { static class Namespace { } }
