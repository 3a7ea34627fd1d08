using System;
using Rhino;
using Rhino.Commands;
using RhinoCodePlatform.Rhino3D.Projects;

#pragma warning disable

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
    /// <summary>
    /// Command to start the "ZALLARO_PRO_Import_Block_Folder" code tool.
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    public class ProjectCommand_6b598ec8 : Command
    {
        /// <summary>
        /// The fixed GUID is passed to ProjectPlugin.RunCode, so it must not change or this command
        /// stops mapping to its code tool.
        /// </summary>
        public Guid CommandId { get; } = new Guid("6b598ec8-1430-4ffd-bb9d-0f955cef7841");

        /// <summary>
        /// Create a new instance and set the global access property.
        /// </summary>
        public ProjectCommand_6b598ec8() => Instance = this;

        /// <summary>
        /// The only instance of this command.
        /// </summary>
        public static ProjectCommand_6b598ec8 Instance { get; private set; }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName => "ZALLARO_PRO_Import_Block_Folder";

        /// <summary>
        /// Always returns whatever result RunCode gives, so failures of the tool surface as this
        /// command's result.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Initialize for good measure, in case this project has a plugin that can't/won't be automatically bootstrapped.
            ProjectPlugin.Initialize();

            // Initialize must come first so the plugin is ready before RunCode hands control to
            // the bundled tool.
            return ProjectPlugin.RunCode(this, CommandId, doc, mode);
        }
    }
}
