/*
 * Runs RMScript's whole Main through Host and reads back what RandomMap records: status lines,
 * exact placements, object replacements and triggers. It covers a valid scenario file and an empty
 * one.
 */
using System.Linq;
using Xunit;

public class MainTests
{
    [Fact]
    public void MainPlacesTheScenarioAndMakesTheTriggers()
    {
        Host.RunMain("QuestID=5", "EnemyTeamID=2", "scenarioFile=" + Host.Scenario);

        Assert.Equal("Done.", RandomMap.Status.Last());
        Assert.Equal(new[]
        {
            "ObjectDef camp_deer [Deer x1] x4 for player 0 at 0.5,0.5 in area Camp",
            "Grouping shore_guards [Nuggets\\legendaryNuggetDefense] x1 for player 2 at 0.8,0.2 in area Shore",
        }, RandomMap.Placements);
        Assert.Contains(RandomMap.ObjectReplacements, r => r.Key == "Ro_Shp_Enneris" && r.Value == "Biggus Shippus");
        Trigger tier = Host.Trigger("UtilsGT_SetPlayerTier_1");
        // The tier trigger should hold one AI Func effect for each AI player: IDs 2 and 3, in the
        // order they were added.
        Assert.Equal(new[] { "2", "3" }, tier.Effects.Where(e => e.Name == "AI Func").Select(e => e.Param("PlayerID")));
    }

    [Fact]
    public void MainWithoutScenarioFileFails()
    {
        // An empty scenarioFile value must stop Main before any trigger is made.
        Host.RunMain("QuestID=5", "scenarioFile=");

        Assert.Equal("Failed to load. Invalid scenarioFile.", RandomMap.Status.Last());
        Assert.Empty(RandomMap.Triggers);
    }
}
