/*
 * Tests RMScript's trigger-building wrappers by reading back RandomMap.Triggers: flags, condition
 * and effect names, and their string parameters. Each test starts a fresh game with Host.Start.
 * The UtilsCT helpers then number their auto-named triggers from 1001 in call order, while names
 * given by the caller take no number. Field turns a ModifyProtoUnitFields value into the integer
 * string that effects store. Fields lists that field for each effect, so a test can see which stat
 * changes were emitted and in what order.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class TriggerApiTests
{
    private static string Field(RMScript.ModifyProtoUnitFields field)
    {
        return ((int)field).ToString();
    }

    private static string[] Fields(Trigger t)
    {
        return t.Effects.Select(e => e.Param("Field")).ToArray();
    }

    [Fact]
    public void TriggerWrappersWriteTheEngineTrigger()
    {
        RMScript script = Host.Start();
        // CreateTrigger returns the trigger's index into RandomMap.Triggers. The condition and
        // effect calls after it go to the trigger made last.
        int id = script.CreateTrigger("Named", isActive: false, runImmediately: true, isLooping: true, priority: 4);
        script.TriggerCondition_PlayerUnitCount(2, "Gr_Inf_Hoplite", ">=", 3);
        script.TriggerEffect_PlayerDestroyAllUnits(2);
        script.CreateTrigger("Ored", true, true, false, 1, true, true);
        script.TriggerCondition_IsDead(7);

        Trigger named = RandomMap.Triggers[id];
        // Named keeps the flags as passed, with Not and Or defaulting to false. An Always
        // condition comes before Player Unit Count.
        Assert.Equal(new object[] { false, true, true, 4, false, false }, new object[] { named.Active, named.RunImmediately, named.Loop, named.Priority, named.Not, named.Or });
        Assert.Equal(new[] { "Always", "Player Unit Count" }, named.Conditions.Select(c => c.Name));
        Assert.Equal("3", named.Conditions[1].Param("Count"));
        Assert.Equal("Player Destroy All Units", named.Effects.Single().Name);
        // Ored was made with the last two arguments true; it gets both Or and Not and no Always
        // condition.
        Trigger ored = Host.Trigger("Ored");
        Assert.True(ored.Or && ored.Not);
        Assert.Equal(new[] { "Is Dead" }, ored.Conditions.Select(c => c.Name));
    }

    [Fact]
    public void StatChangesModifyTheProtoUnits()
    {
        RMScript script = Host.Start();
        script.UtilsCT_ModifyUnitHealth(2, "No_Bldg_Fortress", 500f, 30f, 1, "Gr_Inf_Hoplite", ">", 5);
        script.UtilsCT_ModifyUnitSpeed(2, "No_Cav_Raider", 1.5f);
        script.UtilsCT_ModifyUnitDPSVsShips(2, "No_Inf_Hersir", 3f, true);
        script.UtilsCT_ModifyUnitDPSVsVillagers(2, new List<string> { "No_Arc_Archer" }, 2f, false);
        script.UtilsCT_ForcePlayerPopCosts(3, new List<string> { "Ro_Sie_Ram" });
        script.UtilsCT_SetUnitHealthPopCheckToggle(100f, new List<string> { "Ro_Inf_Hastatus" }, 3, 1, 40);

        Trigger health = Host.Trigger("UtilsCT_UNITHEALTH_1001");
        // The time of 30 and the unit-count arguments appear as Timer and Player Unit Count
        // conditions after Always.
        Assert.Equal(new[] { "Always", "Timer", "Player Unit Count" }, health.Conditions.Select(c => c.Name));
        Assert.Equal(new[] { Field(RMScript.ModifyProtoUnitFields.Hitpoints) }, Fields(health));
        Assert.Equal(new[] { Field(RMScript.ModifyProtoUnitFields.Speed) }, Fields(Host.Trigger("UtilsCT_UNITSPEED_1002")));
        Assert.Equal(new[] { Field(RMScript.ModifyProtoUnitFields.HandBonusVsShip) }, Fields(Host.Trigger("UtilsCT_UNITDPS_P2_1003")));
        Assert.Equal(new[] { Field(RMScript.ModifyProtoUnitFields.RangedBonusVsAbstractVillager) }, Fields(Host.Trigger("UtilsCT_UNITDPS_P2_1004")));
        // Forcing pop costs is expected to give a Delta of -50.
        Assert.Equal("-50", Host.Trigger("UtilsCT_FORCEPOPCOSTS_1005").Effects[0].Param("Delta"));
        // The pop-check toggle makes two triggers. 1006 boosts, and its last effect fires 1007 by
        // ID; 1007 starts inactive and takes the 100 back off.
        Trigger boost = Host.Trigger("UtilsCT_UNITHEALTH_1006");
        Trigger undo = Host.Trigger("UtilsCT_UNITHEALTH_1007");
        Assert.Equal(undo.ID.ToString(), boost.Effects.Last().Param("EventID"));
        Assert.Equal("-100", undo.Effects[0].Param("Delta"));
        Assert.False(undo.Active);
    }

    [Fact]
    public void DPSChangesSkipZeroValues()
    {
        RMScript script = Host.Start();
        // Zero values are dropped. Melee (0, 2, 0, 1) yields only the infantry and cavalry fields;
        // ranged (1, 0, 0, 0) yields only the building field.
        script.UtilsCT_ModifyUnitMeleeDPS(2, "No_Inf_Hersir", 0f, 2f, 0f, 1f);
        script.UtilsCT_ModifyUnitRangedDPS(2, "No_Arc_Archer", 1f, 0f, 0f, 0f);

        Assert.Equal(new[] { Field(RMScript.ModifyProtoUnitFields.HandBonusVsAbstractInfantry), Field(RMScript.ModifyProtoUnitFields.HandBonusVsAbstractCavalry) },
            Fields(Host.Trigger("UtilsCT_UNITDPS_P2_1001")));
        Assert.Equal(new[] { Field(RMScript.ModifyProtoUnitFields.RangedBonusVsBuilding) }, Fields(Host.Trigger("UtilsCT_UNITDPS_P2_1002")));
    }

    [Fact]
    public void CostChangesTakeOnlyPositiveValues()
    {
        // Only the positive values 10 and 20 produce effects; 0 and -5 are skipped, leaving the
        // gold and stone fields.
        Host.Start().UtilsCT_ModifyUnitCosts(1, "Gr_Inf_Hoplite", 10f, 0f, -5f, 20f);

        Assert.Equal(new[] { Field(RMScript.ModifyProtoUnitFields.CostGold), Field(RMScript.ModifyProtoUnitFields.CostStone) },
            Fields(Host.Trigger("UtilsCT_UNITCOST_1001")));
    }

    [Fact]
    public void LevelScalingAndLegendaryPlayer()
    {
        RMScript script = Host.Start();
        // Levels 10 to 20 in steps of 5 give three tiers: 10, 15 and 20. Each is a trigger named
        // with the prefix, DPSBoostTier and the level. The middle one is checked for a single
        // Player Level condition.
        script.UtilsCT_AddLevelBasedDPSScaling("Scale", 2, new List<string> { "No_Inf_Hersir" }, 10, 20, 5, 0.5f, true);
        Assert.Equal(new[] { "Scale" + "DPSBoostTier10", "ScaleDPSBoostTier15", "ScaleDPSBoostTier20" }, RandomMap.Triggers.Select(t => t.Name));
        Assert.Equal(new[] { "Player Level" }, RandomMap.Triggers[1].Conditions.Select(c => c.Name));

        // Player 0 is rejected with a log line. Player 2 is expected to get a health trigger
        // adding 15000 and 14 inactive DPS triggers.
        script.UtilsCT_makePlayerLegendary(0);
        Assert.Contains("UtilsCT_makePlayerLegendary: Invalid PlayerID!", RandomMap.Log);
        script.UtilsCT_makePlayerLegendary(2);
        Assert.Equal("15000", RandomMap.Triggers.Last(t => t.Name.StartsWith("UtilsCT_UNITHEALTH_")).Effects[0].Param("Delta"));
        Assert.Equal(14, RandomMap.Triggers.Count(t => t.Name.StartsWith("UtilsCT_UNITDPS_P2_") && !t.Active));
    }

    [Fact]
    public void TimedEventsRunAfterTheirDelay()
    {
        RMScript script = Host.Start();
        script.UtilsCT_SetTechActive(new List<string> { "GreekTechSpearman2", "NoSuchTech" }, 1, "Techs", 60f);
        script.UtilsCT_SetMapReveal(false, true);
        script.UtilsCT_ZeroOutQuestVar("Kills");

        Trigger techs = Host.Trigger("Techs");
        // The 60-second delay becomes the Timer's Param1. NoSuchTech yields no effect, so only one
        // TechID remains.
        Assert.Equal("60", techs.Conditions[1].Param("Param1"));
        Assert.Equal(new[] { "8" }, techs.Effects.Select(e => e.Param("TechID")));
        Assert.Equal("True", Host.Trigger("UtilsCT_REVEALMAP_1001").Effects[0].Param("Black"));
        // The quest-variable trigger name is matched exactly as built, with a space after
        // UtilsCT_.
        Assert.Equal("0", Host.Trigger("UtilsCT_ TRIGGERQUESTVAR_1002").Effects[0].Param("Value"));
    }

    [Fact]
    public void GrantResourcesNowOrAfterADelay()
    {
        RMScript script = Host.Start();
        // Zero amounts are skipped, and no delay means the trigger runs at once: 100 and 50 give
        // gold and food effects. In the second call, the delay of 90 becomes a Timer and only 200
        // remains.
        script.UtilsCT_GrantResources(1, 100f, 0f, 50f, 0f, 0f);
        script.UtilsCT_GrantResources(1, 0f, 200f, 0f, 0f, 90f);

        Trigger now = Host.Trigger("UtilsCT_RESOURCES_1001");
        Assert.True(now.RunImmediately);
        Assert.Equal(new[] { "gold", "food" }, now.Effects.Select(e => e.Param("ResName")));
        Trigger later = Host.Trigger("UtilsCT_RESOURCES_1002");
        Assert.False(later.RunImmediately);
        Assert.Equal("90", later.Conditions[1].Param("Param1"));
        Assert.Equal("200", later.Effects.Single().Param("Amount"));
    }

    [Fact]
    public void DayNightStartIsValidatedAndBuiltOnce()
    {
        RMScript script = Host.Start();
        // 9 sets the current lighting to Evening, while the start trigger sets Morning.
        script.UtilsCT_StartDayNightCycle(9);
        Assert.Equal("Evening", RandomMap.LightingSet);
        Assert.Equal("Morning", Host.Trigger("UtilsCT_SET_StartLighting").Effects[0].Param("SetName"));
        // The second call adds nothing, so five triggers remain.
        script.UtilsCT_StartDayNightCycle(2);
        Assert.Equal(5, RandomMap.Triggers.Count);

        List<string> starts = new List<string>();
        // With 0, each fresh script draws a start set, and 40 draws are expected to cover the four
        // standard ones.
        for (int i = 0; i < 40; i++)
        {
            new RMScript().UtilsCT_StartDayNightCycle(0);
            starts.Add(RandomMap.LightingSet);
        }
        Assert.Equal(new[] { "Afternoon", "Evening", "Morning", "Noon" }, starts.Distinct().OrderBy(s => s));
    }

    [Fact]
    public void ArmiesAreDeployedFromPlacedUnits()
    {
        RMScript script = Host.Start();
        // Fractions convert at 400 meters per unit here, so 0.5 gives 200. The arrow spawns at
        // 200,0,200, and the deploy point sits 5 meters short on both axes at 195,0,195.
        int deploy = script.UtilsCT_CreateRecruitBuildingAndTriggers("Camp", 1, 0, "Gr_Hero", 0.5f, 0.5f, "Gr_Bldg_Barracks", "Gr_Inf_Hoplite", 30f, 5);
        Assert.Equal("Camp_Deploy", RandomMap.Triggers[deploy].Name);
        Assert.Equal("1,0", RandomMap.Triggers[deploy].Effects[0].Param("SrcArmy"));
        Assert.Equal("195,0,195", RandomMap.Triggers[deploy].Effects[0].Param("Location"));
        Assert.Equal("0", Host.Trigger("Camp_Activate").Conditions[1].Param("DstObject"));
        Assert.Equal(new[] { "Is Dead", "Player Unit Count" }, Host.Trigger("Camp_ArrowDestory").Conditions.Select(c => c.Name));
        Assert.Equal("200,0,200", Host.Trigger("Camp_ArrowSpawn").Effects[0].Param("Location"));
        // A count of 0 leaves the Player Unit Count conditions out of the Flash and ArrowDestory
        // triggers.
        script.UtilsCT_CreateRecruitBuildingAndTriggers("Tent", 1, 0, "Gr_Hero", 0.5f, 0.5f, "Gr_Bldg_Barracks", "Gr_Inf_Hoplite", 30f, 0);
        Assert.DoesNotContain(Host.Trigger("Tent_Flash").Conditions, c => c.Name == "Player Unit Count");
        Assert.Equal(new[] { "Is Dead" }, Host.Trigger("Tent_ArrowDestory").Conditions.Select(c => c.Name));

        ObjectDef guard = new ObjectDef("guard");
        guard.AddItem("No_Inf_Hersir", 1, 0f);
        // An ObjectDef with an item but never placed has no units to spawn near, and this is
        // logged. After PlaceAtLoc at 0.25,0.75, the spawn lands at 100,0,300.
        script.UtilsCT_SpawnUnitNearArmy(2, "No_Inf_Berserk", guard, 2, 0, true);
        Assert.Contains("UtilsCH_SpawnUnitNearArmy: Object Def had no units", RandomMap.Log);
        guard.PlaceAtLoc(2, 0.25f, 0.75f, 1);
        script.UtilsCT_SpawnUnitNearArmy(2, "No_Inf_Berserk", guard, 2, 0, true);
        Assert.Equal("100,0,300", Host.Trigger("SpawnUnitNearArmy_Spawn1001").Effects[0].Param("Location"));
        Assert.Equal("Army Is Dead", Host.Trigger("SpawnUnitNearArmy_Kill1001").Conditions[1].Name);
    }

    [Fact]
    public void MarketManagerTradesForTheTeamsAIs()
    {
        RMScript script = Host.Start();
        // Team 1 holds the two AI players, 2 and 3, and the call is expected to make ten triggers.
        // Player 3's gold-to-wood trade checks for a Roman market and has Amount effects of -1000
        // and 500.
        script.UtilsEC_AddMarketManager(1, 1500, 1000, -1000, 500, 20f);
        Assert.Equal(10, RandomMap.Triggers.Count);
        Trigger trade = Host.Trigger("UtilsEC_P3_START_gold_TO_wood");
        Assert.Equal("55", trade.Conditions[1].Param("Param1"));
        Assert.Equal("Ro_Bldg_Market", trade.Conditions[2].Param("ProtoUnit"));
        Assert.Equal(new[] { "-1000", "500" }, trade.Effects.Select(e => e.Param("Amount")));

        // Team 0 has only the human player. The reordered overload rejects a positive surplus or a
        // negative need with a log line. None of these calls add triggers.
        script.UtilsEC_AddMarketManager(0, 1500, 1000, -1000, 500, 20f);
        Assert.Equal(10, RandomMap.Triggers.Count);
        script.UtilsEC_AddMarketManager(1500, 1000, 1000, 500, 20f, 2);
        script.UtilsEC_AddMarketManager(1500, 1000, -1000, -500, 20f, 2);
        Assert.Equal(10, RandomMap.Triggers.Count);
        Assert.Contains("UtilsEC_AddMarketManager: INVALID nSurplusDelta:[1000] - this should be a negative number.", RandomMap.Log);
        Assert.Contains("UtilsEC_AddMarketManager: INVALID nNeedDelta:[-500] - this should be a positive number.", RandomMap.Log);
    }

    [Fact]
    public void VectorHelpers()
    {
        RMScript script = Host.Start();
        // 0.25 and 0.5 become 100 and 200 meters and convert back. The 3-4-5 triangle from (1,1)
        // to (4,5) gives a distance of 5. The attack index list is a permutation of 0 to 4.
        RMScript.Vector<float> meters = script.VectorFractionToMeters(new RMScript.Vector<float>(0.25f, 0.5f));
        Assert.Equal(new[] { 100f, 200f }, new[] { meters.X, meters.Z });
        Assert.Equal(0.25f, script.VectorMetersToFraction(meters).X);
        Assert.Equal(5f, script.VectorDistance(new RMScript.Vector<float>(1f, 1f), new RMScript.Vector<float>(4f, 5f)));
        Assert.Equal(new[] { 0, 1, 2, 3, 4 }, script.GenerateRandomAttackIndexList(5).OrderBy(i => i));
    }
}
