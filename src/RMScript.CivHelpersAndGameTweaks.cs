/*
 * Restricts and unlocks a player's civilization content, and sets up game tweaks that scale with
 * the player's level. Each civ helper turns the player's civ name into an index in m_CivNameArray
 * and uses it to read per-civ tables such as m_COMMON_UNITS, m_CUSTOM_UNITS, m_MILITARY_UNITS and
 * m_MISC_TECH. It then either adds trigger effects under a newly created trigger or returns names
 * built by putting the civ prefix in front. Methods that create triggers share
 * m_CurrentCHTriggerIndex so that trigger names stay distinct. UtilsGT_Init runs its managers
 * once, and each manager also returns early once _gtInitComplete is set, so they only act when
 * called before Init finishes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

    public partial class RMScript : RandomMap
    {
        /////////////////////////////////////////////////////////////////////////////
        ////////////////  Common Helper and Utility Functions  //////////////////////
        /////////////////////////////////////////////////////////////////////////////

        //////////////CivHelper/////////////////////////
        public void UtilsCH_SetAgeCap(int PlayerID, int nAgeCap)
        {
            // Caps above 3 return before any trigger is made, so a cap of 4 leaves every age open.
            // Caps below 1 are raised to 1 further down.
            if (nAgeCap > 3)
                return;

            // The trigger is created before the civ and cap checks, so every call that gets past
            // the cap check adds a trigger. Its name uses m_CurrentCHTriggerIndex, which goes up
            // at the end of the method.
            CreateTrigger("UtilsCH_AGECAP_" + m_CurrentCHTriggerIndex, true, true);
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            // LastIndexOf gives -1 when the civ name is not in m_CivNameArray. The next check
            // turns that -1 into 0, so an unknown civ is treated as the civ at index 0.
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);

            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH_SetAgeCap: Invalid CivArrayIndex... Forcing to Value 0");
                nCivArrayIndex = 0;
            }

            if (nAgeCap < 1)
            {
                Info("UtilsCH_SetAgeCap: Invalid nAgeCap... Forcing to Value 1");
                nAgeCap = 1;
            }

            // Egypt ages up through temple buildings instead of an age tech, so the method forbids
            // temples from the highest one down. For example, a cap of 2 forbids Temple3 and
            // Temple2 and leaves Temple1. Caps above 3 have already returned, so the Temple3 step
            // always runs here.
            if (nCivArrayIndex == CIV_EGYPT)
            {
                string strCivPrefix = Core_GetCivPrefix(strCompareCiv);
                if (nAgeCap < 4)
                {
                    string strAgeBldg = strCivPrefix + "Bldg_Temple3";
                    TriggerEffect_ForbidAndDisableUnit(PlayerID, strAgeBldg);
                    Info("UtilsCH_SetAgeCap: Building AgeUp: strAgeBldg:[" + strAgeBldg + "] CivArrayIndex:[" + nCivArrayIndex + "]");
                }

                if (nAgeCap < 3)
                {
                    string strAgeBldg = strCivPrefix + "Bldg_Temple2";
                    TriggerEffect_ForbidAndDisableUnit(PlayerID, strAgeBldg);
                    Info("UtilsCH_SetAgeCap: Building AgeUp: strAgeBldg:[" + strAgeBldg + "] CivArrayIndex:[" + nCivArrayIndex + "]");
                }

                if (nAgeCap < 2)
                {
                    string strAgeBldg = strCivPrefix + "Bldg_Temple1";
                    TriggerEffect_ForbidAndDisableUnit(PlayerID, strAgeBldg);
                    Info("UtilsCH_SetAgeCap: Building AgeUp: strAgeBldg:[" + strAgeBldg + "] CivArrayIndex:[" + nCivArrayIndex + "]");
                }
            }
            else
            {
                // Deactivates the age tech in column nAgeCap-1. For example, a cap of 2 clears
                // m_TechData_Age[civ, 1]. UtilsCH_DisableAgeUpTech clears this same column first
                // when its minimum age is 2.
                TriggerEffect_SetTechStatus(PlayerID, m_TechData_Age[nCivArrayIndex, nAgeCap - 1], m_TechStatusInactive);
                Info("UtilsCH_SetAgeCap: Standard Age Up: strCompareCiv:[" + strCompareCiv + "] CivArrayIndex:[" + nCivArrayIndex + "]");
            }

            // Goes up only after the trigger's effects have been added, so the next helper's
            // trigger gets a new name.
            m_CurrentCHTriggerIndex++;
        }

        /// <summary>
        /// Passes the player's own civ index, so UtilsCH_BulkTechUnlock takes its own-civ path and
        /// does not forbid everything first. If the civ is unknown, both indexes are -1, they still
        /// match, and the unlock falls back to index 0. Advisors are skipped, start age 1 means
        /// there is no upgrade pass, and upgrades are included.
        /// </summary>
        public void UtilsCH_FullTechUnlock(int PlayerID, int nAgeCap, bool bSkipPalintonons)
        {
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);
            UtilsCH_BulkTechUnlock(PlayerID, nCivArrayIndex, 1, nAgeCap, true, bSkipPalintonons, false);
        }

        /// <summary>
        /// The same as UtilsCH_FullTechUnlock, except bSkipUpgrades is true, so only the
        /// auto-granted tech variant runs after the units are unlocked.
        /// </summary>
        public void UtilsCH_FullUnitUnlock(int PlayerID, int nAgeCap, bool bSkipPalintonons)
        {
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);
            UtilsCH_BulkTechUnlock(PlayerID, nCivArrayIndex, 1, nAgeCap, true, bSkipPalintonons, true);
        }

        /// <summary>
        /// Unlocks content up to nAgeCap using the tables and prefix of DesiredCivArrayIndex. When
        /// that index differs from the player's own civ, the player's existing units and techs are
        /// cleared first. The player then gets the chosen civ's units, and the tech pass uses the
        /// alt-civ variants.
        /// </summary>
        public void UtilsCH_BulkTechUnlock(int PlayerID, int DesiredCivArrayIndex, int nStartAge, int nAgeCap, bool bSkipAdvisorUnits, bool bSkipPalintonons, bool bSkipUpgrades)
        {
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);

            if (nCivArrayIndex != DesiredCivArrayIndex)
            {
                // This clearing happens before the table checks below. A mismatched civ whose
                // tables are null therefore returns with everything forbidden and nothing
                // unlocked.
                UtilsCH_ForbidAllUnits(PlayerID);
                UtilsCH_DisableAllTech(PlayerID);
            }

            int nUnlockCivArrayIndex = DesiredCivArrayIndex;
            // A negative desired index falls back to the player's own civ when that index is above
            // 0. Otherwise it becomes 0, so a player civ at index 0 ends up at 0 either way.
            if (nUnlockCivArrayIndex < 0)
            {
                if (nCivArrayIndex > 0)
                {
                    Info("UtilsCH_BulkTechUnlock: Invalid DesiredCivArrayIndex Passed in... Defaulting to PlayerCivArrayIndex");
                    nUnlockCivArrayIndex = nCivArrayIndex;
                }
                else
                {
                    Info("UtilsCH_BulkTechUnlock: Invalid CivArrayIndex... Forcing to Value 0");
                    nUnlockCivArrayIndex = 0;
                }
            }

            // Each per-civ table is needed by the loops below. A null entry stops the unlock
            // before its trigger is created.
            if (m_CUSTOM_UNITS[nUnlockCivArrayIndex] == null)
            {
                Info("UtilsCH UtilsCH_BulkTechUnlock: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + nUnlockCivArrayIndex + "]");
                return;
            }

            if (m_MILITARY_UNITS[nUnlockCivArrayIndex] == null)
            {
                Info("UtilsCH UtilsCH_BulkTechUnlock: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + nUnlockCivArrayIndex + "]");
                return;
            }

            if (m_MILITARY_FACTORIES[nUnlockCivArrayIndex] == null)
            {
                Info("UtilsCH UtilsCH_BulkTechUnlock: m_MILITARY_FACTORIES has no valid entry for CivArrayIndex[" + nUnlockCivArrayIndex + "]");
                return;
            }

            // The trigger name includes the player ID and the shared index, so bulk unlocks for
            // several players in the same script do not clash.
            CreateTrigger("UtilsCH_BULKUNLOCK_P" + PlayerID + "_" + m_CurrentCHTriggerIndex, true, true);
            m_CurrentCHTriggerIndex++;

            //Common Units
            foreach (KeyValuePair<string, int> item in m_COMMON_UNITS)
            {
                // The dictionary value is the minimum age of the entry. With a cap of 2, entries
                // with values 1 and 2 are unlocked and entries with 3 or 4 are not.
                if (item.Value <= nAgeCap)
                {
                    // A human player unlocking the Babylon content does not get the common
                    // storehouse. AI players and other civs still get it.
                    if (nUnlockCivArrayIndex == CIV_BABYLON && RandomMap.IsPlayerHuman(PlayerID) && item.Key == "Bldg_StoreHouse")
                        continue;

                    string strUnitOrUpgrade = m_CivPrefixArray[nUnlockCivArrayIndex] + item.Key;
                    TriggerEffect_UnforbidAndEnableUnit(PlayerID, strUnitOrUpgrade);
                }
            }

            //Custom Units
            foreach (KeyValuePair<string, int> item in m_CUSTOM_UNITS[nUnlockCivArrayIndex])
            {
                if (item.Value <= nAgeCap)
                {
                    string strUnitOrUpgrade = m_CivPrefixArray[nUnlockCivArrayIndex] + item.Key;
                    TriggerEffect_UnforbidAndEnableUnit(PlayerID, strUnitOrUpgrade);
                }
            }

            //military/town Units
            bool bAdvisor2 = false;
            // These flags let only the first advisor entry with MinAge 3 and the first with MinAge
            // 4 be unlocked, in list order. Advisor entries with any other MinAge are never
            // unlocked here.
            bool bAdvisor3 = false;
            foreach (UnitTechInfo item in m_MILITARY_UNITS[nUnlockCivArrayIndex])
            {
                if (item.MinAge <= nAgeCap)
                {
                    // Palintonon entries depend only on bSkipPalintonons. Non-advisor fort entries
                    // are always unlocked. Every other subtype reaches the final else and is
                    // unlocked without further checks.
                    if (item.SubType == FactorySubType.PALI)
                    {
                        if (bSkipPalintonons == false)
                        {
                            string strUnitOrUpgrade = m_CivPrefixArray[nUnlockCivArrayIndex] + item.UnitType;
                            TriggerEffect_UnforbidAndEnableUnit(PlayerID, strUnitOrUpgrade);
                        }
                    }
                    else if (item.SubType == FactorySubType.FORT)
                    {
                        if (item.IsAdvisor == false)
                        {
                            string strUnitOrUpgrade = m_CivPrefixArray[nUnlockCivArrayIndex] + item.UnitType;
                            TriggerEffect_UnforbidAndEnableUnit(PlayerID, strUnitOrUpgrade);
                        }
                        else
                        {
                            if (bSkipAdvisorUnits == false)
                            {
                                // Both advisor checks can run for the same item, but MinAge
                                // matches at most one of them. The flag is set before unlocking,
                                // so later entries with the same age are ignored.
                                if (item.MinAge == 3 && bAdvisor2 == false)
                                {
                                    bAdvisor2 = true;
                                    string strUnitOrUpgrade = m_CivPrefixArray[nUnlockCivArrayIndex] + item.UnitType;
                                    TriggerEffect_UnforbidAndEnableUnit(PlayerID, strUnitOrUpgrade);
                                }

                                if (item.MinAge == 4 && bAdvisor3 == false)
                                {
                                    bAdvisor3 = true;
                                    string strUnitOrUpgrade = m_CivPrefixArray[nUnlockCivArrayIndex] + item.UnitType;
                                    TriggerEffect_UnforbidAndEnableUnit(PlayerID, strUnitOrUpgrade);
                                }
                            }
                        }
                    }
                    else
                    {
                        string strUnitOrUpgrade = m_CivPrefixArray[nUnlockCivArrayIndex] + item.UnitType;
                        TriggerEffect_UnforbidAndEnableUnit(PlayerID, strUnitOrUpgrade);
                    }
                }
            }

            if (nUnlockCivArrayIndex == CIV_EGYPT)
            {
                // The three Egyptian tech IDs are made obtainable from the highest cap down. A cap
                // of 4 makes all three obtainable, and a cap of 2 makes only 398 obtainable.
                if (nAgeCap > 3)
                    TriggerEffect_SetTechStatus(PlayerID, 400, m_TechStatusObtainable);
                if (nAgeCap > 2)
                    TriggerEffect_SetTechStatus(PlayerID, 399, m_TechStatusObtainable);
                if (nAgeCap > 1)
                    TriggerEffect_SetTechStatus(PlayerID, 398, m_TechStatusObtainable);
            }
            else if (nUnlockCivArrayIndex == 2)
            {
                // For the civ at array index 2, human players with a cap of 3 or more also get the
                // Bldg_GoldMine building. Any cap above 1 activates tech 985, whether the player
                // is human or AI.
                if (nAgeCap > 2 && RandomMap.IsPlayerHuman(PlayerID))
                {
                    string strCivPrefix = m_CivPrefixArray[nUnlockCivArrayIndex];
                    TriggerEffect_UnforbidAndEnableUnit(PlayerID, strCivPrefix + "Bldg_GoldMine");
                }

                if (nAgeCap > 1)
                {
                    TriggerEffect_SetTechStatus(PlayerID, 985, m_TechStatusActive);
                }
            }
            else if (nUnlockCivArrayIndex == CIV_NORSE)
            {
                // For Norse, only human players with a cap of 3 or more get tech 1600 activated.
                if (nAgeCap > 2 && RandomMap.IsPlayerHuman(PlayerID))
                {
                    TriggerEffect_SetTechStatus(PlayerID, 1600, m_TechStatusActive);
                }
            }

            // Walls are enabled only when the unlocked civ is the player's own. Alt-civ unlocks
            // leave walls in whatever state the earlier clearing left them.
            if (nCivArrayIndex == DesiredCivArrayIndex)
            {
                UtilsCH_SetWallsEnabled(PlayerID, nUnlockCivArrayIndex, true);
            }

            
            //FULL UPGRADE
            RMScript.TechLevelSet sTechLevel = new TechLevelSet();
            // Every tech category is set to the same level as the cap, so the unlock pass covers
            // all categories evenly up to that age.
            sTechLevel.PlayerAge = nAgeCap;
            sTechLevel.TOW_TechLevel = nAgeCap;
            sTechLevel.WAL_TechLevel = nAgeCap;
            sTechLevel.ECO_TechLevel = nAgeCap;
            sTechLevel.ARM_TechLevel = nAgeCap;
            sTechLevel.HAL_TechLevel = nAgeCap;
            sTechLevel.INF_TechLevel = nAgeCap;
            sTechLevel.ARC_TechLevel = nAgeCap;
            sTechLevel.CAV_TechLevel = nAgeCap;
            sTechLevel.NAV_TechLevel = nAgeCap;
            sTechLevel.SIE_TechLevel = nAgeCap;
            sTechLevel.SPC_TechLevel = nAgeCap;
            // bSkipUpgrades chooses the auto-granted variant over the full unlock, with separate
            // alt-civ variants when the civs differ. A start age above 1 adds an upgrade pass
            // where only PlayerAge is set and the other levels keep their defaults.
            if (nCivArrayIndex != DesiredCivArrayIndex)
            {
                if (bSkipUpgrades == true)
                {
                    UtilsCH_UnlockAutoGrantedTechAsAltCiv(PlayerID, sTechLevel, 0.0f, nUnlockCivArrayIndex, false);
                }
                else
                {
                    UtilsCH_UnlockTechAsAltCiv(PlayerID, sTechLevel, 0.0f, nUnlockCivArrayIndex, false);
                }

                if (nStartAge > 1)
                {
                    RMScript.TechLevelSet sTechUpgrade = new TechLevelSet();
                    sTechUpgrade.PlayerAge = nStartAge;
                    UtilsCH_UpgradeTechAsAltCiv(PlayerID, sTechUpgrade, 0.0f, nUnlockCivArrayIndex, false);
                }
            }
            else
            {
                if (bSkipUpgrades == true)
                {
                    UtilsCH_UnlockAutoGrantedTech(PlayerID, sTechLevel, 0.0f, false);
                }
                else
                {
                    UtilsCH_UnlockTech(PlayerID, sTechLevel, 0.0f, false);
                }

                if (nStartAge > 1)
                {
                    RMScript.TechLevelSet sTechUpgrade = new TechLevelSet();
                    sTechUpgrade.PlayerAge = nStartAge;
                    UtilsCH_UpgradeTech(PlayerID, sTechUpgrade, 0.0f);
                }
            }
        }

        /// <summary>
        /// Builds the prefixed names of military units to exclude, by matching category substrings
        /// in each unit type. Chief and Monkey infantry, Monkey archers and WarDog cavalry are left
        /// out. Because the checks form an else-if chain, each unit is added at most once. Returns
        /// null when the civ has no military table, so callers must check for null.
        /// </summary>
        public List<string> UtilsCH_GetDisallowedUnits(int PlayerID, bool bOptionalRestrictInf, bool bOptionalRestrictArc, bool bOptionalRestrictCav, bool bOptionalRestrictShp, bool bOptionalRestrictSpc, bool bOptionalRestrictSie)
        {
            List<string> ledger = new List<string>();

            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            string strCivPrefix = Core_GetCivPrefix(strCompareCiv);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);

            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH_GetDisallowedUnits: Invalid CivArrayIndex... Forcing to Value 0");
                nCivArrayIndex = 0;
            }

            if (m_MILITARY_UNITS[nCivArrayIndex] == null)
            {
                Info("UtilsCH_GetAllMilitaryUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + nCivArrayIndex + "]");
                return null;
            }

            //military/town Units
            foreach (UnitTechInfo item in m_MILITARY_UNITS[nCivArrayIndex])
            {
                // Contains matches the substring anywhere in the unit type name. For example,
                // "Inf" matches any type with "Inf" in its name, not only a prefix.
                if (bOptionalRestrictInf == true && item.UnitType.Contains("Inf") == true && (item.UnitType.Contains("Inf_Chief") == false) && (item.UnitType.Contains("Inf_Monkey") == false))
                {
                    string strUnitOrUpgrade = strCivPrefix + item.UnitType;
                    Info("Adding " + strUnitOrUpgrade + " to exclusion list");
                    ledger.Add(strUnitOrUpgrade);
                }
                else if (bOptionalRestrictArc == true && item.UnitType.Contains("Arc") == true && (item.UnitType.Contains("Arc_Monkey") == false))
                {
                    string strUnitOrUpgrade = strCivPrefix + item.UnitType;
                    Info("Adding " + strUnitOrUpgrade + " to exclusion list");
                    ledger.Add(strUnitOrUpgrade);
                }
                else if (bOptionalRestrictCav == true && item.UnitType.Contains("Cav") == true && (item.UnitType.Contains("Cav_WarDog") == false))
                {
                    string strUnitOrUpgrade = strCivPrefix + item.UnitType;
                    Info("Adding " + strUnitOrUpgrade + " to exclusion list");
                    ledger.Add(strUnitOrUpgrade);
                }
                else if (bOptionalRestrictSie == true && item.UnitType.Contains("Sie") == true)
                {
                    string strUnitOrUpgrade = strCivPrefix + item.UnitType;
                    Info("Adding " + strUnitOrUpgrade + " to exclusion list");
                    ledger.Add(strUnitOrUpgrade);
                }
                else if (bOptionalRestrictSpc == true && item.UnitType.Contains("Spc") == true)
                {
                    string strUnitOrUpgrade = strCivPrefix + item.UnitType;
                    Info("Adding " + strUnitOrUpgrade + " to exclusion list");
                    ledger.Add(strUnitOrUpgrade);
                }
                else if (bOptionalRestrictShp == true && item.UnitType.Contains("Shp") == true)
                {
                    string strUnitOrUpgrade = strCivPrefix + item.UnitType;
                    Info("Adding " + strUnitOrUpgrade + " to exclusion list");
                    ledger.Add(strUnitOrUpgrade);
                }
            }

            return ledger;
        }

        /// <summary>
        /// Collects prefixed unit names by attack type. Asking for None returns only units whose
        /// attack is None. Any other value returns units with that exact value plus units marked
        /// Both, so Both units appear in every non-None query. Returns null when the civ has no
        /// military table.
        /// </summary>
        public List<string> UtilsCH_GetMilitaryByAttackType(int PlayerID, UnitAttackInfo AttackInfo)
        {
            List<string> ledger = new List<string>();

            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            string strCivPrefix = Core_GetCivPrefix(strCompareCiv);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);

            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH_GetMilitary: Invalid CivArrayIndex... Forcing to Value 0");
                nCivArrayIndex = 0;
            }

            if (m_MILITARY_UNITS[nCivArrayIndex] == null)
            {
                Info("UtilsCH_GetUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + nCivArrayIndex + "]");
                return null;
            }

            //military/town Units
            foreach (UnitTechInfo item in m_MILITARY_UNITS[nCivArrayIndex])
            {
                if (AttackInfo == UnitAttackInfo.None)
                {
                    if (item.Attack == UnitAttackInfo.None)
                    {
                        string strUnitOrUpgrade = strCivPrefix + item.UnitType;
                        ledger.Add(strUnitOrUpgrade);
                    }
                }
                else
                {
                    if (item.Attack == AttackInfo || item.Attack == UnitAttackInfo.Both)
                    {
                        string strUnitOrUpgrade = strCivPrefix + item.UnitType;
                        ledger.Add(strUnitOrUpgrade);
                    }
                }
            }

            return ledger;
        }

        /// <summary>
        /// Lists every prefixed name from the common, custom and military tables with no age
        /// filter, and then adds the wall units. A name that appears in more than one table appears
        /// more than once, because a List keeps duplicates. Returns null if the custom or military
        /// table is missing.
        /// </summary>
        public List<string> UtilsCH_GetEverything(int PlayerID)
        {
            List<string> ledger = new List<string>();

            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            string strCivPrefix = Core_GetCivPrefix(strCompareCiv);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);

            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH UtilsCH_GetBuildings: Invalid CivArrayIndex... Forcing to Value 0");
                nCivArrayIndex = 0;
            }

            if (m_CUSTOM_UNITS[nCivArrayIndex] == null)
            {
                Info("UtilsCH UtilsCH_GetBuildings: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + nCivArrayIndex + "]");
                return null;
            }

            if (m_MILITARY_UNITS[nCivArrayIndex] == null)
            {
                Info("UtilsCH UtilsCH_GetBuildings: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + nCivArrayIndex + "]");
                return null;
            }

            //Common Units
            foreach (KeyValuePair<string, int> item in m_COMMON_UNITS)
            {
                string strUnitOrUpgrade = strCivPrefix + item.Key;
                ledger.Add(strUnitOrUpgrade);
            }

            //Custom Units
            foreach (KeyValuePair<string, int> item in m_CUSTOM_UNITS[nCivArrayIndex])
            {
                string strUnitOrUpgrade = strCivPrefix + item.Key;
                ledger.Add(strUnitOrUpgrade);
            }

            //military/town Units
            foreach (UnitTechInfo item in m_MILITARY_UNITS[nCivArrayIndex])
            {
                string strUnitOrUpgrade = strCivPrefix + item.UnitType;
                ledger.Add(strUnitOrUpgrade);
            }

            //Walls
            if (string.Compare(strCompareCiv, "Greek", true) != 0)
            {
                // The Greek check ignores case. Greek wall names go in exactly as stored in
                // m_WALL_UNITS, and every other civ gets its prefix added.
                foreach (string item in m_WALL_UNITS)
                {
                    string strSpecialWall = strCivPrefix + item;
                    ledger.Add(strSpecialWall);
                }
            }
            else
            {
                foreach (string item in m_WALL_UNITS)
                {
                    ledger.Add(item);
                }
            }

            return ledger;
        }

        /// <summary>
        /// Locks a player on the current age by unavailable techs use "0" to lock at age 1.
        /// </summary>
        private void UtilsCH_DisableAgeUpTech(int PlayerID, int nMinimumAllowAge)
        {
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            string strCivPrefix = Core_GetCivPrefix(strCompareCiv);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);

            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH_DisableAgeUpTech: Invalid CivArrayIndex... Forcing to Value 0");
                nCivArrayIndex = 0;
            }

            // The trigger is created even when the loop below runs zero times, for example when
            // the minimum age is 4.
            CreateTrigger("UtilsCH_AGELOCK_P" + PlayerID + "_" + m_CurrentCHTriggerIndex, true, true);

            // Clamps the minimum to the range 1 to 4, and the loop then runs 4 minus that value
            // times. A minimum of 0 or 1 clears columns 0, 1 and 2. A minimum of 3 clears only
            // column 2. A minimum of 4 clears nothing. Both the real and the dummy age tech are
            // set inactive for each column.
            int nMinimum = Math.Min(4, Math.Max(1, nMinimumAllowAge));
            for (int i = (4 - nMinimum); i > 0; i--)
            {
                TriggerEffect_SetTechStatus(PlayerID, m_TechData_Age[nCivArrayIndex, (3 - i)], m_TechStatusInactive);
                TriggerEffect_SetTechStatus(PlayerID, m_TechData_DummyAge[nCivArrayIndex, (3 - i)], m_TechStatusInactive);
            }

            m_CurrentCHTriggerIndex++;
        }

        public Dictionary<string, int> UtilsCH_GetNodeCaptureUnits(int PlayerID)
        {
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            string strCivPrefix = Core_GetCivPrefix(strCompareCiv);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);

            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH_GetNodeCaptureUnits: Invalid CivArrayIndex... Forcing to Value 0");
                nCivArrayIndex = 0;
            }

            // Returns the stored entry for that civ without a null check. Because a Dictionary is
            // a reference type, changes made by the caller affect the table itself.
            return m_NODE_CAPTURE_UNITS[nCivArrayIndex];
        }

        public List<int> UtilsCH_GetAllResearchTechsByType(int playerID, MiscTechType techType)
        {
            List<int> techList = new List<int>();

            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, RandomMap.GetPlayerCiv(playerID));

            // Unlike the other helpers, an unknown civ here gives an empty list instead of falling
            // back to index 0.
            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH_GetAllResearchTechsByType: Invalid CivArrayIndex... Returning an empty List of Techs");
                return techList;
            }

            foreach (MiscTechInfo item in m_MISC_TECH[nCivArrayIndex])
            {
                if (item.TechType != techType)
                    continue;
                techList.Add(item.TechID);
            }

            return techList;
        }

        public int UtilsCH_GetMiscTechByTypeAndAge(int playerID, MiscTechType techType, int maxAge)
        {
            int techID = -1;

            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, RandomMap.GetPlayerCiv(playerID));
            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH_GetMiscTechByTypeAndAge: Invalid CivArrayIndex... Returning an invalid tech ID of -1.");
                return techID;
            }

            int minAgeFound = -1;
            foreach (MiscTechInfo item in m_MISC_TECH[nCivArrayIndex])
            {
                if (item.TechType != techType)
                    continue;

                // Keeps the matching tech with the highest MinAge that is not above maxAge.
                // Because of the >=, a later entry wins a tie. For example, with entries at MinAge
                // 1 and 3 and a maxAge of 2, the MinAge 1 tech is returned. Starting at -1 lets
                // any entry with a non-negative MinAge qualify.
                if (item.MinAge <= maxAge && item.MinAge >= minAgeFound)
                {
                    minAgeFound = item.MinAge;
                    techID = item.TechID;
                }
            }

            // If nothing was found leave it as its base value
            if (techID == -1)
            {
                Info("UtilsCH_GetMiscTechByTypeAndAge: No tech was found that matched the supplied criteria. Returning -1");
            }

            return techID;
        }

        public string UtilsCH_GetCustomSurvivalUnit(int PlayerID)
        {
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);

            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH_GetCustomSurvivalUnit: Invalid CivArrayIndex... Forcing to Value 0");
                nCivArrayIndex = 0;
            }

            // The survival unit name is stored without a prefix, so the player's civ prefix is
            // added to it here.
            return Core_GetCivPrefix(strCompareCiv) + m_CUSTOM_SURVIVAL_UNIT[nCivArrayIndex];
        }
        
        public int UtilsCH_GetCivArrayIndex(int PlayerID)
        {
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);

            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH_GetCivArrayIndex: Invalid CivArrayIndex... Forcing to Value 0");
                nCivArrayIndex = 0;
            }

            return nCivArrayIndex;
        }

        public string UtilsCH_GetCivPalintonon(int PlayerID)
        {
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            string strCivPrefix = Core_GetCivPrefix(strCompareCiv);
            int nCivArrayIndex = Array.LastIndexOf(m_CivNameArray, strCompareCiv);

            if (nCivArrayIndex < 0)
            {
                Info("UtilsCH_GetMilitary: Invalid CivArrayIndex... Forcing to Value 0");
                nCivArrayIndex = 0;
            }

            if (m_MILITARY_UNITS[nCivArrayIndex] == null)
            {
                Info("UtilsCH_GetUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + nCivArrayIndex + "]");
                return null;
            }

            // Keeps the last PALI entry in the list. If there is none, the result stays empty,
            // which is different from the null returned when the military table is missing.
            string palintonon = "";

            //military/town Units
            foreach (UnitTechInfo item in m_MILITARY_UNITS[nCivArrayIndex])
            {
                if (item.SubType == FactorySubType.PALI)
                {
                    palintonon = strCivPrefix + item.UnitType;
                }
            }

            return palintonon;
        }
        
        public string UtilsCH_GetCustomSiegeBuilding(int PlayerID)
        {
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            
            // UtilsCH_GetCivArrayIndex already logs an unknown civ and maps it to 0, so the siege
            // lookups below never index with -1.
            int nCivArrayIndex = UtilsCH_GetCivArrayIndex(PlayerID);
            
            return Core_GetCivPrefix(strCompareCiv) + m_CUSTOM_SIEGE_BUILDING[nCivArrayIndex];
        }

        public string UtilsCH_GetCustomSiegeUnit(int PlayerID)
        {
            string strCompareCiv = RandomMap.GetPlayerCiv(PlayerID);
            int nCivArrayIndex = UtilsCH_GetCivArrayIndex(PlayerID);
            return Core_GetCivPrefix(strCompareCiv) + m_CUSTOM_SIEGE_UNIT[nCivArrayIndex];
        }
        
        /////////////////////////////////////
        //////////////GameTweaks/////////////
        /////////////////////////////////////
        public void UtilsGT_PreInit()
        {
            // Only sets its flag, so calling it again does nothing.
            if (_gtPreInitComplete)
                return;

            _gtPreInitComplete = true;
        }

        public void UtilsGT_Init()
        {
            if (_gtInitComplete)
                return;

            // The tier triggers are built first because the nugget triggers check _gtPlayerTier.
            // Each manager returns early once _gtInitComplete is true, so the flag is set only
            // after all of them have run.
            Core_SetPlayerTier();

            Core_SetNuggetDifficulty();
            Core_DefeatManager();
            Core_OptionalManager();
            Core_QuestTypeManager();
            Core_Celeste_EventManager();
            Core_SetAIData();

            _gtInitComplete = true;
        }

        private void Core_SetPlayerTier()
        {
            if (_gtInitComplete)
                return;

            // Reads the ForcedPlayerLevel script variable, which defaults to 0. Any value above 0
            // replaces the level-driven tier triggers with one fixed setting.
            int forcedPlayerLevel = RandomMap.VariableGet("ForcedPlayerLevel", 0);
            if (forcedPlayerLevel > 0)
            {
                CreateTrigger("UtilsGT_ForcedPlayerLevel", true, true);

                int forcedPlayerTier = 0;

                // When a minimum is forced, compute a "Player Tier" index value.
                // Player tier will be a destination value that is 1+! Because the value is initialized to zero by default! 
                if (forcedPlayerLevel > _gtStartingPlayerLevel)
                {
                    // Integer division places the forced level into a tier. For example, a forced
                    // level of _gtStartingPlayerLevel + 2*_gtLevelsPerTier gives tier 3. A forced
                    // level at or below the starting level leaves the tier at 0, so no nugget
                    // trigger, which needs a tier of 1 or more, will fire.
                    forcedPlayerTier = 1 + (forcedPlayerLevel - _gtStartingPlayerLevel) / _gtLevelsPerTier;
                    TriggerEffect_QuestVarModify(_gtPlayerTier, "=", forcedPlayerTier);
                }

                // Player 1 is skipped. Each non-human player from index 2 up is told the forced
                // level through its AI function.
                for (int iPlayer = 2; iPlayer < cNumberPlayers; iPlayer++)
                {
                    if (RandomMap.IsPlayerHuman(iPlayer) == false)
                    {
                        TriggerEffect_AIFunc(iPlayer, "RMUpdate_SetPlayerLevel", forcedPlayerLevel);
                    }
                }
            }
            else
            {
                int currentTrackingValue = 1;

                // Makes one trigger for each level step. Each trigger adds 1 to the tier when
                // player 1 reaches that step, so the tier counts the steps passed. For example,
                // reaching _gtStartingPlayerLevel + _gtLevelsPerTier fires two triggers and gives
                // tier 2. The trigger numbers start at 1, which matches the tier values the nugget
                // triggers check.
                for (int i = _gtStartingPlayerLevel; i <= _gtMaxPlayerLevel; i = i + _gtLevelsPerTier)
                {
                    CreateTrigger("UtilsGT_SetPlayerTier_" + currentTrackingValue, true, true);
                    TriggerCondition_PlayerLevel(1, ">=", i);
                    TriggerEffect_QuestVarModify(_gtPlayerTier, "+", 1);

                    for (int iPlayer = 2; iPlayer < cNumberPlayers; iPlayer++)
                    {
                        if (RandomMap.IsPlayerHuman(iPlayer) == false)
                        {
                            TriggerEffect_AIFunc(iPlayer, "RMUpdate_SetPlayerLevel", i);
                        }
                    }
                    
                    currentTrackingValue++;
                    // _gtCurrentTrackingIndex is shared with the nugget loop, and both loops
                    // increase it.
                    _gtCurrentTrackingIndex++;
                }

                // Catch log scenarios where playerlevel initializes > _startingPlayerLevel
                CreateTrigger("UtilsGT_PlayerLevel_1", true, true);
                // These extra triggers at the fixed levels 1, 8 and 16 send those levels to the AI
                // players whatever the tier steps are. They do not change _gtPlayerTier.
                TriggerCondition_PlayerLevel(1, ">=", 1);

                for (int iPlayer = 2; iPlayer < cNumberPlayers; iPlayer++)
                {
                    if (RandomMap.IsPlayerHuman(iPlayer) == false)
                    {
                        TriggerEffect_AIFunc(iPlayer, "RMUpdate_SetPlayerLevel", 1);
                    }
                }
                // --------------------------------------------------------

                CreateTrigger("UtilsGT_PlayerLevel_8", true, true);
                TriggerCondition_PlayerLevel(1, ">=", 8);

                for (int iPlayer = 2; iPlayer < cNumberPlayers; iPlayer++)
                {
                    if (RandomMap.IsPlayerHuman(iPlayer) == false)
                    {
                        TriggerEffect_AIFunc(iPlayer, "RMUpdate_SetPlayerLevel", 8);
                    }
                }

                CreateTrigger("UtilsGT_PlayerLevel_16", true, true);
                TriggerCondition_PlayerLevel(1, ">=", 16);

                for (int iPlayer = 2; iPlayer < cNumberPlayers; iPlayer++)
                {
                    if (RandomMap.IsPlayerHuman(iPlayer) == false)
                    {
                        TriggerEffect_AIFunc(iPlayer, "RMUpdate_SetPlayerLevel", 16);
                    }
                }
            }
        }

        private void Core_SetNuggetDifficulty()
        {
            if (_gtInitComplete)
                return;

            // Setting RestrictNuggetScaling turns nugget scaling off completely, and no scaling
            // triggers are created.
            if (RandomMap.VariableGet("RestrictNuggetScaling", false))
                return;

            // These are the prototypes whose stats are scaled by tier. A nugget unit that is not
            // in this list keeps its stats.
            List<string> nuggetProtoUnits = new List<string>()
            {
                "Nugget_Npc_Hoplite",
                "Nugget_Npc_Hippikon",
                "Nugget_Npc_Toxotai",

                "Nugget_Npc_RaiderArcher",
                "Nugget_Npc_RaiderChief",
                "Nugget_Npc_Raider",
                "Nugget_Npc_Bandit",
                "Nugget_Npc_BanditChief",
                "Nugget_Npc_BanditArcher",
                "Nugget_Npc_GuardWolf",

                "Nugget_Npc_NubianArcher",
                "Nugget_Npc_BadariChief",
                "Nugget_Npc_NubianWarrior",
                "Nugget_Npc_NomadCavalry",
                "Nugget_Npc_NomadArcher",
                "Nugget_Npc_BadariSlinger",
                "Nugget_Npc_NomadWarrior",
                "Nugget_Npc_BadariWarrior",
                "Nugget_Npc_NubianChief",

                "Nugget_Npc_BarbarianClubman",
                "Nugget_Npc_BarbarianSpearman",
                "Nugget_Npc_BarbarianWarLeader",

                "Nugget_Npc_MummyFighter_Common",
                "Nugget_Npc_MummyFighter_Uncommon",
                "Nugget_Npc_MummyFighter_Rare",
                "Nugget_Npc_MummyFighter_Epic",
                "Nugget_Npc_MummyFighter_Leg",
                "Nugget_Npc_Halloween_BossCamp1",
                "Nugget_Npc_Halloween_BossCamp2",

                "Nugget_Npc_AbominableSnowmanFighter_Common",
                "Nugget_Npc_AbominableSnowmanFighter_Uncommon",
                "Nugget_Npc_AbominableSnowmanFighter_Rare",
                "Nugget_Npc_AbominableSnowmanFighter_Epic",
                "Nugget_Npc_AbominableSnowmanFighter_Leg",
                "Nugget_Npc_Winter_BossCamp1",
                "Nugget_Npc_Winter_BossCamp2",

                "Nugget_Npc_SummerElephantArcher_Common",
                "Nugget_Npc_SummerArmoredElephant_Common",
                "Nugget_Npc_SummerElephantArcher_Uncommon",
                "Nugget_Npc_SummerArmoredElephant_Uncommon",
                "Nugget_Npc_SummerElephantArcher_Rare",
                "Nugget_Npc_SummerArmoredElephant_Rare",
                "Nugget_Npc_SummerElephantArcher_Epic",
                "Nugget_Npc_SummerArmoredElephant_Epic",
                "Nugget_Npc_SummerArmoredElephant_Legendary",
                "Nugget_Npc_SummerElephantArcher_Legendary"
            };

            int currentTrackingValue = 1;

            for (int i = _gtStartingPlayerLevel; i <= _gtMaxPlayerLevel; i = i + _gtLevelsPerTier)
            {
                CreateTrigger("UtilsGT_SetNuggetDifficulty_" + currentTrackingValue, true, true);
                // This trigger fires once the tier reaches its tracking value, so a player at tier
                // 3 fires the triggers for 1, 2 and 3 in turn. Core_GetArrayValue chooses the
                // hitpoints and damage for that tier.
                TriggerCondition_QuestVarCheck(_gtPlayerTier, ">=", currentTrackingValue);
                
                float hp = Core_GetArrayValue(currentTrackingValue, _gtNuggetHp);
                float meleeDps = Core_GetArrayValue(currentTrackingValue, _gtNuggetMeleeDps);
                float rangedDps = Core_GetArrayValue(currentTrackingValue, _gtNuggetRangedDps);

                foreach (string nuggetUnit in nuggetProtoUnits)
                {
                    // The changes are made to player 0's prototypes. Melee and ranged bonuses are
                    // set against infantry, cavalry and archer classes alike.
                    TriggerEffect_ModifyProtounit(0, nuggetUnit, ModifyProtoUnitFields.Hitpoints, hp);
                    TriggerEffect_ModifyProtounit(0, nuggetUnit, ModifyProtoUnitFields.HandBonusVsAbstractInfantry, meleeDps);
                    TriggerEffect_ModifyProtounit(0, nuggetUnit, ModifyProtoUnitFields.HandBonusVsAbstractCavalry, meleeDps);
                    TriggerEffect_ModifyProtounit(0, nuggetUnit, ModifyProtoUnitFields.HandBonusVsAbstractArcher, meleeDps);

                    TriggerEffect_ModifyProtounit(0, nuggetUnit, ModifyProtoUnitFields.RangedBonusVsAbstractInfantry, rangedDps);
                    TriggerEffect_ModifyProtounit(0, nuggetUnit, ModifyProtoUnitFields.RangedBonusVsAbstractCavalry, rangedDps);
                    TriggerEffect_ModifyProtounit(0, nuggetUnit, ModifyProtoUnitFields.RangedBonusVsAbstractArcher, rangedDps);
                }

                currentTrackingValue++;
                _gtCurrentTrackingIndex++;
            }
        }

        /// <summary>
        /// Builds a completion trigger that marks EnemiesDefeated and needs every listed non-human
        /// player's defeated variable to equal 1. It also builds one fallback trigger per player,
        /// which sets that variable and forces a resign when the player's remaining forces are too
        /// low. Human IDs are skipped, so they never block completion. An empty list leaves the
        /// completion trigger with no per-player conditions.
        /// </summary>
        private void Core_Celeste_SpecificEnemiesDefeated(int questId, List<int> playerIds, int minUnitCount, bool includeMilitaryBuildings)
        {
            if (_gtInitComplete)
                return;

            int isAutoResignGranted = CreateTrigger("UtilsGT_SpecificEnemiesDefeated_AllowAutoResign", true, true, false, 4, false, false);
            int triggerId = CreateTrigger("UtilsGT_SpecificEnemiesDefeated", true, true, false, 4, false, false);
            TriggerEffect_QuestVarSet("ENEMIES_DEFEATED", 1);
            TriggerEffect_QuestObjectiveComplete(questId, "EnemiesDefeated");

            foreach (int playerId in playerIds)
            {
                if (!RandomMap.IsPlayerHuman(playerId))
                {
                    string playerDefeatedVar = "PLAYER" + playerId + "_DefeatedOrNonEnemy";

                    // CreateTrigger below makes the fallback trigger current, so the loop switches
                    // back here each time to add this player's condition to the completion
                    // trigger.
                    SwitchToTrigger(triggerId);
                    TriggerCondition_QuestVarCheck(playerDefeatedVar, "==", 1);

                    // Defeated conditions based on number of units remaining or class of units
                    CreateTrigger("UtilsGT_SpecificEnemiesDefeated_P" + playerId + "_Fallback");
                    TriggerEffect_QuestVarSet(playerDefeatedVar, 1);
                    // The fallback needs no town centre. When includeMilitaryBuildings is set, it
                    // also needs none of the four military building types. Units needed for
                    // victory must fall below minUnitCount, so a minUnitCount of 0 can never be
                    // met.
                    TriggerCondition_PlayerUnitCount(playerId, "UnitTypeBldgTownCenter", "<", 1);
                    if (includeMilitaryBuildings)
                    {
                        TriggerCondition_PlayerUnitCount(playerId, "UnitTypeBldgStables", "<", 1);
                        TriggerCondition_PlayerUnitCount(playerId, "UnitTypeBldgArcheryRange", "<", 1);
                        TriggerCondition_PlayerUnitCount(playerId, "UnitTypeBldgBarracks", "<", 1);
                        TriggerCondition_PlayerUnitCount(playerId, "UnitTypeBldgSiegeWorkshop", "<", 1);
                    }
                    TriggerCondition_PlayerUnitCount(playerId, "LogicalTypeNeededForVictory", "<", minUnitCount);
                    TriggerEffect_AIFunc(playerId, "RMUpdate_ForcedResign", 1);
                    // Switches to the auto-resign trigger so that the effect allowing this player
                    // to auto-resign is added there and not to the fallback trigger.
                    SwitchToTrigger(isAutoResignGranted);
                    TriggerEffect_AIFunc(playerId, "RMUpdate_AllowAutoResign", 1);
                }
            }
        }
    }
