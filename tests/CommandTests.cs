using System;
using System.IO;
using Rhino;
using Rhino.Commands;
using Xunit;

namespace RhinoCodePlatform.Rhino3D.Projects.Plugin.Tests
{
  public class CommandTests
  {
    static string Capture(Action action)
    {
      // Swaps Console.Out for a buffer and restores it in finally, even if the action throws.
      // Newlines become "\n" so the expected strings match on every platform.
      var output = new StringWriter();
      TextWriter console = Console.Out;
      Console.SetOut(output);
      try { action(); }
      finally { Console.SetOut(console); }
      return output.ToString().Replace(Environment.NewLine, "\n");
    }

    [Theory]
    [InlineData("ZALLARO_Print_Saved_Selection_Layout", "ZALLARO_Print_Saved_Selection_Layout ran on house.3dm in Interactive mode.")]
    [InlineData("ZALLARO_Print_Saved_Selection_Layout_064e374b", "ZALLARO_Print_Saved_Selection_Layout_064e374b ran on house.3dm in Interactive mode.")]
    [InlineData("ZALLARO_PRO_create_named_point_from_blocks_in_rhino_modeless_python3", "ZALLARO_PRO_create_named_point_from_blocks_in_rhino_modeless_python3 ran on house.3dm in Interactive mode.")]
    [InlineData("ZALLARO_Layout_from_CARTOUCHE", "ZALLARO_Layout_from_CARTOUCHE ran on house.3dm in Interactive mode.")]
    [InlineData("ZALLARO_PRO_Import_Block_Folder", "ZALLARO_PRO_Import_Block_Folder ran on house.3dm in Interactive mode.")]
    [InlineData("ZALLARO_PRO_Import_Section_View", "ZALLARO_PRO_Import_Section_View ran on house.3dm in Interactive mode.")]
    [InlineData("-ZALLARO_ExportREP", "ZALLARO_ExportREP ran on house.3dm in Scripted mode.")]
    public void TypedCommandRunsItsTool(string typed, string toolLine)
    {
      // With a single input line, Main runs one command and returns once ReadLine yields null.
      Console.SetIn(new StringReader(typed));
      string output = Capture(() => Program.Main(new[] { typeof(ProjectPlugin).Assembly.Location, "house.3dm" }));
      // The tool's relayed line comes first, then Main prints the Result it got back.
      Assert.Equal($"{toolLine}\nSuccess\n", output);
    }

    [Fact]
    public void RunCodeFailsForAnIdWithNoBundledCode()
    {
      Guid id = Guid.NewGuid();
      // RunCode reads the loaded codes directly, so Initialize has to run before it.
      ProjectPlugin.Initialize();
      Result result = Result.Success;
      string output = Capture(() => result = ProjectPlugin.RunCode(new ProjectCommand_ca20437c(), id, new RhinoDoc("house.3dm"), RunMode.Interactive));
      Assert.Contains(id.ToString(), output);
      Assert.Equal(Result.Failure, result);
    }
  }
}
