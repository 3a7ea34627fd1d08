/*
 * Registers a Rhino command that, when run, initializes the project plugin and passes itself, its
 * fixed identifier, the active document and the run mode to the plugin's shared runner, returning
 * that runner's result.
 */
using Rhino;
using Rhino.Commands;
using Rhino.FileIO;
using System;
using System.Runtime.Remoting.Messaging;
using Rhino.DocObjects;
using System.Runtime.InteropServices;
using RhinoCodePlatform.Rhino3D;
using Rhino.DocObjects.Tables;
using Rhino.Geometry;
using Rhino.Input.Custom;
using Rhino.Runtime;
using System.Runtime.CompilerServices;
using RhinoCodePlatform.Rhino3D.Projects;
using Rhino.UI;


namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  [CommandStyle(Style.ScriptRunner)]
  public class ProjectCommand_064e374b : Rhino.Commands.Command
  {
    public System.Guid CommandId { get; } = new System.Guid("064e374b-2c2c-498a-9b39-7d84a3bdce6d");
    public ProjectCommand_064e374b()
    {
      // Each construction overwrites the static Instance, so it points to the most recently
      // created object of this command.
      Instance = this;
    }

    ///<summary>The only instance of this command.</summary>
    public static ProjectCommand_064e374b Instance { get; private set; }

    /// <returns>The name of this command.</returns>
    public override string EnglishName => "ZALLARO_Print_Saved_Selection_Layout_064e374b";

    protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
    {
      // Initialization runs on every invocation and always before RunCode.
      ProjectPlugin.Initialize();
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}
