/*
 * Builds trigger conditions and trigger effects by name for RandomMap, with one wrapper method per
 * trigger type. Each wrapper first calls RandomMap.AddTriggerCondition or
 * RandomMap.AddTriggerEffect with a fixed type name, then fills that entry's parameters through
 * typed setters keyed by fixed parameter names. Those setters take no handle to the entry, so they
 * depend on the Add call made just before them, and a wrapper's calls must stay in that order.
 * Because the calls go through the type name RandomMap, they are static, and the entries being
 * built live there rather than in this RMScript instance. Values are passed through as they are:
 * booleans, operators, positions and resource names reach RandomMap as strings the caller
 * supplies.
 */
using System;
using System.Globalization;

public partial class RMScript : RandomMap
{
    #region TriggerCondition
    /// <summary>
    /// Identifies the army by the pair (owning player, army ID), which the army setter receives
    /// together under "SrcArmy". Every army wrapper below passes the same pair.
    /// </summary>
    public void TriggerCondition_ArmyIsDead(int armyPlayerID, int armyID)
    {
        RandomMap.AddTriggerCondition("Army Is Dead");
        RandomMap.SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID);
    }

    /// <summary>
    /// Uses two player IDs with different roles: armyPlayerID together with armyID picks the army,
    /// and playerIDLOS goes separately under "PlayerID" as the player whose line of sight is
    /// checked.
    /// </summary>
    public void TriggerCondition_ArmyInLOS(int armyPlayerID, int armyID, int playerIDLOS)
    {
        RandomMap.AddTriggerCondition("Army In LOS");
        RandomMap.SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID);
        RandomMap.SetTriggerConditionParamInt("PlayerID", playerIDLOS);
    }

    /// <summary>
    /// strPos and strOp are not parsed or checked here. They go to RandomMap as raw text, so their
    /// format must already match what the trigger system reads for "DstPoint" and "Op". Only dist
    /// is typed, and it goes through the float setter.
    /// </summary>
    public void TriggerCondition_ArmyDistanceToPoint(int armyPlayerID, int armyID, string strPos, string strOp, float dist)
    {
        RandomMap.AddTriggerCondition("Army Distance to Point");

        RandomMap.SetTriggerConditionParamArmy("SrcArmy", armyPlayerID, armyID);

        RandomMap.SetTriggerConditionParam("DstPoint", strPos);
        RandomMap.SetTriggerConditionParam("Op", strOp);
        RandomMap.SetTriggerConditionParamFloat("Dist", dist);
    }

    /// <summary>
    /// Follows the comparison pattern shared by several conditions: a subject ("PlayerID"), an
    /// operator string under "Op", and a threshold under "Count" sent as an int.
    /// </summary>
    public void TriggerCondition_PlayerPopulation(int playerID, string strOp, int count)
    {
        RandomMap.AddTriggerCondition("Player Population");
        RandomMap.SetTriggerConditionParamInt("PlayerID", playerID);
        RandomMap.SetTriggerConditionParam("Op", strOp);
        RandomMap.SetTriggerConditionParamInt("Count", count);
    }

    public void TriggerCondition_PlayerAtPopCap(int playerID)
    {
        RandomMap.AddTriggerCondition("Player At Pop Cap");
        RandomMap.SetTriggerConditionParamInt("PlayerID", playerID);
    }

    /// <summary>
    /// Uses the same "Count" key as the unit-count conditions, but sends it through the float
    /// setter so fractional resource amounts can be passed.
    /// </summary>
    public void TriggerCondition_PlayerResourceCount(int playerID, string strResource, string strOp, float numResources)
    {
        RandomMap.AddTriggerCondition("Player Resource Count");
        RandomMap.SetTriggerConditionParamInt("PlayerID", playerID);
        RandomMap.SetTriggerConditionParam("Resource", strResource);
        RandomMap.SetTriggerConditionParam("Op", strOp);
        RandomMap.SetTriggerConditionParamFloat("Count", numResources);
    }

    /// <summary>
    /// The unit type is named by the string strUnit under "ProtoUnit". The count threshold is an
    /// int, unlike the resource condition above.
    /// </summary>
    public void TriggerCondition_PlayerUnitCount(int playerID, string strUnit, string op, int count)
    {
        RandomMap.AddTriggerCondition("Player Unit Count");
        RandomMap.SetTriggerConditionParamInt("PlayerID", playerID);
        RandomMap.SetTriggerConditionParam("ProtoUnit", strUnit);
        RandomMap.SetTriggerConditionParam("Op", op);
        RandomMap.SetTriggerConditionParamInt("Count", count);
    }

    /// <summary>
    /// Has the same shape as the single-player unit count, with one more int under "CoopPlayerID",
    /// set between the player and the unit type.
    /// </summary>
    public void TriggerCondition_PlayerUnitCountCoop(int playerID, int coopPlayerID, string strUnit, string op, int count)
    {
        RandomMap.AddTriggerCondition("Player Unit Count Coop");
        RandomMap.SetTriggerConditionParamInt("PlayerID", playerID);
        RandomMap.SetTriggerConditionParamInt("CoopPlayerID", coopPlayerID);
        RandomMap.SetTriggerConditionParam("ProtoUnit", strUnit);
        RandomMap.SetTriggerConditionParam("Op", op);
        RandomMap.SetTriggerConditionParamInt("Count", count);
    }

    /// <summary>
    /// Sends the same four parameters as Player Unit Count; only the condition name differs.
    /// </summary>
    public void TriggerCondition_PlayerIsBuilding(int playerID, string strUnit, string op, int count)
    {
        RandomMap.AddTriggerCondition("Player Is Building");
        RandomMap.SetTriggerConditionParamInt("PlayerID", playerID);
        RandomMap.SetTriggerConditionParam("ProtoUnit", strUnit);
        RandomMap.SetTriggerConditionParam("Op", op);
        RandomMap.SetTriggerConditionParamInt("Count", count);
    }

    /// <summary>
    /// The player ID goes under the key "Player", not "PlayerID" as in most other player
    /// conditions. Parameter keys are matched exactly, so each wrapper keeps its own spelling.
    /// </summary>
    public void TriggerCondition_PlayerLevel(int playerID, string op, int level)
    {
        RandomMap.AddTriggerCondition("Player Level");
        RandomMap.SetTriggerConditionParamInt("Player", playerID);
        RandomMap.SetTriggerConditionParam("Op", op);
        RandomMap.SetTriggerConditionParamInt("Level", level);
    }

    public void TriggerCondition_PlayerActive(int playerID)
    {
        RandomMap.AddTriggerCondition("Player Active");
        RandomMap.SetTriggerConditionParamInt("PlayerID", playerID);
    }

    /// <summary>
    /// The quest variable is referred to by its name string under "QuestVar" and compared against
    /// an int under "Value".
    /// </summary>
    public void TriggerCondition_QuestVarCheck(string strVar, string strOp, int val)
    {
        RandomMap.AddTriggerCondition("Quest Var Check");
        RandomMap.SetTriggerConditionParam("QuestVar", strVar);
        RandomMap.SetTriggerConditionParam("Op", strOp);
        RandomMap.SetTriggerConditionParamInt("Value", val);
    }

    /// <summary>
    /// The single timing value goes under the generic key "Param1", not a descriptive name, and is
    /// sent through the float setter.
    /// </summary>
    public void TriggerCondition_Timer(float timeInSeconds)
    {
        RandomMap.AddTriggerCondition("Timer");
        RandomMap.SetTriggerConditionParamFloat("Param1", timeInSeconds);
    }

    /// <summary>
    /// The target is an int ID sent through the unit setter under "DstObject". The player goes
    /// under "Player", the unit type under "UnitType", and the radius is a float under "Dist".
    /// </summary>
    public void TriggerCondition_UnitsInArea(int strDstObject, int playerID, string strUnit, float checkRadius, string op, int numRequiredUnits)
    {
        RandomMap.AddTriggerCondition("Units in Area");
        RandomMap.SetTriggerConditionParamUnit("DstObject", strDstObject);
        RandomMap.SetTriggerConditionParamInt("Player", playerID);
        RandomMap.SetTriggerConditionParam("UnitType", strUnit);
        RandomMap.SetTriggerConditionParamFloat("Dist", checkRadius);
        RandomMap.SetTriggerConditionParam("Op", op);
        RandomMap.SetTriggerConditionParamInt("Count", numRequiredUnits);
    }

    /// <summary>
    /// Same parameter set as Units in Area, but the centre is a position string under "DstPoint"
    /// rather than a unit under "DstObject".
    /// </summary>
    public void TriggerCondition_UnitsInAreaOfPosition(string strPos, int playerID, string strUnit, float checkDist, string op, int val)
    {
        RandomMap.AddTriggerCondition("Units in Area of Position");
        RandomMap.SetTriggerConditionParam("DstPoint", strPos);
        RandomMap.SetTriggerConditionParamInt("Player", playerID);
        RandomMap.SetTriggerConditionParam("UnitType", strUnit);
        RandomMap.SetTriggerConditionParamFloat("Dist", checkDist);
        RandomMap.SetTriggerConditionParam("Op", op);
        RandomMap.SetTriggerConditionParamInt("Count", val);
    }

    /// <summary>
    /// numResources is an int but goes through the float setter, so C# widens it implicitly; for
    /// example, 500 is sent as 500.0f.
    /// </summary>
    public void TriggerCondition_PlayerTributeReceived(int playerID, string strResource, string strOp, int numResources)
    {
        RandomMap.AddTriggerCondition("Player Tribute Received");
        RandomMap.SetTriggerConditionParamInt("PlayerID", playerID);
        RandomMap.SetTriggerConditionParam("Resource", strResource);
        RandomMap.SetTriggerConditionParam("Op", strOp);
        RandomMap.SetTriggerConditionParamFloat("Count", numResources);
    }

    /// <summary>
    /// Needs only the quest's int ID, so the whole condition is one Add call plus one setter call.
    /// </summary>
    public void TriggerCondition_IsQuestComplete(int questID)
    {
        RandomMap.AddTriggerCondition("Is Quest Complete");
        RandomMap.SetTriggerConditionParamInt("QuestID", questID);
    }
    #endregion //TriggerCondition
    #region TriggerEffect

    /// <summary>
    /// The flag is a string the caller supplies, not a bool, so its spelling is passed through
    /// unchanged under "IdleProc".
    /// </summary>
    public void TriggerEffect_SetIdleProcessing(string strBoolIdleProc)
    {
        RandomMap.AddTriggerEffect("SetIdleProcessing");
        RandomMap.SetTriggerEffectParam("IdleProc", strBoolIdleProc);
    }

    public void TriggerEffect_SetObscuredUnits(string strBoolObscured)
    {
        RandomMap.AddTriggerEffect("SetObsuredUnits");
        RandomMap.SetTriggerEffectParam("IdleProc", strBoolObscured);
    }

    /// <summary>
    /// The unit ID here goes through the int setter under "SrcObject". Destroy, Kill and the other
    /// unit effects send it through the unit setter instead.
    /// </summary>
    public void TriggerEffect_StopCurrentControlActions(int unitID)
    {
        RandomMap.AddTriggerEffect("Stop Current Control Actions");
        RandomMap.SetTriggerEffectParamInt("SrcObject", unitID);
    }

    /// <summary>
    /// Sends six parameters. The unit is set through the int setter, the loop and no-idle-pop flags
    /// are caller-supplied strings, and eventTriggerID is sent as "EventID" next to the animation
    /// settings.
    /// </summary>
    public void TriggerEffect_SetAnimation(int unitID, string animName, int animVersion, string boolLoopIt, int eventTriggerID, string boolNoIdlePop)
    {
        RandomMap.AddTriggerEffect("Set Animation");
        RandomMap.SetTriggerEffectParamInt("SrcObject", unitID);
        RandomMap.SetTriggerEffectParam("AnimName", animName);
        RandomMap.SetTriggerEffectParamInt("AnimVersion", animVersion);
        RandomMap.SetTriggerEffectParam("LoopIt", boolLoopIt);
        RandomMap.SetTriggerEffectParamInt("EventID", eventTriggerID);
        RandomMap.SetTriggerEffectParam("NoIdlePop", boolNoIdlePop);
    }

    /// <summary>
    /// Uses the same keys as Set Animation, but "SrcObject" is filled through the army setter with
    /// the (player, army) pair instead of a single unit ID.
    /// </summary>
    public void TriggerEffect_ArmySetAnimation(int armyPlayerID, int armyID, string animName, int animVersion, string boolLoopIt, int eventTriggerID, string boolNoIdlePop)
    {
        RandomMap.AddTriggerEffect("Army Set Animation");
        RandomMap.SetTriggerEffectParamArmy("SrcObject", armyPlayerID, armyID);
        RandomMap.SetTriggerEffectParam("AnimName", animName);
        RandomMap.SetTriggerEffectParamInt("AnimVersion", animVersion);
        RandomMap.SetTriggerEffectParam("LoopIt", boolLoopIt);
        RandomMap.SetTriggerEffectParamInt("EventID", eventTriggerID);
        RandomMap.SetTriggerEffectParam("NoIdlePop", boolNoIdlePop);
    }

    public void TriggerEffect_CameraTrack()
    {
    }

    public void TriggerEffect_CinematicMode()
    {
    }

    public void TriggerEffect_ForceNonCinematicModels()
    {
    }

    /// <summary>
    /// The only parameter is a float scale under "Scale".
    /// </summary>
    public void TriggerEffect_ScaleFormations(float scale)
    {
        RandomMap.AddTriggerEffect("Scale Formations");
        RandomMap.SetTriggerEffectParamFloat("Scale", scale);
    }

    public void TriggerEffect_FakePlayerFakify()
    {
    }

    public void TriggerEffect_FakePlayerDeFakify()
    {
    }

    public void TriggerEffect_FakePlayerFakifyArmy()
    {
    }

    public void TriggerEffect_FakePlayerDeFakifyArmy()
    {
    }

    public void TriggerEffect_UserControls()
    {
    }

    public void TriggerEffect_ChatStatus()
    {
    }

    /// <summary>
    /// Takes two strings: the render flag as text under "Flag" and the sky texture's root name
    /// under "TextureRootName".
    /// </summary>
    public void TriggerEffect_RenderSky(string boolRenderFlag, string skyTexture)
    {
        RandomMap.AddTriggerEffect("Render Sky");
        RandomMap.SetTriggerEffectParam("Flag", boolRenderFlag);
        RandomMap.SetTriggerEffectParam("TextureRootName", skyTexture);
    }

    /// <summary>
    /// Uses the same float "Percent" key as Render Rain below; only the effect name tells the two
    /// apart.
    /// </summary>
    public void TriggerEffect_RenderSnow(float renderPercent)
    {
        RandomMap.AddTriggerEffect("Render Snow");
        RandomMap.SetTriggerEffectParamFloat("Percent", renderPercent);
    }

    public void TriggerEffect_RenderRain(float renderPercent)
    {
        RandomMap.AddTriggerEffect("Render Rain");
        RandomMap.SetTriggerEffectParamFloat("Percent", renderPercent);
    }

    public void TriggerEffect_CameraCut()
    {
    }

    public void TriggerEffect_SoundFilename()
    {
    }

    public void TriggerEffect_SoundPlayPaused()
    {
    }

    public void TriggerEffect_SoundTimer()
    {
    }

    public void TriggerEffect_FadeOutMusic()
    {
    }

    public void TriggerEffect_PlayNextMusicTrack()
    {
    }

    public void TriggerEffect_FadeOutAllSounds()
    {
    }

    public void TriggerEffect_BlockAllSounds()
    {
    }

    public void TriggerEffect_UnblockAllSounds()
    {
    }

    public void TriggerEffect_BlockAllAmbientSounds()
    {
    }

    public void TriggerEffect_UnblockAllAmbientSounds()
    {
    }

    public void TriggerEffect_MusicFilename()
    {
    }

    public void TriggerEffect_MusicPlay()
    {
    }

    public void TriggerEffect_MusicStop()
    {
    }

    public void TriggerEffect_SetCurrentMusicSet()
    {
    }

    public void TriggerEffect_PlayDialog()
    {
    }

    public void TriggerEffect_PlayDialogue()
    {
    }

    public void TriggerEffect_MusicMood()
    {
    }

    public void TriggerEffect_TeleportUnits()
    {
    }

    /// <summary>
    /// The attack-move flag is a caller-supplied string here. The army move wrapper further down
    /// builds its flag from a bool instead.
    /// </summary>
    public void TriggerEffect_MoveToPoint(int unitID, string strPoint, int eventID, string strAttackMove)
    {
        RandomMap.AddTriggerEffect("Move To Point");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
        RandomMap.SetTriggerEffectParam("DstPoint", strPoint);
        RandomMap.SetTriggerEffectParamInt("EventID", eventID);
        RandomMap.SetTriggerEffectParam("AttackMove", strAttackMove);
    }

    public void TriggerEffect_UnitBuildBuilding()
    {
    }

    public void TriggerEffect_MoveToUnit()
    {
    }

    public void TriggerEffect_UnitWork()
    {
    }

    public void TriggerEffect_ShowBuildingDamage()
    {
    }

    /// <summary>
    /// Sends the garrisoning unit as "SrcObject" and the target as "DstObject", both through the
    /// unit setter, plus an "EventID".
    /// </summary>
    public void TriggerEffect_UnitGarrison(int unitID, int targetID, int eventTriggerID)
    {
        RandomMap.AddTriggerEffect("Unit Garrison");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
        RandomMap.SetTriggerEffectParamUnit("DstObject", targetID);
        RandomMap.SetTriggerEffectParamInt("EventID", eventTriggerID);
    }

    /// <summary>
    /// Has the same source and target pair as Unit Garrison, but no "EventID" parameter is set.
    /// </summary>
    public void TriggerEffect_UnitImmediateGarrison(int unitID, int targetID)
    {
        RandomMap.AddTriggerEffect("Unit Immediate Garrison");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
        RandomMap.SetTriggerEffectParamUnit("DstObject", targetID);
    }

    /// <summary>
    /// Destroy and Kill below build the same single "SrcObject" unit parameter; only the effect
    /// name passed to AddTriggerEffect differs.
    /// </summary>
    public void TriggerEffect_Destroy(int unitID)
    {
        RandomMap.AddTriggerEffect("Destroy");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
    }

    public void TriggerEffect_Kill(int unitID)
    {
        RandomMap.AddTriggerEffect("Kill");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
    }

    /// <summary>
    /// The new owner goes under "PlayerID" as a plain int, next to the unit under "SrcObject".
    /// </summary>
    public void TriggerEffect_Convert(int unitID, int convertToPlayerID)
    {
        RandomMap.AddTriggerEffect("Convert");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
        RandomMap.SetTriggerEffectParamInt("PlayerID", convertToPlayerID);
    }

    /// <summary>
    /// Disable Trigger and Activate Trigger below each send one int under "EventID" and differ only
    /// in effect name.
    /// </summary>
    public void TriggerEffect_DisableTrigger(int eventTriggerID)
    {
        RandomMap.AddTriggerEffect("Disable Trigger");
        RandomMap.SetTriggerEffectParamInt("EventID", eventTriggerID);
    }

    public void TriggerEffect_ActivateTrigger(int eventTriggerID)
    {
        RandomMap.AddTriggerEffect("Activate Trigger");
        RandomMap.SetTriggerEffectParamInt("EventID", eventTriggerID);
    }

    public void TriggerEffect_ObjectiveDiscover()
    {
    }

    public void TriggerEffect_ObjectiveComplete()
    {
    }

    public void TriggerEffect_ObjectiveShow()
    {
    }

    public void TriggerEffect_ObjectiveHide()
    {
    }

    public void TriggerEffect_UnitSpeaking()
    {
    }

    /// <summary>
    /// stringID is sent as text under "Text", and the timeout is an int under "Timeout".
    /// </summary>
    public void TriggerEffect_Message(string stringID, int timeoutInMilliseconds)
    {
        RandomMap.AddTriggerEffect("Message");
        RandomMap.SetTriggerEffectParam("Text", stringID);
        RandomMap.SetTriggerEffectParamInt("Timeout", timeoutInMilliseconds);
    }

    public void TriggerEffect_UnitHeading()
    {
    }

    public void TriggerEffect_YouWin()
    {
    }

    public void TriggerEffect_YouLose()
    {
    }

    public void TriggerEffect_CampaignDialog()
    {
    }

    /// <summary>
    /// Shares the "Message" key with Write To Log below. Here it sits next to the sending player's
    /// int "PlayerID".
    /// </summary>
    public void TriggerEffect_SendChat(int fromPlayerID, string stringID)
    {
        RandomMap.AddTriggerEffect("Send Chat");
        RandomMap.SetTriggerEffectParamInt("PlayerID", fromPlayerID);
        RandomMap.SetTriggerEffectParam("Message", stringID);
    }

    public void TriggerEffect_WriteToLog(string messageStr)
    {
        RandomMap.AddTriggerEffect("Write To Log");
        RandomMap.SetTriggerEffectParam("Message", messageStr);
    }

    public void TriggerEffect_HighlightUnits()
    {
    }

    public void TriggerEffect_MoveByName()
    {
    }

    public void TriggerEffect_ChangeUnitType()
    {
    }

    /// <summary>
    /// The sending and receiving players go under separate keys. The resource is named by a string
    /// under "ResName", and the amount is an int.
    /// </summary>
    public void TriggerEffect_Tribute(int fromPlayerID, int toPlayerID, string tributeResource, int tributeAmount)
    {
        RandomMap.AddTriggerEffect("Tribute");
        RandomMap.SetTriggerEffectParamInt("FromPlayerID", fromPlayerID);
        RandomMap.SetTriggerEffectParamInt("ToPlayerID", toPlayerID);
        RandomMap.SetTriggerEffectParam("ResName", tributeResource);
        RandomMap.SetTriggerEffectParamInt("Amount", tributeAmount);
    }

    /// <summary>
    /// Needs only the unit, sent through the unit setter as "SrcObject".
    /// </summary>
    public void TriggerEffect_Ungarrison(int unitID)
    {
        RandomMap.AddTriggerEffect("Ungarrison");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
    }

    public void TriggerEffect_HideScore()
    {
    }

    public void TriggerEffect_PauseGame()
    {
    }

    /// <summary>
    /// The destination is a caller-supplied area string under "Area", sent without any checks.
    /// </summary>
    public void TriggerEffect_ArmyTeleport(int armyPlayerID, int armyID, string areaStr)
    {
        RandomMap.AddTriggerEffect("Army Teleport");
        RandomMap.SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        RandomMap.SetTriggerEffectParam("Area", areaStr);
    }

    /// <summary>
    /// Takes attackMove as a real bool and turns it into text before sending it, unlike the string
    /// flags the other wrappers pass through.
    /// </summary>
    public void TriggerEffect_ArmyMoveToUnit(int armyPlayerID, int armyID, int unitID, int eventTriggerID, bool attackMove)
    {
        RandomMap.AddTriggerEffect("Army Move to Unit");
        RandomMap.SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        RandomMap.SetTriggerEffectParamUnit("DstObject", unitID);
        RandomMap.SetTriggerEffectParamInt("EventID", eventTriggerID);
        // With the invariant culture, bool.ToString gives "True" or "False" whatever the machine's
        // culture, so a true attackMove is sent as "True".
        RandomMap.SetTriggerEffectParam("AttackMove", attackMove.ToString(CultureInfo.InvariantCulture));
    }

    public void TriggerEffect_ArmyWork()
    {
    }

    /// <summary>
    /// Has the same shape as Unit Garrison, with the army pair as the source under "SrcArmy"
    /// instead of a single unit.
    /// </summary>
    public void TriggerEffect_ArmyGarrison(int armyPlayerID, int armyID, int unitID, int eventID)
    {
        RandomMap.AddTriggerEffect("Army Garrison");
        RandomMap.SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        RandomMap.SetTriggerEffectParamUnit("DstObject", unitID);
        RandomMap.SetTriggerEffectParamInt("EventID", eventID);
    }

    /// <summary>
    /// Army Destroy and Army Kill below each set only the army pair under "SrcArmy"; the effect
    /// name alone separates them.
    /// </summary>
    public void TriggerEffect_ArmyDestroy(int armyPlayerID, int armyID)
    {
        RandomMap.AddTriggerEffect("Army Destroy");
        RandomMap.SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
    }

    public void TriggerEffect_ArmyKill(int armyPlayerID, int armyID)
    {
        RandomMap.AddTriggerEffect("Army Kill");
        RandomMap.SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
    }

    /// <summary>
    /// Sends the highlight length as a float under "Duration".
    /// </summary>
    public void TriggerEffect_ArmyHighlight(int armyPlayerID, int armyID, float duration)
    {
        RandomMap.AddTriggerEffect("Army Highlight");
        RandomMap.SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        RandomMap.SetTriggerEffectParamFloat("Duration", duration);
    }

    public void TriggerEffect_ArmyChangeType()
    {
    }

    public void TriggerEffect_ArmyHeading()
    {
    }

    public void TriggerEffect_CounterAddUnit()
    {
    }

    public void TriggerEffect_CounterAddXp()
    {
    }

    public void TriggerEffect_CounterStop()
    {
    }

    /// <summary>
    /// The flag under "CanSee" is a string set between the two int player keys "Player1" and
    /// "Player2".
    /// </summary>
    public void TriggerEffect_PlayerLOSChange(int player1, string strBoolHasLOS, int player2)
    {
        RandomMap.AddTriggerEffect("Player LOS Change");
        RandomMap.SetTriggerEffectParamInt("Player1", player1);
        RandomMap.SetTriggerEffectParam("CanSee", strBoolHasLOS);
        RandomMap.SetTriggerEffectParamInt("Player2", player2);
    }

    public void TriggerEffect_FlashUIStop()
    {
    }

    public void TriggerEffect_FlashUITech()
    {
    }

    public void TriggerEffect_FlashUITrain()
    {
    }

    public void TriggerEffect_FlashUICategory()
    {
    }

    /// <summary>
    /// Sends the unit through the unit setter and the flash length as a float under "Duration".
    /// </summary>
    public void TriggerEffect_FlashUnits(int unitID, float duration)
    {
        RandomMap.AddTriggerEffect("Flash Units");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
        RandomMap.SetTriggerEffectParamFloat("Duration", duration);
    }

    public void TriggerEffect_FadeToColor()
    {
    }

    public void TriggerEffect_WinMessage()
    {
    }

    public void TriggerEffect_AdvanceCampaign()
    {
    }

    public void TriggerEffect_AdvanceCampaignProgress()
    {
    }

    public void TriggerEffect_AdvanceCampaignScenario()
    {
    }

    public void TriggerEffect_RateConstruction()
    {
    }

    public void TriggerEffect_RateTraining()
    {
    }

    public void TriggerEffect_RateResearch()
    {
    }

    public void TriggerEffect_RatesNormal()
    {
    }

    public void TriggerEffect_GoToMainMenu()
    {
    }

    public void TriggerEffect_PlayerSetActive()
    {
    }

    /// <summary>
    /// Takes no unit or player: both parameters are floats, "Duration" and "Strength".
    /// </summary>
    public void TriggerEffect_ShakeCamera(float duration, float strength)
    {
        RandomMap.AddTriggerEffect("Shake Camera");
        RandomMap.SetTriggerEffectParamFloat("Duration", duration);
        RandomMap.SetTriggerEffectParamFloat("Strength", strength);
    }

    public void TriggerEffect_PlayerResetBlackmap()
    {
    }

    /// <summary>
    /// Adds the effect without setting any parameters; Reveal Map further down does the same.
    /// </summary>
    public void TriggerEffect_ResetAllBlackmap()
    {
        RandomMap.AddTriggerEffect("Reset All Blackmap");
    }

    public void TriggerEffect_SetPlayerWon()
    {
    }

    public void TriggerEffect_PlayerSetHCAccess()
    {
    }

    public void TriggerEffect_ShowHCView()
    {
    }

    public void TriggerEffect_ShowViewWorld()
    {
    }

    public void TriggerEffect_RelicForce()
    {
    }

    public void TriggerEffect_PauseOnAgeUp()
    {
    }

    public void TriggerEffect_FakeCounterSetText()
    {
    }

    public void TriggerEffect_FakeCounterClear()
    {
    }

    public void TriggerEffect_SendSpoofedChat()
    {
    }

    public void TriggerEffect_PlayMovie()
    {
    }

    public void TriggerEffect_EndGame()
    {
    }

    public void TriggerEffect_RevealMap()
    {
        RandomMap.AddTriggerEffect("Reveal Map");
    }

    public void TriggerEffect_BranchScenario()
    {
    }

    public void TriggerEffect_PauseInObjectiveWindow()
    {
    }

    public void TriggerEffect_UnitFaceUnit()
    {
    }

    public void TriggerEffect_CameraFaceUnit()
    {
    }

    public void TriggerEffect_CameraFollowUnit()
    {
    }

    /// <summary>
    /// The unit goes under "DstObject". The army version below uses "SrcArmy" for its target, and
    /// both send the enable flag as a string under "Enable".
    /// </summary>
    public void TriggerEffect_UnitMakeInvulnerable(int unitID, string strBoolEnabled)
    {
        RandomMap.AddTriggerEffect("Unit Make Invulnerable");
        RandomMap.SetTriggerEffectParamUnit("DstObject", unitID);
        RandomMap.SetTriggerEffectParam("Enable", strBoolEnabled);
    }

    public void TriggerEffect_ArmyMakeInvulnerable(int armyPlayerID, int armyID, string strBoolEnabled)
    {
        RandomMap.AddTriggerEffect("Army Make Invulnerable");
        RandomMap.SetTriggerEffectParamArmy("SrcArmy", armyPlayerID, armyID);
        RandomMap.SetTriggerEffectParam("Enable", strBoolEnabled);
    }

    /// <summary>
    /// Sends the new name as a string ID wrapped in braces, not as literal text.
    /// </summary>
    public void TriggerEffect_ChangeName(int unitID, int stringID)
    {
        RandomMap.AddTriggerEffect("Change Name");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
        // The invariant culture keeps the number's format the same on every machine; for example,
        // stringID 12345 becomes "{12345}" and -5 becomes "{-5}".
        RandomMap.SetTriggerEffectParam("NewName", "{" + stringID.ToString(CultureInfo.InvariantCulture) + "}");
    }

    /// <summary>
    /// Builds the same braced "NewName" value as Change Name, but addresses an army by its
    /// (playerID, armyID) pair.
    /// </summary>
    public void TriggerEffect_ArmyChangeName(int playerID, int armyID, int stringID)
    {
        RandomMap.AddTriggerEffect("Army Change Name");
        RandomMap.SetTriggerEffectParamArmy("SrcArmy", playerID, armyID);
        RandomMap.SetTriggerEffectParam("NewName", "{" + stringID.ToString(CultureInfo.InvariantCulture) + "}");
    }

    public void TriggerEffect_ShowImage()
    {
    }

    public void TriggerEffect_ChoiceDialog()
    {
    }

    public void TriggerEffect_SendChatToPlayer()
    {
    }

    public void TriggerEffect_SendSpoofedChatToPlayer()
    {
    }

    public void TriggerEffect_ClearChatHistory()
    {
    }

    public void TriggerEffect_EchoStatValue()
    {
    }

    /// <summary>
    /// The unit goes through the unit setter, and the percentage is a float under "DamagePct".
    /// </summary>
    public void TriggerEffect_DamageUnitPercent(int unitID, float damagePercent)
    {
        RandomMap.AddTriggerEffect("Damage Unit Percent");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
        RandomMap.SetTriggerEffectParamFloat("DamagePct", damagePercent);
    }

    /// <summary>
    /// Like Damage Unit Percent, but sends an absolute float under "DamageAmt".
    /// </summary>
    public void TriggerEffect_DamageUnit(int unitID, float damageAmount)
    {
        RandomMap.AddTriggerEffect("Damage Unit");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
        RandomMap.SetTriggerEffectParamFloat("DamageAmt", damageAmount);
    }

    /// <summary>
    /// damagePercent is sent under "AdjustPct", the key this effect uses, not the "DamagePct" key
    /// of the damage effect.
    /// </summary>
    public void TriggerEffect_AdjustUnitHitpointsPercent(int unitID, float damagePercent)
    {
        RandomMap.AddTriggerEffect("Adjust Unit Hitpoints Percent");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
        RandomMap.SetTriggerEffectParamFloat("AdjustPct", damagePercent);
    }

    /// <summary>
    /// Sends the absolute adjustment under "AdjustAmt" to the effect named "Adjust Unit Hitpoints".
    /// </summary>
    public void TriggerEffect_AdjustUnitHipoints(int unitID, float damageAmount)
    {
        RandomMap.AddTriggerEffect("Adjust Unit Hitpoints");
        RandomMap.SetTriggerEffectParamUnit("SrcObject", unitID);
        RandomMap.SetTriggerEffectParamFloat("AdjustAmt", damageAmount);
    }

    public void TriggerEffect_DamageUnitsInArea()
    {
    }

    public void TriggerEffect_MoveFromArea()
    {
    }

    public void TriggerEffect_OverlayText()
    {
    }

    /// <summary>
    /// Both quest variables are named by string: qv1 goes under "QVName" and qv2 under "QVName2".
    /// </summary>
    public void TriggerEffect_QuestVarCopy(string qv1, string qv2)
    {
        RandomMap.AddTriggerEffect("Quest Var Copy");
        RandomMap.SetTriggerEffectParam("QVName", qv1);
        RandomMap.SetTriggerEffectParam("QVName2", qv2);
    }

    /// <summary>
    /// The operator string under "Oper" is set between the two variable names, using "Oper" rather
    /// than the "Op" key the conditions use.
    /// </summary>
    public void TriggerEffect_QuestVarModify2(string qv1, string strOp, string qv2)
    {
        RandomMap.AddTriggerEffect("Quest Var Modify 2");
        RandomMap.SetTriggerEffectParam("QVName", qv1);
        RandomMap.SetTriggerEffectParam("Oper", strOp);
        RandomMap.SetTriggerEffectParam("QVName2", qv2);
    }

    public void TriggerEffect_QuestVarRandomize()
    {
    }

    public void TriggerEffect_GrantVp()
    {
    }

    public void TriggerEffect_EnableAnnualVpAwards()
    {
    }

    public void TriggerEffect_CreateTreaty()
    {
    }

    public void TriggerEffect_AICreateAttackPlan()
    {
    }

    public void TriggerEffect_AIKillPlan()
    {
    }

    public void TriggerEffect_AIAddArmyToPlan()
    {
    }

    public void TriggerEffect_AIDefendUnitList()
    {
    }

    public void TriggerEffect_AIAttackUnitList()
    {
    }

    public void TriggerEffect_AICommsAttackUnits()
    {
    }

    public void TriggerEffect_AICommsDefendPoint()
    {
    }

    public void TriggerEffect_AICommsRequestTribute()
    {
    }

    public void TriggerEffect_AICommsCancelOrder()
    {
    }

    public void TriggerEffect_AICommsClaimTradePost()
    {
    }

    public void TriggerEffect_AICommsTrainUnitType()
    {
    }

    public void TriggerEffect_PlayerToggleTCSpawning()
    {
    }

    public void TriggerEffect_PlayerToggleCWSpawning()
    {
    }

    public void TriggerEffect_TradeRouteSetPosition()
    {
    }

    public void TriggerEffect_TradeRouteToggleState()
    {
    }

    public void TriggerEffect_TradeRouteSetLevel()
    {
    }

    public void TriggerEffect_ShadowSetFarClippingPlane()
    {
    }

    public void TriggerEffect_ShowSPCNote()
    {
    }

    public void TriggerEffect_PlayerOverrideCultureForArt()
    {
    }

    public void TriggerEffect_PlayerOverrideCivilizationForSounds()
    {
    }

    public void TriggerEffect_LoadScenario()
    {
    }

    public void TriggerEffect_RewardNugget()
    {
    }

    public void TriggerEffect_EffectProperties()
    {
    }

    public void TriggerEffect_EffectStart()
    {
    }

    public void TriggerEffect_EffectEnd()
    {
    }

    /// <summary>
    /// This overload always sets "Name" to "AdvisorSeated". It sends the same thing as the
    /// four-argument overload called with that name.
    /// </summary>
    public void TriggerEffect_PopupText(string strText, float xPos, float yPos)
    {
        RandomMap.AddTriggerEffect("Popup Text");
        RandomMap.SetTriggerEffectParam("Name", "AdvisorSeated");
        RandomMap.SetTriggerEffectParam("Text", strText);
        RandomMap.SetTriggerEffectParamFloat("PosX", xPos);
        RandomMap.SetTriggerEffectParamFloat("PosY", yPos);
    }

    /// <summary>
    /// Lets the caller choose the "Name" value. The text and the float positions "PosX" and "PosY"
    /// are set in the same order as the shorter overload.
    /// </summary>
    public void TriggerEffect_PopupText(string strName, string strText, float xPos, float yPos)
    {
        RandomMap.AddTriggerEffect("Popup Text");
        RandomMap.SetTriggerEffectParam("Name", strName);
        RandomMap.SetTriggerEffectParam("Text", strText);
        RandomMap.SetTriggerEffectParamFloat("PosX", xPos);
        RandomMap.SetTriggerEffectParamFloat("PosY", yPos);
    }

    /// <summary>
    /// Each Invasion effect here sends a single int: points per kill, level, wave number or awarded
    /// points, under its own key.
    /// </summary>
    public void TriggerEffect_InvasionSetPointsPerKill(int pointValue)
    {
        RandomMap.AddTriggerEffect("Invasion: Set Points Per Kill");
        RandomMap.SetTriggerEffectParamInt("Points", pointValue);
    }

    public void TriggerEffect_InvasionSetLevel(int levelNumber)
    {
        RandomMap.AddTriggerEffect("Invasion: Set Level");
        RandomMap.SetTriggerEffectParamInt("Level", levelNumber);
    }

    public void TriggerEffect_InvasionSetWaveNumber(int waveNumber)
    {
        RandomMap.AddTriggerEffect("Invasion: Set Wave Number");
        RandomMap.SetTriggerEffectParamInt("Wave", waveNumber);
    }

    public void TriggerEffect_InvasionAwardPoints(int points)
    {
        RandomMap.AddTriggerEffect("Invasion: Award Points");
        RandomMap.SetTriggerEffectParamInt("Points", points);
    }

    /// <summary>
    /// Combines a trigger name string under "Name" with two ints, "Points" and "Interval".
    /// </summary>
    public void TriggerEffect_InvasionCalculateXpTimeBonus(string strTriggerName, int points, int interval)
    {
        RandomMap.AddTriggerEffect("Invasion: Calculate XP Time Bonus");
        RandomMap.SetTriggerEffectParam("Name", strTriggerName);
        RandomMap.SetTriggerEffectParamInt("Points", points);
        RandomMap.SetTriggerEffectParamInt("Interval", interval);
    }

    /// <summary>
    /// This overload sets only "TipName" and leaves "ShowProto" unset.
    /// </summary>
    public void TriggerEffect_ShowProtip(string strProtipName)
    {
        RandomMap.AddTriggerEffect("Show Protip");
        RandomMap.SetTriggerEffectParam("TipName", strProtipName);
    }

    /// <summary>
    /// Also sets "ShowProto" from a string, after "TipName".
    /// </summary>
    public void TriggerEffect_ShowProtip(string strProtipName, string strShowProtoUnit)
    {
        RandomMap.AddTriggerEffect("Show Protip");
        RandomMap.SetTriggerEffectParam("TipName", strProtipName);
        RandomMap.SetTriggerEffectParam("ShowProto", strShowProtoUnit);
    }

    /// <summary>
    /// The effect name is the exact string "Player : SetAge" with spaces around the colon. The
    /// player goes under "Player" and the age under "Age", both as ints.
    /// </summary>
    public void TriggerEffect_PlayerSetAge(int playerID, int age)
    {
        RandomMap.AddTriggerEffect("Player : SetAge");
        RandomMap.SetTriggerEffectParamInt("Player", playerID);
        RandomMap.SetTriggerEffectParamInt("Age", age);
    }

    #endregion //TriggerEffect
}
