/*
 * Checks the UtilsCH civ helpers of RMScript by calling them directly, without Main, and reading
 * what RandomMap recorded: its Triggers list, ObjectReplacements and Log. Each test begins with
 * Start, which appends three more players after those Host.Start sets up. Most assertions read
 * triggers by index, so they depend on the order in which each helper call creates its triggers.
 * Effects gathers one named parameter from every effect of a given name, which is how the expected
 * protos and tech IDs are compared.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class CivHelperTests
{
    // Players 1 Greek, 2 Norse, 3 Roman, 4 Egyptian, 5 Indian, 6 a civ the tables lack.
    private static RMScript Start()
    {
        // AddPlayer appends, so these three players take the next indices after the ones
        // Host.Start created, all on team 1 and none human.
        RMScript script = Host.Start();
        RandomMap.AddPlayer("Egyptian", 1, false, 0.5f, 0.9f);
        RandomMap.AddPlayer("Indian", 1, false, 0.5f, 0.1f);
        RandomMap.AddPlayer("Atlantean", 1, false, 0.1f, 0.5f);
        return script;
    }

    /// <summary>
    /// Keeps the order in which the effects were added. An effect that lacks the parameter still
    /// yields an entry, because TriggerItem.Param returns null for it rather than skipping it.
    /// </summary>
    private static IEnumerable<string> Effects(Trigger t, string name, string param)
    {
        return t.Effects.Where(e => e.Name == name).Select(e => e.Param(param));
    }

    [Fact]
    public void LookupsAnswerFromThePlayersCiv()
    {
        RMScript script = Start();
        // This order puts each expected array in the order Greek, Egyptian, Roman, Norse, Indian.
        int[] players = { 1, 4, 3, 2, 5 };

        Assert.Equal(new[] { "Gr_Bldg_Towncenter", "Eg_Bldg_Towncenter", "Ro_Bldg_Towncenter", "No_Bldg_Towncenter", "In_Bldg_Towncenter" }, players.Select(script.UtilsCH_GetTownCenter));
        Assert.Equal(new[] { "Gr_Cav_Scout", "Eg_Cav_Scout", "Ro_Cav_Scout", "No_Inf_Scout1", "In_Inf_Scout" }, players.Select(script.UtilsCH_GetScout));
        // An empty string is expected for Greek and Indian, meaning those civs get no extra
        // starting unit.
        Assert.Equal(new[] { "", "Eg_Spc_PriestRa", "Ro_Civ_Engineer", "No_Inf_Scout2", "" }, players.Select(script.UtilsCH_GetExtraStartingUnit));
        Assert.Equal(new[] { "Gr_Bldg_ArcheryRange", "Eg_Bldg_Barracks", "Ro_Bldg_AuxiliaCamp", "No_Bldg_ArcheryRange", "In_Bldg_MahoutCamp" }, players.Select(script.UtilsCH_GetCivFactory_ARC01));
        Assert.Equal(new[] { "Gr_Bldg_Fortress", "Eg_Bldg_Fortress", "Ro_Bldg_Fortress", "No_Bldg_Fortress", "In_Bldg_Monastery" }, players.Select(script.UtilsCH_GetCivFactory_FORT));
        // For age 2, Greek expects ID 0, while for age 1 the same player expects -1 (next
        // asserts).
        Assert.Equal(new[] { 0, 110, 1917, 1573, 2365 }, players.Select(p => script.UtilsCH_GetAgeTechID(p, 2)));
        Assert.Equal(new[] { 1179, 112, 1993, 1648, 2468 }, players.Select(p => script.UtilsCH_GetChampionAgeTechID(p, 4)));
        Assert.Equal(-1, script.UtilsCH_GetAgeTechID(1, 1));
        Assert.True(script.UtilsCH_IsCivMatching(2, 6));
        Assert.Equal(new[] { "Ro_Inf_Spearman", "Ro_Inf_Legionary" }, script.UtilsCH_GetInfantryMilitaryUnits(3));
        Assert.Equal(new[] { "No_WallGate", "No_CWallGate", "No_WallStraight1", "No_WallStraight2", "No_WallStraight5", "No_WallConnector" }, script.UtilsCH_GetListOfWalls(2));
        // For Greek the first wall entry is expected without a civ prefix, unlike the No_ entries
        // for Norse.
        Assert.Equal("WallGate", script.UtilsCH_GetListOfWalls(1)[0]);
        Assert.Contains("Ro_Cav_PrimusPilus", script.UtilsCH_GetMilitaryByAttackType(3, RMScript.UnitAttackInfo.Melee));
        Assert.DoesNotContain("Ro_Arc_Bowman", script.UtilsCH_GetMilitaryByAttackType(3, RMScript.UnitAttackInfo.Melee));
        // Norse has two wall techs, and asking for age 4 is expected to pick the later one, 58.
        Assert.Equal(new[] { 57, 58 }, script.UtilsCH_GetAllResearchTechsByType(2, RMScript.MiscTechType.TechWAL));
        Assert.Equal(58, script.UtilsCH_GetMiscTechByTypeAndAge(2, RMScript.MiscTechType.TechWAL, 4));
        Assert.Equal("Ro_Inf_Legionary", script.UtilsCH_GetCustomSurvivalUnit(3));
        Assert.Equal("No_Bldg_Barracks", script.UtilsCH_GetCustomSiegeBuilding(2));
        Assert.Equal("Gr_Cav_Hetairoi_C", script.UtilsCH_GetSkirmishGuardUnit(1, 4));
        // The node capture lookup returns a map from proto name to count.
        Assert.Equal(15, script.UtilsCH_GetNodeCaptureUnits(2)["No_Inf_Axeman"]);
    }

    [Fact]
    public void TriggerWritersLeaveTheTechAndUnitEffects()
    {
        RMScript script = Start();
        // The asserts below read Triggers[0] to [3] as the triggers of the first four calls, in
        // call order. The last two calls are checked only through ObjectReplacements.
        script.UtilsCH_SetAgeCap(4, 2);
        script.UtilsCH_SetAgeCap(2, 3);
        script.UtilsCH_ForbidUnitTypeBySuffix(3, "Inf_Legionary");
        script.UtilsCH_EnableFactoryAndUnits_INF01(1, -1, 2);
        script.UtilsCH_ReplaceUnitToMatchPlayerCiv("Gr_Inf_Hoplite", 5);
        script.UtilsCH_ForceWallsToMatchPlayerCiv(2);

        // Egyptian with age cap 2 is expected to forbid two temple protos, and Norse with cap 3 to
        // set tech 1575 to status 0.
        Assert.Equal(new[] { "Eg_Bldg_Temple3", "Eg_Bldg_Temple2" }, Effects(RandomMap.Triggers[0], "Forbid and Disable Unit", "ProtoUnit"));
        Assert.Equal(new[] { "1575" }, Effects(RandomMap.Triggers[1], "Set Tech Status", "TechID"));
        Assert.Equal(new[] { "0" }, Effects(RandomMap.Triggers[1], "Set Tech Status", "Status"));
        Assert.Equal(new[] { "Ro_Inf_Legionary" }, Effects(RandomMap.Triggers[2], "Forbid and Disable Unit", "ProtoUnit"));
        Assert.Equal(new[] { "Gr_Bldg_Barracks", "Gr_Inf_Spearman", "Gr_Inf_Hypaspist" }, Effects(RandomMap.Triggers[3], "Unforbid and Enable Unit", "ProtoUnit"));
        // For Indian player 5 the civ prefix of the proto changes from Gr_ to In_.
        Assert.Contains(RandomMap.ObjectReplacements, r => r.Key == "Gr_Inf_Hoplite" && r.Value == "In_Inf_Hoplite");
        // Forcing Norse walls maps another civ's wall to the Norse one but is expected to add no
        // entry from a Norse wall to anything.
        Assert.Contains(RandomMap.ObjectReplacements, r => r.Key == "Ro_WallGate" && r.Value == "No_WallGate");
        Assert.DoesNotContain(RandomMap.ObjectReplacements, r => r.Key == "No_WallGate");
    }

    [Fact]
    public void UnknownCivFallsBackToTheFirstCiv()
    {
        RMScript script = Start();

        // Player 6's civ is missing from the tables, so every lookup is expected to behave as for
        // table index 0. That gives the Greek town center and the same unit list as Greek player
        // 1.
        Assert.Equal("Gr_Bldg_Towncenter", script.UtilsCH_GetTownCenter(6));
        Assert.Equal(0, script.UtilsCH_GetCivArrayIndex(6));
        Assert.Equal(script.UtilsCH_GetAllMilitaryUnits(1), script.UtilsCH_GetAllMilitaryUnits(6));
        Assert.Equal(0, script.UtilsCH_GetAgeTechID(6, 2));
        // The fallback is also expected to leave this exact log line.
        Assert.Contains("UtilsCH_GetAgeTechID: Invalid CivArrayIndex... Forcing to Value 0", RandomMap.Log);
    }

    [Fact]
    public void UnitChoiceKeepsToTheAgeLimits()
    {
        RMScript script = Start();

        // The arguments are player, minimum age and maximum age. The expected log line at the end
        // of this test shows this order.
        Assert.Equal("Gr_Arc_Gastrophes", script.UtilsCH_GetCivUnitBuiltBy_ARC01(1, 4, 4));
        Assert.Equal("Gr_Arc_Peltast", script.UtilsCH_GetCivUnitBuiltBy_ARC02(1, 3, 3));
        // Nothing in age 1: falls back an age at a time, then to all ages.
        Assert.Equal("Gr_Arc_Toxotai", script.UtilsCH_GetCivUnitBuiltBy_ARC01(1, 2, 2));
        // Here the pick may be any of the three Greek archers, so only membership in that set is
        // checked.
        Assert.Contains(script.UtilsCH_GetCivUnitBuiltBy_ARC01(1, 1, 1), new[] { "Gr_Arc_Toxotai", "Gr_Arc_Peltast", "Gr_Arc_Gastrophes" });
        // A minimum above the maximum is brought down to it.
        Assert.Equal("Gr_Inf_Spearman", script.UtilsCH_GetCivUnitBuiltBy_INF01(1, 4, 1));
        Assert.Contains("UtilsCH Core_GetCivUnitBySubType: Invalid nMinAge... Forcing to Value nMaxAge", RandomMap.Log);
        // Roman player 3 expects INVALID for CAV02 even with the full age range 1 to 4.
        Assert.Equal("INVALID", script.UtilsCH_GetCivUnitBuiltBy_CAV02(3, 1, 4));
    }

    [Fact]
    public void TechLevelSetChoosesTheTechs()
    {
        RMScript script = Start();
        RMScript.TechLevelSet levels = new RMScript.TechLevelSet(1);
        levels.PlayerAge = 3;
        levels.WAL_TechLevel = 3;
        levels.INF_TechLevel = 2;

        // The same call is made twice. The second call, with the flag true, is read below as
        // Triggers[1], the champion-only variant.
        script.UtilsCH_UpgradeTech(2, levels, 60f);
        script.UtilsCH_UpgradeTech(2, levels, 60f, true);
        script.UtilsCH_UnlockAutoGrantedTech(4, new RMScript.TechLevelSet(4), 0f, false);

        Trigger full = RandomMap.Triggers[0];
        // Condition 0 is the Always condition that CreateTrigger adds to every trigger, so the 60
        // that was passed lands in Param1 of condition 1.
        Assert.Equal("60", full.Conditions[1].Param("Param1"));
        Assert.Equal(new[] { "1573", "1574", "57", "58" }, Effects(full, "Set Tech Status", "TechID").Take(4));
        // Every tech set by UpgradeTech is expected to get status 2, while the auto-granted techs
        // below get status 1.
        Assert.All(Effects(full, "Set Tech Status", "Status"), s => Assert.Equal("2", s));
        Trigger championOnly = RandomMap.Triggers[1];
        // The champion-only IDs must equal the tail of the full list of the same length. For
        // example, if the full list sets 10 techs and the champion-only list sets 3, they must
        // match the last 3 of the full list.
        Assert.Equal(Effects(full, "Set Tech Status", "TechID").Skip(Effects(full, "Set Tech Status", "TechID").Count() - Effects(championOnly, "Set Tech Status", "TechID").Count()),
            Effects(championOnly, "Set Tech Status", "TechID"));
        Assert.DoesNotContain("1573", Effects(championOnly, "Set Tech Status", "TechID"));
        Trigger autoGranted = RandomMap.Triggers[2];
        // The auto-granted trigger is expected to run immediately, to include tech 1269 and to
        // leave out tech 1254.
        Assert.True(autoGranted.RunImmediately);
        Assert.Contains("1269", Effects(autoGranted, "Set Tech Status", "TechID"));
        Assert.DoesNotContain("1254", Effects(autoGranted, "Set Tech Status", "TechID"));
        Assert.All(Effects(autoGranted, "Set Tech Status", "Status"), s => Assert.Equal("1", s));
    }

    [Fact]
    public void AltCivUnlockForbidsThePlayersOwnUnitsFirst()
    {
        RMScript script = Start();
        // Trigger 0 is expected to forbid player 3's own Roman units and trigger 2 to unlock units
        // with no Ro_ proto. Trigger 1 is not checked.
        script.UtilsCH_BulkTechUnlock(3, 6, 2, 4, true, true, false);

        Assert.StartsWith("UtilsCH_FORBIDUNITS_P3_", RandomMap.Triggers[0].Name);
        Assert.Contains("Ro_Inf_Legionary", Effects(RandomMap.Triggers[0], "Forbid and Disable Unit", "ProtoUnit"));
        Assert.StartsWith("UtilsCH_BULKUNLOCK_P3_", RandomMap.Triggers[2].Name);
        List<string> unlocked = Effects(RandomMap.Triggers[2], "Unforbid and Enable Unit", "ProtoUnit").ToList();
        Assert.Contains("No_Inf_Berserker", unlocked);
        Assert.DoesNotContain(unlocked, u => u.StartsWith("Ro_"));
        Assert.DoesNotContain("No_Sie_Palintonon", unlocked);
        Trigger techs = RandomMap.Triggers[3];
        Assert.Equal(new[] { "1576", "1573" }, Effects(techs, "Set Tech Status", "TechID").Take(2));
        // No wall-enabling trigger is expected from this call, while FullUnitUnlock below is
        // expected to make one for P3.
        Assert.Null(RandomMap.Triggers.Find(t => t.Name.StartsWith("UtilsCH_ENABLE_WALLS_")));

        // The following asserts read Triggers[0] again while the same script object is reused.
        // They therefore rely on Host.Start leaving an empty trigger list.
        Host.Start();
        script.UtilsCH_FullUnitUnlock(3, 4, false);
        Assert.StartsWith("UtilsCH_BULKUNLOCK_P3_", RandomMap.Triggers[0].Name);
        Assert.Contains("Ro_Sie_Palintonon", Effects(RandomMap.Triggers[0], "Unforbid and Enable Unit", "ProtoUnit"));
        Assert.NotNull(RandomMap.Triggers.Find(t => t.Name.StartsWith("UtilsCH_ENABLE_WALLS_P3_")));
    }
}
