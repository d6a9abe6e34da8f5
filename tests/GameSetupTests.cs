/*
 * Runs RMScript.Main through Host with map variables written as name=value strings, then checks
 * the triggers, lighting set and log lines that RandomMap recorded. Vars always passes QuestID=5
 * and Host.Scenario as scenarioFile, followed by any extra pairs, so every run loads the same
 * scenario. Several tests run Main twice. The asserts after the second run expect none of the
 * first run's triggers, so they rely on Host starting each run fresh. Triggers are mostly found by
 * name through Host.Trigger or Names, so trigger order matters only where Names' results are
 * compared as arrays.
 */
using System.Linq;
using Xunit;

public class GameSetupTests
{
    private static string[] Vars(params string[] more)
    {
        return new[] { "QuestID=5", "scenarioFile=" + Host.Scenario }.Concat(more).ToArray();
    }

    /// <summary>
    /// Keeps creation order, which the array comparisons below depend on.
    /// </summary>
    private static string[] Names(string prefix)
    {
        return RandomMap.Triggers.Where(t => t.Name.StartsWith(prefix)).Select(t => t.Name).ToArray();
    }

    [Fact]
    public void GameTweakInitWritesItsTriggersThroughMain()
    {
        // Only player 2 is given a market manager, and player 3 only a hate threshold. Because of
        // this, no P3 market triggers are expected, only a SetAIData effect for player 3.
        Host.RunMain(Vars("IsLEGENDARY=true", "EventID=Halloween", "P2AddMarketManager=true", "P3HateThreshold=4"));

        Assert.Equal(5, Names("UtilsGT_SetNuggetDifficulty_").Length);
        Assert.NotNull(Host.Trigger("UtilsGT_LegendaryCompleteTracker"));
        Assert.Equal("105802", Host.Trigger("UtilsGT_Event_LegendaryCompleteTracker").Effects[0].Param("QuestID"));
        // Each name is split on '_' and field 3 is taken as the resource. For example,
        // UtilsGT_P2_MM_food_... gives food. Gold is expected twice.
        Assert.Equal(new[] { "food", "wood", "stone", "gold", "gold" },
            Names("UtilsGT_P2_MM_").Select(n => n.Split('_')[3]));
        Assert.Empty(Names("UtilsGT_P3_MM_"));
        Assert.Contains(Host.Trigger("UtilsGT_SetAIData").Effects, e => e.Param("PlayerID") == "3" && e.Param("FnName") == "RMUpdate_HateThreshold");
        // No defeat-manager or optional-restriction variables were given, so none of those
        // triggers should exist.
        Assert.Empty(Names("UtilsGT_DM_"));
        Assert.Empty(Names("UtilsGT_OR_"));
    }

    [Fact]
    public void CommonMapSetupWritesItsTriggersThroughMain()
    {
        Host.RunMain(Vars("EnemyTeamID=2", "lighting=Evening"));

        // Without a day-night cycle the lighting variable is expected to become the map's lighting
        // set directly.
        Assert.Equal("Evening", RandomMap.LightingSet);
        // EnemyTeamID=2 is expected to give the start triggers to players 2 and 3.
        Assert.Equal(new[] { "UtilsEC_P2_START_food_TO_gold", "UtilsEC_P3_START_food_TO_gold" }, Names("UtilsEC_").Where(n => n.EndsWith("food_TO_gold")));
        // Without repeat or elite the health change is 2500 on the Hippikon nugget. The
        // repeat-and-elite run further down expects 15000 on a fortress instead.
        Assert.Equal("2500", Host.Trigger("UtilsCT_UNITHEALTH_1001").Effects[0].Param("Delta"));
        Assert.Equal("Nugget_Npc_Hippikon", Host.Trigger("UtilsCT_UNITHEALTH_1001").Effects[0].Param("ProtoUnit"));
    }

    [Fact]
    public void PlayerTierIsForcedOrTrackedByLevel()
    {
        // A forced level of 32 is expected to set tier value 3 and to pass the raw 32 to each
        // later effect, with no tier-tracking triggers.
        Host.RunMain(Vars("ForcedPlayerLevel=32"));
        Trigger forced = Host.Trigger("UtilsGT_ForcedPlayerLevel");
        Assert.Equal("3", forced.Effects[0].Param("Value"));
        Assert.Equal(new[] { "32", "32" }, forced.Effects.Skip(1).Select(e => e.Param("Parameter")));
        Assert.Empty(Names("UtilsGT_SetPlayerTier_"));

        Host.RunMain(Vars());
        Assert.Null(Host.Trigger("UtilsGT_ForcedPlayerLevel"));
        // Without a forced level, the Level parameters are expected to be the tier thresholds 20
        // to 40, followed by 1, 8 and 16 from the player-level triggers. They are read from
        // condition 1 because condition 0 is the Always condition that each trigger starts with.
        Assert.Equal(new[] { "20", "25", "30", "35", "40", "1", "8", "16" },
            RandomMap.Triggers.Where(t => t.Name.StartsWith("UtilsGT_SetPlayerTier_") || t.Name.StartsWith("UtilsGT_PlayerLevel_"))
                .Select(t => t.Conditions[1].Param("Level")));
        foreach (Trigger t in RandomMap.Triggers.Where(t => t.Name.StartsWith("UtilsGT_PlayerLevel_")))
        {
            Assert.Equal(new[] { "RMUpdate_SetPlayerLevel", "RMUpdate_SetPlayerLevel" }, t.Effects.Select(e => e.Param("FnName")));
        }
    }

    [Fact]
    public void DefeatManagerWatchesAllEnemyTeamsOrTheGivenPlayers()
    {
        // Without EnemiesDefeatedID every enemy team is watched. Team 1's fallback trigger is
        // expected to carry 13 conditions.
        Host.RunMain(Vars("EnemiesDefeatedQuestID=9", "EnemiesDefeatedIncludeMilitaryBuildings=true"));
        Assert.Equal("TEAM1_DefeatedOrNonEnemy", Host.Trigger("UtilsGT_DM_MAIN").Conditions[1].Param("QuestVar"));
        Assert.Equal(13, Host.Trigger("UtilsGT_DM_T1_Fallback").Conditions.Count);
        Assert.Equal(new[] { "Player Active" }, Host.Trigger("UtilsGT_DM_T1_P3_Case1").Conditions.Select(c => c.Name));
        Assert.Equal(2, Host.Trigger("UtilsGT_DM_AllowAutoResign").Effects.Count);

        // With EnemiesDefeatedID=3 only player 3 is watched. There are no DM triggers and no
        // fallback for player 2.
        Host.RunMain(Vars("EnemiesDefeatedQuestID=9", "EnemiesDefeatedID=3"));
        Assert.Empty(Names("UtilsGT_DM_"));
        Assert.Equal("PLAYER3_DefeatedOrNonEnemy", Host.Trigger("UtilsGT_SpecificEnemiesDefeated").Conditions[1].Param("QuestVar"));
        Assert.Equal("8", Host.Trigger("UtilsGT_SpecificEnemiesDefeated_P3_Fallback").Conditions[2].Param("Count"));
        Assert.Null(Host.Trigger("UtilsGT_SpecificEnemiesDefeated_P2_Fallback"));
    }

    [Fact]
    public void RestrictionsCoverTheCoopPlayerOnlyWhenHuman()
    {
        // Player 2 is named as co-op player but is not human, so only P1's restriction is
        // expected, using the Greek farm.
        Host.RunMain(Vars("OptionalRestrictFarms=true", "CoopPlayerID=2"));
        Assert.Equal(new[] { "UtilsGT_OR_Build_No_Farms_Fail", "UtilsGT_OR_P1_Build_No_Farms" }, Names("UtilsGT_OR_"));
        Assert.Equal("Gr_Bldg_Farm", Host.Trigger("UtilsGT_OR_P1_Build_No_Farms").Conditions[0].Param("ProtoUnit"));

        // Host.Start followed by a separate Main leaves a gap in which player 2 is made human
        // before Main runs. RunMain offers no such gap.
        Host.Start(Vars("OptionalRestrictFarms=true", "CoopPlayerID=2"));
        RandomMap.Players[2].IsHuman = true;
        new RMScript().Main();
        // Player 2 now gets the Norse farm, and the failure quest variable is named for the co-op
        // role.
        Assert.Equal("No_Bldg_Farm", Host.Trigger("UtilsGT_OR_P2_Build_No_Farms").Conditions[0].Param("ProtoUnit"));
        Assert.Equal("CoopPlayer_Failed_RestrictFarms", Host.Trigger("UtilsGT_OR_P2_Build_No_Farms").Effects[0].Param("QVName"));
        Assert.Contains(RandomMap.Log, l => l.Contains("CoopPlayerID:[2]"));

        // The same player given as MainPlayerID is expected to name the failure variable for the
        // main role.
        Host.RunMain(Vars("OptionalRestrictFarms=true", "MainPlayerID=2"));
        Assert.NotNull(Host.Trigger("UtilsGT_OR_Build_No_Farms_Fail"));
        Assert.Equal("MainPlayer_Failed_RestrictFarms", Host.Trigger("UtilsGT_OR_P2_Build_No_Farms").Effects[0].Param("QVName"));
    }

    [Fact]
    public void TimeRestrictionGivenInHoursOnly()
    {
        Host.RunMain(Vars("OptionalRestrictTime=true", "TimeFailedHours=2"));

        // 2 hours is expected to become a 7200-second timer (2 × 3600). Single also requires
        // exactly one Timer condition.
        Assert.Equal("7200", Host.Trigger("UtilsGT_OR_TimeFailed").Conditions.Single(c => c.Name == "Timer").Param("Param1"));
    }

    [Fact]
    public void EnemySetupPerTeamWithAndWithoutRepeat()
    {
        Host.Start(Vars("EnemyTeamID=1"));
        // With an added Egyptian player on team 0 and EnemyTeamID=1, only this new player, P4, is
        // expected to get the start trigger. No SETTECH triggers are expected.
        RandomMap.AddPlayer("Egyptian", 0, false, 0.5f, 0.1f);
        new RMScript().Main();
        Assert.Equal(new[] { "UtilsEC_P4_START_food_TO_gold" }, Names("UtilsEC_").Where(n => n.EndsWith("food_TO_gold")));
        Assert.Empty(Names("UtilsCH_SETTECH_"));

        Host.RunMain(Vars("EnemyTeamID=2", "IsREPEAT=true", "bIsELITE=true"));
        Assert.Equal("15000", Host.Trigger("UtilsCT_UNITHEALTH_1001").Effects[0].Param("Delta"));
        Assert.Equal("No_Bldg_Fortress", Host.Trigger("UtilsCT_UNITHEALTH_1001").Effects[0].Param("ProtoUnit"));
        Assert.Equal(8, Host.Trigger("p2setWallsAndTowersToAge4").Effects.Count);
        // Repeat with elite is expected to schedule P2's tech upgrades at 480, 900, 1200 and 1800
        // seconds, read from condition 1.
        Assert.Equal(new[] { "480", "900", "1200", "1800" },
            RandomMap.Triggers.Where(t => t.Name.StartsWith("UtilsCH_SETTECH_P2_")).Select(t => t.Conditions[1].Param("Param1")));
        Assert.NotNull(Host.Trigger("p3setWallsAndTowersToAge4"));
    }

    [Fact]
    public void InvalidEnemyTeamFallsBackToTeamOne()
    {
        Host.RunMain(Vars("EnemyTeamID=red"));

        Assert.Contains("There wasn't a vaild EnemyTeamID", RandomMap.Log);
        // A non-numeric EnemyTeamID is expected to log the message and to give the same P2 and P3
        // triggers as EnemyTeamID=2 above.
        Assert.Equal(new[] { "UtilsEC_P2_START_food_TO_gold", "UtilsEC_P3_START_food_TO_gold" }, Names("UtilsEC_").Where(n => n.EndsWith("food_TO_gold")));
    }

    [Fact]
    public void DayNightCycleOrLighting()
    {
        // With the cycle on, the map starts at Morning, and the requested Noon is set later by a
        // trigger instead. No SetMapLighting line is logged.
        Host.RunMain(Vars("UseDayNigthCycle=true", "lighting=Noon"));
        Assert.Equal("Morning", RandomMap.LightingSet);
        Assert.Equal("Noon", Host.Trigger("UtilsCT_SET_StartLighting").Effects[0].Param("SetName"));
        Assert.Contains("SetDayNigthCycle: StartingTod:[1]", RandomMap.Log);
        Assert.DoesNotContain(RandomMap.Log, l => l.StartsWith("SetMapLighting"));

        Host.RunMain(Vars("IsREPEAT=true"));
        Assert.Null(Host.Trigger("UtilsCT_SET_StartLighting"));
        // With no lighting variable, a set is chosen at random. The log line is therefore matched
        // against whatever RandomMap.LightingSet ended up as, not against a fixed name.
        Assert.Contains(RandomMap.Log, l => l.StartsWith("SetMapLighting: Random: LightSet:[" + RandomMap.LightingSet + "]"));
    }
}
