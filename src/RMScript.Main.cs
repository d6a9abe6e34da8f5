/*
 * Builds a map from a scenario file and then configures its enemies, lighting and guard units.
 * Main reads the repeat, elite and legendary flags and the scenario name from map variables, loads
 * the scenario and its placed objects, and finally calls PostInitSetup, which hands the stored
 * flags to CommonMapSetup. CommonMapSetup chooses static lighting or a day-night cycle, sets up
 * every enemy team listed in EnemyTeamID, and retunes player 0's units. The TriggerEffect_
 * wrappers each emit one named trigger effect and then set its named parameters. The boost and
 * age-up helpers issue those wrappers after a CreateTrigger call.
 */
using System;

public partial class RMScript : RandomMap
{
	// BEGIN: DLC Event Definitions

	// Army Targeting Action Group
	public void TriggerEffect_AICreateDefendPlan(int armyPlayerID, int armyID, string strPlanName, string strPos,
		float engageRange, int evaluationFrequency, float gatherDist)
	{
		// Army parameters take the owning player and the army ID as a pair. The area position is
		// passed as a string and forwarded unchanged, as are the other string positions in these
		// wrappers.
		AddTriggerEffect("AI Create Defend Plan");
		SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
		SetTriggerEffectParam("PlanName", strPlanName);
		SetTriggerEffectParam("Area", strPos);
		SetTriggerEffectParamFloat("EngageRange", engageRange);
		SetTriggerEffectParamInt("EvaluationFrequency", evaluationFrequency);
		SetTriggerEffectParamFloat("GatherDistance", gatherDist);
	}

	// Quest  Action Group
	public void TriggerEffect_QuestVarEcho(string strQuestVar)
	{
		AddTriggerEffect("Quest Var Echo");
		SetTriggerEffectParam("QVName", strQuestVar);
	}

	// Quest  Action Group
	public void TriggerEffect_QuestVarModify(string strQuestVar, string strOp, int val)
	{
		// The operation goes out as plain text in Oper, so its allowed values are whatever the
		// effect itself accepts. The value is always sent as an int.
		AddTriggerEffect("Quest Var Modify");
		SetTriggerEffectParam("QVName", strQuestVar);
		SetTriggerEffectParam("Oper", strOp);
		SetTriggerEffectParamInt("Value", val);
	}

	// Quest  Action Group
	public void TriggerEffect_QuestVarSet(string strQuestVar, int val)
	{
		AddTriggerEffect("Quest Var Set");
		SetTriggerEffectParam("QVName", strQuestVar);
		SetTriggerEffectParamInt("Value", val);
	}

	// Quest: Objective  Action Group
	public void TriggerEffect_QuestObjectiveFail(int questID, string strObjectiveName)
	{
		AddTriggerEffect("Quest Objective : Fail");
		SetTriggerEffectParamInt("QuestID", questID);
		SetTriggerEffectParam("ObjectiveName", strObjectiveName);
	}

	// Quest: Objective  Action Group
	public void TriggerEffect_QuestObjectiveComplete(int questID, string strObjectiveName)
	{
		AddTriggerEffect("Quest Objective : Complete");
		SetTriggerEffectParamInt("QuestID", questID);
		SetTriggerEffectParam("ObjectiveName", strObjectiveName);
	}

	// Unit: Info  Action Group
	public void TriggerEffect_ForbidAndDisableUnit(int playerID, string strUnit)
	{
		AddTriggerEffect("Forbid and Disable Unit");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParam("ProtoUnit", strUnit);
	}

	// Unit: Info  Action Group
	public void TriggerEffect_ModifyUnit()
	{
	}

	// Unit: Info  Action Group
	public void TriggerEffect_ModifyProtounit(int playerID, string strUnit, ModifyProtoUnitFields field, float delta)
	{
		// Forwards to the five-argument overload with relativity fixed to "Absolute". Callers that
		// omit relativity therefore always get that mode.
		TriggerEffect_ModifyProtounit(playerID, strUnit, field, delta, "Absolute");
	}

	// Unit: Info  Action Group
	public void TriggerEffect_ModifyProtounit(int playerID, string strUnit, ModifyProtoUnitFields field, float delta,
		string strRelativity)
	{
		AddTriggerEffect("Modify ProtoUnit");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParam("ProtoUnit", strUnit);
		// The enum is sent as its underlying int. Renumbering or reordering ModifyProtoUnitFields
		// members changes which field this effect targets.
		SetTriggerEffectParamInt("Field", (int)field);
		SetTriggerEffectParamFloat("Delta", delta);
		SetTriggerEffectParam("Relativity", strRelativity);
	}

	// Unit: Info  Action Group
	public void TriggerEffect_UnforbidAndEnableUnit(int playerID, string strUnit)
	{
		AddTriggerEffect("Unforbid and Enable Unit");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParam("ProtoUnit", strUnit);
	}

	// Player  Action Group
	public void TriggerEffect_SetPlayerDefeated(int playerID)
	{
		AddTriggerEffect("Set Player Defeated");
		SetTriggerEffectParamInt("Player", playerID);
	}

	// Player  Action Group
	public void TriggerEffect_PlayerDestroyAllUnits(int playerID)
	{
		AddTriggerEffect("Player Destroy All Units");
		SetTriggerEffectParamInt("Player", playerID);
	}

	// Player  Action Group
	public void TriggerEffect_PlayerDestroyAllBuildings(int playerID)
	{
		AddTriggerEffect("Player Destroy All Buildings");
		SetTriggerEffectParamInt("Player", playerID);
	}

	// Action Group: Tactical  Action Group
	public void TriggerEffect_FlareMinimap(int playerID, float duration, string strPos, string strFlashBool)
	{
		AddTriggerEffect("Flare Minimap");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParamFloat("Duration", duration);
		SetTriggerEffectParam("Position", strPos);
		// Flash takes its boolean as text, like the other string-typed flags in these wrappers. It
		// is passed through without any conversion or checking.
		SetTriggerEffectParam("Flash", strFlashBool);
	}

	// Action Group: UI  Action Group
	public void TriggerEffect_FlashUI(string strName, int flashLimit, float colorR, float colorG, float colorB)
	{
		AddTriggerEffect("Flash UI");
		SetTriggerEffectParam("Name", strName);
		SetTriggerEffectParamInt("FlashLimit", flashLimit);
		SetTriggerEffectParamFloat("ColorR", colorR);
		SetTriggerEffectParamFloat("ColorG", colorG);
		SetTriggerEffectParamFloat("ColorB", colorB);
	}

	// Counter Action Group
	public void TriggerEffect_CounterAddTimer(string strName, int startTime, int endTime, string strMsg, int eventID)
	{
		AddTriggerEffect("Counter:Add Timer");
		SetTriggerEffectParam("Name", strName);
		// Start and Stop are both sent as ints, and Msg and Event are set after them in the same
		// effect.
		SetTriggerEffectParamInt("Start", startTime);
		SetTriggerEffectParamInt("Stop", endTime);
		SetTriggerEffectParam("Msg", strMsg);
		SetTriggerEffectParamInt("Event", eventID);
	}

	// Lighting  Action Group
	public void TriggerEffect_SetLighting(string setName, float fadeTime)
	{
		AddTriggerEffect("Set Lighting");
		SetTriggerEffectParam("SetName", setName);
		SetTriggerEffectParamFloat("FadeTime", fadeTime);
	}

	// Army Action Group
	public void TriggerEffect_ArmyBuildBuilding(int armyPlayerID, int armyID, string strUnit, string strPos)
	{
		AddTriggerEffect("Army Build Building");
		SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
		SetTriggerEffectParam("ProtoUnit", strUnit);
		SetTriggerEffectParam("DstPoint", strPos);
	}

	// Army Action Group
	public void TriggerEffect_ArmyFlash(int armyPlayerID, int armyID, float duration)
	{
		AddTriggerEffect("Army Flash");
		SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
		SetTriggerEffectParamFloat("Duration", duration);
	}

	// Army Action Group
	public void TriggerEffect_ArmyConvert(int armyPlayerID, int armyID, int playerIDConvert)
	{
		AddTriggerEffect("Army Convert");
		SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
		SetTriggerEffectParamInt("PlayerID", playerIDConvert);
	}

	// Army Action Group
	public void TriggerEffect_ArmyMove(int armyPlayerID, int armyID, string strDestPos, string strBoolAttackMove)
	{
		AddTriggerEffect("Army Move");
		SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
		SetTriggerEffectParam("DstPoint", strDestPos);
		SetTriggerEffectParam("AttackMove", strBoolAttackMove);
	}

	// Army Action Group
	public void TriggerEffect_ArmyMove(int armyPlayerID, int armyID, string strDestPos, string strBoolAttackMove,
		int eventID)
	{
		// Same effect name and parameters as the four-argument ArmyMove, plus EventID. The shorter
		// overload leaves EventID unset.
		AddTriggerEffect("Army Move");
		SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
		SetTriggerEffectParam("DstPoint", strDestPos);
		SetTriggerEffectParam("AttackMove", strBoolAttackMove);
		SetTriggerEffectParamInt("EventID", eventID);
	}

	// Army Action Group
	public void TriggerEffect_ArmyDeploy(int armyPlayerID, int armyID, string strUnit, string strPos, int count,
		string strBoolClear)
	{
		// Forwards with heading 0, so omitting heading behaves exactly like passing 0.
		TriggerEffect_ArmyDeploy(armyPlayerID, armyID, strUnit, strPos, count, 0, strBoolClear);
	}

	// Army Action Group
	public void TriggerEffect_ArmyDeploy(int armyPlayerID, int armyID, string strUnit, string strPos, int count,
		int heading, string strBoolClear)
	{
		AddTriggerEffect("Army Deploy");
		SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
		SetTriggerEffectParam("ProtoName", strUnit);
		SetTriggerEffectParam("Location", strPos);
		SetTriggerEffectParamInt("Count", count);
		SetTriggerEffectParamInt("Heading", heading);
		SetTriggerEffectParam("Clear", strBoolClear);
	}

	// Army Action Group
	public void TriggerEffect_ArmySetStance(int armyPlayerID, int armyID, string stanceStr)
	{
		AddTriggerEffect("Army Set Stance");
		SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
		SetTriggerEffectParam("Stance", stanceStr);
	}

	// Diplomacy  Action Group
	public void TriggerEffect_Diplomacy(int player1ID, string strStatus, int player2ID)
	{
		AddTriggerEffect("Diplomacy");
		SetTriggerEffectParamInt("Player1", player1ID);
		SetTriggerEffectParam("Status", strStatus);
		SetTriggerEffectParamInt("Player2", player2ID);
	}

	// Diplomacy  Action Group
	public void TriggerEffect_DiplomacyOneWay(int player1ID, string strStatus, int player2ID)
	{
		AddTriggerEffect("Diplomacy One Way");
		SetTriggerEffectParamInt("Player1", player1ID);
		SetTriggerEffectParam("Status", strStatus);
		SetTriggerEffectParamInt("Player2", player2ID);
	}

	// Resources  Action Group
	public void TriggerEffect_GrantResources(int playerID, string strResource, int amount)
	{
		AddTriggerEffect("Grant Resources");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParam("ResName", strResource);
		SetTriggerEffectParamInt("Amount", amount);
	}

	// Revealer  Action Group
	public void TriggerEffect_RevealerCreate(int playerID, string strRevealerName, string strPos, float distLOS,
		string strBoolBlackmapOnly)
	{
		AddTriggerEffect("Revealer : Create");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParam("RevealerName", strRevealerName);
		SetTriggerEffectParam("RevealerLoc", strPos);
		SetTriggerEffectParamFloat("RevealerLOS", distLOS);
		SetTriggerEffectParam("BlackmapOnly", strBoolBlackmapOnly);
	}

	// Revealer  Action Group
	public void TriggerEffect_RevealerSetActiveState(string strRevealerName, string strBool)
	{
		AddTriggerEffect("Revealer : Set Active State");
		SetTriggerEffectParam("RevealerName", strRevealerName);
		SetTriggerEffectParam("ActiveState", strBool);
	}

	// AI  Action Group
	public void TriggerEffect_AIFunc(int playerID, string strFuncName, int parameter)
	{
		AddTriggerEffect("AI Func");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParam("FnName", strFuncName);
		SetTriggerEffectParamInt("Parameter", parameter);
	}

	// Unit  Action Group
	public void TriggerEffect_UnitCreateMulti(int playerID, string strUnit, string strPos, int count, int heading)
	{
		AddTriggerEffect("Unit Create Multi");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParam("ProtoName", strUnit);
		SetTriggerEffectParam("Location", strPos);
		SetTriggerEffectParamInt("Count", count);
		SetTriggerEffectParamInt("Heading", heading);
	}

	// Unit  Action Group
	public void TriggerEffect_UnitCreate(int playerID, string strUnit, string strPos)
	{
		AddTriggerEffect("Unit Create");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParam("ProtoName", strUnit);
		SetTriggerEffectParam("Location", strPos);
	}

	// Tech  Action Group
	public void TriggerEffect_SetTechStatus(int playerID, int techID, int statusToSet)
	{
		AddTriggerEffect("Set Tech Status");
		SetTriggerEffectParamInt("PlayerID", playerID);
		SetTriggerEffectParamInt("TechID", techID);
		SetTriggerEffectParamInt("Status", statusToSet);
	}

	// Trigger Action Group
	public void TriggerEffect_FireEvent(int triggerID)
	{
		AddTriggerEffect("Fire Event");
		// The triggerID argument is written into the EventID parameter.
		SetTriggerEffectParamInt("EventID", triggerID);
	}

	// Render  Action Group
	public void TriggerEffect_RenderFogBlackMap(string boolShowFog, string boolShowBlackMap)
	{
		AddTriggerEffect("Render Fog/Black Map");
		SetTriggerEffectParam("Fog", boolShowFog);
		SetTriggerEffectParam("Black", boolShowBlackMap);
	}

	// Sound  Action Group
	public void TriggerEffect_PlaySoundSet(string strSetName)
	{
		AddTriggerEffect("Play SoundSet");
		SetTriggerEffectParam("SetName", strSetName);
	}

	// Effects  Action Group
	public void TriggerEffect_AttachEffect(int unitID, string filename)
	{
		AddTriggerEffect("Attach Effect");
		// The unit goes through the unit-specific parameter setter rather than as a plain int.
		SetTriggerEffectParamUnit("SrcObject", unitID);
		SetTriggerEffectParam("Filename", filename);
	}

	// END: DLC Event Definitions

	private void CommonMapSetup(bool bIsRepeat, bool bIsElite, bool bIsLegendary)
	{
		// The variable name keeps the Nigth spelling, so maps must use that exact spelling. When
		// the variable is false or missing, static lighting is set instead.
		if (VariableGet("UseDayNigthCycle", false))
		{
			SetDayNigthCycle(bIsRepeat);
		}
		else
		{
			SetMapLighting(bIsRepeat);
		}

		// EnemyTeamID holds a comma-separated list of 1-based team numbers, and each is shifted
		// down by one before use. Example: "2,3" sets up teams 1 and 2.
		var enemyTeamsStr = VariableGet("EnemyTeamID", string.Empty);
		try
		{
			if (!string.IsNullOrEmpty(enemyTeamsStr))
			{
				var teamIds = enemyTeamsStr.Split(new char[] { ',' });
				if (teamIds.Length > 0)
				{
					foreach (var teamIdStr in teamIds)
					{
						// Convert.ToInt32 throws on a non-numeric piece, such as the empty entry
						// in "2,,3". Teams set up before that piece keep their setup, and the
						// catch block then also sets up team 1.
						var teamId = Convert.ToInt32(teamIdStr) - 1;
						SetupAiEnemy(bIsRepeat, bIsElite, bIsLegendary, teamId);
					}
				}
				else
				{
					throw new Exception("Invalid EnemyTeamID");
				}
			}
			else
			{
				throw new Exception("Invalid EnemyTeamID");
			}
		}
		catch (Exception)
		{
			Info("There wasn't a vaild EnemyTeamID");
			// Team 1 is what an EnemyTeamID of "2" would produce after the minus-one shift.
			SetupAiEnemy(bIsRepeat, bIsElite, bIsLegendary, 1);
		}

		// Runs once after all enemy teams are handled, whether or not the fallback fired.
		ModifyGuardians(bIsLegendary);
	}

	/// <summary>
	/// Every enemy team gets a market manager. Only repeat maps add the special boosts, so an elite
	/// or legendary map that is not a repeat gets the market manager alone.
	/// </summary>
	private void SetupAiEnemy(bool bIsRepeat, bool bIsElite, bool bIsLegendary, int teamId)
	{
		// NOTE: don't add DPS handlers or anything s.t. that can DEBUFF the player as base game buffs them with Easy and hard mode both compared to FE.
		AddMarketManager(bIsRepeat, bIsLegendary, teamId);

		if (bIsRepeat)
		{
			// factor in the modifier here for global map suffix modifier R.
			AddSpecialEnemyBoosts(bIsElite, bIsLegendary, teamId);
		}
	}

	/// <summary>
	/// All changes target player 0's units. Legendary changes only the raider chief, while every
	/// other tier changes health and melee DPS for four other units instead.
	/// </summary>
	private void ModifyGuardians(bool bIsLegendary)
	{
		// Modify Unit - RaiderChief
		if (bIsLegendary)
		{
			UtilsCT_ModifyUnitHealth(0, "Nugget_Npc_RaiderChief", 1200.0f, 0.0f);
			UtilsCT_ModifyUnitMeleeDPS(0, "Nugget_Npc_RaiderChief", 2, 1, 1, 1);
		}
		else
		{
			UtilsCT_ModifyUnitHealth(0, "Nugget_Npc_Hippikon", 2500.0f, 0.0f);
			UtilsCT_ModifyUnitMeleeDPS(0, "Nugget_Npc_Hippikon", 2, 2, 2, 1);
			UtilsCT_ModifyUnitHealth(0, "Nugget_Npc_GuardWolf", 800, 0);
			UtilsCT_ModifyUnitMeleeDPS(0, "Nugget_Npc_GuardWolf", 2, 2, 2, 1);
			UtilsCT_ModifyUnitHealth(0, "Nugget_Npc_BanditArcher", 800.0f, 0.0f);
			UtilsCT_ModifyUnitMeleeDPS(0, "Nugget_Npc_BanditArcher", 2, 2, 2, 1);
			UtilsCT_ModifyUnitHealth(0, "Nugget_Npc_BadariSlinger", 800.0f, 0.0f);
			UtilsCT_ModifyUnitMeleeDPS(0, "Nugget_Npc_BadariSlinger", 2, 2, 2, 1);
		}
	}

	// Time of day (lighting)
	// 1 = Morning, 2 = Noon, 3 = Afternoon, 4 = Evening
	private void SetMapLighting(bool bIsRepeat)
	{
		// An explicit lighting variable always wins. With none set, only repeat maps pick a random
		// set, and non-repeat maps leave lighting untouched.
		string lightingSet = VariableGet("lighting", "");
		if (string.IsNullOrEmpty(lightingSet))
		{
			if (bIsRepeat)
			{
				switch (RandInt(1, 4))
				{
					case 1:
						// A case-insensitive match on the region name selects a region-specific
						// morning set; every other region gets the plain Morning set.
						lightingSet = string.Compare(region, "Minoan Crete", StringComparison.OrdinalIgnoreCase) == 0
							? "MinoanMorning"
							: "Morning";
						break;
					case 2:
						lightingSet = "Noon";
						break;
					case 3:
						lightingSet = "Afternoon";
						break;
					case 4:
						lightingSet = "Evening";
						break;
					default:
						lightingSet = "INVALID";
						break;
				}

				Info("SetMapLighting: Random: LightSet:[" + lightingSet + "]");
				SetLightingSet(lightingSet);
			}
		}
		else
		{
			Info("SetMapLighting: NonRandom: LightSet:[" + lightingSet + "]");
			SetLightingSet(lightingSet);
		}
	}

	private void SetDayNigthCycle(bool bIsRepeat)
	{
		// Non-repeat maps always start the cycle at 1, while repeat maps start at a value drawn
		// from RandInt(1, 4).
		var startingTod = bIsRepeat ? RandInt(1, 4) : 1;
		Info("SetDayNigthCycle: StartingTod:[" + startingTod + "]");
		UtilsCT_StartDayNightCycle(startingTod, 120f, 230f, 350f);
	}

	// Sets up market manager for enemies s.t. they can resell unwanted resources.
	// Where team = e.g. 2, for enemy team
	private void
		AddMarketManager(bool bIsRepeat, bool bIsLegendary, int nTeam)
	{
		// step 1. create npc market manager for enemy in that team before optimization!
		if (bIsLegendary)
		{
			// Legendary is tested before repeat, so a legendary repeat map takes the 800 branch.
			// Only the fifth argument differs between the tiers: 800, 500 or 350.
			UtilsEC_AddMarketManager(nTeam, 1500, 1000, -1000, 800, 20.0f);
		}
		else if (bIsRepeat)
		{
			UtilsEC_AddMarketManager(nTeam, 1500, 1000, -1000, 500, 20.0f);
		}
		else
		{
			UtilsEC_AddMarketManager(nTeam, 1500, 1000, -1000, 350, 20.0f);
		}
	}

	// Add handler  here for DPS nerfs (or buffs)... 
	// We want to nerf enemy DPS early when they have lower population (e.g. the main bandit attack wave. 
	private void AddDPSHandlers(bool bIsRepeat, bool bIsElite, bool bIsLegendary, int nTeam)
	{
		// Enemy indices start at 1, so player 0 is never treated as an enemy here. An enemy must
		// be on nTeam and not human.
		for (int iEnemy = 1; iEnemy < cNumberPlayers; iEnemy++)
		{
			if (GetPlayerTeam(iEnemy) == nTeam && !IsPlayerHuman(iEnemy))
			{
				Info("SetEnemyDPSHandlers: player:[" + iEnemy + "] team: [" + nTeam + "]");

				// Get Melee and Ranged Military Races
				var aEnemyMelee = UtilsCH_GetMilitaryByAttackType(iEnemy, UnitAttackInfo.Melee);
				var aEnemyRanged = UtilsCH_GetMilitaryByAttackType(iEnemy, UnitAttackInfo.Ranged);

				// The inner loop starts at 0 but acts only for human players. Each human gets a
				// base DPS change and a set of population-threshold toggles.
				for (var iPlayer = 0; iPlayer < cNumberPlayers; iPlayer++)
				{
					if (IsPlayerHuman(iPlayer))
					{
						// hard... where we want enemy AI to behave per the UI diff.
						if (bIsLegendary)
						{
							// apply for [lower population played game], switch to medium debuff then.
							UtilsCT_ModifyUnitDPS(iEnemy, aEnemyMelee, -0.2f, -0.2f, -0.2f, -0.2f, true);
							UtilsCT_ModifyUnitDPS(iEnemy, aEnemyRanged, -0.2f, -0.2f, -0.2f, -0.2f, false);
							// melee humans
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyMelee, iEnemy, iPlayer, 30);
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyMelee, iEnemy, iPlayer, 40);
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyMelee, iEnemy, iPlayer, 50);
							// From threshold 80 upward the legendary amount doubles from 0.1 to
							// 0.2. Melee calls omit the final flag, which ranged calls pass as
							// false.
							UtilsCT_SetDPSPopCheckToggle(0.2f, aEnemyMelee, iEnemy, iPlayer, 80);
							UtilsCT_SetDPSPopCheckToggle(0.2f, aEnemyMelee, iEnemy, iPlayer, 120);
							UtilsCT_SetDPSPopCheckToggle(0.2f, aEnemyMelee, iEnemy, iPlayer, 160);
							UtilsCT_SetDPSPopCheckToggle(0.2f, aEnemyMelee, iEnemy, iPlayer, 180);
							// ranged humans
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyRanged, iEnemy, iPlayer, 30, false);
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyRanged, iEnemy, iPlayer, 40, false);
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyRanged, iEnemy, iPlayer, 50, false);
							UtilsCT_SetDPSPopCheckToggle(0.2f, aEnemyRanged, iEnemy, iPlayer, 80, false);
							UtilsCT_SetDPSPopCheckToggle(0.2f, aEnemyRanged, iEnemy, iPlayer, 120, false);
							UtilsCT_SetDPSPopCheckToggle(0.2f, aEnemyRanged, iEnemy, iPlayer, 160, false);
							UtilsCT_SetDPSPopCheckToggle(0.2f, aEnemyRanged, iEnemy, iPlayer, 180, false);
						}
						// repeatable maps
						else if (bIsRepeat)
						{
							// Repeat maps start at -0.2 for every DPS argument, and elite lowers
							// that to -0.5. Legendary never reaches this branch because it is
							// tested first.
							var diffArg = -0.2f; // Harder
							if (bIsElite)
							{
								diffArg = -0.5f; // Very Hard
							}

							UtilsCT_ModifyUnitDPS(iEnemy, aEnemyMelee, diffArg, diffArg, diffArg, diffArg, true);
							UtilsCT_ModifyUnitDPS(iEnemy, aEnemyRanged, diffArg, diffArg, diffArg, diffArg, false);
							// melee humans
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyMelee, iEnemy, iPlayer, 30);
							UtilsCT_SetDPSPopCheckToggle(0.05f, aEnemyMelee, iEnemy, iPlayer, 40); // reduce debuff
							UtilsCT_SetDPSPopCheckToggle(0.05f, aEnemyMelee, iEnemy, iPlayer, 50); // reduce debuff
							// Ranged gets the same 0.1, 0.05, 0.05 steps at 30, 40 and 50 as the
							// melee calls just above.
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyRanged, iEnemy, iPlayer, 30, false);
							UtilsCT_SetDPSPopCheckToggle(0.05f, aEnemyRanged, iEnemy, iPlayer, 40, false); // reduce debuff
							UtilsCT_SetDPSPopCheckToggle(0.05f, aEnemyRanged, iEnemy, iPlayer, 50, false); // reduce debuff
							// from then, same debuff immediately
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyMelee, iEnemy, iPlayer, 80);
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyMelee, iEnemy, iPlayer, 120);
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyMelee, iEnemy, iPlayer, 160);
							// ranged humans
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyRanged, iEnemy, iPlayer, 80, false);
							// Repeat maps stop at threshold 160, whereas legendary continues to
							// 180.
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyRanged, iEnemy, iPlayer, 120, false);
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyRanged, iEnemy, iPlayer, 160, false);
						}
						// easy
						else
						{
							// Maps that are neither repeat nor legendary get the lowest base
							// value, -0.3. Their toggles run only from 40 to 70.
							UtilsCT_ModifyUnitDPS(iEnemy, aEnemyMelee, -0.3f, -0.3f, -0.3f, -0.3f, true);
							UtilsCT_ModifyUnitDPS(iEnemy, aEnemyRanged, -0.3f, -0.3f, -0.3f, -0.3f, false);
							// melee humans
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyMelee, iEnemy, iPlayer, 40);
							UtilsCT_SetDPSPopCheckToggle(0.05f, aEnemyMelee, iEnemy, iPlayer, 50);
							UtilsCT_SetDPSPopCheckToggle(0.05f, aEnemyMelee, iEnemy, iPlayer, 60);
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyMelee, iEnemy, iPlayer, 70);
							// ranged humans
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyRanged, iEnemy, iPlayer, 40, false);
							UtilsCT_SetDPSPopCheckToggle(0.05f, aEnemyRanged, iEnemy, iPlayer, 50, false);
							UtilsCT_SetDPSPopCheckToggle(0.05f, aEnemyRanged, iEnemy, iPlayer, 60, false);
							UtilsCT_SetDPSPopCheckToggle(0.1f, aEnemyRanged, iEnemy, iPlayer, 70, false);
						}
					}
				}
			}
		}
	}

	private void AddSpecialEnemyBoosts(bool bIsElite, bool bIsLegendary, int nTeam)
	{
		// The shorter overload always enables the timed tech upgrades.
		AddSpecialEnemyBoosts(bIsElite, bIsLegendary, nTeam, true);
	}

	private void AddSpecialEnemyBoosts(bool bIsElite, bool bIsLegendary, int nTeam, bool upgradeTech)
	{
		// Uses the same enemy filter as the DPS handlers: index from 1, team must match, and the
		// player must not be human.
		for (var iEnemy = 1; iEnemy < cNumberPlayers; iEnemy++)
		{
			if (GetPlayerTeam(iEnemy) == nTeam && !IsPlayerHuman(iEnemy))
			{
				// Modify Unit
				UtilsCT_ModifyUnitHealth(iEnemy, UtilsCH_GetFortress(iEnemy), 15000.0f, 0.0f);
				// The fortress health change just above applies on every tier. Legendary
				// additionally calls the ranged DPS modifier with all zeros.
				if (bIsLegendary)
				{
					UtilsCT_ModifyUnitRangedDPS(iEnemy, UtilsCH_GetFortress(iEnemy), 0f, 0f, 0f, 0f);
				}


				// Modify Unit
				if (bIsLegendary)
				{
					// Tower health and ranged DPS changes apply only on legendary.
					UtilsCT_ModifyUnitHealth(iEnemy, UtilsCH_GetGuardtower(iEnemy), 5000.0f, 0.0f);
					UtilsCT_ModifyUnitRangedDPS(iEnemy, UtilsCH_GetGuardtower(iEnemy), 0f, 0f, 0f, 0f);
				}


				// The SetWallsAndTowersToAgeS variable takes priority. When it is set, the per-age
				// trigger is not created even on elite or legendary.
				if (VariableGet("SetWallsAndTowersToAgeS", false))
				{
					SetWallsAndTowersToAgeS(iEnemy);
				}
				else if (bIsElite | bIsLegendary)
				{
					// The trigger name embeds the player index, so each enemy gets its own
					// trigger, e.g. p2setWallsAndTowersToAge4. The loop then issues eight effects:
					// wall and tower techs for ages 1 through 4.
					CreateTrigger("p" + iEnemy + "setWallsAndTowersToAge4");
					for (var age = 1; age <= 4; age++)
					{
						TriggerEffect_SetTechStatus(iEnemy, UtilsCH_GetMiscTechByTypeAndAge(iEnemy,
							MiscTechType.TechWAL, age), m_TechStatusActive);
						TriggerEffect_SetTechStatus(iEnemy, UtilsCH_GetMiscTechByTypeAndAge(iEnemy,
							MiscTechType.TechTOW, age), m_TechStatusActive);
					}
				}


				// Upgrade Enemy Military Tech - with  Time
				if (upgradeTech)
				{
					// 8 Minutes is the pop technology cutoff:
					var age2 = 480.0f;
					// Times are in seconds, with 480 matching the eight-minute cutoff above. Each
					// later tech level unlocks at a later time.
					var age3 = 900.0f;
					var age4 = 1200.0f;
					var age5 = 1800.0f;

					if (bIsLegendary)
					{
						// Legendary halves every time: 480, 900, 1200 and 1800 become 240, 450,
						// 600 and 900.
						age2 = 240.0f;
						age3 = 450.0f;
						age4 = 600.0f;
						age5 = 900.0f;
					}


					// Tech level 1 - Iron Age
					var iTechLevel = new TechLevelSet(1);
					// Tech levels 1 to 4 are paired in order with age2 to age5. Reordering these
					// calls changes which time each level gets.
					UtilsCH_UpgradeTech(iEnemy, iTechLevel, age2, true);

					// Tech level 2 - Classical Age 
					iTechLevel = new TechLevelSet(2);
					UtilsCH_UpgradeTech(iEnemy, iTechLevel, age3, true);

					// Tech level 3 - Heroic Age 
					iTechLevel = new TechLevelSet(3);
					UtilsCH_UpgradeTech(iEnemy, iTechLevel, age4, true);

					// Tech level 4 - Mythic
					iTechLevel = new TechLevelSet(4);
					UtilsCH_UpgradeTech(iEnemy, iTechLevel, age5, true);
				}
			}
		}
	}

	private void SetWallsAndTowersToAgeS(int playerId)
	{
		// The trigger name embeds the player id, so each player gets its own trigger. The fixed
		// tech IDs that follow are issued in order after it.
		CreateTrigger("p" + playerId + "setWallsAndTowersToAgeS");

		// Walls & Towers
		// Upgrade enemy walls and towers for the diff amount.
		TriggerEffect_SetTechStatus(playerId, 53, m_TechStatusActive);
		TriggerEffect_SetTechStatus(playerId, 54, m_TechStatusActive);
		TriggerEffect_SetTechStatus(playerId, 268, m_TechStatusActive);

		// if Civ is "Athenians", don't upgrade to age2
		if (UtilsCH_IsCivMatching(playerId, CIV_BABYLON))
		{
			// civ skip age 2, next age to upgrade up to is Classical which is age3
			TriggerEffect_SetTechStatus(playerId, 1502, m_TechStatusActive);
			// The civ match selects exactly one of two three-tech sets; the other set is not
			// issued.
			TriggerEffect_SetTechStatus(playerId, 1503, m_TechStatusActive);
			TriggerEffect_SetTechStatus(playerId, 1504, m_TechStatusActive);
		}
		else
		{
			// Walls & Towers
			// Upgrade enemy walls and towers for explorer diff to age 2.
			TriggerEffect_SetTechStatus(playerId, 57, m_TechStatusActive);
			TriggerEffect_SetTechStatus(playerId, 58, m_TechStatusActive);
			TriggerEffect_SetTechStatus(playerId, 59, m_TechStatusActive);
		}

		// Upgrade Agora
		TriggerEffect_SetTechStatus(playerId, 302, m_TechStatusActive);
	}

	/// <summary>
	/// The tech upgrade runs before the age guard. Even an age below 1 still issues it at time 0
	/// when upgradeTech is true.
	/// </summary>
	private void ForcePlayerAgeUp(int playerId, int age, bool upgradeTech)
	{
		// Upgrade Enemy Military Tech - Forced at time 0
		if (upgradeTech)
		{
			var techLevel = new TechLevelSet(age);
			UtilsCH_UpgradeTech(playerId, techLevel, 0f);
		}

		// Ages below 1 stop here without creating a trigger. Otherwise age techs run from 2 up to
		// age; for example, age 4 issues the techs for ages 2, 3 and 4.
		if (age < 1) return;
		CreateTrigger("UtilsCeleste_Force_Age_" + age + "_P" + playerId, true, true, false);
		for (var i = 2; i <= age; i++)
		{
			// && binds tighter than ||, and break leaves the loop on its first pass. A player
			// matching civ 2 therefore gets no age techs at all. A Babylon player gets none only
			// when age is exactly 2; at age 3 it gets both the age 2 and age 3 techs.
			if (UtilsCH_IsCivMatching(playerId, 2) || age == 2 && UtilsCH_IsCivMatching(playerId, CIV_BABYLON)) break;
			TriggerEffect_SetTechStatus(playerId, UtilsCH_GetAgeTechID(playerId, i), m_TechStatusActive);
		}
	}

	public override void Main()
	{
		UtilsGT_PreInit();
		SetStatusText("", 0.01f);

		// Classes of Map Name Suffix
		_bIsRepeat = VariableGet("IsREPEAT", false);
		// These three variable names differ in their prefixes, so map variables must match each
		// spelling exactly. A missing variable reads as false.
		_bIsElite = VariableGet("bIsELITE", false);
		_bIsLegendary = VariableGet("IsLEGENDARY", false);

		var scenarioFile = VariableGet("scenarioFile", "");
		// Without a scenario file, Main sets a failure status and returns before any setup. No
		// lighting, enemy or unit changes are made in that case.
		if (string.IsNullOrEmpty(scenarioFile))
		{
			SetStatusText("Failed to load. Invalid scenarioFile.", 1.0f);
			return;
		}

		// The object replacement is registered before the scenario is loaded.
		PreInitSetup();

		GetTerrain("Greek Inland");

		InitializeFromScenario(scenarioFile);
		SetSkipBeautify(true);

		// Constraints
		var qTargets = new Class("questTargets");
		var nuggets = new Class("nuggets");

		ClassDistanceConstraint q_TargetConstraint = new ClassDistanceConstraint("quest target constraint", qTargets, 30.0f);
		ClassDistanceConstraint noNuggetConstraint = new ClassDistanceConstraint("avoidNuggets", nuggets, 5.0f);

		// Places the scenario's external objects under the quest targets class, with 0 as the
		// second argument.
		PlaceExternalObjects(qTargets, 0.0f);

		UtilsGT_Init();
		// Computed after UtilsGT_Init and before PostInitSetup, which reads it. It is true only
		// when the coop id is not -1 and that player is human.
		_isMapCoop = _coopPlayerId != -1 && IsPlayerHuman(_coopPlayerId);

		PostInitSetup();
		SetStatusText("Done.", 1.0f);
	}

	private void PreInitSetup()
	{
		AddObjectReplacement("Ro_Shp_Enneris", "Biggus Shippus");
	}

	private void PostInitSetup()
	{
		// The coop log line adds the coop player ID; otherwise the two log lines are the same.
		if (_isMapCoop)
		{
			Info("MAP SETTINGS: bIsREPEAT:[" + _bIsRepeat + "], bIsELITE:[" + _bIsElite + "], bIsLEGENDARY:[" +
			     _bIsLegendary + "], region:[" + region + "], MainPlayerID:[" + _mainPlayerId + "], CoopPlayerID:[" +
			     _coopPlayerId + "]");
		}
		else
		{
			Info("MAP SETTINGS: bIsREPEAT:[" + _bIsRepeat + "], bIsELITE:[" + _bIsElite + "], bIsLEGENDARY:[" +
			     _bIsLegendary + "], region:[" + region + "], MainPlayerID:[" + _mainPlayerId + "]");
		}

		// Runs last, after the difficulty flags and the coop state are both set.
		CommonMapSetup(_bIsRepeat, _bIsElite, _bIsLegendary);
	}
}
