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
  public class ProjectCommand_76b0cb0d : Rhino.Commands.Command
  {
    /// <summary>
    /// Gets the unique identifier for the command.
    /// </summary>
    public Guid CommandId { get; } = new Guid("76b0cb0d-54fa-40fd-b6d0-c5e9a30caaf9");

    /// <summary>
    /// Rhino creates one instance of each command class when the plug-in loads, so the constructor
    /// records it as the shared instance.
    /// </summary>
    public ProjectCommand_76b0cb0d()
    {
      ProjectCommand_76b0cb0d.Instance = this;
    }

    public static ProjectCommand_76b0cb0d Instance { get; private set; }

    /// <summary>
    /// This is the name typed at the command line; renaming it breaks existing macros and aliases.
    /// </summary>
    public override string EnglishName => "ZALLARO_Print_Saved_Selection_Layout";

    protected override Result RunCommand(RhinoDoc doc, RunMode mode)
    {
      // Initialize runs before every call so the runner is ready even when this command is the
      // first one used.
      ProjectPlugin.Initialize();
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}
