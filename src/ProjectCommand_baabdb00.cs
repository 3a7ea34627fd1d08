/*
 * Registers a Rhino command whose runs are handed to ProjectPlugin, calling Initialize and then
 * RunCode with this command and its fixed id.
 */
using System;
using Rhino;
using Rhino.Geometry;
using Rhino.Commands;
using Rhino.DocObjects;
using Rhino.Collections;


using Rhino.UI;

using System.Linq.Expressions;
using Rhino.DocObjects.Tables;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin
{
    [CommandStyle(Style.ScriptRunner)]
    public class ProjectCommand_baabdb00 : Command
    {


        public Guid CommandId { get; } = new Guid("baabdb00-51ac-4c9a-8472-7848c8ba6b66");

        public ProjectCommand_baabdb00()
        {
            // Instance points to the most recently constructed object, set here.
            Instance = this;
        }

        ///<summary>The only instance of the ProjectCommand_baabdb00 command.</summary>
        public static ProjectCommand_baabdb00 Instance { get; private set; }

        /// <summary>
        /// Users type this name in Rhino to start the command.
        /// </summary>
        public override string EnglishName => "ZALLARO_PRO_Import_Section_View";

        protected override Result RunCommand(RhinoDoc doc, RunMode mode)
        {
            ProjectPlugin.Initialize();
            // RunCode's result goes back to Rhino unchanged as the command outcome.
            return ProjectPlugin.RunCode(this, CommandId, doc, mode);
        }
    }
}
