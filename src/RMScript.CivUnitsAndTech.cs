/*
 * Resolves a player's civilization to a row index in per-civ tables (names, prefixes, units,
 * factories, misc techs, age techs) and turns those rows into prefixed unit or building type
 * names, or into triggers that change tech status. Most methods take the same path: GetPlayerCiv,
 * then a LastIndexOf in m_CivNameArray, then row 0 when the civ is not found. Random picks filter
 * a civ's unit row and choose with RandInt, widening the filter when nothing matches.
 * Core_SetTechStatus and Core_EnableFactoryAndUnits create triggers and add conditions and effects
 * after each CreateTrigger call. Both use the shared counter m_CurrentCHTriggerIndex in trigger
 * names and advance it afterwards. The public UtilsCH_ methods mostly fix a FactorySubType or a
 * name suffix and forward to these core routines.
 */
using System;

public partial class RMScript : RandomMap
{
    // ***********
    // Core Functions
    // ***********

    private string Core_GetCivUnitBySubType(int PlayerID, FactorySubType SubType, int nMinAge, int nMaxAge)
    {
        // Picks one random unit type name of the player's civ from the units produced by the given
        // factory slot whose MinAge lies in the age range, widening the range when nothing
        // matches. The age bounds are repaired first: nMinAge is raised to 1 when below it, then
        // lowered to nMaxAge when it exceeds it, so the range is never inverted. nMaxAge is left
        // as given.
        if (nMinAge < 1)
        {
            Info("UtilsCH Core_GetCivUnitBySubType: Invalid nMinAge... Forcing to Value 1");
            nMinAge = 1;
        }
        if (nMinAge > nMaxAge)
        {
            Info("UtilsCH Core_GetCivUnitBySubType: Invalid nMinAge... Forcing to Value nMaxAge");
            nMinAge = nMaxAge;
        }

        // LastIndexOf gives -1 when the name is absent and the last position when a name appears
        // twice; an unknown civ falls back to row 0 so the table reads below never use -1.
        string strCompareCiv = GetPlayerCiv(PlayerID);
        int CivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
        if (CivArrayIndex < 0)
        {
            Info("UtilsCH Core_GetCivUnitBySubType: Invalid CivArrayIndex... Forcing to Value 0");
            CivArrayIndex = 0;
        }

        string UnitType = "INVALID";

        // Either table may hold a null row for a civ; the method then returns "INVALID" at once,
        // without logging a selection or trying any fallback.
        if (m_MILITARY_UNITS[CivArrayIndex] == null)
        {
            Info("UtilsCH Core_GetCivUnitBySubType: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
            return UnitType;
        }
        if (m_MILITARY_FACTORIES[CivArrayIndex] == null)
        {
            Info("UtilsCH Core_GetCivUnitBySubType: m_MILITARY_FACTORIES has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
            return UnitType;
        }

        System.Collections.Generic.List<string> ValidUnitArray = new System.Collections.Generic.List<string>();

        // The requested SubType is used as a position in the civ's factory row, and units are
        // matched against that factory's UnitProductionType, not against SubType itself, so a
        // factory slot can produce units of another subtype. The enum's integer value must line up
        // with the layout of the factory row.
        FactorySubType UnitSubType = m_MILITARY_FACTORIES[CivArrayIndex][ (int) SubType].UnitProductionType;
        foreach (UnitTechInfo CurrentUnit in m_MILITARY_UNITS[CivArrayIndex])
        {
            // A unit qualifies by the age in which it first appears: with range 2 to 3, units of
            // MinAge 2 or 3 match, but a MinAge 1 unit that is still available later does not.
            if ( (CurrentUnit.SubType == UnitSubType) && (CurrentUnit.MinAge >= nMinAge) && (CurrentUnit.MinAge <= nMaxAge) )
            {
                // Unit names in the tables lack the civ prefix; it is prepended here so the result
                // is a complete type name.
                string CurrentUnitType = m_CivPrefixArray[CivArrayIndex] + CurrentUnit.UnitType;
                ValidUnitArray.Add(CurrentUnitType);
            }
        }

        // When nothing matches, a single-age request steps down one age at a time and any other
        // range jumps to ages 1 to 4. A request for age 3 only tries 3, then 2, then 1, then 1 to
        // 4, while a request for 2 to 4 goes straight to 1 to 4. The call with 1 to 4 makes no
        // further call, so the recursion ends and "INVALID" can come back up through every level.
        int TotalUnitsFound = ValidUnitArray.Count;
        if (TotalUnitsFound > 0)
        {
            // The index is drawn from 0 to Count - 1 so that any collected candidate can be
            // chosen.
            UnitType = ValidUnitArray[RandInt(0, TotalUnitsFound - 1)];
        }
        else if (nMinAge == nMaxAge && nMinAge > 1)
        {
            // fallback to additional age
            UnitType = Core_GetCivUnitBySubType(PlayerID, SubType, nMinAge - 1, nMinAge - 1);
        }
        else if (nMinAge != 1 || nMaxAge != 4)
        {
            // Fallback to default
            UnitType = Core_GetCivUnitBySubType(PlayerID, SubType, 1, 4);
        }

        // Each level of the recursion logs its own line, so one failed request can write several
        // entries before the final result.
        Info("UtilsCH Core_GetCivUnitBySubType: CIV[" + strCompareCiv + "]SubType[" + UnitSubType + "] UnitType[" + UnitType + "]");
        return UnitType;
    }

    private string Core_GetCivBuilding(int PlayerID, FactorySubType SubType)
    {
        // Resolves the player's civ to a table row, using row 0 for an unknown civ, and hands off
        // to the index-based overload.
        string strCompareCiv = GetPlayerCiv(PlayerID);
        int CivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
        if (CivArrayIndex < 0)
        {
            Info("UtilsCH Core_GetCivBuilding: Invalid CivArrayIndex... Forcing to Value 0");
            CivArrayIndex = 0;
        }
        return Core_GetCivBuilding(CivArrayIndex, SubType, true);
    }

    private string Core_GetCivBuilding(int CivArrayIndex, FactorySubType SubType, bool bIsOverload)
    {

        // The bool gives this overload a signature distinct from the player-ID version, which also
        // takes an int and a FactorySubType. A negative index falls back to row 0 rather than to a
        // player's civ, because no player is known here.
        if (CivArrayIndex < 0)
        {
            Info("UtilsCH Core_GetCivBuilding: Invalid CivArrayIndex... Forcing to Value 0");
            CivArrayIndex = 0;
        }

        if (m_MILITARY_FACTORIES[CivArrayIndex] == null)
        {
            Info("UtilsCH Core_EnableFactoryAndUnits: m_MILITARY_FACTORIES has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
            return "INVALID";
        }
        
        // The building name is the civ prefix plus the FactoryType stored at the SubType position
        // of the factory row; unlike the unit lookups, it involves no UnitProductionType matching.
        return (m_CivPrefixArray[CivArrayIndex] + m_MILITARY_FACTORIES[CivArrayIndex][(int) SubType].FactoryType);
    }

    private void Core_SetTechStatus(int PlayerID, TechLevelSet Data, int nReqAge, float nDelay, int TechStatus, int DesiredCivArrayIndex, bool bAutoGrantedOnly, bool bChampionUpgradesOnly)
    {
        // Builds a trigger that, after nDelay seconds or at once, sets TechStatus on the player's
        // age techs up to Data.PlayerAge, on misc techs whose category level reaches their MinAge,
        // and on champion techs, all read from one civ row. A DesiredCivArrayIndex of 0 or more
        // selects that row even when the player plays another civ; a negative one means the
        // player's own civ.
        bool bIsUsingDiffCiv = false;
        string strCompareCiv = GetPlayerCiv(PlayerID);
        int CivArrayIndex = DesiredCivArrayIndex;
        if (CivArrayIndex < 0)
        {
            CivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
            if (CivArrayIndex < 0)
            {
                Info("UtilsCH Core_SetTechStatus: Invalid CivArrayIndex... Forcing to Value 0");
                CivArrayIndex = 0;
            }
        }
        else if (System.Array.LastIndexOf(m_CivNameArray, strCompareCiv) != CivArrayIndex)
        {
            // The player's own civ differs from the chosen row, which also holds when the player's
            // civ is not in m_CivNameArray at all and its index is -1.
            bIsUsingDiffCiv = true;
        }


        if (m_MILITARY_UNITS[CivArrayIndex] == null)
        {
            Info("UtilsCH Core_SetTechStatus: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
            return;
        }
        // Both the unit row and the misc tech row must exist. Returning here happens before any
        // trigger is created, so m_CurrentCHTriggerIndex is not advanced.
        if (m_MISC_TECH[CivArrayIndex] == null)
        {
            Info("UtilsCH Core_SetTechStatus: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
            return;
        }

        // The name combines player, status and the shared counter m_CurrentCHTriggerIndex, which
        // is bumped at the end so that two calls with the same player and status get distinct
        // names. The condition and effect calls below attach to this trigger until the second
        // CreateTrigger in the age-requirement block.
        int TechTriggerID = RandomMap.CreateTrigger("UtilsCH_SETTECH_P" + PlayerID + "_STATUS_" + TechStatus + "_" + m_CurrentCHTriggerIndex);
        // A positive delay becomes a timer condition; a delay of zero or less makes the trigger
        // run immediately instead.
        if (nDelay > 0.0)
        {
            TriggerCondition_Timer(nDelay);
        }
        else
        {
            SetTriggerRunImmediately(true);
        }

        if (bIsUsingDiffCiv)
        {
            // When the rows belong to another civ, that civ's entry in m_TechData_Start is set
            // active for the player before any other tech change in this trigger.
            TriggerEffect_SetTechStatus(PlayerID, m_TechData_Start[CivArrayIndex], m_TechStatusActive);
        }


        // bChampionUpgradesOnly skips the ages, the misc techs and the civ-specific grants below;
        // champion techs are processed either way.
        if (!bChampionUpgradesOnly)
        {
            // Ages above 4 are clamped to 4, and an age of 1 or lower sets no age tech.
            int AgeLevel = Data.PlayerAge;
            if (AgeLevel > 1)
            {
                if (AgeLevel > 4)
                {
                    Info("UtilsCH UPGRADE TECH: Invalid Data.PlayerAge... Forcing to Value 4");
                    AgeLevel = 4;
                }

                Info("UtilsCH Core_SetTechStatus: Setting player Age [" + AgeLevel + "]");
                // Column Index holds the tech for age Index + 2. Data.PlayerAge 3 therefore sets
                // columns 0 and 1 (ages 2 and 3), and age 4 sets columns 0 to 2.
                for (int Index = 0; Index <= AgeLevel - 2; ++Index)
                {
                    TriggerEffect_SetTechStatus(PlayerID, m_TechData_Age[CivArrayIndex, Index], TechStatus);
                }
            }

            foreach (MiscTechInfo CurrentMiscTech in m_MISC_TECH[CivArrayIndex])
            {
                // A TechID of -1 marks an entry with no tech, and that entry is skipped.
                if (CurrentMiscTech.TechID > -1)
                {
                    bool bMatch = false;
                    // Each misc tech is compared with the level of its own category in Data: a
                    // TechARM entry with MinAge 2 matches when ARM_TechLevel is 2 or more. With
                    // bAutoGrantedOnly set, only entries flagged IsAutoGranted can match. A
                    // TechType not listed leaves bMatch false.
                    switch (CurrentMiscTech.TechType)
                    {
                        case MiscTechType.TechTOW: bMatch = (CurrentMiscTech.MinAge <= Data.TOW_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                        case MiscTechType.TechWAL: bMatch = (CurrentMiscTech.MinAge <= Data.WAL_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                        case MiscTechType.TechECO: bMatch = (CurrentMiscTech.MinAge <= Data.ECO_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                        case MiscTechType.TechARM: bMatch = (CurrentMiscTech.MinAge <= Data.ARM_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                        case MiscTechType.TechHAL: bMatch = (CurrentMiscTech.MinAge <= Data.HAL_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                        case MiscTechType.TechINF: bMatch = (CurrentMiscTech.MinAge <= Data.INF_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                        case MiscTechType.TechARC: bMatch = (CurrentMiscTech.MinAge <= Data.ARC_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                        case MiscTechType.TechCAV: bMatch = (CurrentMiscTech.MinAge <= Data.CAV_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                        case MiscTechType.TechNAV: bMatch = (CurrentMiscTech.MinAge <= Data.NAV_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                        case MiscTechType.TechSIE: bMatch = (CurrentMiscTech.MinAge <= Data.SIE_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                        case MiscTechType.TechSPC: bMatch = (CurrentMiscTech.MinAge <= Data.SPC_TechLevel) && (bAutoGrantedOnly == false || CurrentMiscTech.IsAutoGranted); break;
                    }

                    if (bMatch)
                    {
                        TriggerEffect_SetTechStatus(PlayerID, CurrentMiscTech.TechID, TechStatus);
                    }
                }
            }

            // Fixed extra tech IDs are set for particular civ rows once the economy or special
            // level passes a threshold. They always use m_TechStatusActive, whatever TechStatus
            // was passed, and row 3 is compared as a plain number while the other check uses
            // CIV_ROMAN.
            if (CivArrayIndex == 3 && Data.ECO_TechLevel > 1)
            {
                TriggerEffect_SetTechStatus(PlayerID, 931, m_TechStatusActive);
            }

            if (CivArrayIndex == CIV_ROMAN && Data.ECO_TechLevel > 1)
            {
                TriggerEffect_SetTechStatus(PlayerID, 1069, m_TechStatusActive);
            }

            if (CivArrayIndex == 3 && Data.SPC_TechLevel > 2)
            {
                TriggerEffect_SetTechStatus(PlayerID, 930, m_TechStatusActive);
            }
        }



        // Champion techs come from the unit table: each unit with a ChampionTech other than -1 is
        // checked against the tech level of its branch.
        foreach (UnitTechInfo CurrentUnit in m_MILITARY_UNITS[CivArrayIndex])
        {
            if (CurrentUnit.ChampionTech > -1)
            {
                bool bMatch = false;
                // OFC01 units follow the infantry level, and FORT and PALI units follow the siege
                // level. Every case also requires bAutoGrantedOnly to be false, so an
                // auto-granted-only call sets no champion tech at all. Subtypes not listed never
                // match.
                switch (CurrentUnit.SubType)
                {
                    case FactorySubType.INF01: bMatch = (CurrentUnit.MinAge <= Data.INF_TechLevel) && (bAutoGrantedOnly == false); break;
                    case FactorySubType.INF02: bMatch = (CurrentUnit.MinAge <= Data.INF_TechLevel) && (bAutoGrantedOnly == false); break;

                    case FactorySubType.ARC01: bMatch = (CurrentUnit.MinAge <= Data.ARC_TechLevel) && (bAutoGrantedOnly == false); break;
                    case FactorySubType.ARC02: bMatch = (CurrentUnit.MinAge <= Data.ARC_TechLevel) && (bAutoGrantedOnly == false); break;

                    case FactorySubType.CAV01: bMatch = (CurrentUnit.MinAge <= Data.CAV_TechLevel) && (bAutoGrantedOnly == false); break;
                    case FactorySubType.CAV02: bMatch = (CurrentUnit.MinAge <= Data.CAV_TechLevel) && (bAutoGrantedOnly == false); break;

                    case FactorySubType.NAV01: bMatch = (CurrentUnit.MinAge <= Data.NAV_TechLevel) && (bAutoGrantedOnly == false); break;

                    case FactorySubType.SIE01: bMatch = (CurrentUnit.MinAge <= Data.SIE_TechLevel) && (bAutoGrantedOnly == false); break;

                    case FactorySubType.SPC01: bMatch = (CurrentUnit.MinAge <= Data.SPC_TechLevel) && (bAutoGrantedOnly == false); break;
                    case FactorySubType.SPC02: bMatch = (CurrentUnit.MinAge <= Data.SPC_TechLevel) && (bAutoGrantedOnly == false); break;
                    case FactorySubType.SPC03: bMatch = (CurrentUnit.MinAge <= Data.SPC_TechLevel) && (bAutoGrantedOnly == false); break;

                    case FactorySubType.OFC01: bMatch = (CurrentUnit.MinAge <= Data.INF_TechLevel) && (bAutoGrantedOnly == false); break;
                    case FactorySubType.FORT: bMatch = (CurrentUnit.MinAge <= Data.SIE_TechLevel) && (bAutoGrantedOnly == false); break;

                    case FactorySubType.PALI: bMatch = (CurrentUnit.MinAge <= Data.SIE_TechLevel) && (bAutoGrantedOnly == false); break;
                }

                if (bMatch)
                {
                    TriggerEffect_SetTechStatus(PlayerID, CurrentUnit.ChampionTech, TechStatus);
                }
            }
        }

      
        // With a required age of 2 to 4, the trigger built above is switched off. A second trigger
        // is then created that waits until the player's tech for that age is active and fires the
        // first trigger by its ID. nReqAge above 4 is clamped to 4, and a value of 1 or less
        // leaves the first trigger untouched.
        if (nReqAge > 1)
        {
            if (nReqAge > 4)
            {
                Info("UtilsCH UPGRADE TECH: Invalid nReqAge... Forcing to Value 4");
                nReqAge = 4;
            }

            SetTriggerActive(false);
            RandomMap.CreateTrigger("UtilsCH_SETTECH_AGEREQ_P" + PlayerID + "_STATUS_" + TechStatus + "_" + m_CurrentCHTriggerIndex);
            // Same column rule as the age loop: nReqAge 3 waits on column 1, the age-3 tech of the
            // chosen civ row, which need not be the player's own civ.
            int TechToResearch = m_TechData_Age[CivArrayIndex, nReqAge - 2];
            TriggerCondition_TechStatusEquals(PlayerID, TechToResearch, m_TechStatusActive);
            TriggerEffect_FireEvent(TechTriggerID);
        }


        // These log lines run after the triggers are built and report the requested levels, not
        // which techs matched.
        Info("UtilsCH Core_SetTechStatus: PlayerID [" + PlayerID + "] CivArrayIndex [" + CivArrayIndex + "] strCompareCiv [" + strCompareCiv + "]");
        Info("UtilsCH Core_SetTechStatus: TOW_TechLevel [" + Data.TOW_TechLevel + "] Status[" + TechStatus + "]");
        Info("UtilsCH Core_SetTechStatus: WAL_TechLevel [" + Data.WAL_TechLevel + "] Status[" + TechStatus + "]");
        Info("UtilsCH Core_SetTechStatus: ECO_TechLevel [" + Data.ECO_TechLevel + "] Status[" + TechStatus + "]");
        Info("UtilsCH Core_SetTechStatus: ARM_TechLevel [" + Data.ARM_TechLevel + "] Status[" + TechStatus + "]");
        Info("UtilsCH Core_SetTechStatus: HAL_TechLevel [" + Data.HAL_TechLevel + "] Status[" + TechStatus + "]");
        Info("UtilsCH Core_SetTechStatus: INF_TechLevel [" + Data.INF_TechLevel + "] Status[" + TechStatus + "]");
        Info("UtilsCH Core_SetTechStatus: ARC_TechLevel [" + Data.ARC_TechLevel + "] Status[" + TechStatus + "]");
        Info("UtilsCH Core_SetTechStatus: CAV_TechLevel [" + Data.CAV_TechLevel + "] Status[" + TechStatus + "]");
        Info("UtilsCH Core_SetTechStatus: NAV_TechLevel [" + Data.NAV_TechLevel + "] Status[" + TechStatus + "]");
        Info("UtilsCH Core_SetTechStatus: SIE_TechLevel [" + Data.SIE_TechLevel + "] Status[" + TechStatus + "]");
        Info("UtilsCH Core_SetTechStatus: SPC_TechLevel [" + Data.SPC_TechLevel + "] Status[" + TechStatus + "]");


        // Advancing only after both CreateTrigger calls lets the trigger pair share one index
        // while the next call gets a new one.
        m_CurrentCHTriggerIndex++;
    }

    private void Core_EnableFactoryAndUnits(int PlayerID, int CivArrayIndex, int AgeCap, FactorySubType SubType)
    {
        // A negative index here falls back to the player's own civ first and only then to row 0,
        // unlike the index overload of Core_GetCivBuilding.
        if (CivArrayIndex < 0)
        {
            Info("UtilsCH Core_EnableFactoryAndUnits: Invalid CivArrayIndex... Forcing to match player civ");
            string strCompareCiv = GetPlayerCiv(PlayerID);
            CivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
            if (CivArrayIndex < 0)
            {
                Info("UtilsCH Core_EnableFactoryAndUnits: Invalid CivArrayIndex... Forcing to Value 0");
                CivArrayIndex = 0;
            }
        }

        // AgeCap above 4 is clamped down, but there is no lower bound, so a cap of 0 or less still
        // enables the building but only units whose MinAge does not exceed that cap.
        if (AgeCap > 4)
        {
            Info("UtilsCH Core_EnableFactoryAndUnits: Invalid AgeCap... Forcing to Value 0");
            AgeCap = 4;
        }

        if (m_MILITARY_UNITS[CivArrayIndex] == null)
        {
            Info("UtilsCH Core_EnableFactoryAndUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
            return;
        }

        if (m_MILITARY_FACTORIES[CivArrayIndex] == null)
        {
            Info("UtilsCH Core_EnableFactoryAndUnits: m_MILITARY_FACTORIES has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
            return;
        }

        // Both rows were checked above, so this lookup yields a prefixed building name rather than
        // "INVALID".
        string BldgType = Core_GetCivBuilding(CivArrayIndex, SubType, true);
        CreateTrigger("UtilsCH_ENABLE_FACTORY_AND UNITS_P" + PlayerID  + "_" + m_CurrentCHTriggerIndex, true, true);
        // One trigger unforbids and enables the building first and then each unit it produces.
        TriggerEffect_UnforbidAndEnableUnit(PlayerID, BldgType);



        FactorySubType UnitSubType = m_MILITARY_FACTORIES[CivArrayIndex][(int) SubType].UnitProductionType;
        foreach (UnitTechInfo CurrentUnit in m_MILITARY_UNITS[CivArrayIndex])
        {
            // Units qualify when their MinAge is up to the cap, so a cap of 3 enables the
            // factory's age 1, 2 and 3 units together, unlike the range filter in
            // Core_GetCivUnitBySubType. Matching uses the factory's UnitProductionType there as
            // well.
            if ((CurrentUnit.SubType == UnitSubType) && (CurrentUnit.MinAge <= AgeCap))
            {
                string UnitType = m_CivPrefixArray[CivArrayIndex] + CurrentUnit.UnitType;
                TriggerEffect_UnforbidAndEnableUnit(PlayerID, UnitType);
            }
        }

        m_CurrentCHTriggerIndex++;
    }


    // #####
    // ##### Core Access Functions
    // #####

    public bool  UtilsCH_IsCivMatching(int PlayerID, int CivID)
    {
        // CivID is compared with a row index, like CIV_ROMAN or CIV_BABYLON. An unknown civ gives
        // -1 and matches no valid row, because there is no fallback to row 0 here.
        string strCompareCiv = GetPlayerCiv(PlayerID);
        int CivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
        return (CivArrayIndex == CivID);
    }

    public int UtilsCH_GetAgeTechID(int PlayerID, int nAge)
    {
        // Ages 1 and below have no age tech and return -1. Age n reads column n - 2, so age 2
        // gives column 0 and age 4 gives column 2.
        int TechID = -1;

        if (nAge > 1)
        {
            string strCompareCiv = GetPlayerCiv(PlayerID);
            int CivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
            if (CivArrayIndex < 0)
            {
                Info("UtilsCH_GetAgeTechID: Invalid CivArrayIndex... Forcing to Value 0");
                CivArrayIndex = 0;
            }

            // An unknown civ reads row 0 of the age table.
            TechID = m_TechData_Age[CivArrayIndex, nAge - 2];
        }

        return TechID;
    }

    public int UtilsCH_GetChampionAgeTechID(int PlayerID, int nAge)
    {
        int TechID = -1;

        if (nAge > 1)
        {
            string strCompareCiv = GetPlayerCiv(PlayerID);
            int CivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
            if (CivArrayIndex < 0)
            {
                Info("UtilsCH_GetChampionAgeTechID: Invalid CivArrayIndex... Forcing to Value 0");
                CivArrayIndex = 0;
            }

            // Uses the same age-to-column layout as m_TechData_Age, read from
            // m_TechData_ChampionAge.
            TechID = m_TechData_ChampionAge[CivArrayIndex, nAge - 2];
        }

        return TechID;
    }
    

    // #####
    // ##### Civ Both Unit Functions
    // #####
    public string UtilsCH_GetCivUnitRandomlyByClass(int PlayerID, UnitClassType nClass)
    {
        // Roles are compared by equality, so UnitRoleType.Any only matches units whose stored role
        // is Any. Otherwise the search moves on to units of the same class that are not advisors.
        return UtilsCH_GetCivUnitByClassAndRole(PlayerID, nClass, UnitRoleType.Any, true);
    }

    public string UtilsCH_GetCivUnitByClassAndRole(int PlayerID, UnitClassType nClass, UnitRoleType nRole, bool nDefaultToSameClass)
    {
        // Picks a random unit name of the player's civ by class and role, with two fallbacks. No
        // age or factory filter applies, and an unknown civ uses row 0.
        string strCompareCiv = GetPlayerCiv(PlayerID);
        int CivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
        if (CivArrayIndex < 0)
        {
            Info("UtilsCH Core_GetCivUnitBySubType: Invalid CivArrayIndex... Forcing to Value 0");
            CivArrayIndex = 0;
        }

        string UnitType = "INVALID";

        if (m_MILITARY_UNITS[CivArrayIndex] == null)
        {
            Info("UtilsCH Core_GetCivUnitBySubType: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
            return UnitType;
        }

        System.Predicate<UnitTechInfo> match1 = delegate (UnitTechInfo u)
        {
            // First choice: a unit of exactly this class and role.
            return ((u.UnitClass == nClass) && (u.UnitRole == nRole));
        };

        System.Predicate<UnitTechInfo> match2 = delegate (UnitTechInfo u)
        {
            // Same class, any role except AdvisorUnit.
            return ((u.UnitClass == nClass) && (u.UnitRole != UnitRoleType.AdvisorUnit));
        };

        System.Predicate<UnitTechInfo> match3 = delegate (UnitTechInfo u)
        {
            // Same role, any class except Ship.
            return ((u.UnitRole == nRole) && (u.UnitClass != UnitClassType.Ship) );
        };

        System.Collections.Generic.List< UnitTechInfo> CandidateList;
        // The filters are tried in order: match1, then match2 and match3 when nDefaultToSameClass
        // is true, or match3 and then match2 when it is false. If all three come back empty the
        // result stays "INVALID". For example, asking for a Ship with a role no ship has, with
        // nDefaultToSameClass true, returns a random non-advisor ship.
        CandidateList = m_MILITARY_UNITS[CivArrayIndex].FindAll(match1);
        if (CandidateList.Count > 0)
        {
            UnitType = m_CivPrefixArray[CivArrayIndex] + CandidateList[RandInt(0, CandidateList.Count - 1)].UnitType;
        }
        else 
        {
            System.Predicate<UnitTechInfo> matchCurrent = (nDefaultToSameClass) ? match2 : match3;
            CandidateList = m_MILITARY_UNITS[CivArrayIndex].FindAll(matchCurrent);
            if (CandidateList.Count > 0)
            {
                UnitType = m_CivPrefixArray[CivArrayIndex] + CandidateList[RandInt(0, CandidateList.Count - 1)].UnitType;
            }
            else
            {
                matchCurrent = (nDefaultToSameClass) ? match3 : match2;
                CandidateList = m_MILITARY_UNITS[CivArrayIndex].FindAll(matchCurrent);
                if (CandidateList.Count > 0)
                {
                    UnitType = m_CivPrefixArray[CivArrayIndex] + CandidateList[RandInt(0, CandidateList.Count - 1)].UnitType;
                }
            }
        }

        return UnitType;
    }


    // #####
    // ##### Civ Unique Building Functions
    // #####

    public string UtilsCH_GetCivFactory_INF01(int PlayerID)
    {
        // Each of these wrappers fixes one FactorySubType and returns the prefixed building name,
        // or "INVALID" when the civ has no factory row.
        return Core_GetCivBuilding(PlayerID, FactorySubType.INF01);
    }

    public string UtilsCH_GetCivFactory_INF02(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.INF02);
    }

    public string UtilsCH_GetCivFactory_ARC01(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.ARC01);
    }

    public string UtilsCH_GetCivFactory_ARC02(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.ARC02);
    }

    public string UtilsCH_GetCivFactory_CAV01(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.CAV01);
    }

    public string UtilsCH_GetCivFactory_CAV02(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.CAV02);
    }

    public string UtilsCH_GetCivFactory_NAV01(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.NAV01);
    }

    public string UtilsCH_GetCivFactory_SIE01(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.SIE01);
    }

    public string UtilsCH_GetCivFactory_SPC01(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.SPC01);
    }

    public string UtilsCH_GetCivFactory_SPC02(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.SPC02);
    }

    public string UtilsCH_GetCivFactory_SPC03(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.SPC03);
    }

    public string UtilsCH_GetCivFactory_OFC01(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.OFC01);
    }

    public string UtilsCH_GetCivFactory_FORT(int PlayerID)
    {
        return Core_GetCivBuilding(PlayerID, FactorySubType.FORT);
    }


    // #####
    // ##### Civ Unique Unit Functions
    // #####

    public string UtilsCH_GetCivUnitBuiltBy_INF01(int PlayerID, int nMinAge, int nMaxAge)
    {
        // Each of these wrappers fixes one factory slot and forwards the age range, so the range
        // repair and fallbacks of Core_GetCivUnitBySubType apply.
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.INF01, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_INF02(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.INF02, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_ARC01(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.ARC01, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_ARC02(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.ARC02, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_CAV01(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.CAV01, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_CAV02(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.CAV02, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_NAV01(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.NAV01, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_SIE01(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.SIE01, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_SPC01(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.SPC01, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_SPC02(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.SPC02, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_SPC03(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.SPC03, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_OFC01(int PlayerID, int nMinAge, int nMaxAge)
    {
        return Core_GetCivUnitBySubType(PlayerID, FactorySubType.OFC01, nMinAge, nMaxAge);
    }

    public string UtilsCH_GetCivUnitBuiltBy_FORT_MAIN(int PlayerID, int nMinAge, int nMaxAge)
    {

        // Chooses a random advisor unit of subtype FORT for the civ with MinAge in range. It
        // defaults to "NPC_MercenaryDefender" instead of "INVALID" when the unit row is missing or
        // nothing matches even in ages 1 to 4. Units are matched on FactorySubType.FORT directly,
        // not through a factory's UnitProductionType, and the age bounds are not repaired.
        string strCompareCiv = GetPlayerCiv(PlayerID);
        int CivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
        if (CivArrayIndex < 0)
        {
            Info("UtilsCH_GetCivUnitBuiltBy_FORT_MAIN: Invalid CivArrayIndex... Forcing to Value 0");
            CivArrayIndex = 0;
        }

        string UnitType = "NPC_MercenaryDefender";

        if (m_MILITARY_UNITS[CivArrayIndex] == null)
        {
            Info("UtilsCH_GetCivUnitBuiltBy_FORT_MAIN: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
            return UnitType;
        }

        System.Collections.Generic.List<string> ValidUnitArray = new System.Collections.Generic.List<string>();
        foreach (UnitTechInfo CurrentUnit in m_MILITARY_UNITS[CivArrayIndex])
        {
            if ((CurrentUnit.SubType == FactorySubType.FORT) && (CurrentUnit.IsAdvisor == true) && (CurrentUnit.MinAge >= nMinAge) && (CurrentUnit.MinAge <= nMaxAge))
            {
                string CurrentUnitType = m_CivPrefixArray[CivArrayIndex] + CurrentUnit.UnitType;
                ValidUnitArray.Add(CurrentUnitType);
            }
        }
        int TotalUnitsFound = ValidUnitArray.Count;
        // The fallback jumps straight to ages 1 to 4, with no stepping down through single ages;
        // the call with 1 to 4 makes no further call.
        if (TotalUnitsFound > 0)
        {
            UnitType = ValidUnitArray[RandInt(0, TotalUnitsFound - 1)];
        }
        else if (nMinAge != 1 || nMaxAge != 4) // Fallback to default
        {
            UnitType = UtilsCH_GetCivUnitBuiltBy_FORT_MAIN (PlayerID, 1, 4);
        }

        // The comparison ignores case, so any spelling of INVALID is replaced by the default name.
        if (string.Compare(UnitType, "INVALID", true) == 0)
        {
            UnitType = "NPC_MercenaryDefender";
        } 
        
        return UnitType;
    }


    public string UtilsCH_GetSkirmishGuardUnit(int PlayerID, int personality)
    {

        // Guard units come from a two-dimensional table whose column is personality - 1, so
        // personality 1 reads column 0. The prefix comes from Core_GetCivPrefix on the civ name,
        // not from m_CivPrefixArray, so an unknown civ reads row 0 of the table with a prefix
        // obtained from its own name.
        string strCompareCiv = GetPlayerCiv(PlayerID);
        int nCivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
        if (nCivArrayIndex < 0)
        {
            Info("UtilsCH_GetSkirmishGuardUnit: Invalid CivArrayIndex... Forcing to Value 0");
            nCivArrayIndex = 0;
        }

        return (Core_GetCivPrefix(strCompareCiv) + m_SKIRMISH_GUARD_UNITS[nCivArrayIndex, (personality - 1)]);
    }

    public string UtilsCH_GetSkirmishHighResourcesUnit(int PlayerID)
    {

        string strCompareCiv = GetPlayerCiv(PlayerID);
        int nCivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
        if (nCivArrayIndex < 0)
        {
            Info("UtilsCH_GetSkirmishHighResourcesUnit: Invalid CivArrayIndex... Forcing to Value 0");
            nCivArrayIndex = 0;
        }

        // Same pattern as the guard unit, with a one-dimensional table indexed by civ row.
        return (Core_GetCivPrefix(strCompareCiv) + m_SKIRMISH_HIGH_RESOURCES_UNIT[nCivArrayIndex]);
    }

    public string UtilsCH_GetConvertingPriestUnit(int PlayerID)
    {

        string strCompareCiv = GetPlayerCiv(PlayerID);
        int nCivArrayIndex = System.Array.LastIndexOf(m_CivNameArray, strCompareCiv);
        if (nCivArrayIndex < 0)
        {
            Info("UtilsCH_GetSkirmishHighResourcesUnit: Invalid CivArrayIndex... Forcing to Value 0");
            nCivArrayIndex = 0;
        }

        // Same pattern, reading the priest table by civ row with a prefix from the civ name.
        return (Core_GetCivPrefix(strCompareCiv) + m_CONVERTING_PRIEST_UNITS[nCivArrayIndex]);
    }

    public string UtilsCH_GetWonder(int PlayerID)
    {
        // This helper and the ones below return whatever UtilsCH_GetPlayerCivUnitBySuffix gives
        // for the player and a fixed suffix.
        return UtilsCH_GetPlayerCivUnitBySuffix(PlayerID, "Bldg_Wonder");
    }

    public string UtilsCH_GetTownCenter(int PlayerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(PlayerID, "Bldg_Towncenter");
    }

    public string UtilsCH_GetVillager(int PlayerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(PlayerID, "Civ_Villager");
    }

    public string UtilsCH_GetHouse(int PlayerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(PlayerID, "Bldg_House");
    }

    public string UtilsCH_GetWatchtower(int PlayerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(PlayerID, "Bldg_Lookouttower");
    }

    public string UtilsCH_GetGuardtower(int PlayerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(PlayerID, "Bldg_GuardTower");
    }

    public string UtilsCH_GetCaravan(int PlayerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(PlayerID, "Civ_Caravan");
    }

    public string UtilsCH_GetUtilityBoat(int PlayerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(PlayerID, "Civ_UtilityBoat");
    }

    public string UtilsCH_GetArmory(int playerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Bldg_Armory");
    }

    public string UtilsCH_GetFortress(int playerID)
    {
        return UtilsCH_GetPlayerCivUnitBySuffix(playerID, "Bldg_Fortress");
    }

    public string UtilsCH_GetStoreHouse(int PlayerID)
    {
        string result =UtilsCH_GetPlayerCivUnitBySuffix(PlayerID, "Bldg_StoreHouse");
        // The suffix lookup runs for every civ first; for the Babylon row, its result is then
        // replaced by a fixed name.
        if (UtilsCH_IsCivMatching(PlayerID, CIV_BABYLON))
        {
            result = "Ba_Civ_OxCart";
        }
        return result;
    }
}
