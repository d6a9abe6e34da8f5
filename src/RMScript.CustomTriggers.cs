using System;
using System.Collections.Generic;
using System.Globalization;

public partial class RMScript : RandomMap
{

    public int UtilsCT_ModifyUnitCosts(int nPlayerID, List<string> UnitList, float nGold, float nWood, float nFood, float nStone)
    {
        //Create the trigger to make the adjustments
        int triggerID = CreateTrigger("UtilsCT_UNITCOST_" + m_CurrentCTTriggerIndex, true, true);
        //Apply the changes to the specified units
        foreach (string strUnitType in UnitList)
        {
            // Only positive amounts add an effect. A zero or negative amount leaves that cost
            // untouched.
            if (nGold > 0)
                TriggerEffect_ModifyProtounit(nPlayerID, strUnitType, ModifyProtoUnitFields.CostGold, nGold);
            if (nWood > 0)
                TriggerEffect_ModifyProtounit(nPlayerID, strUnitType, ModifyProtoUnitFields.CostWood, nWood);
            if (nFood > 0)
                TriggerEffect_ModifyProtounit(nPlayerID, strUnitType, ModifyProtoUnitFields.CostFood, nFood);
            if (nStone > 0)
                TriggerEffect_ModifyProtounit(nPlayerID, strUnitType, ModifyProtoUnitFields.CostStone, nStone);
        }
        // The index is bumped once per call, even for an empty list, so the next trigger name is
        // always new.
        m_CurrentCTTriggerIndex++;
        //Return the current trigger ID
        return triggerID;
    }

    public int UtilsCT_ModifyUnitBuildTime(int nPlayerID, string strUnitType, float nAdjustment)
    {
        //Create a list of the inputted unittype to pass to the full function
        List<string> l = new List<string>();
        // The single-unit overload wraps the unit in a list and shares the list version's trigger
        // and index.
        l.Add(strUnitType);
        return UtilsCT_ModifyUnitBuildTime(nPlayerID, l, nAdjustment);
    }

    public int UtilsCT_ModifyUnitBuildTime(int nPlayerID, List<string> UnitList, float nAdjustment)
    {
        //Create the trigger to make the adjustments
        int triggerID = CreateTrigger("UtilsCT_UNITBUILDTIME_" + m_CurrentCTTriggerIndex, true, true);
        //Apply the changes to the specified units
        foreach (string strUnitType in UnitList)
        {
            TriggerEffect_ModifyProtounit(nPlayerID, strUnitType, ModifyProtoUnitFields.BuildPoints, nAdjustment);
        }
        m_CurrentCTTriggerIndex++;
        //Return the current trigger ID
        return triggerID;
    }

    public int UtilsCT_ModifyUnitTrainTime(int nPlayerID, string strUnitType, float nAdjustment)
    {
        //Create a list of the inputted unittype to pass to the full function
        List<string> l = new List<string>();
        // This wraps a single unit in a list, the same way as the build time overload.
        l.Add(strUnitType);
        return UtilsCT_ModifyUnitTrainTime(nPlayerID, l, nAdjustment);
    }

    public int UtilsCT_ModifyUnitTrainTime(int nPlayerID, List<string> UnitList, float nAdjustment)
    {
        //Create the trigger to make the adjustments
        int triggerID = CreateTrigger("UtilsCT_UNITTRAINTIME_" + m_CurrentCTTriggerIndex, true, true);
        //Apply the changes to the specified units
        foreach (string strUnitType in UnitList)
        {
            TriggerEffect_ModifyProtounit(nPlayerID, strUnitType, ModifyProtoUnitFields.TrainPoints, nAdjustment);
        }
        m_CurrentCTTriggerIndex++;
        //Return the current trigger ID
        return triggerID;
    }

    public int UtilsCT_GrantResources(int nPlayerID, float nGold, float nWood, float nFood, float nStone, float nDelay)
    {
        //Create a trigger for resource grant
        int triggerID = RandomMap.CreateTrigger("UtilsCT_RESOURCES_" + m_CurrentCTTriggerIndex);
        RandomMap.SwitchToTrigger(triggerID);
        RandomMap.SetTriggerActive(true);
        //Determine how we want to run the trigger
        if (nDelay > 0)
        {
            // A delay of zero or less runs the grant immediately instead of waiting on a timer.
            TriggerCondition_Timer(nDelay);
        }
        else
        {
            RandomMap.SetTriggerRunImmediately(true);
        }
        //Apply the changes to the specified units
        if (nGold != 0)
            TriggerEffect_GrantResources(nPlayerID, "gold", (int)nGold);
        if (nWood != 0)
            TriggerEffect_GrantResources(nPlayerID, "wood", (int)nWood);
        if (nFood != 0)
            TriggerEffect_GrantResources(nPlayerID, "food", (int)nFood);
        if (nStone != 0)
            TriggerEffect_GrantResources(nPlayerID, "stone", (int)nStone);
        
        //Increase index by one for any other CT functions that use a trigger name
        m_CurrentCTTriggerIndex++;
        //Return the current trigger ID
        return triggerID;
    }

    //Code to allow you to toggle the availablity of research throughout the game, useful for gating access to things based upon the time in the game
    public int UtilsCT_SetTechActive(List<string> TechList, int playerID, string triggerName, float nDelay)
    {
        //Create a trigger to change the status of techs the player can research
        int triggerID = RandomMap.CreateTrigger(triggerName);
        RandomMap.SwitchToTrigger(triggerID);
        RandomMap.SetTriggerActive(true);
        //Determine how we want to run the trigger
        if (nDelay > 0)
        {
            TriggerCondition_Timer(nDelay);
        }
        else
        {
            // A delay of zero or less runs the tech change immediately.
            RandomMap.SetTriggerRunImmediately(true);
        }
        //Review the techs in the list and, if they are in the dictionary, set them to available
        foreach (string strTechName in TechList)
        {
            // Tech names missing from dTechList are skipped silently.
            if (dTechList.ContainsKey(strTechName))
            {
                int techID = dTechList[strTechName];
                TriggerEffect_SetTechStatus(playerID, techID, m_TechStatusActive);
            }
        }
        return triggerID;
    }

    //Adds increasing damage per level effects to the named units. Specify a min and max player level to determine the start and end inclusive of the scaling
    //You can tell it how many levels must pass before it incrasses by a tier. Finally you provide a DPS bonus per tier earned and the name of the unit.
    public void UtilsCT_AddLevelBasedDPSScaling(string uniqueTriggerName, int playerID, List<string> UnitList, int nMinLevel, int nMaxLevel, int nLevelsPerTier, float nDPSBoostPerTier, bool bIsMelee)
    {
        //Validation check, stop trying to create tiers if no boost wanted for a tier or nonsensical levels per tier count supplied
        if (nDPSBoostPerTier == 0f || nLevelsPerTier < 1) { return; }
        //Loop over the start to the end level and create the triggers
        for (int i = nMinLevel; i <= nMaxLevel; i += nLevelsPerTier)
        {
            //Create a trigger to represent a level tier bonus
            CreateTrigger(uniqueTriggerName + "DPSBoostTier" + i, true, true, false, (int)TriggerPriority.Default, false, true);
            //Make sure to filter our bots from being effected by these
            for (int j = 1; j < this.cNumberPlayers; j++)
            {
                // Player 0 and non-human players add no condition. With no human players the tier
                // trigger gets no level condition from this loop.
                if (IsPlayerHuman(j))
                {
                    // i is this tier's start level, and each human player in slots 1 and up adds a
                    // level condition. For example, min 2, max 10 and 3 levels per tier give tiers
                    // at 2, 5 and 8.
                    TriggerCondition_PlayerLevel(j, ">=", i);
                }
            }
            //Loop through the list of provided units and flag them for the boost
            //Need to do the same thing for RANGED units, the bonuses are equivilent/simalar for range/melee however.
            for (int x = 0; x < UnitList.Count; x++)
            {
                // Each tier's trigger carries its own copy of these four effects with the same
                // per-tier amount. Melee units use the hand fields and ranged units use the ranged
                // fields.
                if (bIsMelee)
                {
                    TriggerEffect_ModifyProtounit(playerID, UnitList[x], ModifyProtoUnitFields.HandBonusVsBuilding, nDPSBoostPerTier);
                    TriggerEffect_ModifyProtounit(playerID, UnitList[x], ModifyProtoUnitFields.HandBonusVsAbstractInfantry, nDPSBoostPerTier);
                    TriggerEffect_ModifyProtounit(playerID, UnitList[x], ModifyProtoUnitFields.HandBonusVsAbstractArcher, nDPSBoostPerTier);
                    TriggerEffect_ModifyProtounit(playerID, UnitList[x], ModifyProtoUnitFields.HandBonusVsAbstractCavalry, nDPSBoostPerTier);
                }
                else
                {
                    TriggerEffect_ModifyProtounit(playerID, UnitList[x], ModifyProtoUnitFields.RangedBonusVsBuilding, nDPSBoostPerTier);
                    TriggerEffect_ModifyProtounit(playerID, UnitList[x], ModifyProtoUnitFields.RangedBonusVsAbstractInfantry, nDPSBoostPerTier);
                    TriggerEffect_ModifyProtounit(playerID, UnitList[x], ModifyProtoUnitFields.RangedBonusVsAbstractArcher, nDPSBoostPerTier);
                    TriggerEffect_ModifyProtounit(playerID, UnitList[x], ModifyProtoUnitFields.RangedBonusVsAbstractCavalry, nDPSBoostPerTier);
                }
            }
        }
    }

    //Sets a trigger that will watch a player and when they reach a specifc population it will "boost" or debuff some units. Use a positive value to increase..
    public void UtilsCT_SetDPSPopCheckToggle(float nDPS, List<string> UnitList, int nModPlayerID, int nChechPlayerID, int nCheckCount, bool bIsMelee = true)
    {
        //Set up the values to use as boosts
        float dpsBoost = nDPS;
        // Negating the amount makes the second trigger undo the first. For example, 0.10 becomes
        // -0.10.
        float disableBoost = -1f * nDPS;
        //Set up the trigger to apply the boost
        int triggerID = UtilsCT_ModifyUnitDPS(nModPlayerID, UnitList, dpsBoost, dpsBoost, dpsBoost, dpsBoost, bIsMelee);
        //Set up the trigger to apply the debuff
        int triggerIDDebuff = UtilsCT_ModifyUnitDPS(nModPlayerID, UnitList, disableBoost, disableBoost, disableBoost, disableBoost, bIsMelee);
        //Set up the initial triggers to fire
        RandomMap.SwitchToTrigger(triggerID);
        RandomMap.SetTriggerActive(true);
        //Enable the boost
        TriggerCondition_PlayerPopulation(nChechPlayerID, ">", nCheckCount);
        TriggerCondition_Timer(11f);
        // Each trigger hands over to the other, so boost and undo always alternate and never apply
        // twice in a row.
        TriggerEffect_FireEvent(triggerIDDebuff);
        //Enable the check to undo the boost when below the pop count
        RandomMap.SwitchToTrigger(triggerIDDebuff);
        // The undo trigger starts inactive because nothing has been boosted yet.
        RandomMap.SetTriggerActive(false);
        TriggerCondition_PlayerPopulation(nChechPlayerID, "<", nCheckCount);
        TriggerCondition_Timer(11f);
        TriggerEffect_FireEvent(triggerID);
    }
    
    //Sets a trigger that will watch a player and when they reach a specifc population it will "boost" or debuff some units. Use a positive value to increase..
    public void UtilsCT_SetUnitHealthPopCheckToggle(float nHP, List<string> UnitList, int nModPlayerID, int nChechPlayerID, int nCheckCount)
    {
        //Set up the values to use as boosts
        float hPBoost = nHP;
        // This works the same way as the DPS toggle: the negated amount lets the second trigger
        // reverse the first.
        float disableBoost = -1f * nHP;
        //Set up the trigger to apply the boost
        int triggerID = UtilsCT_ModifyUnitHealth(nModPlayerID, UnitList, hPBoost, 0f);
        //Set up the trigger to apply the debuff
        int triggerIDDebuff = UtilsCT_ModifyUnitHealth(nModPlayerID, UnitList, disableBoost, 0f);
        //Set up the initial triggers to fire
        RandomMap.SwitchToTrigger(triggerID);
        RandomMap.SetTriggerActive(true);
        //Enable the boost
        TriggerCondition_PlayerPopulation(nChechPlayerID, ">", nCheckCount);
        TriggerCondition_Timer(11f);
        // Boost and undo fire each other in turn, and the undo side starts inactive.
        TriggerEffect_FireEvent(triggerIDDebuff);
        //Enable the check to undo the boost when below the pop count
        RandomMap.SwitchToTrigger(triggerIDDebuff);
        RandomMap.SetTriggerActive(false);
        TriggerCondition_PlayerPopulation(nChechPlayerID, "<", nCheckCount);
        TriggerCondition_Timer(11f);
        TriggerEffect_FireEvent(triggerID);
    }
    #region Day/Night and Lighting Control

    public void UtilsCT_StartDayNightCycle(int nStartingTOD)
    {
        //Helper to start the day/night cycle with a base trigger delay of 2 minutes until the first change, the other events are 230 or around 4 minutes
        UtilsCT_StartDayNightCycle(nStartingTOD, 120, 230, 350);
    }

    /// <summary>
    /// The lighting loops Morning, Noon, Afternoon, Evening. The first three each hold for nHoldDay
    /// and Evening holds for nHoldNight. With the defaults one full cycle is 230 × 3 + 350 = 1040
    /// seconds.
    /// </summary>
    public void UtilsCT_StartDayNightCycle(int nStartingTOD, float nHoldStart, float nHoldDay, float nHoldNight)
    {
        // Only the first call builds the cycle; later calls do nothing. The trigger names here
        // carry no index.
        if (!m_TODStarted)
        {
            //Check starting TOD for validity and if randomization needs to run
            if (nStartingTOD <= 0)
            {
                nStartingTOD = RandomMap.RandInt(1,4);
            }
            else if (nStartingTOD > 4)
            {
                // Values above 4 clamp to Evening, so for example 7 starts at Evening.
                nStartingTOD = 4;
            }
            //Create all the triggers
            int trigger_startAt = RandomMap.CreateTrigger("UtilsCT_SET_StartLighting");
            int trigger_InitialMorning = RandomMap.CreateTrigger("UtilsCT_SET_Morning");
            int trigger_InitialNoon = RandomMap.CreateTrigger("UtilsCT_SET_Noon");
            int trigger_InitialAfternoon = RandomMap.CreateTrigger("UtilsCT_SET_Afternoon");
            int trigger_InitialEvening = RandomMap.CreateTrigger("UtilsCT_SET_Evening");
            //Prepare the values that will be used repeatedly across the life of the trigger
            string strStartingLightSet = "";
            // Minoan Crete gets its own morning set. It is used both when a night ends and when
            // the map starts in the evening.
            if (String.Compare(RandomMap.VariableGet("region", ""), "Minoan Crete") == 0)
            {
                strStartingLightSet = "MinoanMorning";
            }
            else
            {
                strStartingLightSet = "Morning";
            }
            string strNoonLightSet = "Noon";
            string strAfternoonLightSet = "Afternoon";
            string strEveningLightSet = "Evening";
            float nSetLightingSpeed = 19f; //inGame value is "Super Fast"
            float nTimerMorning = nHoldStart; //By default should be 120.0f
            float nTimerNoonDay = nHoldDay;
            float nTimerNight = nHoldNight; //By default should be 350f
            //Pregame sunrise/night cycle. This happens at the the same time, no matter when the "day" back to Morning lights occurs
            //Create the trigger for morning to noon
            RandomMap.SwitchToTrigger(trigger_InitialMorning);
            // The chain triggers start inactive and run only when the previous step fires them.
            RandomMap.SetTriggerActive(false);
            // This trigger leaves Morning: after nHoldDay it switches to Noon and hands over to
            // the Noon trigger.
            TriggerCondition_Timer(nTimerNoonDay);
            TriggerEffect_SetLighting(strNoonLightSet, nSetLightingSpeed);
            TriggerEffect_FireEvent(trigger_InitialNoon);

            //Create the trigger for noon to afternoon
            RandomMap.SwitchToTrigger(trigger_InitialNoon);
            RandomMap.SetTriggerActive(false);
            TriggerCondition_Timer(nTimerNoonDay);
            TriggerEffect_SetLighting(strAfternoonLightSet, nSetLightingSpeed);
            TriggerEffect_FireEvent(trigger_InitialAfternoon);

            //Create the trigger for afternoon to evening
            RandomMap.SwitchToTrigger(trigger_InitialAfternoon);
            RandomMap.SetTriggerActive(false);
            TriggerCondition_Timer(nTimerNoonDay);
            TriggerEffect_SetLighting(strEveningLightSet, nSetLightingSpeed);
            TriggerEffect_FireEvent(trigger_InitialEvening);

            //Create the trigger from evening to morning, with a delay to place the map starting at the correct lighting set
            RandomMap.SwitchToTrigger(trigger_InitialEvening);
            RandomMap.SetTriggerActive(false);
            // The night hold uses nHoldNight, and this is the step that brings back the region's
            // morning set.
            TriggerCondition_Timer(nTimerNight);
            TriggerEffect_SetLighting(strStartingLightSet, nSetLightingSpeed);
            TriggerEffect_FireEvent(trigger_InitialMorning);

            // This placeholder remains only if no case below matches.
            string strStartingLightName = "INVALID";
            //Determine what time of day the map should start at and configure the other triggers accordingly
            RandomMap.SwitchToTrigger(trigger_startAt);
            RandomMap.SetTriggerActive(true);
            //Set a delay to ensure lighting does not get changed to this value
            if (nHoldStart > 0)
            {
                TriggerCondition_Timer(nHoldStart);
            }
            //Use a different lighting set, will advance through all the values)
            switch (nStartingTOD)
            {
                case 1: //Morning
                    TriggerEffect_SetLighting(strNoonLightSet, nSetLightingSpeed);
                    TriggerEffect_FireEvent(trigger_InitialNoon);
                    strStartingLightName = strStartingLightSet;
                    break;
                case 2: //Noon
                    TriggerEffect_SetLighting(strAfternoonLightSet, nSetLightingSpeed);
                    TriggerEffect_FireEvent(trigger_InitialAfternoon);
                    strStartingLightName = strNoonLightSet;
                    break;
                case 3: //Afternoon
                    TriggerEffect_SetLighting(strEveningLightSet, nSetLightingSpeed);
                    TriggerEffect_FireEvent(trigger_InitialEvening);
                    strStartingLightName = strAfternoonLightSet;
                    break;
                case 4: //Evening
                    TriggerEffect_SetLighting(strStartingLightSet, nSetLightingSpeed);
                    TriggerEffect_FireEvent(trigger_InitialMorning);
                    strStartingLightName = strEveningLightSet;
                    break;
            }
            // The starting set is applied directly while the map is generated, not by a trigger.
            RandomMap.SetLightingSet(strStartingLightName);
            m_TODStarted = true;
        }
    }
    #endregion
    public int UtilsCT_CreateRecruitBuildingAndTriggers(string name, int playerID, int buildingPlayerID, string heroUnitType, float xLoc, float zLoc, string buildingType, string unitType, float timer, int max)
    {
        ObjectDef objDefRecruitBuilding = new ObjectDef(name + " building");
        objDefRecruitBuilding.AddItem(buildingType, 1, 0f);
        objDefRecruitBuilding.PlaceAtLoc(buildingPlayerID, xLoc, zLoc, 1);

        ObjectDef objDefStartingUnit = new ObjectDef(name + " starting unit");
        objDefStartingUnit.AddItem(unitType, 1, 1f);
        // The starting unit is placed 6 m lower on each axis than the building.
        objDefStartingUnit.PlaceAtLoc(playerID, xLoc - RandomMap.XMetersToFraction(6f), zLoc - RandomMap.ZMetersToFraction(6f), 1);

        int buildingID = objDefRecruitBuilding.GetUnitPlaced(0);
        int armyID = RandomMap.CreateArmy(playerID, name + " army");
        int activateTrigger = RandomMap.CreateTrigger(name + "_Activate");
        int deactivateTrigger = RandomMap.CreateTrigger(name + "_Deactivate");
        int deployTrigger = RandomMap.CreateTrigger(name + "_Deploy");
        // These settings and conditions apply to the deploy trigger, which was created last. It
        // loops and stays inactive until the activate trigger fires it.
        RandomMap.SetTriggerLoop(true);
        RandomMap.SetTriggerActive(false);
        // A max of zero or less means no unit cap for deploying, flashing or the marker.
        if (max > 0)
        {
            TriggerCondition_PlayerUnitCount(playerID, unitType, "<", max);
        }
        TriggerCondition_Timer(timer);
        // xLoc and zLoc are map fractions. They are converted to meters here, and units deploy 5 m
        // lower on each axis than the building.
        string location = RandomMap.GetTriggerLocationString(RandomMap.XFractionToMeters(xLoc) - 5f, RandomMap.ZFractionToMeters(zLoc) - 5f);
        TriggerEffect_ArmyDeploy(playerID, armyID, unitType, location, 1, "false");
        RandomMap.SwitchToTrigger(activateTrigger);
        RandomMap.SetTriggerPriority(4);
        // Exactly one hero must be within 9 m; with two or more this does not match. When it
        // matches, deploying starts and the deactivate watcher is armed.
        TriggerCondition_UnitsInArea(buildingID, playerID, heroUnitType, 9f, "==", 1);
        TriggerEffect_FireEvent(deployTrigger);
        TriggerEffect_FireEvent(deactivateTrigger);
        RandomMap.SwitchToTrigger(deactivateTrigger);
        RandomMap.SetTriggerActive(false);
        // When no hero is in range, deploying is disabled and the activate watcher is re-armed, so
        // the two keep alternating.
        TriggerCondition_UnitsInArea(buildingID, playerID, heroUnitType, 9f, "==", 0);
        TriggerEffect_DisableTrigger(deployTrigger);
        TriggerEffect_FireEvent(activateTrigger);
        RandomMap.CreateTrigger(name + "_Flash");
        RandomMap.SetTriggerPriority(4);
        RandomMap.SetTriggerLoop(true);
        TriggerCondition_Timer(1f);
        TriggerCondition_UnitsInArea(buildingID, playerID, heroUnitType, 9f, "==", 1);
        if (max > 0)
        {
            TriggerCondition_PlayerUnitCount(playerID, unitType, "<", max);
        }
        TriggerEffect_FlashUnits(buildingID, 0.7f);
        int arrowSpawnTrigger = RandomMap.CreateTrigger(name + "_ArrowSpawn");
        int arrowDestroyTrigger = RandomMap.CreateTrigger(name + "_ArrowDestory");
        int arrowArmyID = RandomMap.CreateArmy(playerID, name + "QuestArrow");
        string arrowLocation = RandomMap.GetTriggerLocationString(RandomMap.XFractionToMeters(xLoc), RandomMap.ZFractionToMeters(zLoc));
        RandomMap.SwitchToTrigger(arrowSpawnTrigger);
        RandomMap.SetTriggerRunImmediately(true);
        TriggerCondition_IsAlive(buildingID);
        if (max > 0)
        {
            TriggerCondition_PlayerUnitCount(playerID, unitType, "<", max);
        }
        TriggerEffect_ArmyDeploy(playerID, arrowArmyID, "Qst_ObjectiveMarkerHigh", arrowLocation, 1, "true");
        TriggerEffect_FireEvent(arrowDestroyTrigger);
        RandomMap.SwitchToTrigger(arrowDestroyTrigger);
        RandomMap.SetTriggerActive(false);
        // The destroy trigger is ORed and its "Always" condition is removed. It then fires when
        // the building dies or the cap is reached, and it re-arms the marker spawn.
        RandomMap.SetTriggerOr(true);
        RandomMap.RemoveTriggerCondition("Always");
        TriggerCondition_IsDead(buildingID);
        if (max > 0)
        {
            TriggerCondition_PlayerUnitCount(playerID, unitType, ">=", max);
        }
        TriggerEffect_ArmyDestroy(playerID, arrowArmyID);
        TriggerEffect_FireEvent(arrowSpawnTrigger);
        // The deploy trigger is returned so a caller can enable or disable recruiting.
        return deployTrigger;
    }

    //Creates a single unit using the provided unit placment in the Object Def and assigns it a new triggername.
    //Can optionally create a trigger the removes the unit when the army protecting it is wiped out
    public void UtilsCT_SpawnUnitNearArmy(int unitPlayerID, string unitType, ObjectDef objectDef, int armyPlayerID, int armyID, bool killWhenArmyDies)
    {
        // Only the first placed unit's position is used as the spawn point. A def with no placed
        // units returns -1 and nothing is created.
        int id = objectDef.GetUnitPlaced(0);
        if (id == -1)
        {
            RandomMap.Info("UtilsCH_SpawnUnitNearArmy: Object Def had no units");
            return;
        }
        float xPos, zPos;
        RandomMap.GetUnitPosition(id, out xPos, out zPos);
        int armyIDScourge = RandomMap.CreateArmy(unitPlayerID, "SpawnUnitNearArmy" + m_CurrentCTTriggerIndex);
        CreateTrigger("SpawnUnitNearArmy_Spawn" + m_CurrentCTTriggerIndex, true, true);
        TriggerEffect_ArmyDeploy(unitPlayerID, armyIDScourge, unitType, RandomMap.GetTriggerLocationString(xPos, zPos), 1, "false");
        if (killWhenArmyDies)
        {
            // The kill trigger removes the spawned unit only when the guarding army is dead.
            CreateTrigger("SpawnUnitNearArmy_Kill" + m_CurrentCTTriggerIndex, true, false, false, (int)TriggerPriority.High, false, false);
            TriggerCondition_ArmyIsDead(armyPlayerID, armyID);
            TriggerEffect_ArmyDestroy(unitPlayerID, armyIDScourge);
        }
        //Increment the current trigger count
        m_CurrentCTTriggerIndex++;
    }

    //OPTIONAL QUEST RESTRICTION TRIGGER CREATION FUNCTION
    //specialRestrictionObjectiveName is the display name of the objective returned by CreateQuestObjective for this objective, this will fail the objective supplied
    //playerID is the player we want to apply the requirement against
    //buildingNames is a list of buildings to trigger this objective being failed if built.
    //isOR we allow override to trigger the objective failure if only one building is built or require all of them being triggered
    private int UtilsCT_OptionalRestrictSpecialBuildings(string specialRestrictionObjectiveName, int playerID, List<string> buildingNames, bool isOR)
    {
        //Get the quest ID we are using
        int qid = RandomMap.VariableGet("QuestID", -1);
        //Validate we received a valid quest ID
        if (qid == -1)
        {
            // Returning -1 marks failure; otherwise the caller gets the trigger id. The quest id
            // must already be stored in the "QuestID" variable.
            RandomMap.Info("Failed to create trigger: " + specialRestrictionObjectiveName + "P" + playerID + ". We were not passed a vaild QuestID");
            return -1;
        }
        //Create the trigger, default it to be ORed
        int triggerID = CreateTrigger(specialRestrictionObjectiveName + "P" + playerID, true, true, false, (int)TriggerPriority.High, false, isOR);
        //Add in conditions to check if buildings by the player exists
        {
            for (int i = 0; i < buildingNames.Count; i++)
            {
                // An empty building list adds no building conditions to the trigger.
                TriggerCondition_PlayerIsBuilding(playerID, buildingNames[i], ">=", 1);
            }

        }
        //Add in the objective to fail
        TriggerEffect_QuestObjectiveFail(qid, specialRestrictionObjectiveName);
        return triggerID;
    }

    #region War Cry of the Legendary Helpers & Core Functions

    //The primary buffer function, combines many sub helper functions to apply available huge increases to the selected units
    public void UtilsCT_makePlayerLegendary(int playerID)
    {
        //validate we have a good playerID
        if (playerID == 0 || playerID >= cNumberPlayers)
        {
            RandomMap.Info("UtilsCT_makePlayerLegendary: Invalid PlayerID!");
            return;
        }
        //Get the list of Melee and Ranged Units
        List<string> MeleeUnitList = UtilsCH_GetMilitaryByAttackType(playerID, UnitAttackInfo.Melee);
        List<string> RangedUnitList = UtilsCH_GetMilitaryByAttackType(playerID, UnitAttackInfo.Ranged);
        //Pass both into the alternative function
        UtilsCT_makePlayerLegendary(playerID, MeleeUnitList, RangedUnitList);
    }

    public void UtilsCT_makePlayerLegendary(int playerID, List<string> meleeUnitList, List<string> rangedUnitList)
    {
        //validate we have a good playerID
        if (playerID == 0 || playerID >= cNumberPlayers)
        {
            RandomMap.Info("UtilsCT_makePlayerLegendary: Invalid PlayerID!");
            return;
        }

        #region Unlock Village, Gathering, and Fortfess upgrades
        UtilsCH_UpgradeTech(playerID, new TechLevelSet(1), 240);
        UtilsCH_UpgradeTech(playerID, new TechLevelSet(2), 450);
        UtilsCH_UpgradeTech(playerID, new TechLevelSet(3), 600);
        UtilsCH_UpgradeTech(playerID, new TechLevelSet(4), 900);
        #endregion
        //temp fix setting damage to be negative to try and mitigate the super OP damage state
        float fDamageBoostFactor = -.20f;
        //Apply the desired bonus damage, and the popcount-based snapback values
        //Setting damage to negative to try and mitigate TOO OP DPS values happening
        UtilsCT_ModifyUnitDPS(playerID, meleeUnitList, fDamageBoostFactor, fDamageBoostFactor, fDamageBoostFactor, fDamageBoostFactor, true);
        UtilsCT_ModifyUnitDPS(playerID, rangedUnitList, fDamageBoostFactor, fDamageBoostFactor, fDamageBoostFactor, fDamageBoostFactor, false);

        #region Human Player Specific Check
        //Determine the human players and set triggers that will re-add the buffs needed when the human players reach key levels
        //Yeah, I'm not sure why I need to do this for every player individually, for some reason
        //if I put this in one trigger for all players, things start screwing up and not working
        for (int i = 0; i < base.cNumberPlayers; i++)
        {
            // Every human player, including slot 0 if human, gets a separate set of toggles on
            // playerID's units, each following that human's population.
            if (IsPlayerHuman(i))
            {
                //Melee
                UtilsCT_SetDPSPopCheckToggle(.10f, meleeUnitList, playerID, i, 30, true);
                UtilsCT_SetDPSPopCheckToggle(.10f, meleeUnitList, playerID, i, 40, true);
                UtilsCT_SetDPSPopCheckToggle(.10f, meleeUnitList, playerID, i, 50, true);
                //Ranged
                UtilsCT_SetDPSPopCheckToggle(.10f, rangedUnitList, playerID, i, 30, false);
                UtilsCT_SetDPSPopCheckToggle(.10f, rangedUnitList, playerID, i, 40, false);
                UtilsCT_SetDPSPopCheckToggle(.10f, rangedUnitList, playerID, i, 50, false);
                //Melee
                UtilsCT_SetDPSPopCheckToggle(.20f, meleeUnitList, playerID, i, 80, true);
                UtilsCT_SetDPSPopCheckToggle(.20f, meleeUnitList, playerID, i, 120, true);
                UtilsCT_SetDPSPopCheckToggle(.20f, meleeUnitList, playerID, i, 160, true);
                UtilsCT_SetDPSPopCheckToggle(.20f, meleeUnitList, playerID, i, 180, true);
                //Ranged
                UtilsCT_SetDPSPopCheckToggle(.20f, rangedUnitList, playerID, i, 80, false);
                UtilsCT_SetDPSPopCheckToggle(.20f, rangedUnitList, playerID, i, 120, false);
                UtilsCT_SetDPSPopCheckToggle(.20f, rangedUnitList, playerID, i, 160, false);
                UtilsCT_SetDPSPopCheckToggle(.20f, rangedUnitList, playerID, i, 180, false);
            }

        }
        #endregion

        #region Fortress Upgrades
        CreateTrigger("p" + playerID + "setWallsAndTowersToAge4", true, true);
        //Set the status of the wall and tower techs for every age
        for (int i = 1; i <= 4; i++)
        {
            TriggerEffect_SetTechStatus(playerID, UtilsCH_GetMiscTechByTypeAndAge(playerID, MiscTechType.TechWAL, i), m_TechStatusActive);
            TriggerEffect_SetTechStatus(playerID, UtilsCH_GetMiscTechByTypeAndAge(playerID, MiscTechType.TechTOW, i), m_TechStatusActive);
        }
        //Add high powered fortress upgrades
        UtilsCT_ModifyUnitHealth(playerID, UtilsCH_GetFortress(playerID), 15000f, 0f);
        UtilsCT_ModifyUnitRangedDPS(playerID, UtilsCH_GetFortress(playerID), 0f, .5f, .5f, .5f);
        #endregion
    }
    #endregion
    #region Patrol Helper Functions
    #region Reliable Patrol System - Repeats Move Command Mechism to Fix Misplacement of Units
    //uniqueName - used to make trigger names, give something that wont interfere with other triggers
    //armyOwnerID - the PlayerID that owns the army that should move
    //armyObjectDefIDs - each of these object defs are supplied the armyOwnerID value, then the full army is generated from combining them
    //wayPoints - list of points the army will move to. Between each waypoint will be a triggered atackmove command every 5 secnods
    //atackMove - yes or no, perform atackmoves when moving between waypoints
    private void UtilsCT_createReliablePatrol(string uniqueName, int armyOwnerID, List<int> armyObjectDefIDs, List<Vector<float>> wayPoints, bool attackMove)
    {
        //Create the army for these
        int armyID = RandomMap.CreateArmy(armyOwnerID, uniqueName + "ArmyP" + armyOwnerID);
        //Add in our units to it
        for (int i = 0; i < armyObjectDefIDs.Count; i++)
        {
            // Every object def is added under armyOwnerID, so all of them must belong to that
            // player.
            RandomMap.AddUnitsToArmy(armyOwnerID, armyID, armyObjectDefIDs[i]);
        }
        //Launch the core function
        UtilsCT_createReliablePatrol(uniqueName, armyOwnerID, armyID, wayPoints, attackMove);
    }

    private void UtilsCT_createReliablePatrol(string uniqueName, int armyOwnerID, int armyID, List<Vector<float>> wayPoints, bool attackMove)
    {
        // The defaults resend the move every 5 seconds and wait 0 seconds at each waypoint.
        UtilsCT_createReliablePatrol(uniqueName, armyOwnerID, armyID, wayPoints, attackMove, 5.0f, 0.0f);
    }

    /// <summary>
    /// Each waypoint is a small state machine driven by the quest var PatrolState. A value from 0
    /// to Count-1 means the army is heading for that waypoint, and -1 means it has arrived and is
    /// waiting. With three waypoints the state runs 0, -1, 1, -1, 2, -1, 0 and then repeats.
    /// </summary>
    private void UtilsCT_createReliablePatrol(string uniqueName, int armyOwnerID, int armyID, List<Vector<float>> wayPoints, bool attackMove, float repeatingAttackMoveDelay, float patrolPointWaitTime)
    {
        //if we somehow get 0 or 1 waypoints fail instead of crashing the sim
        if (wayPoints.Count < 2)
        {
            RandomMap.Info("UtilsCT_createReliablePatrol: Patrol waypoints list was empty, or had only 1 patrol point. No patrol triggers were created.");
            return;
        }
        //Create the state initializtion trigger and set it the default state to zero - meaning no current patrol active
        CreateTrigger(uniqueName + "InitPatrolState", true, true);
        // The army starts by heading for waypoint 0; it is not assumed to start there.
        TriggerEffect_QuestVarSet(uniqueName + "PatrolState", 0);
        //Create all the triggers, starting with the wayPoints not being the last one and not having too wait at the waypoint
        for (int i = 0; i < wayPoints.Count - 1; i++)
        {
            //Code to repeat the attackmove to our desitination waypoint executes first
            CreateTrigger(uniqueName + "Waypoint" + i, true, false, true);
            TriggerCondition_QuestVarCheck(uniqueName + "PatrolState", "==", i);
            TriggerCondition_Timer(repeatingAttackMoveDelay);
            // bool.ToString with the invariant culture gives "True" or "False".
            TriggerEffect_ArmyMove(armyOwnerID, armyID, RandomMap.GetTriggerLocationString(wayPoints[i].X, wayPoints[i].Z), attackMove.ToString(CultureInfo.InvariantCulture));
            // This trigger is started only by the FireEvent in the arrival trigger. After
            // patrolPointWaitTime it points the army at the next waypoint.
            int nDelayWaypointTriggerID = CreateTrigger(uniqueName + "DelayAttackAtWaypoint" + i, false, false, false, (int)TriggerPriority.High);
            TriggerCondition_Timer(patrolPointWaitTime);
            TriggerEffect_QuestVarSet(uniqueName + "PatrolState", i + 1);
            //Once we reach this waypoint, we check if we are close enough (within 10m), toggle the state and start the delay trigger to allow us to waypoint
            CreateTrigger(uniqueName + "ArrivedAtWaypoint" + i, true, false, true);
            TriggerCondition_QuestVarCheck(uniqueName + "PatrolState", "==", i);
            // Arrival means the army is within 10 m of the waypoint. A tighter distance leaves the
            // move trigger resending commands for longer before the state can advance.
            TriggerCondition_ArmyDistanceToPoint(armyOwnerID, armyID, RandomMap.GetTriggerLocationString(wayPoints[i].X, wayPoints[i].Z), "<=", 10);
            // Setting -1 stops this waypoint's move and arrival triggers from matching again
            // during the wait. Only the delay trigger moves the state on, to i + 1.
            TriggerEffect_QuestVarSet(uniqueName + "PatrolState", -1);
            TriggerEffect_FireEvent(nDelayWaypointTriggerID);
        }
        //Now handle the last one
        //Code to repeat the attackmove to our desitination waypoint executes first
        CreateTrigger(uniqueName + "Waypoint" + (wayPoints.Count - 1).ToString(), true, false, true);
        TriggerCondition_QuestVarCheck(uniqueName + "PatrolState", "==", wayPoints.Count - 1);
        TriggerCondition_Timer(repeatingAttackMoveDelay);
        TriggerEffect_ArmyMove(armyOwnerID, armyID, RandomMap.GetTriggerLocationString(wayPoints[wayPoints.Count - 1].X, wayPoints[wayPoints.Count - 1].Z), attackMove.ToString(CultureInfo.InvariantCulture));
        int nDelayWaypointTriggerIDFinal = CreateTrigger(uniqueName + "DelayAttackAtWaypoint" + (wayPoints.Count - 1).ToString(), false, false, false, (int)TriggerPriority.High);
        TriggerCondition_Timer(patrolPointWaitTime);
        //Set patrol state back to zero after reaching the end
        TriggerEffect_QuestVarSet(uniqueName + "PatrolState", 0);
        //Once we reach this waypoint, we check if we are close enough (within 10m), toggle the state and start the delay trigger to allow us to waypoint
        CreateTrigger(uniqueName + "ArrivedAtWaypoint" + (wayPoints.Count - 1).ToString(), true, false, true);
        TriggerCondition_QuestVarCheck(uniqueName + "PatrolState", "==", wayPoints.Count - 1);
        TriggerCondition_ArmyDistanceToPoint(armyOwnerID, armyID, RandomMap.GetTriggerLocationString(wayPoints[wayPoints.Count - 1].X, wayPoints[wayPoints.Count - 1].Z), "<=", 10);
        TriggerEffect_QuestVarSet(uniqueName + "PatrolState", -1);
        TriggerEffect_FireEvent(nDelayWaypointTriggerIDFinal);
    }


    #endregion
    #endregion

    #region Quest/Dialog Function Helpers

    //Creates a trigger that runs once to give an exp splash explaining to the player all current resources are multipled, optionally gated by a QV set appropriately
    private int UtilsCT_SplashBonusResources(float nDelay, string strOptionalQV)
    {
        //Perform the XP popup that explains what the bonus is for
        //Add a little delay since it may be invalid actions this is connected to
        int splashID = CreateTrigger("UtilsCT_SPLASH_RESOURCE_" + m_CurrentCTTriggerIndex, true, true, false, (int)TriggerPriority.High, false, false);
        // Effects are added before the conditions, and the conditions below still gate the
        // trigger.
        TriggerEffect_PopupText("QuestObjectiveComplete", m_PopupTextResourceBonus, .5f, .2f);
        TriggerEffect_PlaySoundSet("UI_QuestReminderUpdate");
        if (nDelay > 0)
        {
            TriggerCondition_Timer(nDelay);
        }
        //Add condition regarding the QV optionally supplied
        if (!string.IsNullOrEmpty(strOptionalQV))
        {
            TriggerCondition_QuestVarCheck(strOptionalQV, "==", 1);
        }
        // Incrementing the index keeps the next generated trigger name unique.
        m_CurrentCTTriggerIndex++;
        return splashID;
    }


    #endregion
    #region Army Handling Helper Functions


    //Create an army that is deployed after a delay and repeatedly sent to its destination
    private int UtilsCT_spawnAndReliablyMove(int playerID, string uniqueArmyName, Dictionary<string, int> unitListAndCounts, float timer, float timerAttackMoveResendRate, Vector<float> spawnLocMeters, Vector<float> destinationLocMeters, bool attackMove, string armyStance)
    {
        // This defaults to returning the army id.
        return UtilsCT_spawnAndReliablyMove(playerID, uniqueArmyName, unitListAndCounts, timer, timerAttackMoveResendRate, spawnLocMeters, destinationLocMeters, attackMove, armyStance, 0);
    }

    private int UtilsCT_spawnAndReliablyMove(int playerID, string uniqueArmyName, Dictionary<string, int> unitListAndCounts, float timer, float timerAttackMoveResendRate, Vector<float> spawnLocMeters, Vector<float> destinationLocMeters, bool attackMove, string armyStance, int returnType)
    {
        //Create the location for the deploys
        string spawnLoc = RandomMap.GetTriggerLocationString(spawnLocMeters.X, spawnLocMeters.Z);
        string destinationLoc = RandomMap.GetTriggerLocationString(destinationLocMeters.X, destinationLocMeters.Z);
        //Create the army
        int armyID = RandomMap.CreateArmy(playerID, uniqueArmyName);

        //Create the looping trigger that keeps resending the move command
        int MoveForceAttackID = CreateTrigger(uniqueArmyName + "RepeatMove", false, false, true);
        TriggerCondition_Timer(timerAttackMoveResendRate);
        //Just add the basic move to the desitnation
        TriggerEffect_ArmyMove(playerID, armyID, destinationLoc, attackMove.ToString(CultureInfo.InvariantCulture));

        //Create the trigger to deploy and move the army after a desired delay
        int deployID = RandomMap.CreateTrigger(uniqueArmyName + "DeployAndMove");
        TriggerCondition_Timer(timer);
        //Add a deploy call for each unit type and count
        foreach (KeyValuePair<string, int> entry in unitListAndCounts)
        {
            // Each dictionary entry deploys entry.Value units of its type at the spawn point. An
            // empty dictionary deploys nothing, but the move and resend still run.
            TriggerEffect_ArmyDeploy(playerID, armyID, entry.Key, spawnLoc, entry.Value, "False");
        }
        TriggerEffect_ArmySetStance(playerID, armyID, armyStance);
        TriggerEffect_ArmyMove(playerID, armyID, destinationLoc, attackMove.ToString(CultureInfo.InvariantCulture));
        TriggerEffect_FireEvent(MoveForceAttackID);

        //Pick what the function returns
        if (returnType == 0)
        {
            //default return the army ID
            return armyID;
        }
        else if (returnType == 1)
        {
            //Return the Deploy and Move Trigger (in case you want to toggle it)
            return deployID;
        }
        else if (returnType == 2)
        {
            return MoveForceAttackID;
        }

        return armyID;
    }
    #endregion

    //Looks up the prefix belonging to a civ name, falling back to the first entry when the civ is unknown
    private string Core_GetCivPrefix(string strCompareCiv)
    {
        // LastIndexOf means that when a civ name appears twice, the later entry wins.
        // m_CivPrefixArray is indexed in parallel with m_CivNameArray.
        int civIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);
        if (civIndex < 0)
        {
            // An unknown civ falls back to index 0, so the prefix array must not be empty.
            RandomMap.Info("UtilsCH Core_GetCivPrefix: Invalid CivArrayIndex... Forcing to Value 0");
            civIndex = 0;
        }
        string strPrefix = m_CivPrefixArray[civIndex];
        RandomMap.Info("UtilsCH Core_GetCivPrefix: strCompareCiv [" + strCompareCiv + "][" + civIndex + "][" + strPrefix + "]");
        return strPrefix;
    }

}
