// The host's part, as the game engine does it: set up players, map variables and the seed,
// create RMScript, call Main(), then print what the engine stand-in recorded.
//   Example [--seed N] <civ:team:human|ai> ... <name=value> ...
using System;
using System.Collections.Generic;

/// <summary>
/// Parses the command-line arguments into a seed, players and map variables, registers them on the
/// static RandomMap, runs RMScript's Main, and then prints what RandomMap collected. That output
/// covers status, map type, log, replacements, areas, placements, and triggers with their
/// conditions and effects. All of this state passes through RandomMap's static members, so setup
/// must finish before the script runs, and printing comes after it.
/// </summary>
public static class Program
{
    public static void Main(string[] args)
    {
        int seed = 0;
        List<string[]> players = new List<string[]>();
        List<string> variables = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--seed")
            {
                // --seed consumes the following argument; if that argument is missing or is not an
                // integer, the indexing or int.Parse throws.
                seed = int.Parse(args[++i]);
            }
            else if (args[i].Contains("="))
            {
                variables.Add(args[i]);
            }
            else
            {
                // Any other argument is a player spec, which needs at least three colon-separated
                // parts (civ, team and human/ai), or the indexing below throws.
                players.Add(args[i].Split(':'));
            }
        }

        RandomMap.Reset(seed);
        for (int p = 0; p < players.Count; p++)
        {
            // Players stand on a circle around the map's center.
            double angle = 2 * Math.PI * p / players.Count;
            // Positions are rounded to two decimals; with four players, p = 1 gives an angle of
            // π/2 and lands at (0.5, 0.85). Only the exact text "human" marks a human player.
            RandomMap.AddPlayer(players[p][0], int.Parse(players[p][1]), players[p][2] == "human",
                (float)Math.Round(0.5 + 0.35 * Math.Cos(angle), 2), (float)Math.Round(0.5 + 0.35 * Math.Sin(angle), 2));
        }
        foreach (string variable in variables)
        {
            // Splitting at the first '=' lets a value itself contain '='; a repeated name
            // overwrites the earlier value.
            int at = variable.IndexOf('=');
            RandomMap.Variables[variable.Substring(0, at)] = variable.Substring(at + 1);
        }

        new RMScript().Main();

        Console.WriteLine("Status: " + string.Join(" | ", RandomMap.Status));
        Console.WriteLine("Map type: " + RandomMap.MapType + ", lighting set: " + RandomMap.LightingSet);
        Console.WriteLine("Log:");
        RandomMap.Log.ForEach(line => Console.WriteLine("  " + line));
        Console.WriteLine("Object replacements:");
        RandomMap.ObjectReplacements.ForEach(r => Console.WriteLine("  " + r.Key + " -> " + r.Value));
        Console.WriteLine("Cliff replacements:");
        RandomMap.CliffReplacements.ForEach(r => Console.WriteLine("  " + r.Key + " -> " + r.Value));
        Console.WriteLine("Areas:");
        RandomMap.Areas.ForEach(a => Console.WriteLine("  " + a.Name + (a.Built ? " built" : "") + (a.TerrainType != null ? " terrain " + a.TerrainType : "")));
        Console.WriteLine("Placements:");
        RandomMap.Placements.ForEach(line => Console.WriteLine("  " + line));
        Console.WriteLine("Triggers:");
        foreach (Trigger t in RandomMap.Triggers)
        {
            Console.WriteLine("  [" + t.ID + "] " + t.Name + " active=" + t.Active + " runImmediately=" + t.RunImmediately +
                " loop=" + t.Loop + " priority=" + t.Priority + " not=" + t.Not + " or=" + t.Or);
            t.Conditions.ForEach(c => Console.WriteLine("    if   " + Describe(c)));
            t.Effects.ForEach(e => Console.WriteLine("    then " + Describe(e)));
        }
    }

    /// <summary>
    /// Renders a trigger item as its name followed by its parameters as key=value pairs, leaving
    /// out the parentheses when there are none.
    /// </summary>
    private static string Describe(TriggerItem item)
    {
        List<string> parameters = item.Params.ConvertAll(p => p.Key + "=" + p.Value);
        return item.Name + (parameters.Count > 0 ? " (" + string.Join(", ", parameters) + ")" : "");
    }
}
