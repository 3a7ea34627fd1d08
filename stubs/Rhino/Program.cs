// Stand-in for the Rhino program, which can't be had here: it loads a plug-in's .rhp as Rhino does
// and runs the commands typed at its command line, one name a line, until its input ends.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Rhino.Commands;
using Rhino.PlugIns;

namespace Rhino
{
  public static class Program
  {
    /// <summary>
    /// Creates the plug-in and one object of each command; where two commands have one name,
    /// the first to take it keeps it.
    /// </summary>
    static Dictionary<string, Command> Load(string path)
    {
      var commands = new Dictionary<string, Command>();
      foreach (Type type in Assembly.LoadFrom(path).GetTypes().Where(t => !t.IsAbstract).OrderBy(t => t.Name))
      {
        if (typeof(PlugIn).IsAssignableFrom(type))
          Activator.CreateInstance(type);
        else if (typeof(Command).IsAssignableFrom(type))
        {
          var command = (Command)Activator.CreateInstance(type);
          if (!commands.ContainsKey(command.EnglishName))
            commands.Add(command.EnglishName, command);
        }
      }
      return commands;
    }

    public static Result Run(Command command, RhinoDoc doc, RunMode mode) =>
      (Result)typeof(Command).GetMethod("RunCommand", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(command, new object[] { doc, mode });

    /// <param name="args">The .rhp's path and, optionally, the document's name.</param>
    public static void Main(string[] args)
    {
      Dictionary<string, Command> commands = Load(args[0]);
      var doc = new RhinoDoc(args.Length > 1 ? args[1] : "Untitled");
      string line;
      while ((line = Console.ReadLine()) != null)
      {
        // A leading '-' runs the command scripted, as on Rhino's command line.
        string typed = line.Trim(), name = typed.TrimStart('-');
        if (commands.TryGetValue(name, out Command command))
          Console.WriteLine(Run(command, doc, typed.StartsWith("-") ? RunMode.Scripted : RunMode.Interactive));
        else
          Console.WriteLine($"Unknown command: {name}");
      }
    }
  }
}
