/*
 * Defines a Rhino command that, when run, initializes the project plugin and hands execution to it
 * with this command's fixed Guid, the document and the run mode, returning the plugin's result.
 */
using System;
using Rhino;
using Rhino.Commands;
using RhinoCodePlatform.Rhino3D;
namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
  [Rhino.Commands.CommandStyle(Style.ScriptRunner)]
  public class ProjectCommand_ca20437c: Rhino.Commands.Command
  {
    public Guid CommandId { get; } = new Guid("ca20437c-7b27-4c13-8876-067fbdbb9e9b");
    /// <summary>
    /// Each construction overwrites Instance, so it refers to the most recently created object.
    /// </summary>
    public ProjectCommand_ca20437c() => Instance = this;

    ///<summary>The only instance of this command.</summary>
    public static ProjectCommand_ca20437c Instance { get; private set; }

    public override string EnglishName => "ZALLARO_ExportREP";

    protected override Rhino.Commands.Result RunCommand(Rhino.RhinoDoc doc, Rhino.Commands.RunMode mode)
    {
      ProjectPlugin.Initialize();
      return ProjectPlugin.RunCode(this, CommandId, doc, mode);
    }
  }
}
