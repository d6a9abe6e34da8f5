/*
 * Builds the triggers for a random-map quest. They decide when enemy AI teams count as defeated,
 * send per-AI tuning values through AI functions, track quest and event completion, and fail
 * optional objectives when a human player builds a banned unit or building. Each manager reads map
 * variables with RandomMap.VariableGet, creates triggers and then adds conditions and effects,
 * which attach to the trigger most recently created or switched to, so the order of CreateTrigger
 * and SwitchToTrigger calls decides where every condition and effect lands. The entry managers and
 * the restriction builders return at once when _gtInitComplete is set. Core_OptionalManager stores
 * the main and coop player ids in _mainPlayerId and _coopPlayerId, and the restriction builders
 * compare against them to pick quest variable names and to decide which call also builds the
 * shared fail trigger.
 */
using System.Collections.Generic;
using System;

public partial class RMScript : RandomMap {

    /// <summary>
    /// Builds the enemies-defeated objective for the quest in EnemiesDefeatedQuestID, doing nothing
    /// when that id is zero or negative. With an EnemiesDefeatedID list it hands off to the
    /// specific-enemies variant. Otherwise one main trigger completes the objective once every
    /// team's TEAMn_DefeatedOrNonEnemy quest variable reads 1, and per-team and per-player triggers
    /// set those variables.
    /// </summary>
    private void Core_DefeatManager() {
        // Once the trigger set has been initialised no new triggers are created, so a later call
        // cannot add duplicates of the named triggers below.
        if (_gtInitComplete) {
            return;
        }

        int nQuestId = RandomMap.VariableGet("EnemiesDefeatedQuestID", 0);
        if (nQuestId>0) {
            
            // Default threshold: an AI player counts as beaten once fewer than 8 victory-relevant
            // units remain, unless the map variable says otherwise.
            int nUnitCount = RandomMap.VariableGet("EnemiesDefeatedMinUnitCount", 8);
            bool bIncludeBuildings = RandomMap.VariableGet("EnemiesDefeatedIncludeMilitaryBuildings", false);
            
            // A non-empty EnemiesDefeatedID switches to the specific-enemies path; an empty value
            // falls through to the team-based triggers.
            string szEnemiesDefeatedIDValue = RandomMap.VariableGet("EnemiesDefeatedID", string.Empty);
            if (!string.IsNullOrEmpty(szEnemiesDefeatedIDValue))
            {
                // For example "3,5" yields the ids 3 and 5, passed on in the same order.
                string[] szEnemiesDefeatedIDs = szEnemiesDefeatedIDValue.Split(',');
                if (szEnemiesDefeatedIDs.Length < 1) {
                    RandomMap.Info("There wasn't a vaild EnemiesDefeatedID");
                } else {
                    List<int> nEnemiesDefeatedIDs = new List<int>();
                    foreach (string szEnemiesDefeatedID in szEnemiesDefeatedIDs) {
                        // Every comma-separated entry must parse as an int: Convert.ToInt32
                        // accepts surrounding spaces such as " 5", but throws FormatException on
                        // "" (as in "3,,5") or on non-digits.
                        nEnemiesDefeatedIDs.Add(Convert.ToInt32(szEnemiesDefeatedID));
                    }
                    // The return skips all the generic team triggers below, so the two paths never
                    // both run for one quest.
                    Core_Celeste_SpecificEnemiesDefeated(nQuestId, nEnemiesDefeatedIDs, nUnitCount, bIncludeBuildings);
                    return;
                }
            }
            
            // This trigger gets no conditions here; it only gathers one AllowAutoResign effect per
            // AI player inside the loop, so all of them are sent together when it fires.
            int nAllowAutoResignTrigger = CreateTrigger("UtilsGT_DM_AllowAutoResign", isActive: true, runImmediately: true, isLooping: false, priority: 4);
            // Being the most recently created trigger, this one receives the two effects that
            // follow and then one condition per team from the loop.
            int nMainTrigger = CreateTrigger("UtilsGT_DM_MAIN", isActive: true, runImmediately: true, isLooping: false, priority: 4);      

            // -- Enemies get defeated if (and only if) there all allies (INCLUDING Teammates)
            TriggerEffect_QuestVarSet("ENEMIES_DEFEATED", 1);
            // Because every team adds a condition to this trigger, the objective only completes
            // when all of those team variables are 1.
            TriggerEffect_QuestObjectiveComplete(nQuestId, "EnemiesDefeated");
            
            // Teams run from 1 to cNumberTeams - 1, so team 0 is never checked; with cNumberTeams
            // = 3 the main trigger waits on TEAM1_DefeatedOrNonEnemy and TEAM2_DefeatedOrNonEnemy.
            for (int currentTeamId = 1; currentTeamId<base.cNumberTeams;currentTeamId++) {
                string szVarName = "TEAM" + currentTeamId + "_DefeatedOrNonEnemy";

                // -- Trigger manager for this team - will be switched to inside loop
                SwitchToTrigger(nMainTrigger);
                // The SwitchToTrigger above is needed because the previous team's iteration left a
                // per-player trigger current; without it this condition would land on that
                // trigger.
                TriggerCondition_QuestVarCheck(szVarName, "==", 1);
                // If anything goes to the point where the trigger is actually enabled - this is enough to warrent anyway, so we don't worry that a conditional move to arbouts will cause false positives
                int nTeamFallbackTrigger = CreateTrigger("UtilsGT_DM_T" + currentTeamId + "_Fallback");
                // This effect, and each ForcedResign effect added below, fire together when the
                // fallback trigger's conditions hold.
                TriggerEffect_QuestVarSet(szVarName, 1);

                // -- Go through each non-human player.
                for (int currentPlayerId = 2; currentPlayerId < base.cNumberPlayers; currentPlayerId++) {
                    // Player ids start at 2, so player 1 is never considered; humans are skipped
                    // so only AI players on this team add conditions.
                    int team = GetPlayerTeam(currentPlayerId);
                    if (!IsPlayerHuman(currentPlayerId) && team == currentTeamId) { 
                        // Non human players count as defeated if they are eliminated...
                        SwitchToTrigger(nTeamFallbackTrigger);
                        // No town centre is the base condition; the four military-building checks
                        // join it only when EnemiesDefeatedIncludeMilitaryBuildings is true.
                        TriggerCondition_PlayerUnitCount(currentPlayerId, "UnitTypeBldgTownCenter", "<", 1);
                        if (bIncludeBuildings) {
                            TriggerCondition_PlayerUnitCount(currentPlayerId, "UnitTypeBldgStables", "<",1);
                            TriggerCondition_PlayerUnitCount(currentPlayerId, "UnitTypeBldgArcheryRange", "<",1);
                            TriggerCondition_PlayerUnitCount(currentPlayerId, "UnitTypeBldgBarracks","<",1);
                            TriggerCondition_PlayerUnitCount(currentPlayerId, "UnitTypeBldgSiegeWorkshop","<",1);
                        }
                        // The player also needs fewer than nUnitCount units of the
                        // victory-relevant type, e.g. with the default 8 a player holding 7
                        // satisfies this check.
                        TriggerCondition_PlayerUnitCount(currentPlayerId, "LogicalTypeNeededForVictory","<", nUnitCount);
                        // Sent when the team's fallback trigger fires, telling this AI to resign.
                        TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_ForcedResign", 1);
                        
                        // ... all players resigning or eliminated are only defeated if there are no neutral or active players
                        SwitchToTrigger(nAllowAutoResignTrigger);
                        // Gathered on the shared auto-resign trigger; SwitchToTrigger is needed
                        // because the fallback trigger is current at this point.
                        TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_AllowAutoResign", 1);
                        
                        // Artificially count them as defeated if:
                        // Case 1: neutral or alive and ...
                        CreateTrigger("UtilsGT_DM_T" + currentTeamId + "_P" + currentPlayerId + "_Case1", true, false, false, (int)TriggerPriority.Default, true, false);
                        // Removing the default "Always" condition leaves the next condition as the
                        // only thing that fires this trigger.
                        RemoveTriggerCondition("Always");
                        TriggerEffect_QuestVarSet(szVarName, 1);
                        // Either case trigger on its own sets the team variable, so a single
                        // matching player can mark the whole team as defeated or non-enemy.
                        TriggerCondition_PlayerActive(currentPlayerId);
                        
                        // Case 2: neutral or diplo changed to ally
                        CreateTrigger("UtilsGT_DM_T" + currentTeamId + "_P" + currentPlayerId + "_Case2", true, false, false, (int)TriggerPriority.Default, true, false);
                        RemoveTriggerCondition("Always");
                        TriggerEffect_QuestVarSet(szVarName, 1);
                        // Fires on this player's diplomacy change involving the "enemy" stance, as
                        // passed to TriggerCondition_DiplomacyChange.
                        TriggerCondition_DiplomacyChange(currentPlayerId, "enemy",1);
                    }
                }
            }
            
        }
    }

    /// <summary>
    /// Sends per-AI tuning read from map variables named "P&lt;id&gt;&lt;Setting&gt;", e.g.
    /// "P4TrainBonusMod" for player 4. Most settings are sent only when they differ from their
    /// default; the transport flag and a random seed are sent for every AI player.
    /// </summary>
    private void Core_SetAIData() {
        if (_gtInitComplete) {
            return;
        }

        // Every effect below goes onto this one trigger, which runs right away; the pop-cost
        // helper switches back to it at the end of each player's iteration.
        int nTriggerId = CreateTrigger("UtilsGT_SetAIData", isActive:true, runImmediately:true);

        // Only non-human players from id 2 up get AI data.
        for(int currentPlayerId = 2;currentPlayerId < base.cNumberPlayers;currentPlayerId++) {
            if (!IsPlayerHuman(currentPlayerId)) {
                // Increase TC pop slots
                float fIncreaseTCPopSlots = RandomMap.VariableGet("P" + currentPlayerId + "IncreaseTCPopSlots", 0f);
                // A zero or negative value leaves the town centre's pop-cap addition untouched.
                if(fIncreaseTCPopSlots>0) {
                    TriggerEffect_ModifyProtounit(currentPlayerId, UtilsCH_GetTownCenter(currentPlayerId), ModifyProtoUnitFields.PopCapAddition, fIncreaseTCPopSlots);
                }

                int nForcedResignMinCount = RandomMap.VariableGet("P" + currentPlayerId + "ForcedResignMinCount", 0);
                if(nForcedResignMinCount>0) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_ForcedResignMinCount", nForcedResignMinCount);
                }

                // -99 marks "not set": only values above -99 are sent, so any real modifier must
                // be -98 or greater.
                int nTrainBonusMod = RandomMap.VariableGet("P" + currentPlayerId + "TrainBonusMod", -99);
                if(nTrainBonusMod>-99) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_TrainBonusMod", nTrainBonusMod);
                }

                int nAttackDelayMod = RandomMap.VariableGet("P" + currentPlayerId + "AttackDelayMod", -99);
                if(nAttackDelayMod>-99) {
                    // The stored value is in minutes and is converted to milliseconds plus a
                    // random offset from RandInt(0, 30000); for example 2 becomes 120000 plus the
                    // offset, and -1 becomes -60000 plus the offset.
                    nAttackDelayMod = (nAttackDelayMod * 60000) + RandomMap.RandInt(0,30000); // already is mod in minutes
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_AttackDelayMod", nAttackDelayMod);
                }

                // These flags are sent only when they differ from their defaults: AllowTCAge1
                // sends 1 when true, and the building, siege and patrol flags further down each
                // send 0 when false.
                bool bAllowTCAge1 = RandomMap.VariableGet("P" + currentPlayerId + "AllowTCAge1", false);
                if(bAllowTCAge1==true) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_AllowTCAge1", 1); 
                }

                bool bAllowTCBuilding = RandomMap.VariableGet("P" + currentPlayerId + "AllowTCBuilding", true);
                if(bAllowTCBuilding==false) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_AllowTCBuilding", 0);
                }

                bool bAllowFortBuilding = RandomMap.VariableGet("P" + currentPlayerId + "AllowFortBuilding", true);
                if(bAllowFortBuilding==false) {
                   TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_AllowFortBuilding", 0);
                }

                bool bAllowAge4Siege = RandomMap.VariableGet("P" + currentPlayerId + "AllowAge4Siege", true);
                if(bAllowAge4Siege==false) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_AllowAge4Siege", 0);
                }
                
                bool bAllowResourcePatrol = RandomMap.VariableGet("P" + currentPlayerId + "AllowResourcePatrol", true);
                if(bAllowResourcePatrol==false) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_AllowResourcePatrol", 0);
                }

                // Zero or below means no override, so only positive values are forwarded.
                int nHatedEnemyOverride = RandomMap.VariableGet("P" + currentPlayerId + "HatedEnemyOverride", 0);
                if(nHatedEnemyOverride>0) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_HatedEnemyOverride", nHatedEnemyOverride);
                }

                int nHateThreshold = RandomMap.VariableGet("P" + currentPlayerId + "HateThreshold", 0);
                if(nHateThreshold>0) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_HateThreshold", nHateThreshold);
                }

                int nLandPatrolCount = RandomMap.VariableGet("P" + currentPlayerId + "LandPatrolCount", 0);
                if(nLandPatrolCount>0) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_CreateLandPatrol", nLandPatrolCount);
                }

                int nNavalPatrolCount = RandomMap.VariableGet("P" + currentPlayerId + "NavalPatrolCount", 0);
                if(nNavalPatrolCount>0) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_CreateNavalPatrol", nNavalPatrolCount);
                }

                int nIncreaseBaseScale = RandomMap.VariableGet("P" + currentPlayerId + "IncreaseBaseScale", 0);
                if(nIncreaseBaseScale>0) {
                    TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_IncreaseBaseScale", nIncreaseBaseScale);
                }

                bool bForceTransportUsage = RandomMap.VariableGet("P" + currentPlayerId + "ForceTransportUsage", false);
                // Sent on every pass as 1 or 0, whether or not the variable is set.
                TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_ForceTransports", bForceTransportUsage ? 1 : 0);

                int nRandomSeed = RandomMap.RandInt(0, 99999);
                // Each AI player gets its own seed drawn from RandInt(0, 99999).
                TriggerEffect_AIFunc(currentPlayerId, "RMUpdate_RandomSeed", nRandomSeed);

                bool bAddMarketManager = RandomMap.VariableGet("P" + currentPlayerId + "AddMarketManager", false);
                if(bAddMarketManager) {
                    // The market manager creates five triggers of its own, so it must come after
                    // this player's effects; the pop-cost step that follows switches back to
                    // nTriggerId, so the next player's effects do not land on a market trigger.
                    Core_GTAddMarketManager(currentPlayerId);
                }

                // cheat pop cost
                Core_GTPopCostCheat(currentPlayerId, nTriggerId);
            }
        }
    }

    /// <summary>
    /// Applies -50 to the PopulationCount field of every unit in the player's high pop-cost list.
    /// This step also restores triggerId as the current trigger for its caller.
    /// </summary>
    private void Core_GTPopCostCheat(int nPlayerId, int triggerId) {
        // Makes triggerId current again, so these effects and anything the caller adds next do not
        // attach to a trigger created in between.
        SwitchToTrigger(triggerId);
        List<string> lHighPopCostUnits = UtilsCH_GetHighPopCostUnits(nPlayerId);
        foreach(string highPopCostUnit in lHighPopCostUnits) {
            TriggerEffect_ModifyProtounit(nPlayerId, highPopCostUnit, ModifyProtoUnitFields.PopulationCount, -50);
        }
    }

    /// <summary>
    /// Creates five looping trade triggers for one AI player: food, wood and stone to gold, and
    /// gold to food and to wood. Each trade removes 1000 of one resource and grants 600 of another
    /// once the player owns a market.
    /// </summary>
    private void Core_GTAddMarketManager(int nPlayerId) {
        // Keys 1 to 5 map to the five pairs below; the default arm throws for any key outside that
        // range.
        for(int key = 1; key < 6; key++) {
            string szResourceFrom;
            string szResourceTo;
            switch(key) {
                case 1:
                  szResourceFrom = "food";
                  szResourceTo = "gold";
                  break;
                case 2:
                  szResourceFrom = "wood";
                  szResourceTo = "gold";
                  break;
                case 3:
                  szResourceFrom = "stone";
                  szResourceTo = "gold";
                  break;
                case 4:
                  szResourceFrom = "gold";
                  szResourceTo = "food";
                  break;
                case 5:
                  szResourceFrom = "gold";
                  szResourceTo = "wood";
                  break;
                default:
                  throw new Exception();
            }
            // Positional arguments are isActive = true, runImmediately = false and isLooping =
            // true, so each trade can fire again and again while its conditions hold. The name
            // includes the player id and resource pair, keeping it unique per player.
            CreateTrigger("UtilsGT_P" + nPlayerId + "_MM_" + szResourceFrom + "_TO_" + szResourceTo, true, false, true);
            // Delayed starts
            TriggerCondition_Timer(20 + (key * 7));
            // Only trade if have at least one market
            TriggerCondition_PlayerUnitCount(nPlayerId, "AbstractMarket", ">", 0);
            // Check resource From is large
            TriggerCondition_PlayerResourceCount(nPlayerId, szResourceFrom, ">", 1500f);
            // Check resource To is smaller
            TriggerCondition_PlayerResourceCount(nPlayerId, szResourceTo, "<", 1000f);
            // Take the trade
            TriggerEffect_GrantResources(nPlayerId, szResourceFrom, -1000);
            // Trade example: food 2600 and gold 300 becomes food 1600 and gold 900, which still
            // qualifies, so the loop fires again to give food 600 and gold 1500, after which
            // neither threshold is met.
            TriggerEffect_GrantResources(nPlayerId, szResourceTo, 600);
        }
    }

    /// <summary>
    /// Reads a 1-based index and clamps it to the last element; values below 1 give 0. For example,
    /// with {0.5, 1, 2}, 2 gives 1, 7 gives 2 and 0 gives 0. When varValue is 1 or more the array
    /// must not be empty.
    /// </summary>
    private static float Core_GetArrayValue(int varValue, float[] array) {
        float retVal = 0f;
        if(varValue<1) {
            return retVal;
        }
        int arrayLength = array.Length;
        // Indexes beyond the end fall back to the last entry rather than failing.
        retVal = varValue<=arrayLength ? array[varValue-1] : array[arrayLength-1];
        return retVal;
    }

    /// <summary>
    /// Builds at most one tracker that completes objectives 10103 and 99001 when the quest in
    /// QuestID completes. The tier flags are checked in the order legendary, elite, repeat, and the
    /// first one set wins.
    /// </summary>
    private void Core_QuestTypeManager() {
        if (_gtInitComplete) {
            return;
        }

        int nQuestId = RandomMap.VariableGet("QuestID", 0);
        // Every branch also needs a positive QuestID; with 0 no tracker is built whatever the
        // flags say.
        if (RandomMap.VariableGet("IsLEGENDARY", false) && nQuestId>0) {
            CreateTrigger("UtilsGT_LegendaryCompleteTracker", isActive: true, runImmediately: true, isLooping: false, priority: 4);
            TriggerCondition_IsQuestComplete(nQuestId);
            // Only the objective name passed with the ids differs between the three tiers.
            TriggerEffect_QuestObjectiveComplete(10103, "LegendaryCompleteTracker");
            TriggerEffect_QuestObjectiveComplete(99001, "LegendaryCompleteTracker"); // Ashoka or Mookase(fog) Legendary Complete - attached to All of Asia
        }       
        else if (RandomMap.VariableGet("bIsELITE", false) && nQuestId>0) {
            CreateTrigger("UtilsGT_EliteCompleteTracker", isActive: true, runImmediately: true, isLooping: false, priority: 4);
            TriggerCondition_IsQuestComplete(nQuestId);
            TriggerEffect_QuestObjectiveComplete(10103, "EliteCompleteTracker");
            TriggerEffect_QuestObjectiveComplete(99001, "EliteCompleteTracker"); // Ashoka or Mookase(fog) Elite Complete - attached to All of Asia
        }
        else if (RandomMap.VariableGet("IsREPEAT", false) && nQuestId>0) {
            CreateTrigger("UtilsGT_RepeatCompleteTracker", isActive: true, runImmediately: true, isLooping: false, priority: 4);
            TriggerCondition_IsQuestComplete(nQuestId);
            TriggerEffect_QuestObjectiveComplete(10103, "RepeatCompleteTracker");
            TriggerEffect_QuestObjectiveComplete(99001, "RepeatCompleteTracker"); // Ashoka or Mookase(fog) Repeat Complete - attached to All of Asia
        }
    }

    /// <summary>
    /// Builds completion trackers for seasonal and global events. It needs a positive QuestID and
    /// an EventID of Halloween, Winter, Summer or AshokaGlobal, picks objective ids by tier
    /// (legendary, then elite, then repeat), and then adds a coop tracker on its own check.
    /// </summary>
    private void Core_Celeste_EventManager() {
        if (_gtInitComplete) {
            return;
        }

        int nQuestId = RandomMap.VariableGet("QuestID", 0);
        // Unlike Core_QuestTypeManager this returns early, so neither the tier trackers nor the
        // coop tracker are built without a quest id.
        if(nQuestId<1) {
            return;
        }

        string szEventId = RandomMap.VariableGet("EventID", string.Empty); 
        if(string.IsNullOrEmpty(szEventId)) {
            RandomMap.Info("No event found");
            return;
        }

        // The match is exact and case-sensitive, so "winter" is rejected here.
        if(szEventId!="Halloween" && szEventId!="Winter" && szEventId!="Summer" && szEventId!="AshokaGlobal") {
            RandomMap.Info("Invalid EventID " + szEventId);
            return;
        }

        // Legendary uses an array because one event can complete several objectives; every id in
        // it is completed by the same trigger.
        if (RandomMap.VariableGet("IsLEGENDARY", false)) {
            int[] nObjectiveIds = null;
            switch(szEventId) {
                case "Halloween":
                    nObjectiveIds = new int[] { 105802 };
                    break;
                case "Winter":
                    nObjectiveIds = new int[] { 109108 };
                    break;
                case "Summer":
                    // Summer completes two objectives at once in the legendary tier.
                    nObjectiveIds = new int[] { 105727, 105728 };
                    break;
                case "AshokaGlobal":
                    nObjectiveIds = new int[] { 99001 }; // Everywhere Ashoka/Mookase Fog
                    break;
                default:
                    nObjectiveIds = new int[] {};
                    break;
            }
            if(nObjectiveIds.Length>0) {
                CreateTrigger("UtilsGT_Event_LegendaryCompleteTracker", isActive: true, runImmediately: true, isLooping: false, priority: 4);
                TriggerCondition_IsQuestComplete(nQuestId);
                foreach(int objective in nObjectiveIds) {
                    TriggerEffect_QuestObjectiveComplete(objective, "EventLegendaryCompleteTracker");
                }
            }
        }
        else if (RandomMap.VariableGet("bIsELITE", false)) {
            // Elite and repeat use the same ids, which differ from the legendary ones for Winter.
            int nObjectiveId = 0;
            switch(szEventId) {
                case "Halloween":
                    nObjectiveId = 105802;
                    break;
                case "Winter":
                    nObjectiveId = 109107;
                    break;
                case "Summer":
                    nObjectiveId = 105727;
                    break;
                case "AshokaGlobal":
                    nObjectiveId = 99001; // Everywhere Ashoka/Mookase Fog
                    break;
                default:
                    nObjectiveId = 0;
                    break;
            }
            if(nObjectiveId>0) {
                CreateTrigger("UtilsGT_Event_EliteCompleteTracker", isActive: true, runImmediately: true, isLooping: false, priority: 4);
                TriggerCondition_IsQuestComplete(nQuestId);
                TriggerEffect_QuestObjectiveComplete(nObjectiveId, "EventEliteCompleteTracker");
            }
        }
        else if (RandomMap.VariableGet("IsREPEAT", false)) {
            int nObjectiveId = 0;
            switch(szEventId) {
                case "Halloween":
                    nObjectiveId = 105802;
                    break;
                case "Winter":
                    nObjectiveId = 109107;
                    break;
                case "Summer":
                    nObjectiveId = 105727;
                    break;
                case "AshokaGlobal":
                    nObjectiveId = 99001; // Everywhere Ashoka/Mookase Fog
                    break;
                default:
                    nObjectiveId = 0;
                    break;
            }
            if(nObjectiveId>0) {
                CreateTrigger("UtilsGT_Event_RepeatCompleteTracker", isActive: true, runImmediately: true, isLooping: false, priority: 4);
                TriggerCondition_IsQuestComplete(nQuestId);
                TriggerEffect_QuestObjectiveComplete(nObjectiveId, "EventRepeatCompleteTracker");
            }
        }

        // ** ACHIEVEMENT 4 Coop Based events which have an achievement
        bool bIsCoopGame = RandomMap.VariableGet("IsCOOPGAME", false);
        // These are the raw map values with -1 meaning unset; the defaults of 1 and 3 applied in
        // Core_OptionalManager do not apply here.
        int nMainPlayerId = RandomMap.VariableGet("MainPlayerID", -1);
        int nCoopPlayerId = RandomMap.VariableGet("CoopPlayerID", -1);
        // The coop tracker is built when IsCOOPGAME is set, or when both player ids are set and
        // the coop player is human. It is checked on its own, outside the tier chain above.
        if(bIsCoopGame || (nMainPlayerId!=-1 && nCoopPlayerId!=-1 && RandomMap.IsPlayerHuman(nCoopPlayerId))) {
            
            // AshokaGlobal has no coop id here, so it falls to 0 and no coop tracker is created.
            int nObjectiveId = 0;
            switch(szEventId) {
                case "Halloween":
                    nObjectiveId = 105801;
                    break;
                case "Winter":
                    nObjectiveId = 109109;
                    break;
                case "Summer":
                    nObjectiveId = 105726;
                    break;
                default:
                    nObjectiveId = 0;
                    break;
            }
            if(nObjectiveId>0) {
                CreateTrigger("UtilsGT_Event_CoopCompleteTracker", isActive: true, runImmediately: true, isLooping: false, priority: 4);
                TriggerCondition_IsQuestComplete(nQuestId);
                TriggerEffect_QuestObjectiveComplete(nObjectiveId, "EventCoopCompleteTracker");
            }
        }
    }

    /// <summary>
    /// Reads the main and coop player ids and, for each Optional* flag that is true, builds that
    /// restriction. The main player always gets the restriction, and the coop player only when
    /// human. The ids it stores must be set before any restriction builder runs, because those
    /// builders compare against them.
    /// </summary>
    private void Core_OptionalManager() {
        if (_gtInitComplete) {
            return;
        }
        int nMainPlayerId = RandomMap.VariableGet("MainPlayerID", -1);
        // Defaults: main player 1 and coop player 3 when the map variable is missing.
        if (nMainPlayerId == -1) {
            RandomMap.Info("No MainPlayerID specified, defaulting to 1");
            nMainPlayerId = 1;
        }
        int nCoopPlayerId = RandomMap.VariableGet("CoopPlayerID", -1);
        if (nCoopPlayerId == -1) {
            RandomMap.Info("No CoopPlayerID specified, defaulting to 3");
            nCoopPlayerId = 3;
        }
        // Stored before any restriction builder is called, because they use these fields to pick
        // the quest variable names.
        _mainPlayerId = nMainPlayerId;
        _coopPlayerId = nCoopPlayerId;

        if (!RandomMap.VariableGet("OptionalRestrictTraining", false)) {
            RandomMap.Info("No optional Training Restrictions");
        }
        else {
            // The main player is always handled first, so the shared fail trigger, which only the
            // main player's call creates, exists before the coop player's per-player trigger is
            // added.
            Core_OptionalRestrictUnits(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictUnits(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictWall", false)) {
            RandomMap.Info("No optional No Walls Restrictions");
        }
        else {
            Core_OptionalRestrictWall(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictWall(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictGuardTowers", false)) {
            RandomMap.Info("No Optional Guard Tower Restrictions");
        }
        else {
            Core_OptionalRestrictGuardTowers(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictGuardTowers(nCoopPlayerId);  
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictTownCenter", false)) {
            RandomMap.Info("No Optional TownCenter Restrictions");
        }
        else {
            Core_OptionalRestrictTownCenter(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictTownCenter(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictFortress", false)) {
            RandomMap.Info("No Optional Fortress Restrictions");
        }
        else {
            Core_OptionalRestrictFortress(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictFortress(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictConvertingPriest", false)) {
            RandomMap.Info("No Optional ConvertingPriest Restrictions");
        }
        else {
            Core_OptionalRestrictConvertingPriest(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictConvertingPriest(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictCaravans", false)) {
            RandomMap.Info("No optional caravan restrictions");
        }
        else {
            Core_OptionalRestrictCaravans(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictCaravans(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictFarms", false)) {
            RandomMap.Info("No optional farm restrictions");
        }
        else {
            Core_OptionalRestrictFarms(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictFarms(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictResource", false)) {
            RandomMap.Info("No Optional Resource Restrictions");
        }
        else {
            Core_OptionalNoAccumulateResources(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalNoAccumulateResources(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictTime", false)) {
            RandomMap.Info("No Optional Time Restrictions");
        }
        else {
            // Time and lose-no-factories restrictions take no player id, so they are built once
            // and not per player.
            Core_OptionalRestrictTime();
        }

        if (!RandomMap.VariableGet("OptionalRestrictMarkets", false)) {
            RandomMap.Info("No Optional Market Restrictions");
        }
        else {
            Core_OptionalRestrictMarkets(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictMarkets(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictSpearmen", false)) {
            RandomMap.Info("No Optional Spearmen Restrictions");
        }
        else {
            Core_OptionalRestrictToSpearmenOnly(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictToSpearmenOnly(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictCavAndSpearmen", false)) {
            RandomMap.Info("No Optional Spearmen And Cav Restrictions");
        }
        else {
            Core_OptionalRestrictToCavAndSpearmenOnly(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictToCavAndSpearmenOnly(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictNoSwanships", false)) {
            RandomMap.Info("No Optional Swanship Restrictions");
        }
        else {
            Core_OptionalRestrictNoSwanships(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictNoSwanships(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictBuildNothing", false)) {
            RandomMap.Info("No Optional Build Nothing");
        }
        else {
            Core_OptionalRestrictBuildNothing(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictBuildNothing(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictAge2", false)) {
            RandomMap.Info("No Optional Age 2 Restriction");
        }
        else {
            Core_OptionalRestrictAge2(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictAge2(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictAge3", false)) {
            RandomMap.Info("No Optional Age 3 Restriction");
        }
        else {
            Core_OptionalRestrictAge3(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictAge3(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictAge4", false)) {
            RandomMap.Info("No Optional Age 4 Restriction");
        }
        else {
            Core_OptionalRestrictAge4(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictAge4(nCoopPlayerId);
            }
        }

        if (!RandomMap.VariableGet("OptionalRestrictLoseNoFactories", false)) {
            RandomMap.Info("No Optional Lose No Factories Restriction");
        }
        else {
            Core_OptionalRestrictLoseNoFactories();
        }

        if (!RandomMap.VariableGet("OptionalRestrictPalintonon", false)) {
            RandomMap.Info("No Optional Palintonon Restrictions");
        }
        else {
            Core_OptionalRestrictPalintonon(nMainPlayerId);
            if (RandomMap.IsPlayerHuman(nCoopPlayerId)) {
                Core_OptionalRestrictPalintonon(nCoopPlayerId);
            }
        }
    }

    /// <summary>
    /// Every restriction builder follows the same pattern. The main player's call also creates a
    /// fail trigger that checks both players' "Failed" quest variables and then fails the
    /// objective. Each call then adds a trigger that sets the player's own variable to 1 when that
    /// player builds the banned unit or building.
    /// </summary>
    private void Core_OptionalRestrictCaravans(int playerId) {
        if (_gtInitComplete) {
            return;
        }

        int nQuestId = RandomMap.VariableGet("QuestID", 0);
        // Only zero is rejected; the fail trigger is built with whatever non-zero id was read.
        if (nQuestId == 0) {
            RandomMap.Info("There wasn't a valid QuestID");
            return;
        }

        // Created only for the main player, so the objective holds one fail trigger even when the
        // coop player also gets a restriction.
        if (playerId==_mainPlayerId) {
            CreateTrigger("UtilsGT_CaravansFailed", true, true, false, 4, false, true);
            TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictCaravans", "==", 1);
            TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictCaravans", "==", 1);
            TriggerEffect_QuestObjectiveFail(nQuestId, "OptionalRestrictCaravans");
        }

        CreateTrigger("UtilsGT_OR_P" + playerId + "_No_Caravans", isActive: true, runImmediately: true, isLooping: false, priority: 4);
        // Any id other than _mainPlayerId writes the coop variable, so the choice depends on
        // Core_OptionalManager having stored the ids first.
        TriggerEffect_QuestVarSet(playerId==_mainPlayerId ? "MainPlayer_Failed_RestrictCaravans" : "CoopPlayer_Failed_RestrictCaravans", 1);
        // Uses the unit that UtilsCH_GetCaravan returns for this player's civilisation.
        TriggerCondition_PlayerIsBuilding(playerId, UtilsCH_GetCaravan(playerId), ">", 0);
        RandomMap.Info("Caravan Restriction Trigger Built");
    }

    /// <summary>
    /// Same pattern as the caravan restriction, watching the civ-prefixed farm building.
    /// </summary>
    private void Core_OptionalRestrictFarms(int playerId) {
        if (_gtInitComplete) {
            return;
        }

        int nQuestId = RandomMap.VariableGet("QuestID", 0);
        if (nQuestId == 0) {
            RandomMap.Info("There wasn't a vaild QuestID");
            return;
        }

        if (playerId==_mainPlayerId) {
            CreateTrigger("UtilsGT_OR_Build_No_Farms_Fail", true, true, false, 4, false, true);
            TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictFarms", "==", 1);
            TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictFarms", "==", 1);
            TriggerEffect_QuestObjectiveFail(nQuestId, "OptionalRestrictFarms");
        }

        CreateTrigger("UtilsGT_OR_P" + playerId + "_Build_No_Farms", isActive: true, runImmediately: true, isLooping: false, priority: 4);
        // This trigger drops its default "Always" condition, leaving the farm check below as its
        // only condition.
        RemoveTriggerCondition("Always");
        TriggerEffect_QuestVarSet(playerId==_mainPlayerId ? "MainPlayer_Failed_RestrictFarms" : "CoopPlayer_Failed_RestrictFarms", 1);
        string civ = RandomMap.GetPlayerCiv(playerId);
        // The farm name is built from the civ prefix plus "Bldg_Farm", so it depends on
        // Core_GetCivPrefix returning a prefix that matches the player's civilisation.
        string civPrefix = Core_GetCivPrefix(civ);
        TriggerCondition_PlayerIsBuilding(playerId, civPrefix + "Bldg_Farm", ">", 0);
        RandomMap.Info("Farm Restriction Trigger built");
    }

    /// <summary>
    /// Same pattern, watching every wall piece listed by UtilsCH_GetListOfWalls.
    /// </summary>
    private void Core_OptionalRestrictWall(int playerId) {
        if (_gtInitComplete) {
            return;
        }

        int nQuestId = RandomMap.VariableGet("QuestID", 0);
        if (nQuestId == 0) {
            RandomMap.Info("There wasn't a vaild QuestID");
            return;
        }

        if (playerId==_mainPlayerId) {
            CreateTrigger("UtilsGT_OR_Build_No_Walls_Fail", true, true, false, 4, false, true);
            TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictWall", "==", 1);
            TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictWall", "==", 1);
            TriggerEffect_QuestObjectiveFail(nQuestId, "OptionalRestrictWall");
        }

        CreateTrigger("UtilsGT_OR_P" + playerId + "_Build_No_Walls", true, true, false, 4, false, true);
        TriggerEffect_QuestVarSet(playerId==_mainPlayerId ? "MainPlayer_Failed_RestrictWall" : "CoopPlayer_Failed_RestrictWall", 1);
        List<string> walls = UtilsCH_GetListOfWalls(playerId);
        // One building condition is added per wall type, all on the same trigger.
        foreach(string wall in walls) {
            TriggerCondition_PlayerIsBuilding(playerId, wall, ">", 0);
        }
        RandomMap.Info("Walls Restriction Trigger built");
    }

    /// <summary>
    /// Same pattern, watching the civ-prefixed market building.
    /// </summary>
    private void Core_OptionalRestrictMarkets(int playerId) {
        if (_gtInitComplete) {
            return;
        }

        // The civ and prefix are read before the quest id check, so they are computed even when
        // the method then returns without building triggers.
        string relevantCiv = RandomMap.GetPlayerCiv(playerId);
        string civPrefix = Core_GetCivPrefix(relevantCiv);

        int nQuestId = RandomMap.VariableGet("QuestID", 0);
        if (nQuestId == 0) {
            RandomMap.Info("There wasn't a vaild QuestID");
            return;
        }

        if (playerId==_mainPlayerId) {
            CreateTrigger("UtilsGT_OR_Build_No_Markets_Fail", true, true, false, 4, false, true);
            TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictMarkets", "==", 1);
            TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictMarkets", "==", 1);
            TriggerEffect_QuestObjectiveFail(nQuestId, "OptionalRestrictMarkets");
        }

        CreateTrigger("UtilsGT_OR_P" + playerId + "_Build_No_Markets", isActive: true, runImmediately: true, isLooping: false, priority: 4);
        RemoveTriggerCondition("Always");
        TriggerEffect_QuestVarSet(playerId==_mainPlayerId ? "MainPlayer_Failed_RestrictMarkets" : "CoopPlayer_Failed_RestrictMarkets", 1);
        TriggerCondition_PlayerIsBuilding(playerId, civPrefix + "Bldg_Market", ">", 0);
        RandomMap.Info("Market Restriction Trigger built");
    }

    /// <summary>
    /// Same pattern, watching the guard tower unit returned for this player's civilisation.
    /// </summary>
    private void Core_OptionalRestrictGuardTowers(int playerId) {
        if (_gtInitComplete) {
            return;
        }

        int nQuestId = RandomMap.VariableGet("QuestID", 0);
        if (nQuestId == 0) {
            RandomMap.Info("There wasn't a valid QuestID");
            return;
        }

        if (playerId==_mainPlayerId) {
            CreateTrigger("UtilsGT_OR_Build_No_GuardTowers_Fail", true, true, false, 4, false, true);
            TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictGuardTowers", "==", 1);
            TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictGuardTowers", "==", 1);
            TriggerEffect_QuestObjectiveFail(nQuestId, "OptionalRestrictGuardTowers");
        }

        CreateTrigger("UtilsGT_OR_P" + playerId + "_Build_No_GuardTowers", isActive: true, runImmediately: true, isLooping: false, priority: 4);
        TriggerEffect_QuestVarSet(playerId==_mainPlayerId ? "MainPlayer_Failed_RestrictGuardTowers" : "CoopPlayer_Failed_RestrictGuardTowers", 1);
        TriggerCondition_PlayerIsBuilding(playerId, UtilsCH_GetGuardtower(playerId), ">", 0);
        RandomMap.Info("Guard Tower Restriction Trigger built");
    }

    /// <summary>
    /// Same pattern, watching the fortress building returned for this player's civilisation.
    /// </summary>
    private void Core_OptionalRestrictFortress(int playerId) {
        if (_gtInitComplete) {
            return;
        }

        int nQuestId = RandomMap.VariableGet("QuestID", 0);
        if (nQuestId == 0) {
            RandomMap.Info("There wasn't a valid QuestID");
            return;
        }

        if (playerId==_mainPlayerId) {
            CreateTrigger("UtilsGT_OR_Build_No_Fortress_Fail", true, true, false, 4, false, true);
            TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictFortress", "==", 1);
            TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictFortress", "==", 1);
            TriggerEffect_QuestObjectiveFail(nQuestId, "OptionalRestrictFortress");
        }

        CreateTrigger("UtilsGT_OR_P" + playerId + "_Build_No_Fortress", isActive: true, runImmediately: true, isLooping: false, priority: 4);
        TriggerEffect_QuestVarSet(playerId==_mainPlayerId ? "MainPlayer_Failed_RestrictFortress" : "CoopPlayer_Failed_RestrictFortress", 1);
        TriggerCondition_PlayerIsBuilding(playerId, UtilsCH_GetFortress(playerId), ">", 0);
        RandomMap.Info("Fortress Restriction Trigger built");
    }

    /// <summary>
    /// Same pattern for converting priests. Norse players get two unit checks, Seer and Bard, on
    /// one trigger; other civilisations get a tech-status check plus the unit from
    /// UtilsCH_GetConvertingPriestUnit.
    /// </summary>
    private void Core_OptionalRestrictConvertingPriest(int playerId) {
        if (_gtInitComplete) {
            return;
        }

        int nQuestId = RandomMap.VariableGet("QuestID", 0);
        if (nQuestId == 0) {
            RandomMap.Info("There wasn't a valid QuestID");
            return;
        }

        if (playerId==_mainPlayerId) {
            CreateTrigger("UtilsGT_OR_Build_No_ConvertingPriest_Fail", true, true, false, 4, false, true);
            TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictConvertingPriest", "==", 1);
            TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictConvertingPriest", "==", 1);
            TriggerEffect_QuestObjectiveFail(nQuestId, "OptionalRestrictConvertingPriest");
        }

        // The branch follows the civ check, so the unit names used depend on the player's
        // civilisation and not on the restriction flag.
        if(UtilsCH_IsCivMatching(playerId, CIV_NORSE)) {
            CreateTrigger("UtilsGT_OR_P" + playerId + "_Build_No_ConvertingPriest", true, true, false, 4, false, true);
            TriggerEffect_QuestVarSet(playerId==_mainPlayerId ? "MainPlayer_Failed_RestrictConvertingPriest" : "CoopPlayer_Failed_RestrictConvertingPriest", 1);
            TriggerCondition_PlayerIsBuilding(playerId, "No_Spc_Seer", ">", 0);
            TriggerCondition_PlayerIsBuilding(playerId, "No_Spc_Bard", ">", 0);
        }
        else {
            CreateTrigger("UtilsGT_OR_P" + playerId + "_Build_No_ConvertingPriest", isActive: true, runImmediately: true, isLooping: false, priority: 4);
            TriggerEffect_QuestVarSet(playerId==_mainPlayerId ? "MainPlayer_Failed_RestrictConvertingPriest" : "CoopPlayer_Failed_RestrictConvertingPriest", 1);

            // Both conditions go on the same trigger: tech 2516 must be inactive for this player,
            // and the player must be building the civ's converting priest unit.
            TriggerCondition_TechStatusEquals(playerId, 2516, m_TechStatusInactive);
            TriggerCondition_PlayerIsBuilding(playerId, UtilsCH_GetConvertingPriestUnit(playerId), ">", 0);
        }
        RandomMap.Info("ConvertingPriest Restriction Trigger built");
    }
}
