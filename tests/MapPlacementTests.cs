/*
 * Tests RMScript's map setup: terrain, replacements and lighting chosen by region, time-of-day
 * choices, skirmish animals, nugget placement, starting groupings, hunting areas and player areas.
 * Each test starts a fresh game through Host or RandomMap.Reset. It then reads back RandomMap's
 * recorded placements, constraints, logs and areas. The helpers pick out one replacement, the
 * nuggets among the placed objects, and one named constraint's distance. Because they use Single,
 * a missing or doubled entry fails the test.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class MapPlacementTests
{
    private static string Replacement(string from)
    {
        return RandomMap.ObjectReplacements.Single(r => r.Key == from).Value;
    }

    private static List<Nugget> Nuggets()
    {
        return RandomMap.Placed.OfType<Nugget>().ToList();
    }

    private static float Distance(Placeable placed, string constraint)
    {
        return placed.Constraints.Single(c => c.Name == constraint).Distance;
    }

    [Fact]
    public void MainPicksTheRegionsTerrain()
    {
        Host.RunMain("region=Egyptian Sand", "scenarioFile=" + Host.Scenario);

        // For the region "Egyptian Sand" the map type is the region name without its space, and
        // animals, trees and every cliff are swapped for Egyptian ones.
        Assert.Equal("EgyptianSand", RandomMap.MapType);
        Assert.Equal("Gazelle", Replacement("Deer"));
        Assert.Equal("Lion", Replacement("Wolf"));
        Assert.Equal("TreeEgyptianPalm", Replacement("TreeGreekPine"));
        // No replacement is recorded from TreeEgyptianSycamore.
        Assert.DoesNotContain(RandomMap.ObjectReplacements, r => r.Key == "TreeEgyptianSycamore");
        Assert.All(RandomMap.CliffReplacements, r => Assert.Equal("Egyptian Desert", r.Value));
        Assert.Contains(RandomMap.LightingSet, new[] { "Morning", "Noon", "Afternoon", "Evening" });
    }

    [Fact]
    public void UnknownRegionFallsBackToGreekInland()
    {
        Host.RunMain("region=Atlantis", "scenarioFile=" + Host.Scenario);

        // An unknown region is logged and the Greek Inland set is used instead. Deer then maps to
        // itself and the pine becomes an oak.
        Assert.Contains("GetTerrain -- region variable: Atlantis", RandomMap.Log);
        Assert.Equal("GreekInland", RandomMap.MapType);
        Assert.Equal("Deer", Replacement("Deer"));
        Assert.Equal("TreeGreekOak", Replacement("TreeGreekPine"));
    }

    [Fact]
    public void LightingVariableOverTheRegionsSets()
    {
        // A lighting variable overrides the region's own choice of sets.
        Host.RunMain("region=Minoan Crete", "lighting=Dusk", "scenarioFile=" + Host.Scenario);
        Assert.Equal("Dusk", RandomMap.LightingSet);

        HashSet<string> sets = new HashSet<string>();
        // Without a lighting variable, 40 seeds of Minoan Crete are expected to draw five sets:
        // the four standard ones plus MinoanMorning.
        for (int seed = 0; seed < 40; seed++)
        {
            RandomMap.Reset(seed);
            RandomMap.AddPlayer("Greek", 0, true, 0.5f, 0.5f);
            RandomMap.Variables["region"] = "Minoan Crete";
            RandomMap.Variables["scenarioFile"] = Host.Scenario;
            new RMScript().Main();
            sets.Add(RandomMap.LightingSet);
        }
        Assert.Equal(new[] { "Afternoon", "Evening", "MinoanMorning", "Morning", "Noon" }, sets.OrderBy(s => s));
    }

    [Fact]
    public void TimeOfDayIsFixedOrDrawn()
    {
        RMScript script = Host.Start();
        // A fixed time uses its own set. Random with a one-item list can only return that item,
        // here Noon.
        script.SetTimeOfDay(RMScript.timeOfDay.eTimeOfDayEvening, null);
        Assert.Equal("Evening", RandomMap.LightingSet);
        script.SetTimeOfDay(RMScript.timeOfDay.eTimeOfDayRandom, new List<RMScript.timeOfDay> { RMScript.timeOfDay.eTimeOfDayNoon });
        Assert.Equal("Noon", RandomMap.LightingSet);

        HashSet<string> sets = new HashSet<string>();
        // Random with a null list draws from the four standard sets, and 40 draws are expected to
        // hit all four.
        for (int i = 0; i < 40; i++)
        {
            script.SetTimeOfDay(RMScript.timeOfDay.eTimeOfDayRandom, null);
            sets.Add(RandomMap.LightingSet);
        }
        Assert.Equal(new[] { "Afternoon", "Evening", "Morning", "Noon" }, sets.OrderBy(s => s));
    }

    [Fact]
    public void SkirmishAnimalsComeFromTheRegion()
    {
        RMScript script = Host.Start("region=Egyptian Sand", "scenarioFile=" + Host.Scenario);
        script.Main();
        for (int i = 0; i < 20; i++)
        {
            script.LoadAnimalsForSkirmish();
            // selectedData is private, so it is read by reflection after each redraw of the
            // skirmish animals.
            RMScript.TerrainData data = (RMScript.TerrainData)typeof(RMScript).GetField("selectedData", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(script);
            // Egypt's animals, less those the region is excluded from (CrocodileMarsh, Tiger, ElephantAsian).
            Assert.Contains(data.PredatorType, new[] { "Lion", "Crocodile", "Rhino" });
            Assert.Contains(data.DangerousType, new[] { "Elephant", "Hippopotamus" });
            Assert.Equal("Goat", data.HerdableType);
            Assert.Contains(data.HuntableType, new[] { "Gazelle", "Camel" });
        }
    }

    [Fact]
    public void NuggetsArePlacedAwayFromPlayersByMapSize()
    {
        RMScript script = Host.Start();
        // Nugget generation only needs the scenario loaded; Main is not run.
        RandomMap.InitializeFromScenario(Host.Scenario);
        Class players = new Class("players");

        // A Large map yields four nuggets with indexes 0 to 3. Each is kept 60 from players and at
        // most 200 away.
        script.GenerateNuggets("Large", players, new Class("quest"), new Class("cliff"), false);
        Assert.Equal(4, Nuggets().Count);
        Assert.Equal(new[] { 0, 1, 2, 3 }, Nuggets().Select(n => n.Index));
        Assert.All(Nuggets(), n => Assert.Equal(60f, Distance(n, "avoidPlayer")));
        Assert.All(Nuggets(), n => Assert.Equal(200f, n.MaxDistance));

        // The away-from-player variant on a Small map adds two nuggets, indexes 4 and 5, at 120
        // from players.
        script.GenerateNuggetsAwayFromPlayer("Small", players, new Class("quest"), new Class("cliff"), false);
        Assert.Equal(new[] { 120f, 120f }, Nuggets().Skip(4).Select(n => Distance(n, "avoidPlayer")));

        // With the last argument true, this Medium call is expected to add no nuggets, so the
        // count stays at 6.
        script.GenerateNuggets("Medium", players, new List<Constraint> { new ClassDistanceConstraint("avoidWater", new Class("water"), 8f) }, true);
        Assert.Equal(6, Nuggets().Count);

        // A null class makes placement fail. The log names nugget6, the next index, and the count
        // stays at 6.
        script.GenerateNuggetAtLoc(null, 0.2f, 0.3f);
        Assert.Contains("nuggetUtils: GenerateNuggetAtLoc: Could not place the invalid nugget6", RandomMap.Log);
        Assert.Equal(6, Nuggets().Count);
    }

    [Fact]
    public void AwayNuggetsOnAMediumMap()
    {
        RMScript script = Host.Start();
        RandomMap.InitializeFromScenario(Host.Scenario);

        // With the last argument false, the Medium call places three nuggets. Each is kept 60 from
        // players and 8 from water, from the passed constraint.
        script.GenerateNuggets("Medium", new Class("players"), new List<Constraint> { new ClassDistanceConstraint("avoidWater", new Class("water"), 8f) }, false);
        script.GenerateNuggetAtLoc(new Class("nuggets"), 0.2f, 0.3f);

        Assert.Equal(new[] { 60f, 60f, 60f }, Nuggets().Take(3).Select(n => Distance(n, "avoidPlayer")));
        Assert.All(Nuggets().Take(3), n => Assert.Equal(8f, Distance(n, "avoidWater")));
        // The nugget placed at a given location is Nugget3 for player 0, with MaxDistance left at
        // 0.
        Assert.Equal("Nugget3 x1 for player 0 at 0.2,0.3", RandomMap.Placements.Last());
        Assert.Equal(0f, Nuggets().Last().MaxDistance);
    }

    [Fact]
    public void LegendaryNuggetIsDefendedAndMadeLegendaryOnce()
    {
        RMScript script = Host.Start();
        RandomMap.InitializeFromScenario(Host.Scenario);
        Class nuggets = new Class("nuggets");

        // The call with "" and false places a legendaryNuggetDefense grouping before Nugget0. The
        // call with a custom name and true places only Nugget1 and builds its area. Two triggers
        // result, the first with a Delta of 1200 in its first effect.
        Assert.True(script.placeLegendaryNugget(null, nuggets, 0.7f, 0.4f, 0.01f, 0.02f, 0, "", false));
        Assert.True(script.placeLegendaryNugget(null, nuggets, 0.3f, 0.6f, 0.01f, 0.02f, 0, "Nuggets\\custom", true));

        Assert.Equal(new[]
        {
            "Grouping extraNuggetDefense0 [Nuggets\\legendaryNuggetDefense] x1 for player 0 at 0.7,0.4",
            "Nugget0 x1 for player 0 at 0.7,0.4",
            "Nugget1 x1 for player 0 at 0.3,0.6",
        }, RandomMap.Placements);
        Assert.True(RandomMap.FindArea("NuggetArea1").Built);
        Assert.Equal(2, RandomMap.Triggers.Count);
        Assert.Equal("1200", RandomMap.Triggers[0].Effects[0].Param("Delta"));

        // Setting NuggetCount to 2 makes the next nugget Nugget2. The test expects it to be
        // rejected, with false returned and a log line.
        RandomMap.NuggetCount = 2;
        Assert.False(script.placeLegendaryNugget(null, nuggets, 0.3f, 0.6f, 0.01f, 0.02f, 0, "", false));
        Assert.Contains("nuggetUtils: placeLegendaryNugget: Nugget2 was invalid and could not be placed!", RandomMap.Log);
    }

    [Fact]
    public void StartingUnitsAtEachPlayer()
    {
        RMScript script = Host.Start();
        // With no argument, each player gets Shared_Start_Small at its start spot, and a name
        // argument replaces that grouping. Player IDs 1 to 3 follow AddPlayer order, and every
        // grouping is rotated toward the map.
        script.PlaceStartingUnits();
        script.PlaceStartingUnits("Custom_Start");

        Assert.Equal(new[]
        {
            "Grouping Player Grouping1 [Shared_Start_Small] x1 for player 1 at 0.85,0.5",
            "Grouping Player Grouping2 [Shared_Start_Small] x1 for player 2 at 0.33,0.8",
            "Grouping Player Grouping3 [Shared_Start_Small] x1 for player 3 at 0.33,0.2",
            "Grouping Player Grouping1 [Custom_Start] x1 for player 1 at 0.85,0.5",
            "Grouping Player Grouping2 [Custom_Start] x1 for player 2 at 0.33,0.8",
            "Grouping Player Grouping3 [Custom_Start] x1 for player 3 at 0.33,0.2",
        }, RandomMap.Placements);
        Assert.All(RandomMap.Placed.Cast<Grouping>(), g => Assert.Equal(GroupingRotationType.SCRIPT_TOWARD_MAP, g.RotationType));
    }

    [Fact]
    public void HuntingAreasPlaceTheirAnimalsAndDecorations()
    {
        Host.Start();
        // Each hunting area's Place puts its animal count into the area, then its decorations.
        // Placements are deer, oak, one bush or rock, elk, sycamore: five in all.
        RMScript.DeerHuntingArea deer = new RMScript.DeerHuntingArea("Greek Inland", 5);
        deer.MainArea.SetLocation(0.25f, 0.25f);
        Assert.True(deer.Place());
        RMScript.GenericHuntingArea elk = new RMScript.GenericHuntingArea("Roman Country", "Elk", 3);
        elk.MainArea.SetLocation(0.75f, 0.75f);
        elk.Place();

        // The forest floor terrain follows the region name passed to the constructor.
        Assert.Equal("Greek\\forestfloor21_df", deer.MainArea.TerrainType);
        Assert.True(deer.MainArea.Built);
        Assert.StartsWith("ObjectDef " + deer.Animals.Name + " [deer x1] x5 for player 0 at 0.25,0.25 in area " + deer.MainArea.Name, RandomMap.Placements[0]);
        Assert.Contains("[TreeGreekOak x1]", RandomMap.Placements[1]);
        Assert.True(RandomMap.Placements[2].Contains("[Env_GreekBush x1]") || RandomMap.Placements[2].Contains("[Env_GreekRocks x1]"));
        Assert.Equal("Roman\\RomanCountryForestFloor01_df", elk.MainArea.TerrainType);
        Assert.Contains("[Elk x1] x3 for player 0 at 0.75,0.75", RandomMap.Placements[3]);
        Assert.Contains("[TreeRomanSycamore x1]", RandomMap.Placements[4]);
        Assert.Equal(5, RandomMap.Placements.Count);
    }

    [Fact]
    public void PlayerAreasPlaceQuestTargetsAtTheCentreOfTheAreaBuilt()
    {
        RandomMap.Reset(1);
        RandomMap.AddPlayer("Norse", 1, false, 0.33f, 0.8f);
        RandomMap.AddPlayer("Greek", 0, true, 0.85f, 0.5f);
        RMScript script = new RMScript();
        // CreatePlayerAreas is private and overloaded, so it is found by its (Class, int)
        // signature and invoked by reflection.
        typeof(RMScript).GetMethod("CreatePlayerAreas", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, new[] { typeof(Class), typeof(int) })
            .Invoke(script, new object[] { new Class("PlayerAreas"), 400 });

        // With Norse added before Greek, the area named Player1 reports player 2. It is the only
        // area registered for placing quest targets at its centre.
        Assert.Equal(2, RandomMap.FindArea("Player1").PlayerArea);
        Assert.Equal(new[] { "Player1" }, RandomMap.mQuestTargetPlaceAtCenter.Keys);
    }
}
