/*
 * Holds the nested data types the random map script builds with: a two-axis generic vector, struct
 * bundles of object definitions and groupings, animal pools with per-region exclusions,
 * hunting-area builders, and enums and structs that describe techs, factories, units and terrain
 * choices. A HuntingArea constructor creates the area, its two edge constraints and the animal
 * definition. The subclasses then set NumAnimals, replace the terrain and add decorations that
 * depend on the region name. Place must run after this setup, because it builds the area and then
 * places the animals and every decoration queued so far. One static counter, shared by all hunting
 * areas, keeps the engine-side names distinct.
 */
using System;
using System.Linq;
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    /// <summary>
    /// Carries only X and Z, with no Y component. The parameterless constructor leaves both at
    /// default(T), which is 0 for numeric T and null for reference types.
    /// </summary>
    public class Vector<T>
    {
        public T X { get; set; }
        public T Z { get; set; }

        public Vector() { }

        public Vector(T newX, T newZ)
        {
            X = newX;
            Z = newZ;
        }
    }

    //Structs
    private struct ExternalObjectSet
    {
        public Dictionary<String, ObjectDef> ObjectList;
        public Dictionary<String, Grouping> GroupingList;

        /// <summary>
        /// Stores the two dictionary references as given, so later changes made through the
        /// caller's dictionaries show up in this struct too.
        /// </summary>
        public ExternalObjectSet(Dictionary<String, ObjectDef> ObjectDefIDList,
                                 Dictionary<String, Grouping> GroupingIDList)
        {
            ObjectList = ObjectDefIDList;
            GroupingList = GroupingIDList;
        }
    }

    public struct AnimalCollective
    {
        public struct AnimalData
        {
            public String Protounit;
            public int SuggestedNumber;
            /// <summary>
            /// A null list means the animal is allowed in every region. Otherwise the region name
            /// must not appear in it, and List.Contains matches the string exactly.
            /// </summary>
            public List<String> ExcludeList;
        }
        public List<AnimalData> Predators;
        public List<AnimalData> Dangerous;
        public List<AnimalData> Herdables;
        public List<AnimalData> Huntables;

        /// <summary>
        /// Draws a random index on each pass and returns the first drawn entry whose ExcludeList is
        /// null or lacks regionName. The loop only ends once such an entry is drawn, so dataList
        /// must hold at least one entry allowed in that region. Example: with entries A (excludes
        /// "Egyptian Sand") and B (no list), a draw of A for "Egyptian Sand" loops again, and a
        /// draw of B returns B. Draws are independent, so the same excluded entry can repeat
        /// several times before B comes up.
        /// </summary>
        public AnimalData GetRandomAnimalData(List<AnimalData> dataList, String regionName)
        {
            bool GoodRegion = false;
            AnimalData animalData = new AnimalCollective.AnimalData();
            do
            {
                int index = RandomMap.RandInt(0, dataList.Count - 1);
                animalData = dataList[index];

                if ((animalData.ExcludeList == null) || (!animalData.ExcludeList.Contains(regionName)))
                    GoodRegion = true;
            }
            while (GoodRegion == false);

            return animalData;
        }
    }

    public class HuntingArea
    {
        /// <summary>
        /// Every engine name built here ends with the current Counter, so the area, both
        /// constraints and the animal definition of one instance share a single number. The terrain
        /// passed in is only a starting value, and both subclasses overwrite it with
        /// SetTerrainType.
        /// </summary>
        public HuntingArea(String terrainTexture, String animalType)
        {
            MainArea = new Area("hunting area" + Counter);
            MainArea.SetSize(AreaTilesToFraction(60), AreaTilesToFraction(80));
            MainArea.SetTerrainType(terrainTexture);
            MainArea.SetCoherence(0.6f);
            MainArea.SetSmoothDistance(3);
            MainArea.SetConstraintBufferParameters(3.0f, 0.3f, 0.7f);
            MainArea.SetWarnFailure(false);

            // Both constraints are built against MainArea with the same 2.0 value. The first is
            // attached to the animals and to inside decorations, and the second only to edge
            // decorations.
            AreaEdgeConstraint = new EdgeDistanceConstraint("deer edge" + Counter, MainArea, 2.0f);
            AreaNearEdgeConstraint = new EdgeMaxDistanceConstraint("deer near edge" + Counter, MainArea, 2.0f);

            Animals = new ObjectDef("hunting animal" + Counter);
            Animals.AddItem(animalType, 1, 1.0f);
            Animals.SetMinDistance(0.0f);
            Animals.SetMaxDistance(0.0f);
            // Animals come from a single item with count 1, and NumAnimals later decides how many
            // are placed in Place.
            Animals.SetCreateHerd(true);
            Animals.AddConstraint(AreaEdgeConstraint);

            // The increment comes after every name is built, so this instance keeps one number and
            // the next instance gets the next one. Counter is static, so base and subclass
            // instances draw from the same sequence.
            Counter++;
        }

        /// <summary>
        /// Queues a decoration that uses the same edge constraint as the animals. The name uses
        /// Counter, which the constructor has already incremented, plus the current list size.
        /// Example: the first area is built with Counter 0 and becomes "hunting area0", then
        /// Counter becomes 1; its first decoration is named "hunting area inside def 1-0" and the
        /// next "...1-1".
        /// </summary>
        public void AddInsideDecoration(string decorationType, int count)
        {
            ObjectInfo deco = new ObjectInfo();
            deco.Def = new ObjectDef("hunting area inside def " + Counter + "-" + Decorations.Count);
            deco.Count = count;
            deco.Def.AddItem(decorationType, 1, 1.0f);
            deco.Def.SetMinDistance(0.0f);
            deco.Def.SetMaxDistance(0.0f);
            deco.Def.AddConstraint(AreaEdgeConstraint);

            Decorations.Add(deco);
        }

        /// <summary>
        /// Same as AddInsideDecoration but attaches the near-edge constraint. Inside and edge
        /// decorations share the Decorations list, so the index suffix keeps rising across both
        /// kinds.
        /// </summary>
        public void AddEdgeDecoration(string decorationType, int count)
        {
            ObjectInfo deco = new ObjectInfo();
            deco.Def = new ObjectDef("hunting area edge def " + Counter + "-" + Decorations.Count);
            deco.Count = count;
            deco.Def.AddItem(decorationType, 1, 1.0f);
            deco.Def.SetMinDistance(0.0f);
            deco.Def.SetMaxDistance(0.0f);
            deco.Def.AddConstraint(AreaNearEdgeConstraint);

            Decorations.Add(deco);
        }

        /// <summary>
        /// Builds the area first so objects have a built area to go into. It then places NumAnimals
        /// animals and the decorations in the order they were added. The result reflects only
        /// Build, and placement still runs when Build returned false.
        /// </summary>
        public bool Place()
        {
            bool bSuccess = MainArea.Build();

            //Place all objects
            Animals.PlaceInArea(0, MainArea, NumAnimals);
            foreach (ObjectInfo deco in Decorations)
            {
                deco.Def.PlaceInArea(0, MainArea, deco.Count);
            }

            return bSuccess;
        }

        //Variables
        public Area MainArea;
        public ObjectDef Animals;
        /// <summary>
        /// Stays 0 unless set before Place; both subclasses set it from their count argument.
        /// </summary>
        public int NumAnimals;
        /// <summary>
        /// Filled by the Add*Decoration methods and read only by Place, so decorations added after
        /// Place are never placed.
        /// </summary>
        List<ObjectInfo> Decorations = new List<ObjectInfo>();

        Constraint AreaEdgeConstraint;
        Constraint AreaNearEdgeConstraint;

        static int Counter;

        /// <summary>
        /// Pairs a decoration definition with how many copies Place should put into the area.
        /// </summary>
        class ObjectInfo
        {
            public ObjectDef Def;
            public int Count;
        };
    }

    public class DeerHuntingArea : HuntingArea
    {
        /// <summary>
        /// Builds a deer area and then picks terrain and edge trees from the first region name that
        /// matches in the chain below; each branch adds one or two edge trees. An unmatched name
        /// falls through to the Greek default at the end. Only the Greek Inland and default
        /// branches also add an inside decoration.
        /// </summary>
        public DeerHuntingArea(string regionName, int count)
            : base("Greek\\forestfloor11_df", "deer")
        {
            // Set here, after the base constructor, and read later by Place.
            NumAnimals = count;

            if (NoCaseCompare(regionName, "Greek Inland"))
            {
                MainArea.SetTerrainType("Greek\\forestfloor21_df");
                AddEdgeDecoration("TreeGreekOak", RandInt(1, 2));

                // RandInt(0, 1) picks between bushes and rocks, and each choice adds one to three
                // of the chosen kind.
                if (RandInt(0, 1) == 0)
                    AddInsideDecoration("Env_GreekBush", RandInt(1, 3));
                else
                    AddInsideDecoration("Env_GreekRocks", RandInt(1, 3));
            }
            else if (NoCaseCompare(regionName, "Celtic Alps"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor41_df");
                AddEdgeDecoration("TreeCeltAlpPine", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Valley"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor44_df");
                AddEdgeDecoration("TreeCeltMaple", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Shore"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor47_df");
                AddEdgeDecoration("TreeCeltBeech", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Sand"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Marsh"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Rock"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Persian Rock"))
            {
                MainArea.SetTerrainType("Persian\\PersianRock_ForestFloor_df");
                AddEdgeDecoration("TreeEgyptianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Minoan Crete"))
            {
                MainArea.SetTerrainType("Minoan\\forestfloor51_df");
                AddEdgeDecoration("TreeMinoanOlive", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Persian Valley"))
            {
                MainArea.SetTerrainType("Persian\\PersianValley_ForestFloor_df");
                AddEdgeDecoration("TreePersianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Autumn"))
            {
                MainArea.SetTerrainType("Celeste\\AutumnForestFloor44_df");
                AddEdgeDecoration("TreeAutumnMaple", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Northern Tundra"))
            {
                MainArea.SetTerrainType("Celt\\TundraForestFloor51_df");
                AddEdgeDecoration("TreeTundraWillow", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Roman Inland"))
            {
                MainArea.SetTerrainType("Roman\\RomanForestFloor21_df");
                AddEdgeDecoration("TreeRomanPine", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Roman Country"))
            {
                MainArea.SetTerrainType("Roman\\RomanCountryForestFloor01_df");
                AddEdgeDecoration("TreeRomanSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Indian Marsh"))
            {
                MainArea.SetTerrainType("Indian\\ForestFloor01_df");
                AddEdgeDecoration("TreeIndianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Indian Rocky"))
            {
                MainArea.SetTerrainType("Indian\\ForestFloor02_df");
                AddEdgeDecoration("TreeIndianTeak", RandInt(1, 2));
            }
            else //Default to Greek Forest
            {
                // Sets the same texture the base constructor already used, so for unmatched names
                // only the pine edge trees and the inside decoration change the result.
                MainArea.SetTerrainType("Greek\\forestfloor11_df");
                AddEdgeDecoration("TreeGreekPine", RandInt(1, 2));

                if (RandInt(0, 1) == 0)
                    AddInsideDecoration("Env_GreekBush", RandInt(1, 3));
                else
                    AddInsideDecoration("Env_GreekRocks", RandInt(1, 3));
            }
        }
    }

    public class GenericHuntingArea : HuntingArea
    {
        /// <summary>
        /// Uses the same region table as DeerHuntingArea, but for any huntable type, and it lacks
        /// the two Indian branches. "Indian Marsh" and "Indian Rocky" therefore get the Greek
        /// default terrain and pines here.
        /// </summary>
        public GenericHuntingArea(string regionName, string huntableName, int count)
            : base("Greek\\forestfloor11_df", huntableName)
        {
            NumAnimals = count;

            if (NoCaseCompare(regionName, "Greek Inland"))
            {
                MainArea.SetTerrainType("Greek\\forestfloor21_df");
                AddEdgeDecoration("TreeGreekOak", RandInt(1, 2));

                if (RandInt(0, 1) == 0)
                    AddInsideDecoration("Env_GreekBush", RandInt(1, 3));
                else
                    AddInsideDecoration("Env_GreekRocks", RandInt(1, 3));
            }
            else if (NoCaseCompare(regionName, "Celtic Alps"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor41_df");
                AddEdgeDecoration("TreeCeltAlpPine", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Valley"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor44_df");
                AddEdgeDecoration("TreeCeltMaple", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Shore"))
            {
                MainArea.SetTerrainType("Celt\\forestfloor47_df");
                AddEdgeDecoration("TreeCeltBeech", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Sand"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Marsh"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianPalm", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Egyptian Rock"))
            {
                MainArea.SetTerrainType("Egyptian\\forestfloor01_df");
                AddEdgeDecoration("TreeEgyptianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Persian Rock"))
            {
                MainArea.SetTerrainType("Persian\\PersianRock_ForestFloor_df");
                AddEdgeDecoration("TreeEgyptianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Minoan Crete"))
            {
                MainArea.SetTerrainType("Minoan\\forestfloor51_df");
                AddEdgeDecoration("TreeMinoanOlive", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Persian Valley"))
            {
                MainArea.SetTerrainType("Persian\\PersianValley_ForestFloor_df");
                AddEdgeDecoration("TreePersianSycamore", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Celtic Autumn"))
            {
                MainArea.SetTerrainType("Celeste\\AutumnForestFloor44_df");
                AddEdgeDecoration("TreeAutumnMaple", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Northern Tundra"))
            {
                MainArea.SetTerrainType("Celt\\TundraForestFloor51_df");
                AddEdgeDecoration("TreeTundraWillow", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Roman Inland"))
            {
                MainArea.SetTerrainType("Roman\\RomanForestFloor21_df");
                AddEdgeDecoration("TreeRomanPine", RandInt(1, 2));
            }
            else if (NoCaseCompare(regionName, "Roman Country"))
            {
                MainArea.SetTerrainType("Roman\\RomanCountryForestFloor01_df");
                AddEdgeDecoration("TreeRomanSycamore", RandInt(1, 2));
            }
            else //Default to Greek Forest
            {
                MainArea.SetTerrainType("Greek\\forestfloor11_df");
                AddEdgeDecoration("TreeGreekPine", RandInt(1, 2));

                if (RandInt(0, 1) == 0)
                    AddInsideDecoration("Env_GreekBush", RandInt(1, 3));
                else
                    AddInsideDecoration("Env_GreekRocks", RandInt(1, 3));

            }
        }
    }

    public enum ModifyProtoUnitFields
    {
        /// <summary>
        /// Members take implicit values from 0 in declaration order, so inserting or reordering
        /// entries changes the number behind every later field.
        /// </summary>
        Hitpoints,
        Speed,
        LOS,
        TrainPoints,
        BuildPoints,
        MaxContained,
        PopulationCount,
        PopCapAddition,
        Lifespan,
        RechargeTime,
        BuildLimit,
        Range,
        MinimumRange,
        HealingRate,
        HealingRange,
        CostGold,
        CostWood,
        CostFood,
        CostStone,
        CostHomeCityResources,
        CostXP,
        CostShips,
        CarryCapacityGold,
        CarryCapacityWood,
        CarryCapacityFood,
        CarryCapacityStone,
        CarryCapacityHomeCityResources,
        CarryCapacityXP,
        CarryCapacityShips,
        ArmorHack,
        ArmorPierce,
        ArmorCrush,
        HandAttackHack,
        HandAttackPierce,
        HandAttackCrush,
        RangedAttackHack,
        RangedAttackPierce,
        RangedAttackCrush,
        HandBonusVsHero,
        HandBonusVsAbstractCavalry,
        HandBonusVsAbstractInfantry,
        HandBonusVsAbstractArcher,
        HandBonusVsAbstractSiege,
        HandBonusVsTower,
        HandBonusVsShip,
        HandBonusVsBuilding,
        HandBonusVsAbstractVillager,
        HandBonusVsHuntable,
        RangedBonusVsHero,
        RangedBonusVsAbstractCavalry,
        RangedBonusVsAbstractInfantry,
        RangedBonusVsAbstractArcher,
        RangedBonusVsAbstractSiege,
        RangedBonusVsTower,
        RangedBonusVsShip,
        RangedBonusVsBuilding,
        RangedBonusVsAbstractVillager,
        RangedBonusVsHuntable,
        HitPercent,
        HitPercentDamageMultiplier,
        HitPercentType,
        BuildingWorkRate,
        ResearchPoints,
        BuildBounty,
        PopulationCapBonus,
        PopulationCapExtra,
        RevealLOS,
        WorkRateSpecific,
        XPRate
    };

    // default priority is 2, high priority is 1
    public enum TriggerPriority
    {
        /// <summary>
        /// Explicit values keep these numbers fixed even if entries are reordered.
        /// </summary>
        High = 1,
        Default = 2,
    }

    public enum timeOfDay
    {
        /// <summary>
        /// Implicit values run from 0 to 5. eTimeOfDayRandom is 4, and eNumTimesOfDay is 5, the
        /// count of entries before it.
        /// </summary>
        eTimeOfDayMorning,
        eTimeOfDayNoon,
        eTimeOfDayAfternoon,
        eTimeOfDayEvening,
        eTimeOfDayRandom,
        eNumTimesOfDay,
    }

    //Technology/Milestone/Factory Structs/Enums
    public enum FactorySubType
    {
        /// <summary>
        /// The same set of values serves as a unit's SubType in UnitTechInfo and as both SubType
        /// and UnitProductionType in FactoryTechInfo, so a factory and the units it makes can be
        /// matched on these values.
        /// </summary>
        INF01,
        INF02,
        ARC01,
        ARC02,
        CAV01,
        CAV02,
        NAV01,
        SIE01,
        SPC01,
        SPC02,
        SPC03,
        OFC01,
        FORT,
        PALI,
    };

    public enum MiscTechType
    {
        /// <summary>
        /// The eleven values run from 0 to 10, in the same order as the per-category level fields
        /// of TechLevelSet from TOW to SPC.
        /// </summary>
        TechTOW = 0,
        TechWAL,
        TechECO,
        TechARM,
        TechHAL,
        TechINF,
        TechARC,
        TechCAV,
        TechNAV,
        TechSIE,
        TechSPC,
    };

    public enum UnitAttackInfo
    {
        None,
        Melee,
        Ranged,
        /// <summary>
        /// Marks a unit that has both a melee and a ranged attack, as opposed to the single-attack
        /// values Melee and Ranged.
        /// </summary>
        Both
    };

    public enum UnitClassType
    {
        Infantry,
        Archery,
        Cavalry,
        Siege,
        Priest,
        Ship,
    };

    public enum UnitRoleType
    {
        Basic,
        AntiInfantry,
        AntiArchery,
        AntiCavalry,
        Ranged,
        Heavy,
        Ram,
        RangedSiege,
        Trebuchet,
        HealOnly,
        Unique,
        Convert,
        AntiShip,
        AdvisorUnit,
        /// <summary>
        /// Placed last so adding a role before it shifts its numeric value.
        /// </summary>
        Any,
    };

    public struct TechLevelSet
    {
        public int PlayerAge;
        public int TOW_TechLevel;
        public int WAL_TechLevel;
        public int ECO_TechLevel;
        public int ARM_TechLevel;
        public int HAL_TechLevel;
        public int INF_TechLevel;
        public int ARC_TechLevel;
        public int CAV_TechLevel;
        public int NAV_TechLevel;
        public int SIE_TechLevel;
        public int SPC_TechLevel;

        /// <summary>
        /// Puts PlayerAge and all eleven category levels at the same value. The implicit
        /// parameterless struct constructor leaves every field 0 instead.
        /// </summary>
        public TechLevelSet(int defaultLevel)
        {
            PlayerAge = defaultLevel;
            TOW_TechLevel = defaultLevel;
            WAL_TechLevel = defaultLevel;
            ECO_TechLevel = defaultLevel;
            ARM_TechLevel = defaultLevel;
            HAL_TechLevel = defaultLevel;
            INF_TechLevel = defaultLevel;
            ARC_TechLevel = defaultLevel;
            CAV_TechLevel = defaultLevel;
            NAV_TechLevel = defaultLevel;
            SIE_TechLevel = defaultLevel;
            SPC_TechLevel = defaultLevel;
        }
    }

    public struct UnitTechInfo
    {
        public String UnitType;
        public int ChampionTech;
        public int MinAge;
        public FactorySubType SubType;
        public bool IsAdvisor;
        public UnitClassType UnitClass;
        public UnitRoleType UnitRole;
        public UnitAttackInfo Attack;

        /// <summary>
        /// Copies each argument to the field of matching position; the argument order must follow
        /// the parameter list exactly, because several parameters share the int and enum types.
        /// </summary>
        public UnitTechInfo(String strUnitType, int nChampionTech, int nMinAge, FactorySubType nSubType,
            bool bIsAdvisor, UnitClassType nClass, UnitRoleType nRole, UnitAttackInfo nUnitAttackInfo)
        {
            UnitType = strUnitType;
            ChampionTech = nChampionTech;
            MinAge = nMinAge;
            SubType = nSubType;
            IsAdvisor = bIsAdvisor;
            UnitClass = nClass;
            UnitRole = nRole;
            Attack = nUnitAttackInfo;
        }
    }

    public struct FactoryTechInfo
    {
        public String FactoryType;
        public int MinAge;
        public FactorySubType SubType;
        /// <summary>
        /// Kept separate from SubType, so a factory's own category and the category of units it
        /// makes can be stored with different values.
        /// </summary>
        public FactorySubType UnitProductionType;

        public FactoryTechInfo(String strFactoryType, int nMinAge, FactorySubType nSubType, FactorySubType nUnitProductionType)
        {
            FactoryType = strFactoryType;
            MinAge = nMinAge;
            SubType = nSubType;
            UnitProductionType = nUnitProductionType;
        }
    }

    public struct MiscTechInfo
    {
        public String BuildingType;
        public int TechID;
        public int MinAge;
        public MiscTechType TechType;
        /// <summary>
        /// Stored alongside TechID and MinAge so each tech entry records whether it is
        /// auto-granted.
        /// </summary>
        public bool IsAutoGranted;

        public MiscTechInfo(String strBuildingType, int nTechID, int nMinAge, MiscTechType nTechType, bool bIsAutoGranted)
        {
            BuildingType = strBuildingType;
            TechID = nTechID;
            MinAge = nMinAge;
            TechType = nTechType;
            IsAutoGranted = bIsAutoGranted;
        }
    }

    public struct MilestoneTechInfo
    {
        public String MilestoneTech;
        public int TechID;

        public MilestoneTechInfo(String strMilestoneTech, int nTechID)
        {
            MilestoneTech = strMilestoneTech;
            TechID = nTechID;
        }
    }

    public enum TerrainPickerRegionType
    {
        /// <summary>
        /// Read through TerrainData.RegionType; values are 0 to 2 in declaration order.
        /// </summary>
        Greek,
        Egypt,
        Celt
    };

    //Terrain picking script structs/enums
    public struct TerrainData
    {
        /// <summary>
        /// No constructor is declared, so a default TerrainData has null strings, a null
        /// LightingSets list, false flags and zero suggested counts until each field is assigned.
        /// </summary>
        public String BaseMix;
        public String ForestMix;
        public String ForestType;
        public String WaterType;
        public String CliffType;
        public String Standard01TreeType;
        public String Standard02TreeType;
        public String Standard2x2TreeType;
        public String Alt2x2TreeType;
        public String StragglerTreeType;
        public String GrassBladesType;
        public String ForestTerrainTexture;
        public String FishType;

        /// <summary>
        /// Holds one protounit name per animal category with a matching suggested count, unlike
        /// AnimalCollective, which keeps a list of candidates per category.
        /// </summary>
        public String PredatorType;
        public String DangerousType;
        public String HerdableType;
        public String HuntableType;
        public int SuggestedPredatorNum;
        public int SuggestedDangerousNum;
        public int SuggestedHerdableNum;
        public int SuggestedHuntableNum;

        public String BirdType;

        public List<String> LightingSets;
        public bool AllowedInPvP;

        public TerrainPickerRegionType RegionType;

        public bool PlaceHerdablesInSkirmish;
    }
}
