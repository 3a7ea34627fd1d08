using System;
using Rhino;
using Rhino.Geometry;
using Rhino.DocObjects;
using Rhino.Commands;
using Rhino.Collections;
using RC = System.Console;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  /// <summary>
  /// Represents a command that executes within Rhino3D using the provided document and command mode.
  /// </summary>
  [CommandStyleAttribute(Style.ScriptRunner)]
  public class ProjectCommand_35a0a92e : Rhino.Commands.Command
  {
    /// <summary>
    /// Gets the unique identifier for the command.
    /// </summary>
    public Guid CommandId { get; } = new Guid("35a0a92e-41ac-4b04-b84d-d49cd0e123e3");

    /// <summary>
    /// Rhino builds this command once at plug-in load, and that object becomes the static instance.
    /// </summary>
    public ProjectCommand_35a0a92e()
    {
      ProjectCommand_35a0a92e.Instance = this;
    }

    public static ProjectCommand_35a0a92e Instance { get; private set; }

    /// <summary>
    /// Users and macros call the command by this name, so it must stay stable.
    /// </summary>
    public override string EnglishName => "ZALLARO_Layout_from_CARTOUCHE";

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      ProjectPlugin.Initialize();
      // CommandId selects which packaged script runs, so it must match the script's registered id.
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}
