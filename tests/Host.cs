// The host's part for the tests: a new game through the engine stand-in.
using System;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// All tests share the static RandomMap state, which is why test parallelization is disabled for
/// the assembly.
/// </summary>
public static class Host
{
    public static readonly string Scenario = System.IO.Path.Combine(AppContext.BaseDirectory, "demo.scenario");

    // Greek human on team 0 against Norse and Roman AIs on team 1, with the given map variables.
    public static RMScript Start(params string[] variables)
    {
        // Seed 1 on every start keeps the random draws the same from test to test.
        RandomMap.Reset(1);
        RandomMap.AddPlayer("Greek", 0, true, 0.85f, 0.5f);
        RandomMap.AddPlayer("Norse", 1, false, 0.33f, 0.8f);
        RandomMap.AddPlayer("Roman", 1, false, 0.33f, 0.2f);
        foreach (string variable in variables)
        {
            // Only the text between the first and second '=' is kept. An entry without '=' throws
            // on nameValue[1].
            string[] nameValue = variable.Split('=');
            RandomMap.Variables[nameValue[0]] = nameValue[1];
        }
        return new RMScript();
    }

    // Starts a game and runs Main with the demo scenario.
    public static void RunMain(params string[] variables)
    {
        Start(variables).Main();
    }

    public static Trigger Trigger(string name)
    {
        // Returns null when no trigger has that name; tests use this to assert a trigger was not
        // written.
        return RandomMap.Triggers.Find(t => t.Name == name);
    }
}
