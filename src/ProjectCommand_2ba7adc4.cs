using System;
using Rhino;
using Rhino.Commands;
using RhinoCodePlatform.Rhino3D.Projects;

#pragma warning disable

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
    /// <summary>
    /// Command to start the "ZALLARO_PRO_create_named_point_from_blocks_in_rhino_modeless_python3" code tool.
    /// </summary>
    [CommandStyle(Style.ScriptRunner)]
    public class ProjectCommand_2ba7adc4 : Command
    {
        /// <summary>
        /// This GUID is what RunCode receives to pick the tool; changing it breaks the link between
        /// command and code.
        /// </summary>
        public Guid CommandId { get; } = new Guid("2ba7adc4-15d6-423a-8aa0-0476af73e561");

        /// <summary>
        /// Create a new instance and set the global access property.
        /// </summary>
        public ProjectCommand_2ba7adc4() => Instance = this;

        /// <summary>
        /// The only instance of this command.
        /// </summary>
        public static ProjectCommand_2ba7adc4 Instance { get; private set; }

        /// <returns>The command name as it appears on the Rhino command line.</returns>
        public override string EnglishName => "ZALLARO_PRO_create_named_point_from_blocks_in_rhino_modeless_python3";

        /// <summary>
        /// The outcome is exactly RunCode's result, so this command never reports success
        /// independently of the tool.
        /// </summary>
        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            // Initialize for good measure, in case this project has a plugin that can't/won't be automatically bootstrapped.
            ProjectPlugin.Initialize();

            // Runs only after Initialize above, since the plugin may not have been bootstrapped
            // automatically.
            return ProjectPlugin.RunCode(this, CommandId, doc, mode);
        }
    }
}
