using System;
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
   // Indexes into m_CivNameArray
   private const int CIV_EGYPT = 1;
   private const int CIV_ROMAN = 4;
   private const int CIV_BABYLON = 5;
   private const int CIV_NORSE = 6;

//Utility functions
   // Description: Retrieves the name of the scout for each civ.
   public string UtilsCH_GetScout(int PlayerID)
   {
      string strUnit = UtilsCH_GetPlayerCivUnitBySuffix(PlayerID, "Cav_Scout");
      // The default is the player's prefix plus "Cav_Scout". Only the CIV_NORSE and civ index 7
      // matches override it with fixed names.
      if ( UtilsCH_IsCivMatching(PlayerID, CIV_NORSE) )
      {
         strUnit = "No_Inf_Scout1";
      }
      else if ( UtilsCH_IsCivMatching(PlayerID, 7) )
      {
         strUnit = "In_Inf_Scout";
      }
      return strUnit;
   }

   // Description: Retrieves the name of the extra starting unit for each civ.
   public string UtilsCH_GetExtraStartingUnit(int PlayerID)
   {
      // Any civ not matched below gets an empty string, so callers must treat "" as having no
      // extra unit.
      string strUnit = "";
      if ( UtilsCH_IsCivMatching(PlayerID, CIV_EGYPT) )
      {
         strUnit = "Eg_Spc_PriestRa";
      }
      else if ( UtilsCH_IsCivMatching(PlayerID, CIV_ROMAN) )
      {
         strUnit = "Ro_Civ_Engineer";
      }
      else if ( UtilsCH_IsCivMatching(PlayerID, CIV_BABYLON) )
      {
         strUnit = "Ba_Civ_OxCart";
      }
      else if ( UtilsCH_IsCivMatching(PlayerID, CIV_NORSE) )
      {
         strUnit = "No_Inf_Scout2";
      }
      return strUnit;
   }

   // Description: Retrieves a list of the possible walls
   public List<string> UtilsCH_GetListOfWalls(int PlayerID)
   {
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      string strPrefix = Core_GetCivPrefix(strPlayerCiv);
      List<string> lstWalls = new List<string>();
      // The Greek check goes by civ name, case-insensitive. Greek walls are added without the
      // prefix.
      if (string.Compare(strPlayerCiv, "Greek", true) != 0)
      {
         foreach(string Wall in m_WALL_UNITS)
         {
            lstWalls.Add(strPrefix + Wall);
         }

      }
      else
      {
         // Greeks have non-standard names that don't have civ prefixes
         foreach(string Wall in m_WALL_UNITS)
         {
            lstWalls.Add(Wall);
         }
      }
      return lstWalls;
   }

   // Description: Retrieves all of the custom military units for the player's civ.
   public List<string> UtilsCH_GetAllMilitaryUnits(int PlayerID)
   {
      List<string> lstUnits = new List<string>();
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      // LastIndexOf returns the last match if a civ name appears twice. An unknown civ gives -1,
      // which is forced to index 0; other code in this file treats index 0 as Greek.
      int CivArrayIndex = Array.LastIndexOf( m_CivNameArray, strPlayerCiv );
      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_GetAllMilitaryUnits: Invalid CivArrayIndex... Forcing to Value 0");
         CivArrayIndex = 0;
      }
      // A civ with no military table yields an empty list instead of throwing.
      if (m_MILITARY_UNITS[CivArrayIndex] == null)
      {
         Info("UtilsCH_GetAllMilitaryUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return lstUnits;
      }
      foreach( UnitTechInfo mtInfo in m_MILITARY_UNITS[CivArrayIndex] )
      {
         // Names here use m_CivPrefixArray at the resolved index. For an unknown civ, that is
         // index 0's prefix, not the player's.
         string strUnit = m_CivPrefixArray[CivArrayIndex] + mtInfo.UnitType;
         lstUnits.Add(strUnit);
      }
      return lstUnits;
   }
   // Description: Retrieves all of the custom infantry units for the player's civ.
   public List<string> UtilsCH_GetInfantryMilitaryUnits(int PlayerID)
   {
      List<string> lstUnits = new List<string>();
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      int CivArrayIndex = Array.LastIndexOf( m_CivNameArray, strPlayerCiv );
      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_GetInfantryMilitaryUnits: Invalid CivArrayIndex... Forcing to Value 0");
         CivArrayIndex = 0;
      }
      if (m_MILITARY_UNITS[CivArrayIndex] == null)
      {
         Info("UtilsCH_GetInfantryMilitaryUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return lstUnits;
      }
      foreach( UnitTechInfo mtInfo in m_MILITARY_UNITS[CivArrayIndex] )
      {
         if ( mtInfo.SubType == FactorySubType.INF01 || mtInfo.SubType == FactorySubType.INF02 )
         {
            string strUnit = m_CivPrefixArray[CivArrayIndex] + mtInfo.UnitType;
            lstUnits.Add(strUnit);
         }
      }
      return lstUnits;
   }
   // Description: Retrieves all of the custom archer units for the player's civ.
   public List<string> UtilsCH_GetArcheryMilitaryUnits(int PlayerID)
   {
      List<string> lstUnits = new List<string>();
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      int CivArrayIndex = Array.LastIndexOf( m_CivNameArray, strPlayerCiv );
      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_GetArcheryMilitaryUnits: Invalid CivArrayIndex... Forcing to Value 0");
         CivArrayIndex = 0;
      }
      if (m_MILITARY_UNITS[CivArrayIndex] == null)
      {
         Info("UtilsCH_GetArcheryMilitaryUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return lstUnits;
      }
      foreach( UnitTechInfo mtInfo in m_MILITARY_UNITS[CivArrayIndex] )
      {
         if ( mtInfo.SubType == FactorySubType.ARC01 || mtInfo.SubType == FactorySubType.ARC02 )
         {
            string strUnit = m_CivPrefixArray[CivArrayIndex] + mtInfo.UnitType;
            lstUnits.Add(strUnit);
         }
      }
      return lstUnits;
   }
   // Description: Retrieves all of the custom cavalry units for the player's civ.
   public List<string> UtilsCH_GetCavalryMilitaryUnits(int PlayerID)
   {
      List<string> lstUnits = new List<string>();
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      int CivArrayIndex = Array.LastIndexOf( m_CivNameArray, strPlayerCiv );
      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_GetCavalryMilitaryUnits: Invalid CivArrayIndex... Forcing to Value 0");
         CivArrayIndex = 0;
      }
      if (m_MILITARY_UNITS[CivArrayIndex] == null)
      {
         Info("UtilsCH_GetCavalryMilitaryUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return lstUnits;
      }
      foreach( UnitTechInfo mtInfo in m_MILITARY_UNITS[CivArrayIndex] )
      {
         if ( mtInfo.SubType == FactorySubType.CAV01 || mtInfo.SubType == FactorySubType.CAV02 )
         {
            string strUnit = m_CivPrefixArray[CivArrayIndex] + mtInfo.UnitType;
            lstUnits.Add(strUnit);
         }
      }
      return lstUnits;
   }
   // Description: Retrieves all of the custom siege units for the player's civ.
   public List<string> UtilsCH_GetSiegeMilitaryUnits(int PlayerID)
   {
      List<string> lstUnits = new List<string>();
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      int CivArrayIndex = Array.LastIndexOf( m_CivNameArray, strPlayerCiv );
      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_GetSiegeMilitaryUnits: Invalid CivArrayIndex... Forcing to Value 0");
         CivArrayIndex = 0;
      }
      if (m_MILITARY_UNITS[CivArrayIndex] == null)
      {
         Info("UtilsCH_GetSiegeMilitaryUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return lstUnits;
      }
      foreach( UnitTechInfo mtInfo in m_MILITARY_UNITS[CivArrayIndex] )
      {
         // Only SIE01 counts as siege here.
         if ( mtInfo.SubType == FactorySubType.SIE01 )
         {
            string strUnit = m_CivPrefixArray[CivArrayIndex] + mtInfo.UnitType;
            lstUnits.Add(strUnit);
         }
      }
      return lstUnits;
   }
   // Description: Retrieves all of the custom specialty units for the player's civ.
   public List<string> UtilsCH_GetSpecialMilitaryUnits(int PlayerID)
   {
      List<string> lstUnits = new List<string>();
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      int CivArrayIndex = Array.LastIndexOf( m_CivNameArray, strPlayerCiv );
      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_GetSpecialMilitaryUnits: Invalid CivArrayIndex... Forcing to Value 0");
         CivArrayIndex = 0;
      }
      if (m_MILITARY_UNITS[CivArrayIndex] == null)
      {
         Info("UtilsCH_GetSpecialMilitaryUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return lstUnits;
      }
      foreach( UnitTechInfo mtInfo in m_MILITARY_UNITS[CivArrayIndex] )
      {
         // OFC01 is grouped with the specialty subtypes.
         if ( mtInfo.SubType == FactorySubType.SPC01 || mtInfo.SubType == FactorySubType.SPC02 || mtInfo.SubType == FactorySubType.SPC03 || mtInfo.SubType == FactorySubType.OFC01 )
         {
            string strUnit = m_CivPrefixArray[CivArrayIndex] + mtInfo.UnitType;
            lstUnits.Add(strUnit);
         }
      }
      return lstUnits;
   }
   // Description: Retrieves all of the high pop cost units for the player's civ.
   public List<string> UtilsCH_GetHighPopCostUnits(int PlayerID)
   {
      List<string> lstUnits = new List<string>();
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      int CivArrayIndex = Array.LastIndexOf( m_CivNameArray, strPlayerCiv );
      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_GetHighPopCostUnits: Invalid CivArrayIndex... Forcing to Value 0");
         CivArrayIndex = 0;
      }
      if (m_MILITARY_UNITS[CivArrayIndex] == null)
      {
         Info("UtilsCH_GetHighPopCostUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return lstUnits;
      }
      foreach( UnitTechInfo mtInfo in m_MILITARY_UNITS[CivArrayIndex] )
      {
         // SIE01, NAV01 and PALI entries are always included. FORT entries are included only when
         // MinAge is 4.
         if ( mtInfo.SubType == FactorySubType.SIE01 || mtInfo.SubType == FactorySubType.NAV01 )
         {
            string strUnit = m_CivPrefixArray[CivArrayIndex] + mtInfo.UnitType;
            lstUnits.Add(strUnit);
         }
         else if ( mtInfo.SubType == FactorySubType.PALI )
         {
            string strUnit = m_CivPrefixArray[CivArrayIndex] + mtInfo.UnitType;
            lstUnits.Add(strUnit);
         }
         else if ( mtInfo.MinAge == 4 && mtInfo.SubType == FactorySubType.FORT )
         {
            string strUnit = m_CivPrefixArray[CivArrayIndex] + mtInfo.UnitType;
            lstUnits.Add(strUnit);
         }
      }
      //Just add these in manually since these guys tend to cost lots of pop
      lstUnits.Add( m_CivPrefixArray[CivArrayIndex] + "Civ_UtilityBoat");
      // Index 0 also gets its catapult and three NPC ships, which carry no civ prefix.
      if ( CivArrayIndex == 0 )      //For Greeks
      {
         lstUnits.Add( m_CivPrefixArray[CivArrayIndex] + "Sie_Catapult");
         lstUnits.Add("Npc_SP_Flagship");
         lstUnits.Add("NPC_SP_CatapultShip");
         lstUnits.Add("NPC_SP_TransportShip");
      }
      return lstUnits;
   }

   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_INF01(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.INF01);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_INF02(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.INF02);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_ARC01(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.ARC01);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_ARC02(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.ARC02);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_CAV01(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.CAV01);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_CAV02(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.CAV02);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_NAV01(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.NAV01);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_SIE01(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.SIE01);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_SIE02(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.SIE01);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_SPC01(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.SPC01);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_SPC02(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.SPC02);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_SPC03(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.SPC03);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_OFC01(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.OFC01);
   }
   // Description: Enables the specific unit subtype based on the supplied PlayerID and AgeCap
   public void UtilsCH_EnableFactoryAndUnits_FORT(int PlayerID, int CivArrayIndex, int AgeCap)
   {
      Core_EnableFactoryAndUnits(PlayerID, CivArrayIndex, AgeCap, FactorySubType.FORT);
   }

   // Description: Unlocks the champion unit
   // of the supplied TechInfo object with the given delay
   // param: ChampionUpgradeOnly will cause CH to pick the champion only if all units have upgraded the 1st time.
   public void UtilsCH_UnlockTech(int PlayerID, TechLevelSet Data, float nDelay,
                                  bool bChampionUpgradeOnly)
   {
      // Unlock variants set the tech to m_TechStatusObtainable, and Upgrade variants set it to
      // m_TechStatusActive. The seventh argument is true only in the auto-granted variants.
      Core_SetTechStatus(PlayerID, Data, -1, nDelay, m_TechStatusObtainable, -1, false, bChampionUpgradeOnly);
   }

   // Description: Unlocks the champion unit
   // of the supplied TechInfo object with the given delay
   // and assume unit is auto-granted by the king.
   // param: ChampionUpgradeOnly will cause CH to pick the champion only if all units have upgraded the 1st time.
   public void UtilsCH_UnlockAutoGrantedTech(int PlayerID, TechLevelSet Data, float nDelay,
                                             bool bChampionUpgradeOnly)
   {
      Core_SetTechStatus(PlayerID, Data, -1, nDelay, m_TechStatusObtainable, -1, true, bChampionUpgradeOnly);
   }

   // Description: Unlocks the champion unit
   // of the supplied TechInfo object with the given delay
   // as the player's civ were the indicated CivArrayIndex value
   // param: ChampionUpgradeOnly will cause CH to pick the champion only if all units have upgraded the 1st time.
   public void UtilsCH_UnlockTechAsAltCiv(int PlayerID, TechLevelSet Data, float nDelay, int CivArrayIndex,
                                          bool bChampionUpgradeOnly)
   {
      Core_SetTechStatus(PlayerID, Data, -1, nDelay, m_TechStatusObtainable, CivArrayIndex, false, bChampionUpgradeOnly);
   }

   // Description: Unlocks the champion unit
   // of the supplied TechInfo object with the given delay
   // as the player's civ were the indicated CivArrayIndex value
   // and assume unit is auto-granted by the king.
   // param: ChampionUpgradeOnly will cause CH to pick the champion only if all units have upgraded the 1st time.
   public void UtilsCH_UnlockAutoGrantedTechAsAltCiv(int PlayerID, TechLevelSet Data, float nDelay, int CivArrayIndex,
                                                     bool bChampionUpgradeOnly)
   {
      Core_SetTechStatus(PlayerID, Data, -1, nDelay, m_TechStatusObtainable, CivArrayIndex, true, bChampionUpgradeOnly);
   }

   // Description: Upgrades the champion unit
   // of the supplied TechInfo object with the given delay
   public void UtilsCH_UpgradeTech(int PlayerID, TechLevelSet Data, float nDelay)
   {
      Core_SetTechStatus(PlayerID, Data, -1, nDelay, m_TechStatusActive, -1, false, false);
   }
   // param: ChampionUpgradeOnly will cause CH to pick the champion only if all units have upgraded the 1st time.
   public void UtilsCH_UpgradeTech(int PlayerID, TechLevelSet Data, float nDelay,
                                   bool bChampionUpgradeOnly)
   {
      Core_SetTechStatus(PlayerID, Data, -1, nDelay, m_TechStatusActive, -1, false, bChampionUpgradeOnly);
   }

   // Description: Upgrades the champion unit provided there are at least nReqAge
   // players at or over nReqAge.  Upgrades unit of the supplied TechInfo object with the given delay
   public void UtilsCH_UpgradeTech(int PlayerID, TechLevelSet Data, int nReqAge, float nDelay)
   {
      // -1 is passed wherever no required age or alternate civ index applies.
      Core_SetTechStatus(PlayerID, Data, nReqAge, nDelay, m_TechStatusActive, -1, false, false);
   }
   // The additional parameter ChampionUpgradeOnly will cause CH to pick the champion
   // only if all units have upgraded the 1st time.
   public void UtilsCH_UpgradeTech(int PlayerID, TechLevelSet Data, int nReqAge, float nDelay,
                                   bool bChampionUpgradeOnly)
   {
      Core_SetTechStatus(PlayerID, Data, nReqAge, nDelay, m_TechStatusActive, -1, false, bChampionUpgradeOnly);
   }

   // Description: Upgrades the champion unit
   // of the supplied TechInfo object with the given delay
   // as the player's civ were the indicated CivArrayIndex value
   // param: ChampionUpgradeOnly will cause CH to pick the champion only if all units have upgraded the 1st time.
   public void UtilsCH_UpgradeTechAsAltCiv(int PlayerID, TechLevelSet Data, float nDelay, int CivArrayIndex,
                                           bool bChampionUpgradeOnly)
   {
      Core_SetTechStatus(PlayerID, Data, -1, nDelay, m_TechStatusActive, CivArrayIndex, false, bChampionUpgradeOnly);
   }

   // Description: Upgrades the champion unit provided there are at least nReqAge
   // players at or over nReqAge.  Upgrades unit of the supplied TechInfo object with the given delay
   // as the player's civ were the indicated CivArrayIndex value
   // param: ChampionUpgradeOnly will cause CH to pick the champion only if all units have upgraded the 1st time.
   public void UtilsCH_UpgradeTechAsAltCiv(int PlayerID, TechLevelSet Data, int nReqAge, float nDelay, int CivArrayIndex,
                                           bool bChampionUpgradeOnly)
   {
      Core_SetTechStatus(PlayerID, Data, nReqAge, nDelay, m_TechStatusActive, CivArrayIndex, false, bChampionUpgradeOnly);
   }

   // Description: Checks to see if the player is match the strCompareType parameter.
   //   The civ prefix is replaced by the player's civ prefix
   public void UtilsCH_ReplaceUnitToMatchPlayerCiv(string strCompareType, int PlayerID)
   {
      //Find which prefix it is with
      string CompareCiv = strCompareType.Remove(3);

      string PlayerCiv = GetPlayerCiv(PlayerID);
      string PlayerCivPrefix = Core_GetCivPrefix(PlayerCiv);

      // We need to replace the string  with the playerCiv prefix
      if (string.Compare(CompareCiv, PlayerCivPrefix, true) != 0)
      {
         // Replace swaps every occurrence of those three characters, not only the leading one. For
         // example, "Ro_Civ_Engineer" with player prefix "Eg_" becomes "Eg_Civ_Engineer".
         string replacementString = strCompareType.Replace(CompareCiv, PlayerCivPrefix);
         AddObjectReplacement(strCompareType, replacementString);
         Info("UtilsCH REPLACING: [" + strCompareType + "] WITH [" + replacementString + "] FOR PLAYER [" + PlayerID + "]");
      }
   }

   // Description: Force the walls given to a player based on the player's civ
   public void UtilsCH_ForceWallsToMatchPlayerCiv(int PlayerID)
   {
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      string strPlayerCivPrefix = Core_GetCivPrefix(strPlayerCiv);

      // For a non-Greek player, both the unprefixed Greek walls and every other civ's prefixed
      // walls are remapped to the player's walls.
      if (string.Compare(strPlayerCiv, "Greek", true) != 0)
      {
         // If the player is not Greek, then we need to replace everyone else's
         // wall with their wall upgrade
         AddObjectReplacement("CWallGate",strPlayerCivPrefix + "WallGate");
         AddObjectReplacement("WallConnector",strPlayerCivPrefix + "WallConnector");
         AddObjectReplacement("WallStraight1",strPlayerCivPrefix + "WallStraight1");
         AddObjectReplacement("WallStraight2",strPlayerCivPrefix + "WallStraight2");
         AddObjectReplacement("WallStraight5",strPlayerCivPrefix + "WallStraight5");


         foreach(string strTheirCivPrefix in m_CivPrefixArray )
         {
            // The player's own prefix is skipped so its walls are not mapped onto themselves.
            if ( string.Compare(strTheirCivPrefix, strPlayerCivPrefix, true) != 0 )
            {
               AddObjectReplacement(strTheirCivPrefix + "WallGate", strPlayerCivPrefix + "WallGate");
               AddObjectReplacement(strTheirCivPrefix + "WallConnector", strPlayerCivPrefix + "WallConnector");
               AddObjectReplacement(strTheirCivPrefix + "WallStraight1", strPlayerCivPrefix + "WallStraight1");
               AddObjectReplacement(strTheirCivPrefix + "WallStraight2", strPlayerCivPrefix + "WallStraight2");
               AddObjectReplacement(strTheirCivPrefix + "WallStraight5", strPlayerCivPrefix + "WallStraight5");
            }
         }
      }
      else
      {
         // If the player is Greek, then we need to replace everyone else's wall with
         // the Greek's regular wall because Greeks don't have a prefix
         foreach(string strTheirCivPrefix in m_CivPrefixArray )
         {
            if ( string.Compare(strTheirCivPrefix, strPlayerCivPrefix, true) != 0 )
            {
               // For a Greek player, every other civ's walls map to the unprefixed names. The
               // Greek gate is "CWallGate", not "WallGate".
               AddObjectReplacement(strTheirCivPrefix + "WallGate", "CWallGate");
               AddObjectReplacement(strTheirCivPrefix + "WallConnector", "WallConnector");
               AddObjectReplacement(strTheirCivPrefix + "WallStraight1", "WallStraight1");
               AddObjectReplacement(strTheirCivPrefix + "WallStraight2", "WallStraight2");
               AddObjectReplacement(strTheirCivPrefix + "WallStraight5", "WallStraight5");
            }
         }
      }
   }

   // Description: Retrieves the specific unit requested. User just enters in the suffix
   public string UtilsCH_GetPlayerCivUnitBySuffix(int PlayerID, string strSuffix)
   {
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      string strPrefix = Core_GetCivPrefix(strPlayerCiv);

      return (strPrefix + strSuffix);
   }

   // Description: Forbid the unit building only
   public int UtilsCH_ForbidUnitTypeBySuffix(int PlayerID, string strSuffix)
   {
      string CurrentPlayerIDCiv = GetPlayerCiv(PlayerID);
      // The prefix always comes from the player's actual civ, unlike the Enable overload, which
      // can take another civ's index.
      string UT = Core_GetCivPrefix(CurrentPlayerIDCiv) + strSuffix;

      // m_CurrentCHTriggerIndex is appended so repeated calls for the same unit and player get
      // distinct trigger names. For example, player 2 at index 7 gives "..._P2_7". It is
      // incremented only after the trigger is created.
      int trigID = CreateTrigger("UtilsCH_FORBID_" + UT + "_P" + PlayerID + "_" + m_CurrentCHTriggerIndex, true, true);

      TriggerEffect_ForbidAndDisableUnit(PlayerID, UT);

      m_CurrentCHTriggerIndex++;

      return trigID;
   }

   // Description: Enable the unit building only
   public int UtilsCH_EnableUnitTypeBySuffix(int PlayerID, string strSuffix)
   {
      string playerCiv = GetPlayerCiv(PlayerID);
      int CivArrayIndex = Array.LastIndexOf( m_CivNameArray, playerCiv );

      // An unknown civ passes -1 here, and the overload below resolves it.
      return UtilsCH_EnableUnitTypeBySuffix(PlayerID, strSuffix, CivArrayIndex);
   }

   // Description: Enable the unit building only
   public int UtilsCH_EnableUnitTypeBySuffix(int PlayerID, string strSuffix, int CivArrayIndex)
   {
      // A negative index first falls back to the player's own civ, then to 0 if that civ is
      // unknown too.
      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_EnableUnitTypeBySuffix: Invalid CivArrayIndex... Forcing to match player civ");
         string playerCiv = GetPlayerCiv(PlayerID);
         CivArrayIndex = Array.LastIndexOf( m_CivNameArray, playerCiv );
         if ( CivArrayIndex < 0 )
         {
            Info("UtilsCH_EnableUnitTypeBySuffix: Invalid CivArrayIndex... Forcing to Value 0");
            CivArrayIndex = 0;
         }
      }
      // The prefix is taken from CivArrayIndex, so enabling as an alternate civ gives that civ's
      // unit name to this player.
      string UT = m_CivPrefixArray[CivArrayIndex] + strSuffix;

      int trigID = CreateTrigger("UtilsCH_ENABLE_" + UT + "_P" + PlayerID + "_" + m_CurrentCHTriggerIndex, true, true);

      TriggerEffect_UnforbidAndEnableUnit(PlayerID, UT);

      m_CurrentCHTriggerIndex++;

      return trigID;
   }

   // Description: Disable the access to any rams
   // then allow the player to get a ram after time seconds
   public void UtilsCH_DisableRamsEnableLater(int playerID, float time)
   {
      // A time below 5 is refused, so the enable timer is never shorter than the 5-second forbid
      // timer.
      if (time < 5)
      {
         Info("UtilsCH_DisableUnitEnableLater: Please provide a time greater than 5 seconds");
         return;
      }

      // The ram name comes back with its three-character civ prefix. Substring(3) strips it
      // because the Forbid and Enable helpers add the player's own prefix back, so the name is
      // built from the player's civ even if the lookup returned another civ's name.
      string ram = Core_GetCivUnitBySubType(playerID, FactorySubType.SIE01, 3, 3);
      ram = ram.Substring(3); //the id doesn't have the leading ct_, ra_, etc anymore

      // Each helper creates its trigger and returns the ID. Switching to it right away lets the
      // timer condition that follows attach to that trigger and not to the previously current one.
      SwitchToTrigger(UtilsCH_ForbidUnitTypeBySuffix(playerID, ram) );
      TriggerCondition_Timer(5);
      SwitchToTrigger(UtilsCH_EnableUnitTypeBySuffix(playerID, ram) );
      TriggerCondition_Timer(time);
      // The AI update goes on the enable trigger, so it fires only once the ram is available
      // again.
      TriggerEffect_AIFunc(playerID, "skirmishForceUnitPickerUpdate", -1);
   }

   // Description: Restricts the player from building custom walls.
   public int UtilsCH_SetWallsEnabled(int PlayerID, int CivArrayIndex, bool bAllowed)
   {
      string WallGate;
      string WallConnector;
      string WallStraight1;
      string WallStraight2;
      string WallStraight5;

      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_SetWallsEnabled: Invalid CivArrayIndex... Forcing to match player civ");
         string playerCiv = GetPlayerCiv(PlayerID);
         CivArrayIndex = Array.LastIndexOf( m_CivNameArray, playerCiv );
         if ( CivArrayIndex < 0 )
         {
            Info("UtilsCH_SetWallsEnabled: Invalid CivArrayIndex... Forcing to Value 0");
            CivArrayIndex = 0;
         }
      }

      // "INVALID" is only a placeholder. Both branches below overwrite all five names.
      WallGate = "INVALID";
      WallConnector = "INVALID";
      WallStraight1 = "INVALID";
      WallStraight2 = "INVALID";
      WallStraight5 = "INVALID";

      // Index 0 uses the unprefixed wall names. Every other index uses its prefix from
      // m_CivPrefixArray.
      if ( CivArrayIndex == 0 )      //For Greeks
      {
         WallGate = "CWallGate";
         WallConnector = "WallConnector";
         WallStraight1 = "WallStraight1";
         WallStraight2 = "WallStraight2";
         WallStraight5 = "WallStraight5";
      }
      else                           //For everyone else
      {
         string CivPrefix = m_CivPrefixArray[CivArrayIndex];
         WallGate = CivPrefix + "WallGate";
         WallConnector = CivPrefix + "WallConnector";
         WallStraight1 = CivPrefix + "WallStraight1";
         WallStraight2 = CivPrefix + "WallStraight2";
         WallStraight5 = CivPrefix + "WallStraight5";
      }

      int trigID = CreateTrigger("UtilsCH_ENABLE_WALLS_P" + PlayerID + "_" + m_CurrentCHTriggerIndex, true, true);

      // bAllowed true unforbids and enables the five wall pieces, and false forbids and disables
      // them. All effects go on one new trigger.
      if (bAllowed)
      {
         TriggerEffect_UnforbidAndEnableUnit(PlayerID, WallGate);
         TriggerEffect_UnforbidAndEnableUnit(PlayerID, WallConnector);
         TriggerEffect_UnforbidAndEnableUnit(PlayerID, WallStraight1);
         TriggerEffect_UnforbidAndEnableUnit(PlayerID, WallStraight2);
         TriggerEffect_UnforbidAndEnableUnit(PlayerID, WallStraight5);
      }
      else
      {
         TriggerEffect_ForbidAndDisableUnit(PlayerID, WallGate);
         TriggerEffect_ForbidAndDisableUnit(PlayerID, WallConnector);
         TriggerEffect_ForbidAndDisableUnit(PlayerID, WallStraight1);
         TriggerEffect_ForbidAndDisableUnit(PlayerID, WallStraight2);
         TriggerEffect_ForbidAndDisableUnit(PlayerID, WallStraight5);
      }

      m_CurrentCHTriggerIndex++;

      return trigID;
   }


   // Description: Restricts the player from building units.
   public int UtilsCH_ForbidAllUnits(int PlayerID)
   {
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      string strPrefix = Core_GetCivPrefix(strPlayerCiv);
      int CivArrayIndex = Array.LastIndexOf(m_CivNameArray, strPlayerCiv);
      if (CivArrayIndex < 0)
      {
         Info("UtilsCH UtilsCH_ForbidAllUnits: Invalid CivArrayIndex... Forcing to Value 0");
         CivArrayIndex = 0;
      }
      // When either table is missing, -1 is returned before any trigger is created, so the trigger
      // counter does not advance.
      if (m_CUSTOM_UNITS[CivArrayIndex] == null)
      {
         Info("UtilsCH UtilsCH_ForbidAllUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return -1;
      }
      if (m_MILITARY_UNITS[CivArrayIndex] == null)
      {
         Info("UtilsCH UtilsCH_ForbidAllUnits: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return -1;
      }

      int trigID = CreateTrigger("UtilsCH_FORBIDUNITS_P" + PlayerID + "_" + m_CurrentCHTriggerIndex, true, true);

      // Common, custom and military units all use the player's own prefix, even when the civ index
      // fell back to 0.
      foreach(KeyValuePair<string, int> pair in m_COMMON_UNITS)
      {
         string UT = strPrefix + pair.Key;
         TriggerEffect_ForbidAndDisableUnit(PlayerID, UT);
      }

      foreach(KeyValuePair<string, int> pair in m_CUSTOM_UNITS[CivArrayIndex])
      {
         string UT = strPrefix + pair.Key;
         TriggerEffect_ForbidAndDisableUnit(PlayerID, UT);
      }

      foreach( UnitTechInfo mtInfo in m_MILITARY_UNITS[CivArrayIndex] )
      {
         string UT = strPrefix + mtInfo.UnitType;
         TriggerEffect_ForbidAndDisableUnit(PlayerID, UT);
      }

      // walls carry the civ prefix, except for the Greeks
      if (string.Compare(strPlayerCiv, "Greek", true) != 0)
      {
         // If the player is not Greek, then we need to forbid the player's prefixed walls
         foreach(string Wall in m_WALL_UNITS)
         {
            string Unit = strPrefix + Wall;
            TriggerEffect_ForbidAndDisableUnit(PlayerID, Unit);
         }
      }
      else
      {
         // If the player is Greek, then we need to forbid the walls without prefix
         foreach(string Wall in m_WALL_UNITS)
         {
            string Unit = Wall;
            TriggerEffect_ForbidAndDisableUnit(PlayerID, Unit);
         }
      }

      m_CurrentCHTriggerIndex++;

      return trigID;
   }

   // Description: Restricts the player from researching any techs.
   public int UtilsCH_DisableAllTech(int PlayerID)
   {
      int trigID = CreateTrigger("UtilsCH_FORBIDTECH_P" + PlayerID
                                                        + "_" + m_CurrentCHTriggerIndex,
                                                           true, true);

      // Every tech ID from 0 through 1543 is set inactive on the new trigger.
      for (int TheTechID = 0; TheTechID < 1544; TheTechID++)
      {
         TriggerEffect_SetTechStatus(PlayerID, TheTechID, m_TechStatusInactive);
      }

      m_CurrentCHTriggerIndex++;

      return trigID;
   }

   // Description: Restricts the player from researching champion unit and misc techs based on player's civ.
   public int UtilsCH_DisableAllCivTech(int PlayerID)
   {
      string strPlayerCiv = GetPlayerCiv(PlayerID);
      int CivArrayIndex = Array.LastIndexOf( m_CivNameArray, strPlayerCiv );
      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_DisableAllCivTech: Invalid CivArrayIndex... Forcing to Value 0");
         CivArrayIndex = 0;
      }
      // When either table is missing, -1 is returned and no trigger is created.
      if (m_MILITARY_UNITS[CivArrayIndex] == null)
      {
         Info("UtilsCH_DisableAllCivTech: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return -1;
      }
      if (m_MISC_TECH[CivArrayIndex] == null)
      {
         Info("UtilsCH_DisableAllCivTech: m_MILITARY_UNITS has no valid entry for CivArrayIndex[" + CivArrayIndex + "]");
         return -1;
      }
      int trigID = CreateTrigger("UtilsCH_FORBIDCIVTECH_P" + PlayerID + "_" + m_CurrentCHTriggerIndex, true, true);

      foreach( UnitTechInfo mtInfo in m_MILITARY_UNITS[CivArrayIndex] )
      {
         // A ChampionTech of -1 or below is skipped, so entries without a champion tech add no
         // effect.
         if (mtInfo.ChampionTech > -1)
         {
            TriggerEffect_SetTechStatus(PlayerID, mtInfo.ChampionTech, m_TechStatusInactive);
         }
      }

      foreach( MiscTechInfo techInfo in m_MISC_TECH[CivArrayIndex] )
      {
         // Misc entries with a negative TechID are skipped the same way.
         if ( techInfo.TechID > -1 )
         {
            TriggerEffect_SetTechStatus(PlayerID, techInfo.TechID, m_TechStatusInactive);
         }
      }

      m_CurrentCHTriggerIndex++;

      return trigID;
   }

   // Description: Sets up the advisors based on the scenario
   public void UtilsCH_AddAdvisors(int PlayerID, List<string> AdvisorList, int nDifficulty)
   {
      int Age1AdvisorTrigger = -1;
      int Age2AdvisorTrigger = -1;
      int Age3AdvisorTrigger = -1;
      int Age4AdvisorTrigger = -1;

      // by rights there should be valid arguments always in the caller
      // but just in case...
      if (nDifficulty < 1)
      {
         Info("UtilsCH_AddAdvisors: Invalid nDifficulty... Forcing to Value 1");
         nDifficulty = 1;
      }
      else if (nDifficulty > 4)
      {
         Info("UtilsCH_AddAdvisors: Invalid nDifficulty... Forcing to Value 4");
         nDifficulty = 4;
      }

      string strPlayerCiv = GetPlayerCiv(PlayerID);
      int CivArrayIndex = Array.LastIndexOf( m_CivNameArray, strPlayerCiv );
      if ( CivArrayIndex < 0 )
      {
         Info("UtilsCH_AddAdvisors: Invalid CivArrayIndex... Forcing to Value 0");
         CivArrayIndex = 0;
      }

      foreach ( string strAdvisor in AdvisorList )
      {
         // Advisor names missing from dAdvisorList are skipped without any log.
         if ( dAdvisorList.ContainsKey(strAdvisor) )
         {
            List<int> Entry = dAdvisorList[strAdvisor];
            // Entry[0] holds the age and Entry[1..4] hold one tech per difficulty. nDifficulty is
            // clamped to 1..4 above so it can index Entry directly. Every list in dAdvisorList
            // must have at least 5 elements.
            int TechID = Entry[nDifficulty];
            // One trigger per age is created lazily and shared by all advisors of that age in this
            // call. Its age condition is added only once, when the trigger is first created.
            switch(Entry[0])  //Age
            {
            case 1:   // age1 requires no conditions
               if (Age1AdvisorTrigger < 0)
               {
                  // The Age 1 trigger has no condition, so its advisors are granted as soon as it
                  // fires.
                  Age1AdvisorTrigger = CreateTrigger("UtilsCH_ADVISORS_AGE1_P" + PlayerID + "_D" + nDifficulty, true, true);
               }
               SwitchToTrigger(Age1AdvisorTrigger);
               break;
            case 2:
               if (Age2AdvisorTrigger < 0)
               {
                  Age2AdvisorTrigger = CreateTrigger("UtilsCH_ADVISORS_AGE2_P" + PlayerID + "_D" + nDifficulty, true, true);
                  // Columns of m_TechData_Age start at Age 2: column 0 is the Age 2 tech, 1 is Age
                  // 3, 2 is Age 4. The trigger fires once the civ's age tech is active.
                  int TechIDAge2 = (m_TechData_Age[CivArrayIndex,0]);
                  TriggerCondition_TechStatusEquals(PlayerID, TechIDAge2, m_TechStatusActive);
               }
               SwitchToTrigger(Age2AdvisorTrigger);
               break;
            case 3:
               if (Age3AdvisorTrigger < 0)
               {
                  Age3AdvisorTrigger = CreateTrigger("UtilsCH_ADVISORS_AGE3_P" + PlayerID + "_D" + nDifficulty, true, true);
                  int TechIDAge3 = (m_TechData_Age[CivArrayIndex,1]);
                  TriggerCondition_TechStatusEquals(PlayerID, TechIDAge3, m_TechStatusActive);
               }
               SwitchToTrigger(Age3AdvisorTrigger);
               break;
            case 4:
               if (Age4AdvisorTrigger < 0)
               {
                  Age4AdvisorTrigger = CreateTrigger("UtilsCH_ADVISORS_AGE4_P" + PlayerID + "_D" + nDifficulty, true, true);
                  int TechIDAge4 = (m_TechData_Age[CivArrayIndex,2]);
                  TriggerCondition_TechStatusEquals(PlayerID, TechIDAge4, m_TechStatusActive);
               }
               SwitchToTrigger(Age4AdvisorTrigger);
               break;
            }

            // The effect goes on whichever trigger the switch above made current.
            TriggerEffect_SetTechStatus(PlayerID, TechID, m_TechStatusActive);
         } // if key in dictionary
      } //foreach
   }//UtilsCH_AddAdvisors()
};
