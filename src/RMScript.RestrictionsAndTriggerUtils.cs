/*
 * Builds engine triggers that fail optional quest objectives when a player breaks a restriction:
 * training or building forbidden units, holding a forbidden resource, reaching an age, losing
 * factories, or running past a time limit. It also holds small vector helpers, a random-ordering
 * helper, an AI market-trade trigger builder, and thin wrappers that create triggers and set
 * condition parameters. Most restriction builders read QuestID, stop if it is zero, and stop once
 * _gtInitComplete is true. For the main player they add an OR trigger that fails the objective
 * when either the MainPlayer_ or CoopPlayer_ quest variable is 1. Every player gets a detector
 * trigger that sets its own variable to 1. The setters and TriggerCondition_/TriggerEffect_ calls
 * take no trigger id, so each one acts on the trigger last made by CreateTrigger, and the
 * CreateTrigger call must come first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public partial class RMScript : RandomMap
{
	// Optional Restrictions
	private void Core_OptionalRestrictTownCenter(int playerId)
	{
		// Once _gtInitComplete is true, this returns before reading anything, so later calls add
		// no triggers.
		if (_gtInitComplete == true) return;

		int questId = VariableGet("QuestID", 0);
		// QuestID defaults to 0 when it is unset, and the fail effect needs a real quest id, so
		// nothing is built without one.
		if (questId == 0) { Info("There wasn't a valid QuestID"); return; }

		if (playerId == _mainPlayerId)
		{
			//Reset any restriction we may have discovered through previous saving/resuming
			CreateTrigger("UtilsGT_OR_Build_No_TownCenter_Fail", true, true, false, 4, false, true);
			// Because isOr is true, CreateTrigger has already removed "Always", so these two
			// checks are the only conditions and a flag from either player fails the shared
			// objective.
			TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictTownCenter", "==", 1);
			TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictTownCenter", "==", 1);
			TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictTownCenter");
		}
		// This per-player detector keeps its default "Always" condition, which is ANDed with the
		// building check, so only that check decides when it fires.
		CreateTrigger($"UtilsGT_OR_P{playerId}_Build_No_TownCenter", true, true, false, 4, false, false);
		// Any playerId other than _mainPlayerId writes the Coop flag, so every non-main player
		// shares one flag.
		TriggerEffect_QuestVarSet(playerId == _mainPlayerId ? "MainPlayer_Failed_RestrictTownCenter" : "CoopPlayer_Failed_RestrictTownCenter", 1);
			// The town-center proto name comes from UtilsCH_GetTownCenter for this player, and the
			// condition holds when more than zero are being built.
			TriggerCondition_PlayerIsBuilding(playerId, UtilsCH_GetTownCenter(playerId), ">", 0);
		
		Info("TownCenter Restriction Trigger built");
	}

	private void Core_OptionalRestrictToCavAndSpearmenOnly(int playerId)
	{
		if (_gtInitComplete == true) return;

		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("There wasn't a valid QuestID"); return; }

		if (playerId == _mainPlayerId)
		{
			//Reset any restriction we may have discovered through previous saving/resuming
			CreateTrigger("UtilsGT_OR_BuildOnlyCavAndSpearmen_Fail", true, true, false, 4, false, true);
			TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictCavAndSpearmen", "==", 1);
			TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictCavAndSpearmen", "==", 1);
			TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictCavAndSpearmen");
		}
		// Going by the flag order used in Core_OptionalRestrictUnits (Inf, Arc, Cav, Shp, Spc,
		// Sie), cavalry is the only category left allowed here.
		List<string> prohibited = UtilsCH_GetDisallowedUnits(playerId, true, true, false, true, true, true);
		string civ = GetPlayerCiv(playerId);
		string civPrefix = Core_GetCivPrefix(civ);
		// This is an OR trigger, so building any single unit from the filtered list is enough to
		// set the failure flag.
		CreateTrigger($"UtilsGT_OR_P{playerId}_Build_Only_CavAndSpearmen", true, true, false, 4, false, true);
		TriggerEffect_QuestVarSet(playerId == _mainPlayerId ? "MainPlayer_Failed_RestrictCavAndSpearmen" : "CoopPlayer_Failed_RestrictCavAndSpearmen", 1);
		// Spearmen belong to the infantry category, which was disallowed, so the civ's own
		// spearman name is skipped by an exact, case-sensitive string match. Any other name is
		// added as a condition.
		for (int i = 0; i < prohibited.Count; i++)
			if (prohibited[i].Equals(civPrefix + @"Inf_Spearman") == false)
				TriggerCondition_PlayerIsBuilding(playerId, prohibited[i], ">", 0);
	}

	private void Core_OptionalRestrictToSpearmenOnly(int playerId)
	{
		if (_gtInitComplete == true) return;

		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("There wasn't a valid QuestID"); return; }

		if (playerId == _mainPlayerId)
		{
			//Reset any restriction we may have discovered through previous saving/resuming
			CreateTrigger("UtilsGT_OR_BuildOnlySpearmen_Fail", true, true, false, 4, false, true);
			TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictSpearmen", "==", 1);
			TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictSpearmen", "==", 1);
			TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictSpearmen");
		}
		// All six categories are disallowed, so the name filter below is the only thing that
		// leaves spearmen allowed.
		List<string> prohibited = UtilsCH_GetDisallowedUnits(playerId, true, true, true, true, true, true);
		string civ = GetPlayerCiv(playerId);
		string civPrefix = Core_GetCivPrefix(civ);
		CreateTrigger($"UtilsGT_OR_P{playerId}_Build_Only_Spearmen", true, true, false, 4, false, true);
		TriggerEffect_QuestVarSet(playerId == _mainPlayerId ? "MainPlayer_Failed_RestrictSpearmen" : "CoopPlayer_Failed_RestrictSpearmen", 1);
		for (int i = 0; i < prohibited.Count; i++)
			if (prohibited[i].Equals(civPrefix + @"Inf_Spearman") == false)
				TriggerCondition_PlayerIsBuilding(playerId, prohibited[i], ">", 0);
	}

	/// <summary>
	/// The categories to forbid come from six quest variables that all default to false. If every
	/// flag is false, the list passed to the detector depends wholly on UtilsCH_GetDisallowedUnits.
	/// </summary>
	private void Core_OptionalRestrictUnits(int playerId)
	{
		if (_gtInitComplete == true) return;

		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("There wasn't a vaild QuestID"); return; }

		if (playerId == _mainPlayerId)
		{
			//Reset any restriction we may have discovered through previous saving/resuming
			CreateTrigger("UtilsGT_OR_TrainingRestriction_Fail", true, true, false, 4, false, true);
			TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictTraining", "==", 1);
			TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictTraining", "==", 1);
			TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictTraining");
		}
		bool restInf = VariableGet("OptionalRestrictInf", false);
		bool restArc = VariableGet("OptionalRestrictArc", false);
		bool restCav = VariableGet("OptionalRestrictCav", false);
		bool restShp = VariableGet("OptionalRestrictShp", false);
		bool restSpc = VariableGet("OptionalRestrictSpc", false);
		bool restSie = VariableGet("OptionalRestrictSie", false);
		Info("Optional restriction: Infantry: " + restInf.ToString());
		Info("Optional restriction: Ranged: " + restArc.ToString());
		Info("Optional restriction: Cavalry: " + restCav.ToString());
		Info("Optional restriction: Naval: " + restShp.ToString());
		Info("Optional restriction: Priests: " + restSpc.ToString());
		Info("Optional restriction: Siege: " + restSie.ToString());
		List<string> prohibited = UtilsCH_GetDisallowedUnits(playerId, restInf, restArc, restCav, restShp, restSpc, restSie);
		// Unlike the other detectors, this id uses the "P{n}_Utils_" pattern and
		// TriggerPriority.Default instead of the literal priority 4.
		string id = "P" + playerId + "_Utils_Disallowed_OptionalRestriction";
		// As an OR trigger, it sets the failure flag as soon as any one of the disallowed units is
		// being built.
		CreateTrigger(id, true, true, false, (int)TriggerPriority.Default, false, true);
		if (playerId == _mainPlayerId) TriggerEffect_QuestVarSet("MainPlayer_Failed_RestrictTraining", 1);
		else TriggerEffect_QuestVarSet("CoopPlayer_Failed_RestrictTraining", 1);
		for (int i = 0; i < prohibited.Count; i++)
			TriggerCondition_PlayerIsBuilding(playerId, prohibited[i], ">", 0);
	}
	
	// Optional Challenges
	private void Core_OptionalNoAccumulateResources(int playerId)
	{
		if (_gtInitComplete == true) return;

		int questId = VariableGet("QuestID", 0);
		// This check uses < 1 instead of == 0, so negative quest ids are rejected as well.
		if (questId < 1) { Info("There wasn't a valid QuestID."); return; }

		bool noStone = VariableGet("OptionalNoStone", false);
		bool noFood = VariableGet("OptionalNoFood", false);
		bool noWood = VariableGet("OptionalNoWood", false);
		bool noGold = VariableGet("OptionalNoGold", false);

		// Disable Resource Trickle Milestone
		if (noStone || noFood || noWood || noGold)
		{
			// One trigger per player is enough whichever resources are banned, because it only
			// sets tech 1196 to inactive.
			CreateTrigger("UtilsGT_OR_P" + playerId + "_DisableResourceTrickleMilestone", true, true, false, 4, false, false);
			TriggerEffect_SetTechStatus(playerId, 1196, m_TechStatusInactive);
		}

		// No Stone
		if (noStone == true)
		{
			CreateTrigger("UtilsGT_OR_P" + playerId + "_RemoveMilestoneStone", true, true, false, 4, false, false);
				// When tech 1183 becomes active for the player, 25 stone is taken away.
				TriggerCondition_TechStatusEquals(playerId, 1183, m_TechStatusActive);
			TriggerEffect_GrantResources(playerId, "stone", -25);

			// Explicit restriction fail
			if (playerId == _mainPlayerId)
			{
				CreateTrigger("UtilsGT_OR_Accumulate_No_Stone_Fail", true, true, false, 4, false, true);
					TriggerCondition_QuestVarCheck("MainPlayer_Failed_Accumulate_No_Stone", "==", 1);
					TriggerCondition_QuestVarCheck("CoopPlayer_Failed_Accumulate_No_Stone", "==", 1);
				TriggerEffect_QuestObjectiveFail(questId, "OptionalNoStone");
			}

			// Check for restriction
			CreateTrigger("UtilsGT_OR_P" + playerId + "_Accumulate_No_Stone", true, true, false, 4, false, false);
				// Removing "Always" leaves the resource count as this detector's only condition,
				// so it fires once the player holds any stone.
				RemoveTriggerCondition("Always");
				TriggerCondition_PlayerResourceCount(playerId, "Stone", ">", 0);
			TriggerEffect_QuestVarSet(playerId == _mainPlayerId ? "MainPlayer_Failed_Accumulate_No_Stone" : "CoopPlayer_Failed_Accumulate_No_Stone", 1);
		}

		// No Food
		if (noFood == true)
		{
			// Food, wood and gold follow the stone pattern, but without any tech-based deduction
			// trigger of their own.
			if (playerId == _mainPlayerId)
			{
				CreateTrigger("UtilsGT_OR_Accumulate_No_Food_Fail", true, true, false, 4, false, true);
					TriggerCondition_QuestVarCheck("MainPlayer_Failed_Accumulate_No_Food", "==", 1);
					TriggerCondition_QuestVarCheck("CoopPlayer_Failed_Accumulate_No_Food", "==", 1);
				TriggerEffect_QuestObjectiveFail(questId, "OptionalNoFood");
			}

			CreateTrigger("UtilsGT_OR_P" + playerId + "_Accumulate_No_Food", true, true, false, 4, false, false);
				// With "Always" gone, the detector depends only on the player's food count being
				// above zero.
				RemoveTriggerCondition("Always");
				TriggerCondition_PlayerResourceCount(playerId, "Food", ">", 0);
			TriggerEffect_QuestVarSet(playerId == _mainPlayerId ? "MainPlayer_Failed_Accumulate_No_Food" : "CoopPlayer_Failed_Accumulate_No_Food", 1);
		}

		// No Wood
		if (noWood == true)
		{
			if (playerId == _mainPlayerId)
			{
				CreateTrigger("UtilsGT_OR_Accumulate_No_Wood_Fail", true, true, false, 4, false, true);
					TriggerCondition_QuestVarCheck("MainPlayer_Failed_Accumulate_No_Wood", "==", 1);
					TriggerCondition_QuestVarCheck("CoopPlayer_Failed_Accumulate_No_Wood", "==", 1);
				TriggerEffect_QuestObjectiveFail(questId, "OptionalNoWood");
			}

			CreateTrigger("UtilsGT_OR_P" + playerId + "_Accumulate_No_Wood", true, true, false, 4, false, false);
				// With "Always" gone, the detector depends only on the player's wood count being
				// above zero.
				RemoveTriggerCondition("Always");
				TriggerCondition_PlayerResourceCount(playerId, "Wood", ">", 0);
			TriggerEffect_QuestVarSet(playerId == _mainPlayerId ? "MainPlayer_Failed_Accumulate_No_Wood" : "CoopPlayer_Failed_Accumulate_No_Wood", 1);
		}

		// No Gold
		if (noGold == true)
		{
			if (playerId == _mainPlayerId)
			{
				CreateTrigger("UtilsGT_OR_Accumulate_No_Gold_Fail", true, true, false, 4, false, true);
					TriggerCondition_QuestVarCheck("MainPlayer_Failed_Accumulate_No_Gold", "==", 1);
					TriggerCondition_QuestVarCheck("CoopPlayer_Failed_Accumulate_No_Gold", "==", 1);
				TriggerEffect_QuestObjectiveFail(questId, "OptionalNoGold");
			}

			CreateTrigger("UtilsGT_OR_P" + playerId + "_Accumulate_No_Gold", true, true, false, 4, false, false);
				// With "Always" gone, the detector depends only on the player's gold count being
				// above zero.
				RemoveTriggerCondition("Always");
				TriggerCondition_PlayerResourceCount(playerId, "Gold", ">", 0);
			if (playerId == _mainPlayerId) TriggerEffect_QuestVarSet("MainPlayer_Failed_Accumulate_No_Gold", 1);
			else TriggerEffect_QuestVarSet("CoopPlayer_Failed_Accumulate_No_Gold", 1);
		}
	}

	/// <summary>
	/// This builds one trigger for the whole game instead of one per player, and it fails the
	/// objective directly without using quest variables.
	/// </summary>
	private void Core_OptionalRestrictTime()
	{
		if (_gtInitComplete == true) return;

		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("There wasn't a valid QuestID"); return; }
		int hours = VariableGet("TimeFailedHours", 0);
		int minutes = VariableGet("TimeFailedMinutes", 0);
		int seconds = VariableGet("TimeFailedSeconds", 0);

		// Reset the restriction, we might have discovered a timeout through previous saving/resuming
		if ((3600f*hours)+(60f*minutes)+seconds > 0)
		{
			CreateTrigger("UtilsGT_OR_TimeFailed", true, true, false, 4, false, false);
				// Removing "Always" leaves the timer as the only condition, so the objective fails
				// only when that time is reached.
				RemoveTriggerCondition("Always");
				TriggerCondition_Timer((3600f*hours)+(60f*minutes)+seconds);
			TriggerEffect_QuestObjectiveFail(questId, "TimeFailed");
		}
	}
	
	private void Core_OptionalRestrictNoSwanships(int playerId)
	{
		if (_gtInitComplete == true) return;

		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("There wasn't a valid QuestID"); return; }

		if (playerId == _mainPlayerId)
		{
			//Reset any restriction we may have discovered through previous saving/resuming
			CreateTrigger("UtilsGT_OR_Train_No_Swanships_Fail", true, true, false, 4, false, true);
			TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictSwanships", "==", 1);
			TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictSwanships", "==", 1);
			TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictSwanships");
		}
		// The detector watches one fixed proto name, "ce_shp_warship", for every civ, and removing
		// "Always" leaves that as its only condition.
		CreateTrigger("UtilsGT_OR_P" + playerId + "_Train_No_Swanships", true, true, false, 4, false, false);
		RemoveTriggerCondition("Always");
			TriggerCondition_PlayerIsBuilding(playerId, "ce_shp_warship", ">", 0);
		if (playerId == _mainPlayerId) TriggerEffect_QuestVarSet("MainPlayer_Failed_RestrictSwanships", 1);
		else TriggerEffect_QuestVarSet("CoopPlayer_Failed_RestrictSwanships", 1);
	}

	private void Core_OptionalRestrictBuildNothing(int playerId)
	{
		if (_gtInitComplete == true) return;

		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("There wasn't a valid QuestID"); return; }
		
		// A null list skips both triggers entirely. An empty list still creates them, but adds no
		// building conditions.
		List<string> prohibited = UtilsCH_GetEverything(playerId);
		if (prohibited != null)
		{
			if (playerId == _mainPlayerId)
			{
				CreateTrigger("UtilsGT_OR_BuildNothing_Fail", true, true, false, 4, false, true);
				TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictBuildNothing", "==", 1);
				TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictBuildNothing", "==", 1);
				TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictBuildNothing");
			}

			// This OR detector sets the flag when the player is building any entry from the full
			// list returned by UtilsCH_GetEverything.
			CreateTrigger("UtilsGT_OR_BuildNothing", true, true, false, 4, false, true);
			if (playerId == _mainPlayerId) TriggerEffect_QuestVarSet("MainPlayer_Failed_RestrictBuildNothing", 1);
			else TriggerEffect_QuestVarSet("CoopPlayer_Failed_RestrictBuildNothing", 1);
			for (int i = 0; i < prohibited.Count; i++)
				TriggerCondition_PlayerIsBuilding(playerId, prohibited[i], ">", 0);
		}
	}

	/// <summary>
	/// The age builders have no _gtInitComplete guard. They fail the objective directly once the
	/// player's age tech for that age is active, without going through quest variables.
	/// </summary>
	private void Core_OptionalRestrictAge2(int playerId)
	{
		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("There wasn't a valid QuestID"); return; }

		CreateTrigger("UtilsGT_OR_Age2_P" + playerId, true, true, false, 4, false, false);
		// UtilsCH_GetAgeTechID turns the player and age number 2 into a tech id, so the check
		// follows that player's civ.
		TriggerCondition_TechStatusEquals(playerId, UtilsCH_GetAgeTechID(playerId, 2), m_TechStatusActive);
		TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictAge2");
	}

	private void Core_OptionalRestrictAge3(int playerId)
	{
		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("There wasn't a valid QuestID"); return; }
		
		CreateTrigger("UtilsGT_OR_Age3_P" + playerId, true, true, false, 4, false, false);
		// The age number passed here is 3, so the objective fails when the player's third-age tech
		// becomes active.
		TriggerCondition_TechStatusEquals(playerId, UtilsCH_GetAgeTechID(playerId, 3), m_TechStatusActive);
		TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictAge3");
	}

	private void Core_OptionalRestrictAge4(int playerId)
	{
		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("There wasn't a valid QuestID"); return; }

		CreateTrigger("UtilsGT_OR_Age4_P" + playerId, true, true, false, 4, false, false);
		// The age number passed here is 4, so the objective fails when the player's fourth-age
		// tech becomes active.
		TriggerCondition_TechStatusEquals(playerId, UtilsCH_GetAgeTechID(playerId, 4), m_TechStatusActive);
		TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictAge4");
	}

	/// <summary>
	/// Only the main player is watched. Each stored factory count is the number that must not drop,
	/// and a category whose count is 0 adds no condition.
	/// </summary>
	private void Core_OptionalRestrictLoseNoFactories()
	{
		int infFactoryCount = VariableGet("InfFactoryCount", 0);
		int arcFactoryCount = VariableGet("ArcFactoryCount", 0);
		int cavFactoryCount = VariableGet("CavFactoryCount", 0);
		int sieFactoryCount = VariableGet("SieFactoryCount", 0);
		int navFactoryCount = VariableGet("NavFactoryCount", 0);
		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("Invalid QuestID"); return; }

		// This is an OR trigger, so losing a factory in any watched category fails the objective.
		CreateTrigger("UtilsGT_OR_LoseNoFactories", true, true, false, 4, false, true);
		// For example, with InfFactoryCount set to 2, this fires when the main player's infantry
		// factories drop to 1.
		if (infFactoryCount > 0) TriggerCondition_PlayerUnitCount(_mainPlayerId, UtilsCH_GetCivFactory_INF01(_mainPlayerId), "<", infFactoryCount);
		if (arcFactoryCount > 0) TriggerCondition_PlayerUnitCount(_mainPlayerId, UtilsCH_GetCivFactory_ARC01(_mainPlayerId), "<", arcFactoryCount);
		if (cavFactoryCount > 0) TriggerCondition_PlayerUnitCount(_mainPlayerId, UtilsCH_GetCivFactory_CAV01(_mainPlayerId), "<", cavFactoryCount);
		if (sieFactoryCount > 0) TriggerCondition_PlayerUnitCount(_mainPlayerId, UtilsCH_GetCivFactory_SIE01(_mainPlayerId), "<", sieFactoryCount);
		if (navFactoryCount > 0) TriggerCondition_PlayerUnitCount(_mainPlayerId, UtilsCH_GetCivFactory_NAV01(_mainPlayerId), "<", navFactoryCount);
		TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictLoseNoFactories");
	}

	private void Core_OptionalRestrictPalintonon(int playerId)
	{
		if (_gtInitComplete == true) return;

		int questId = VariableGet("QuestID", 0);
		if (questId == 0) { Info("There wasn't a valid QuestID"); return; }

		if (playerId == _mainPlayerId)
		{
			//Reset any restriction we may have discovered through previous saving/resuming
			CreateTrigger("UtilsGT_OR_Build_No_Palintonon_Fail", true, true, false, 4, false, true);
			TriggerCondition_QuestVarCheck("MainPlayer_Failed_RestrictPalintonon", "==", 1);
			TriggerCondition_QuestVarCheck("CoopPlayer_Failed_RestrictPalintonon", "==", 1);
			TriggerEffect_QuestObjectiveFail(questId, "OptionalRestrictPalintonon");
		}
		// The Palintonon detector keeps "Always" and sets the player's flag while that civ's
		// Palintonon is being built.
		CreateTrigger($"UtilsGT_OR_P{playerId}_Build_No_Palintonon", true, true, false, 4, false, false);
		TriggerEffect_QuestVarSet(playerId == _mainPlayerId ? "MainPlayer_Failed_RestrictPalintonon" : "CoopPlayer_Failed_RestrictPalintonon", 1);
			// UtilsCH_GetCivPalintonon resolves the proto name for this player's civ.
			TriggerCondition_PlayerIsBuilding(playerId, UtilsCH_GetCivPalintonon(playerId), ">", 0);

		Info("Palintonon Restriction Trigger built");
	}

	#region From Utils.txt

  /// <summary>
  /// Convert vector from meter coordinates to fractional coordinates.
  /// </summary>
  public Vector<float> VectorMetersToFraction(Vector<float> v)
  {
    // Only X and Z are set here; any other members of the vector keep their defaults.
    return new Vector<float> { X = XMetersToFraction(v.X), Z = ZMetersToFraction(v.Z) };
  }

  /// <summary>
  /// Convert vector from fractional coordinates to meter coordinates.
  /// </summary>
  public Vector<float> VectorFractionToMeters(Vector<float> v)
  {
    return new Vector<float> { X = XFractionToMeters(v.X), Z = ZFractionToMeters(v.Z) };
  }

  /// <summary>
  /// Distance between vectors.
  /// </summary>
  public float VectorDistance(Vector<float> a, Vector<float> b)
  {
    // This is planar distance over X and Z only, in the same units as the inputs. For example,
    // (0,0) and (3,4) give 5.
    var dx = (a.X - b.X);
    var dz = (a.Z - b.Z);
    return (float)Math.Sqrt((dx * dx) + (dz * dz));
  }

  /// <summary>
  /// Return a random index list of length numAttacks.
  /// </summary>
  /// <param name="numAttacks"></param>
  /// <returns></returns>
  public List<int> GenerateRandomAttackIndexList(int numAttacks)
  {
    // The method draws without replacement to produce a shuffled order of 0..numAttacks-1. For
    // example, with 3 it takes one of [0,1,2], then one of the two left, then the last. A count of
    // zero or less returns an empty list.
    var incIndex = new List<int>();
    for (int i = 0; i < numAttacks; i++)
      incIndex.Add(i);
    var rndIndex = new List<int>();
    for (int i = numAttacks - 1; i >= 0; i--)
    {
      // When index i is reached, incIndex holds i+1 entries, so j must fall in 0..i. Each drawn
      // entry is then removed so it cannot repeat.
      var j = RandInt(0, i);
      rndIndex.Add(incIndex[j]);
      incIndex.RemoveAt(j);
    }
    return rndIndex;
  }

	//============================
	//	UtilsEC_AddMarketManager
	//============================
	public void UtilsEC_AddMarketManager(int nTEAM,
							int nCheckSurplusAmt,
							int nCheckNeedAmt,
							int nSurplusDelta,
							int nNeedDelta,
							float nBaseInterval)
	{
		// The loop starts at player 1 and stops before cNumberPlayers. Only non-human players on
		// nTEAM get market triggers.
		for (int i = 1; i < cNumberPlayers; i++)
		{
			if (GetPlayerTeam(i) == nTEAM)
			{
				if (!IsPlayerHuman(i))
				{
					UtilsEC_AddMarketManager(nCheckSurplusAmt, nCheckNeedAmt, nSurplusDelta, nNeedDelta, nBaseInterval, i);
				}
			}
		}
	}

	//============================
	//	UtilsEC_AddMarketManager (OVERLOAD)
	//============================
	public void UtilsEC_AddMarketManager(int nCheckSurplusAmt,
							int nCheckNeedAmt,
							int nSurplusDelta,
							int nNeedDelta,
							float nBaseInterval,
							int nPlayer)
	{
		// The surplus delta is subtracted from the resource in excess, so it must be zero or
		// negative. A positive value logs a message and adds no triggers.
		if (nSurplusDelta > 0)
		{
			Info("UtilsEC_AddMarketManager: INVALID nSurplusDelta:[" + nSurplusDelta + "] - this should be a negative number.");
			return;
		}
		
		// The need delta is added to the scarce resource, so it must be zero or positive.
		if (nNeedDelta < 0)
		{
			Info("UtilsEC_AddMarketManager: INVALID nNeedDelta:[" + nNeedDelta + "] - this should be a positive number.");
			return;
		}
		
		// This builds five exchange pairs: food, wood and stone to gold, then gold to food and to
		// wood. For res 1, the starting values give food to gold.
		for (int res = 1; res < 6; res++)
		{
			string SurplusRes = "food";
			string NeedRes    = "gold";
	
			if (res == 2)
			{
				SurplusRes = "wood";
				NeedRes    = "gold";
			}
			else if (res == 3)
			{
				SurplusRes = "stone";
				NeedRes    = "gold";
			}
			else if (res == 4)
			{
				SurplusRes = "gold";
				NeedRes    = "food";
			}
			else if (res == 5)
			{
				SurplusRes = "gold";
				NeedRes    = "wood";
			}
			
			// The market proto name depends only on the player, so it comes out the same on every
			// pass.
			string marketName = UtilsCH_GetPlayerCivUnitBySuffix(nPlayer, "Bldg_Market");
			
			// This overload creates a trigger that is active, not run immediately, looping, and at
			// default priority. It is not OR, so all four conditions below must hold together.
			CreateTrigger("UtilsEC_P" + nPlayer + "_START_" + SurplusRes + "_TO_" + NeedRes, true, false, true);
				// On an interval
				TriggerCondition_Timer((nBaseInterval + (res * 7)));
				// No trade happens unless the player owns at least one market of its civ.
				TriggerCondition_PlayerUnitCount(nPlayer,  marketName,">",0);
				TriggerCondition_PlayerResourceCount(nPlayer, SurplusRes, ">", nCheckSurplusAmt);
				TriggerCondition_PlayerResourceCount(nPlayer, NeedRes, "<", nCheckNeedAmt);
			
				// With deltas of -200 and 100, a firing removes 200 of the surplus resource and
				// grants 100 of the needed one.
				TriggerEffect_GrantResources(nPlayer,  SurplusRes, nSurplusDelta);
				TriggerEffect_GrantResources(nPlayer,  NeedRes, nNeedDelta);
		}
	}

	#endregion
	#region From Imports
	/// <summary>
	/// These shorter overloads fill in the missing arguments: not looping, default priority, not
	/// inverted and not OR.
	/// </summary>
	public int CreateTrigger(string name, bool isActive, bool runImmediately) { return this.CreateTrigger(name, isActive, runImmediately, false, (int)TriggerPriority.Default, false, false); }
	public int CreateTrigger(string name, bool isActive, bool runImmediately, bool isLooping) { return this.CreateTrigger(name, isActive, runImmediately, isLooping, (int)TriggerPriority.Default, false, false); }
	public int CreateTrigger(string name, bool isActive, bool runImmediately, bool isLooping, int priority) { return this.CreateTrigger(name, isActive, runImmediately, isLooping, priority, false, false); }
	// default priority is 2, high priority is 1, and low priority is 4
	public int CreateTrigger(string name, bool isActive, bool runImmediately, bool isLooping, int priority, bool isNot, bool isOr)
	{
		// The engine call makes the new trigger current, so the setters below, which take no id,
		// configure it.
		int triggerId = CreateTrigger(name);
		SetTriggerActive(isActive); 
		SetTriggerRunImmediately(runImmediately); 
		SetTriggerLoop(isLooping); 
		SetTriggerPriority(priority);
		SetTriggerNot(isNot);
		SetTriggerOr(isOr);
		// An OR trigger that kept the default always-true "Always" condition would always pass, so
		// it is removed here. Non-OR callers remove it themselves when they need to.
		if (isOr) RemoveTriggerCondition("Always");
		return triggerId;
	}
 //Conditions()
 	public void TriggerCondition_Always() { AddTriggerCondition("Always"); }
 	/// <summary>
 	/// This is the millisecond timer, which takes its value in "Param1", unlike
 	/// TriggerCondition_Timer used for the time limit.
 	/// </summary>
 	public void TriggerCondition_TimerMs(float timeInMilliseconds) { AddTriggerCondition("Timer ms");
          SetTriggerConditionParamFloat("Param1", timeInMilliseconds); }
 	/// <summary>
 	/// strOp is a comparison string such as "&lt;" or "&gt;", matching how the other helpers pass
 	/// operators.
 	/// </summary>
 	public void TriggerCondition_DistanceToUnit(int srcUnitID, int dstUnitID, string strOp, float dist) { AddTriggerCondition("Distance to Unit");
          SetTriggerConditionParamUnit("SrcObject", srcUnitID); 
          SetTriggerConditionParamUnit("DstObject", dstUnitID); 
          SetTriggerConditionParam("Op", strOp); 
          SetTriggerConditionParamFloat("Dist", dist); }
 	public void TriggerCondition_DistanceToPoint() { }
 	public void TriggerCondition_IsAlive(int unitID) { AddTriggerCondition("Is Alive");
          SetTriggerConditionParamUnit("SrcObject", unitID); }
 	public void TriggerCondition_IsDead(int unitID) { AddTriggerCondition("Is Dead");
          SetTriggerConditionParamUnit("SrcObject", unitID); }
 	public void TriggerCondition_VisibleToPlayer() { }
 	public void TriggerCondition_UnitsInLOS() { }
 	public void TriggerCondition_TechAvailable() { }
 	public void TriggerCondition_TechResearching() { }
 	/// <summary>
 	/// Callers pass status constants such as m_TechStatusActive or m_TechStatusInactive. The
 	/// restriction builders use this for age techs and tech 1183.
 	/// </summary>
 	public void TriggerCondition_TechStatusEquals(int playerID, int techID, int status) { AddTriggerCondition("Tech Status Equals");
          SetTriggerConditionParamInt("PlayerID", playerID); 
          SetTriggerConditionParamInt("TechID", techID); 
          SetTriggerConditionParamInt("Status", status); }
 	/// <summary>
 	/// This compares the unit's completion percentage with percent using strOp.
 	/// </summary>
 	public void TriggerCondition_PercentComplete(int unitID, string strOp, int percent) { AddTriggerCondition("Percent Complete");
          SetTriggerConditionParamUnit("SrcObject", unitID); 
          SetTriggerConditionParam("Op", strOp); 
          SetTriggerConditionParamInt("Percent", percent); }
 	public void TriggerCondition_PercentDamaged(int unitID, string strOp, int percent) { AddTriggerCondition("Percent Damaged");
          SetTriggerConditionParamUnit("SrcObject", unitID); 
          SetTriggerConditionParam("Op", strOp); 
          SetTriggerConditionParamInt("Percent", percent); }
 	public void TriggerCondition_AllUnitsDead() { }
 	public void TriggerCondition_AllBuildingsDead() { }
 	public void TriggerCondition_AllUnitsAndBuildingsDead() { }
 	public void TriggerCondition_BuildingIsOnCursor() { }
 	public void TriggerCondition_PlayerCurrentXp() { }
 	public void TriggerCondition_PlayerControlsSocket() { }
 	public void TriggerCondition_PlayerIsVisitingHomeCityOfPlayer() { }
 	public void TriggerCondition_PlayerIsSelectingHomeCityBuilding() { }
 	public void TriggerCondition_PlayerHasSentAHomeCityShipment() { }
 	public void TriggerCondition_PlayerSendsAHomeCityShipment() { }
 	public void TriggerCondition_ObjectWorked(int unitID) { AddTriggerCondition("Object Worked");
          SetTriggerConditionParamUnit("Object", unitID); }
 	public void TriggerCondition_PlayerDefeated() { }
 	public void TriggerCondition_UnitsGarrisoned() { }
 	public void TriggerCondition_UnitsSelected(int unitID) { AddTriggerCondition("Unit Selected");
          SetTriggerConditionParamUnit("SrcObject", unitID); }
 	public void TriggerCondition_UnitTypeSelected(string protoName) { AddTriggerCondition("Unit Type Selected");
          SetTriggerConditionParam("ProtoUnit", protoName); }
 	public void TriggerCondition_DiplomacyChange(int player1ID, string strStatus, int player2ID) { AddTriggerCondition("Diplomacy Change");
          SetTriggerConditionParamInt("Player1", player1ID); 
          SetTriggerConditionParam("Status", strStatus); 
          SetTriggerConditionParamInt("Player2", player2ID); }
	/// <summary>
	/// Here the player is passed as a plain int, and the unit is set through the unit-typed
	/// parameter setter.
	/// </summary>
	public void TriggerCondition_UnitsOwned(int playerID, int unitID)
	{ AddTriggerCondition("Units Owned");
          SetTriggerConditionParamInt("Player", playerID);
          SetTriggerConditionParamUnit("SrcObject", unitID); }
	public void TriggerCondition_UnitsNotOwned(int playerID, int unitID)
	{ AddTriggerCondition("Units Not Owned");
          SetTriggerConditionParamInt("Player", playerID);
          SetTriggerConditionParamUnit("SrcObject", unitID); }
 	public void TriggerCondition_AbortCinematic() { }
 	public void TriggerCondition_DifficultyLevel() { }
 	public void TriggerCondition_GadgetVisible() { }
 	public void TriggerCondition_ArmyVisibleToPlayer() { }
 	public void TriggerCondition_ChatContains() { }
 	public void TriggerCondition_StatValue() { }
 	public void TriggerCondition_UnitIsGarrisonedIn() { }
 	public void TriggerCondition_PlayerVPCount() { }
 	/// <summary>
 	/// This compares two quest variables by name, whereas QuestVarCheck above compares one variable
 	/// with a constant.
 	/// </summary>
 	public void TriggerCondition_QuestVarCompare(String qv1, String op, String qv2) { AddTriggerCondition("Quest Var Compare");
          SetTriggerConditionParam("QuestVar", qv1); 
          SetTriggerConditionParam("Op", op); 
          SetTriggerConditionParam("QuestVar2", qv2); }
 	public void TriggerCondition_IsMovieDonePlaying() { }
 	/// <summary>
 	/// An army is identified by its owning player together with its army id. The distance test then
 	/// works like DistanceToUnit.
 	/// </summary>
 	public void TriggerCondition_ArmyDistanceToUnit(int armyPlayerID, int armyID, int dstUnitID, string strOp, float dist)
	{ AddTriggerCondition("Army Distance to Unit");
          SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID);
          SetTriggerConditionParamUnit("DstObject", dstUnitID);
          SetTriggerConditionParam("Op", strOp);
          SetTriggerConditionParamFloat("Dist", dist); }
	public void TriggerCondition_ArmyOwned(int armyPlayerID, int armyID, int ownedPlayerID)
	{ AddTriggerCondition("Army Owned");
          SetTriggerConditionParamInt("Player", ownedPlayerID);
          SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID); }
	public void TriggerCondition_ArmyIsAlive(int armyPlayerID, int armyID) 
	{ AddTriggerCondition("Army Is Alive");
          SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID); }
 	#endregion
}
