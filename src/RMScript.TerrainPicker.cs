/*
 * Fills two lookup collections that RandomMap scripts can draw on when choosing a map's look and
 * wildlife. The first pass adds one TerrainData per terrain name to terrainList, setting its
 * ground and forest mixes, water and cliff types, tree types, grass, wildlife types with suggested
 * counts, lighting sets, a PvP flag and a region. The second pass adds one AnimalCollective per
 * TerrainPickerRegionType to animalList, each holding pools of predators, dangerous animals,
 * herdables and huntables. The two halves are linked only by plain strings: every terrain carries
 * a RegionType, and ExcludeList entries name terrain keys from the first half. The method only
 * adds entries and never reads either collection, so both hold these entries only after it has
 * run.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    /// <summary>
    /// Makes 25 terrainList.Add calls followed by 3 animalList.Add calls, one for each region used.
    /// The keys are hard-coded, so calling this again on the same instance repeats every Add with
    /// the same keys. What that does depends on the collection types declared elsewhere in RMScript
    /// or RandomMap.
    /// </summary>
    public void InitializeTerrainPicker()
    {
        // One list instance is assigned by reference to the LightingSets of 20 of the 25 terrains.
        // A change made through any one of those terrains' LightingSets, such as an Add or Remove,
        // shows up in all 20. Minoan Crete, Celtic Alps, Northern Snow, Persian Valley and
        // Northern Tundra each build their own list instead.
        List<string> DefaultLightingSetList = new List<string>()
        {
          "Morning",
          "Noon",
          "Afternoon",
          "Evening"
        };
        // Greek Coast is the first of 12 terrains tagged RegionType Greek. Its suggested counts of
        // 2 predators, 2 dangerous, 2 herdable and 7 huntable are the most common pattern in this
        // method. Every one of the 25 terrains uses 2 herdable and 7 huntable. Only the predator
        // and dangerous counts vary, from 1 to 3.
        terrainList.Add("Greek Coast", new TerrainData
        {
            BaseMix = "GreekCoast",
            ForestMix = "GreekCoastForestFloor",
            ForestType = "Greek Coast Forest",
            WaterType = "Greek Coast",
            CliffType = "Greek Coast",
            Standard01TreeType = "TreeGreekPine",
            Standard02TreeType = "TreeGreekPine",
            Standard2x2TreeType = "TreeGreekPine2x2",
            Alt2x2TreeType = "TreeGreekPine2x2",
            StragglerTreeType = "TreeGreekPine",
            GrassBladesType = "Env_GreekGrassBlades",
            ForestTerrainTexture = "Greek\\forestfloor11_df",
            FishType = "Resource_Fish",
            PredatorType = "Wolf",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "Cow",
            BirdType = "Env_Seagull",
            HerdableType = "Cow",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Greek Isles matches Greek Coast field for field except for BaseMix, WaterType and
        // DangerousType, which is Boar here instead of Cow. It still uses the Greek Coast forest,
        // cliff and pine trees.
        terrainList.Add("Greek Isles", new TerrainData
        {
            BaseMix = "GreekIsles",
            ForestMix = "GreekCoastForestFloor",
            ForestType = "Greek Coast Forest",
            WaterType = "Greek Isles",
            CliffType = "Greek Coast",
            Standard01TreeType = "TreeGreekPine",
            Standard02TreeType = "TreeGreekPine",
            Standard2x2TreeType = "TreeGreekPine2x2",
            Alt2x2TreeType = "TreeGreekPine2x2",
            StragglerTreeType = "TreeGreekPine",
            GrassBladesType = "Env_GreekGrassBlades",
            ForestTerrainTexture = "Greek\\forestfloor11_df",
            FishType = "Resource_Fish",
            PredatorType = "Wolf",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "Boar",
            BirdType = "Env_Seagull",
            HerdableType = "Cow",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Greek Rocky matches Greek Isles except that BaseMix is GreekRocky and WaterType goes
        // back to Greek Coast. Wildwoods Forest and Celeste DarkGround reuse the GreekRocky base
        // mix. Wildwoods Forest is identical to this entry apart from its forest texture and its
        // AllowedInPvP value.
        terrainList.Add("Greek Rocky", new TerrainData
        {
            BaseMix = "GreekRocky",
            ForestMix = "GreekCoastForestFloor",
            ForestType = "Greek Coast Forest",
            WaterType = "Greek Coast",
            CliffType = "Greek Coast",
            Standard01TreeType = "TreeGreekPine",
            Standard02TreeType = "TreeGreekPine",
            Standard2x2TreeType = "TreeGreekPine2x2",
            Alt2x2TreeType = "TreeGreekPine2x2",
            StragglerTreeType = "TreeGreekPine",
            GrassBladesType = "Env_GreekGrassBlades",
            ForestTerrainTexture = "Greek\\forestfloor11_df",
            FishType = "Resource_Fish",
            PredatorType = "Wolf",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "Boar",
            BirdType = "Env_Seagull",
            HerdableType = "Cow",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Greek Inland swaps the pine set for the oak set in all five tree slots and uses its own
        // forest floor texture. Its ForestType, Greek Inland Forest, is reused by Marshlands
        // Marsh.
        terrainList.Add("Greek Inland", new TerrainData
        {
            BaseMix = "GreekInland",
            ForestMix = "GreekInlandForestFloor",
            ForestType = "Greek Inland Forest",
            WaterType = "Greek Inland",
            CliffType = "Greek Inland",
            Standard01TreeType = "TreeGreekOak",
            Standard02TreeType = "TreeGreekOak",
            Standard2x2TreeType = "TreeGreekOak2x2",
            Alt2x2TreeType = "TreeGreekOak2x2",
            StragglerTreeType = "TreeGreekOak",
            GrassBladesType = "Env_GreekGrassBlades",
            ForestTerrainTexture = "Greek\\forestfloor21_df",
            FishType = "Resource_Fish",
            PredatorType = "Wolf",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "Cow",
            BirdType = "Env_Seagull",
            HerdableType = "Cow",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Minoan Crete mixes olive trees with an Egyptian palm in the second standard slot and
        // uses the Egypt grass blades, yet its RegionType is Greek. Its lighting list is a new
        // five-entry instance that adds MinoanMorning. Changing it does not affect the shared
        // default list.
        terrainList.Add("Minoan Crete", new TerrainData
        {
            BaseMix = "MinoanCrete",
            ForestMix = "MinoanCreteForestFloor",
            ForestType = "Minoan Crete Forest",
            WaterType = "Minoan Crete",
            CliffType = "Minoan Crete",
            Standard01TreeType = "TreeMinoanOlive",
            Standard02TreeType = "TreeEgyptianPalm",
            Standard2x2TreeType = "TreeMinoanOlive2x2",
            Alt2x2TreeType = "TreeMinoanOlive2x2",
            StragglerTreeType = "TreeMinoanOlive",
            GrassBladesType = "Env_EgyptGrassBlades",
            ForestTerrainTexture = "Minoan\\forestfloor51_df",
            FishType = "Resource_Fish",
            PredatorType = "Wolf",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "Cow",
            BirdType = "Env_Seagull",
            HerdableType = "Cow",
            LightingSets = new List<string>()
        {
          "Morning",
          "MinoanMorning",
          "Afternoon",
          "Noon",
          "Evening"
        },
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Egyptian Sand is the first of 7 terrains tagged RegionType Egypt. It is one of only two
        // terrains with suggested predator and dangerous counts of 1 and 1; Egyptian Rock is not
        // one of them, with 1 and 2. It uses Gazelle, Elephant and Goat, and its WaterType is
        // Egyptian Oasis.
        terrainList.Add("Egyptian Sand", new TerrainData
        {
            BaseMix = "EgyptianSand",
            ForestMix = "EgyptianPalmForestFloor",
            ForestType = "Egyptian Palm Forest",
            WaterType = "Egyptian Oasis",
            CliffType = "Egyptian Desert",
            Standard01TreeType = "TreeEgyptianPalm",
            Standard02TreeType = "TreeEgyptianSycamore",
            Standard2x2TreeType = "TreeEgyptianPalm2x2",
            Alt2x2TreeType = "TreeEgyptianSycamore2x2",
            StragglerTreeType = "TreeEgyptianPalm",
            GrassBladesType = "Env_EgyptGrassBlades",
            ForestTerrainTexture = "Egyptian\\forestfloor01_df",
            FishType = "Resource_Fish",
            PredatorType = "Lion",
            SuggestedPredatorNum = 1,
            SuggestedDangerousNum = 1,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Gazelle",
            DangerousType = "Elephant",
            BirdType = "Env_Seagull",
            HerdableType = "Goat",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Egypt
        });
        // Egyptian Marsh keeps Egyptian Sand's trees, forest and wildlife except for three
        // differences. WaterType becomes Egyptian Nile, the predator becomes Crocodile, and the
        // suggested predator count rises from 1 to 2.
        terrainList.Add("Egyptian Marsh", new TerrainData
        {
            BaseMix = "EgyptianMarsh",
            ForestMix = "EgyptianPalmForestFloor",
            ForestType = "Egyptian Palm Forest",
            WaterType = "Egyptian Nile",
            CliffType = "Egyptian Desert",
            Standard01TreeType = "TreeEgyptianPalm",
            Standard02TreeType = "TreeEgyptianSycamore",
            Standard2x2TreeType = "TreeEgyptianPalm2x2",
            Alt2x2TreeType = "TreeEgyptianSycamore2x2",
            StragglerTreeType = "TreeEgyptianPalm",
            GrassBladesType = "Env_EgyptGrassBlades",
            ForestTerrainTexture = "Egyptian\\forestfloor01_df",
            FishType = "Resource_Fish",
            PredatorType = "Crocodile",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 1,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Gazelle",
            DangerousType = "Elephant",
            BirdType = "Env_Seagull",
            HerdableType = "Goat",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Egypt
        });
        // Indian Marsh is tagged RegionType Egypt, so it is grouped with the Egyptian and Persian
        // terrains. It uses the animal types CrocodileMarsh, ElephantAsian and CowIndian. The
        // Egypt pool's Indian-only predator and dangerous entries exclude the other five
        // Egypt-region terrains by name.
        terrainList.Add("Indian Marsh", new TerrainData
        {
            BaseMix = "IndianMarsh",
            ForestMix = "IndianMarshForestFloor",
            ForestType = "Indian Palm Forest",
            WaterType = "Indian Marsh",
            CliffType = "Indian Marsh",
            Standard01TreeType = "TreeIndianPalm",
            Standard02TreeType = "TreeIndianBamboo",
            Standard2x2TreeType = "TreeIndianPalm2x2",
            Alt2x2TreeType = "TreeIndianBamboo2x2",
            StragglerTreeType = "TreeIndianPalm",
            GrassBladesType = "Env_EgyptGrassBlades",
            ForestTerrainTexture = "Indian\\forestfloor01_df",
            FishType = "Resource_Fish",
            PredatorType = "CrocodileMarsh",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Gazelle",
            DangerousType = "ElephantAsian",
            BirdType = "Env_Seagull",
            HerdableType = "CowIndian",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Egypt
        });
        // Indian Rocky puts the teak type in all five tree slots. Unlike the other Egypt-region
        // terrains, which use Gazelle, its HuntableType is Deer. Its Tiger predator matches an
        // Egypt pool entry that excludes every Egypt-region terrain except Indian Marsh and Indian
        // Rocky.
        terrainList.Add("Indian Rocky", new TerrainData
        {
            BaseMix = "IndianRocky",
            ForestMix = "IndianRockyForestFloor",
            ForestType = "Indian Teak Forest",
            WaterType = "Indian Rocky",
            CliffType = "Indian Rocky",
            Standard01TreeType = "TreeIndianTeak",
            Standard02TreeType = "TreeIndianTeak",
            Standard2x2TreeType = "TreeIndianTeak2x2",
            Alt2x2TreeType = "TreeIndianTeak2x2",
            StragglerTreeType = "TreeIndianTeak",
            GrassBladesType = "Env_EgyptGrassBlades",
            ForestTerrainTexture = "Indian\\forestfloor02_df",
            FishType = "Resource_Fish",
            PredatorType = "Tiger",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "ElephantAsian",
            BirdType = "Env_Seagull",
            HerdableType = "CowIndian",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Egypt
        });
        // Egyptian Rock uses the sycamore in every tree slot and in its ForestType, while
        // ForestMix stays EgyptianPalmForestFloor as in the other Egyptian terrains. It is the
        // only Egyptian-named terrain with a suggested dangerous count of 2.
        terrainList.Add("Egyptian Rock", new TerrainData
        {
            BaseMix = "EgyptianRock",
            ForestMix = "EgyptianPalmForestFloor",
            ForestType = "Egyptian Sycamore Forest",
            WaterType = "Egyptian Nile",
            CliffType = "Egyptian Desert",
            Standard01TreeType = "TreeEgyptianSycamore",
            Standard02TreeType = "TreeEgyptianSycamore",
            Standard2x2TreeType = "TreeEgyptianSycamore2x2",
            Alt2x2TreeType = "TreeEgyptianSycamore2x2",
            StragglerTreeType = "TreeEgyptianSycamore",
            GrassBladesType = "Env_EgyptGrassBlades",
            ForestTerrainTexture = "Egyptian\\forestfloor01_df",
            FishType = "Resource_Fish",
            PredatorType = "Lion",
            SuggestedPredatorNum = 1,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Gazelle",
            DangerousType = "Goat",
            BirdType = "Env_Seagull",
            HerdableType = "Goat",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Egypt
        });
        // Celtic Valley is the first of 6 terrains tagged RegionType Celt. It pairs maple and pine
        // trees and uses the Celt-only types DeerCelt, BoarAlpine and Env_Raven, with Sheep as
        // herdable. Marshlands Marsh borrows its WaterType and CliffType strings.
        terrainList.Add("Celtic Valley", new TerrainData
        {
            BaseMix = "CelticValley",
            ForestMix = "CelticValleyForestFloor",
            ForestType = "Celtic Valley Forest",
            WaterType = "Celtic Valley",
            CliffType = "Celtic Valley",
            Standard01TreeType = "TreeCeltMaple",
            Standard02TreeType = "TreeCeltPine",
            Standard2x2TreeType = "TreeCeltMaple2x2",
            Alt2x2TreeType = "TreeCeltPine2x2",
            StragglerTreeType = "TreeCeltMaple",
            GrassBladesType = "Env_CeltGrassAlps",
            ForestTerrainTexture = "Celt\\ForestFloor44_df",
            FishType = "Resource_Fish",
            PredatorType = "Wolf",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "DeerCelt",
            DangerousType = "BoarAlpine",
            BirdType = "Env_Raven",
            HerdableType = "Sheep",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Celt
        });
        // Celtic Shore uses maple in every slot and Env_Owl instead of the raven. Otherwise it
        // copies Celtic Valley's wildlife, suggested counts and grass.
        terrainList.Add("Celtic Shore", new TerrainData
        {
            BaseMix = "CelticShore",
            ForestMix = "CelticShoreForestFloor",
            ForestType = "Celtic Shore Forest",
            WaterType = "Celtic Shore",
            CliffType = "Celtic Shore",
            Standard01TreeType = "TreeCeltMaple",
            Standard02TreeType = "TreeCeltMaple",
            Standard2x2TreeType = "TreeCeltMaple2x2",
            Alt2x2TreeType = "TreeCeltMaple2x2",
            StragglerTreeType = "TreeCeltMaple",
            GrassBladesType = "Env_CeltGrassAlps",
            ForestTerrainTexture = "Celt\\ForestFloor47_df",
            FishType = "Resource_Fish",
            PredatorType = "Wolf",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "DeerCelt",
            DangerousType = "BoarAlpine",
            BirdType = "Env_Owl",
            HerdableType = "Sheep",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Celt
        });
        // Celtic Alps uses a snow texture, WolfAlpine and DeerAlpine, and the lower dangerous
        // count of 1. Its four lighting names also appear in Northern Snow and Northern Tundra,
        // but each of those builds a separate list. Editing one of the three therefore leaves the
        // other two unchanged.
        terrainList.Add("Celtic Alps", new TerrainData
        {
            BaseMix = "CelticAlps",
            ForestMix = "CeltAlpForestFloor",
            ForestType = "Celtic Alps Forest",
            WaterType = "Alps Lake",
            CliffType = "Celtic Alps",
            Standard01TreeType = "TreeCeltAlpPine",
            Standard02TreeType = "TreeCeltBare",
            Standard2x2TreeType = "TreeCeltAlpPine2x2",
            Alt2x2TreeType = "TreeCeltBare2x2",
            StragglerTreeType = "TreeCeltBare",
            GrassBladesType = "Env_CeltGrassAlps",
            ForestTerrainTexture = "Celt\\NorthernSnow_Snow5_df",
            FishType = "Resource_Fish",
            PredatorType = "WolfAlpine",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 1,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "DeerAlpine",
            DangerousType = "BoarAlpine",
            BirdType = "Env_Raven",
            HerdableType = "Sheep",
            LightingSets = new List<string>()
        {
          "CeltAlps_BrightAfternoon",
          "CeltAlps_CloudyAfternoon",
          "CeltAlps_Sunset",
          "Evening"
        },
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Celt
        });
        // Persian Rock is tagged RegionType Egypt and uses the Egyptian sycamore types for all
        // trees, with Env_Falcon as bird. It has one of the three suggested dangerous counts of 3
        // in this method; Marshlands Marsh and Persian Valley have the other two.
        terrainList.Add("Persian Rock", new TerrainData
        {
            BaseMix = "PersianRock",
            ForestMix = "PersianRockForestFloor",
            ForestType = "Persian Rock Forest",
            WaterType = "Persian Lake",
            CliffType = "Persian Rock",
            Standard01TreeType = "TreeEgyptianSycamore",
            Standard02TreeType = "TreeEgyptianSycamore",
            Standard2x2TreeType = "TreeEgyptianSycamore2x2",
            Alt2x2TreeType = "TreeEgyptianSycamore2x2",
            StragglerTreeType = "TreeEgyptianSycamore",
            GrassBladesType = "Env_EgyptGrassBlades",
            ForestTerrainTexture = "Persian\\PersianRock_ForestFloor_df",
            FishType = "Resource_Fish",
            PredatorType = "Lion",
            SuggestedPredatorNum = 1,
            SuggestedDangerousNum = 3,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Gazelle",
            DangerousType = "Goat",
            BirdType = "Env_Falcon",
            HerdableType = "Goat",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Egypt
        });
        // Meso Valley pairs birch and elm-family trees and uses Rhino and Hippopotamus. Its
        // texture path sits under the Persian folder even though its names are Meso. Like Persian
        // Rock, it is named in the Egypt pool's Camel ExcludeList.
        terrainList.Add("Meso Valley", new TerrainData
        {
            BaseMix = "MesoValley",
            ForestMix = "MesoValleyForestFloor",
            ForestType = "Meso Valley Forest",
            WaterType = "Meso Valley",
            CliffType = "Meso Valley",
            Standard01TreeType = "TreeBirch",
            Standard02TreeType = "TreeUlmaceae",
            Standard2x2TreeType = "TreeBirch2x2",
            Alt2x2TreeType = "TreeUlmaceae2x2",
            StragglerTreeType = "TreeUlmaceae",
            GrassBladesType = "Env_EgyptGrassBlades",
            ForestTerrainTexture = "Persian\\MesoValley_ForestFloor_df",
            FishType = "Resource_Fish",
            PredatorType = "Rhino",
            SuggestedPredatorNum = 1,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Gazelle",
            DangerousType = "Hippopotamus",
            BirdType = "Env_Falcon",
            HerdableType = "Goat",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Egypt
        });
        // This is the first of the 5 terrains with AllowedInPvP set to false. The others are
        // Northern Snow, Marshlands Marsh, Wildwoods Forest and Celeste DarkGround, so 20 terrains
        // allow PvP. The key and type strings are used exactly as written, and any lookup must
        // spell them the same way.
        terrainList.Add("CT_INVian Country", new TerrainData
        {
            BaseMix = "CT_INVianCountry",
            ForestMix = "CT_INVianCountryForestFloor",
            ForestType = "CT_INV CT_INVia Forest",
            WaterType = "CT_INVy Lake",
            CliffType = "CT_INVy Cliff",
            Standard01TreeType = "TreeCypress",
            Standard02TreeType = "TreeStonePine",
            Standard2x2TreeType = "TreeCypress2x2",
            Alt2x2TreeType = "TreeStonePine2x2",
            StragglerTreeType = "TreeCypress",
            GrassBladesType = "Env_GreekGrassBlades",
            ForestTerrainTexture = "CT_INV\\ForestFloor1_df",
            FishType = "Resource_Fish",
            PredatorType = "Wolf",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "Boar",
            BirdType = "Env_Seagull",
            HerdableType = "Cow",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = false,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Northern Snow repeats Celtic Alps' wildlife, suggested counts and lighting names, but
        // uses snow pine in every slot and its own snow texture. Unlike Celtic Alps, it is
        // excluded from PvP.
        terrainList.Add("Northern Snow", new TerrainData
        {
            BaseMix = "NorthernSnow",
            ForestMix = "NorthernSnowForestFloor",
            ForestType = "Northern Snow Forest",
            WaterType = "Northern Snow",
            CliffType = "Northern Snow",
            Standard01TreeType = "TreeSnowPine",
            Standard02TreeType = "TreeSnowPine",
            Standard2x2TreeType = "TreeSnowPine2x2",
            Alt2x2TreeType = "TreeSnowPine2x2",
            StragglerTreeType = "TreeSnowPine",
            GrassBladesType = "Env_CeltGrassAlps",
            ForestTerrainTexture = "Celt\\NorthernSnow_Snow4_df",
            FishType = "Resource_Fish",
            PredatorType = "WolfAlpine",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 1,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "DeerAlpine",
            DangerousType = "BoarAlpine",
            BirdType = "Env_Raven",
            HerdableType = "Sheep",
            LightingSets = new List<string>()
        {
          "CeltAlps_BrightAfternoon",
          "CeltAlps_CloudyAfternoon",
          "CeltAlps_Sunset",
          "Evening"
        },
            AllowedInPvP = false,
            RegionType = TerrainPickerRegionType.Celt
        });
        // Marshlands Marsh combines strings from other terrains. It takes its ForestType from
        // Greek Inland, its WaterType and CliffType from Celtic Valley, and oak and elm-family
        // trees. It uses Crocodile and Gazelle while its RegionType is Greek. Its suggested
        // dangerous count of 3 is among the highest here.
        terrainList.Add("Marshlands Marsh", new TerrainData
        {
            BaseMix = "Jungle01_ForestFloor",
            ForestMix = "Jungle01ForestFloor",
            ForestType = "Greek Inland Forest",
            WaterType = "Celtic Valley",
            CliffType = "Celtic Valley",
            Standard01TreeType = "TreeGreekOak",
            Standard02TreeType = "TreeUlmaceae",
            Standard2x2TreeType = "TreeGreekOak2x2",
            Alt2x2TreeType = "TreeUlmaceae2x2",
            StragglerTreeType = "TreeGreekOak",
            GrassBladesType = "Env_CeltGrassAlps",
            ForestTerrainTexture = "Jungle01\\j01_grass01_df",
            FishType = "Resource_Fish",
            PredatorType = "Crocodile",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 3,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Gazelle",
            DangerousType = "Boar",
            BirdType = "Env_Seagull",
            HerdableType = "Sheep",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = false,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Wildwoods Forest copies Greek Rocky except for its ForestTerrainTexture path and
        // AllowedInPvP, which is false. Its texture path starts with a lowercase greek folder,
        // while the other Greek entries write Greek.
        terrainList.Add("Wildwoods Forest", new TerrainData
        {
            BaseMix = "GreekRocky",
            ForestMix = "GreekCoastForestFloor",
            ForestType = "Greek Coast Forest",
            WaterType = "Greek Coast",
            CliffType = "Greek Coast",
            Standard01TreeType = "TreeGreekPine",
            Standard02TreeType = "TreeGreekPine",
            Standard2x2TreeType = "TreeGreekPine2x2",
            Alt2x2TreeType = "TreeGreekPine2x2",
            StragglerTreeType = "TreeGreekPine",
            GrassBladesType = "Env_GreekGrassBlades",
            ForestTerrainTexture = "greek\\grass32_df",
            FishType = "Resource_Fish",
            PredatorType = "Wolf",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "Boar",
            BirdType = "Env_Seagull",
            HerdableType = "Cow",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = false,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Celeste DarkGround reuses the Greek Rocky base, forest and water. It changes the cliff
        // to Celtic Valley dark ground and uses bare and red-maple tree types, a shore variant of
        // the Celt grass, and a texture from the Celeste folder. Its wildlife is the same as Greek
        // Rocky's.
        terrainList.Add("Celeste DarkGround", new TerrainData
        {
            BaseMix = "GreekRocky",
            ForestMix = "GreekCoastForestFloor",
            ForestType = "Greek Coast Forest",
            WaterType = "Greek Coast",
            CliffType = "Celtic Valley dark ground",
            Standard01TreeType = "TreeCeltBare",
            Standard02TreeType = "TreeCeltBare",
            Standard2x2TreeType = "TreeCeltBare",
            Alt2x2TreeType = "WU_TreeCeltMapleRed",
            StragglerTreeType = "WU_TreeCeltMapleRed",
            GrassBladesType = "Env_CeltGrassAlpsShore",
            ForestTerrainTexture = "Celeste\\dirt_sand06or_df",
            FishType = "Resource_Fish",
            PredatorType = "Wolf",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "Boar",
            BirdType = "Env_Seagull",
            HerdableType = "Cow",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = false,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Celtic Autumn uses autumn variants of maple and pine, with WolfBlack, DeerRed, Bear and
        // SheepBrown. In the Celt pool, this is the one terrain that DeerRed does not exclude and
        // DeerCelt does exclude.
        terrainList.Add("Celtic Autumn", new TerrainData
        {
            BaseMix = "CelticAutumn",
            ForestMix = "CelticAutumnForestFloor",
            ForestType = "Celtic Autumn Forest",
            WaterType = "Celtic Autumn",
            CliffType = "Celtic Autumn",
            Standard01TreeType = "TreeAutumnMaple",
            Standard02TreeType = "TreeAutumnPine",
            Standard2x2TreeType = "TreeAutumnMaple2x2",
            Alt2x2TreeType = "TreeAutumnPine2x2",
            StragglerTreeType = "TreeAutumnMaple",
            GrassBladesType = "Env_CeltGrassAlps",
            ForestTerrainTexture = "Celeste\\AutumnForestFloor44_df",
            FishType = "Resource_Fish",
            PredatorType = "WolfBlack",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "DeerRed",
            DangerousType = "Bear",
            BirdType = "Env_Raven",
            HerdableType = "SheepBrown",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Celt
        });
        // Persian Valley is tagged RegionType Greek, unlike Persian Rock, which is tagged Egypt.
        // The Greek pool names it in the Wolf, Cow and Pig ExcludeLists. Its own lighting list
        // takes three CeltAlps sets plus MinoanMorning and has no Evening entry.
        terrainList.Add("Persian Valley", new TerrainData
        {
            BaseMix = "PersianValley",
            ForestMix = "PersianValleyForestFloor",
            ForestType = "Persian Valley Forest",
            WaterType = "Persian Valley",
            CliffType = "Persian Valley",
            Standard01TreeType = "TreePersianSycamore",
            Standard02TreeType = "TreePersianUlmaceae",
            Standard2x2TreeType = "TreePersianSycamore2x2",
            Alt2x2TreeType = "TreePersianUlmaceae2x2",
            StragglerTreeType = "TreePersianSycamore",
            GrassBladesType = "Env_EgyptGrassBlades",
            ForestTerrainTexture = "Persian\\PersianValley_ForestFloor_df",
            FishType = "Resource_Fish",
            PredatorType = "Lion",
            SuggestedPredatorNum = 1,
            SuggestedDangerousNum = 3,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Gazelle",
            DangerousType = "Bear",
            BirdType = "Env_Falcon",
            HerdableType = "SheepBrown",
            LightingSets = new List<string>()
        {
          "CeltAlps_BrightAfternoon",
          "CeltAlps_CloudyAfternoon",
          "CeltAlps_Sunset",
          "MinoanMorning"
        },
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Northern Tundra uses BearPolar as predator and WolfAlpine as its dangerous type, birch
        // and willow trees, and the Northern Snow cliff. Its four-entry lighting list is a
        // separate instance with the same names as Celtic Alps'.
        terrainList.Add("Northern Tundra", new TerrainData
        {
            BaseMix = "NorthernTundra",
            ForestMix = "NorthernTundraForestFloor",
            ForestType = "Northern Tundra Forest",
            WaterType = "Northern Tundra Lake",
            CliffType = "Northern Snow",
            Standard01TreeType = "TreeTundraBirch",
            Standard02TreeType = "TreeTundraWillow",
            Standard2x2TreeType = "TreeTundraBirch2x2",
            Alt2x2TreeType = "TreeTundraWillow2x2",
            StragglerTreeType = "TreeTundraWillow",
            GrassBladesType = "Env_CeltGrassAlps",
            ForestTerrainTexture = "Celt\\TundraForestFloor51_df",
            FishType = "Resource_Fish",
            PredatorType = "BearPolar",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 1,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "DeerAlpine",
            DangerousType = "WolfAlpine",
            BirdType = "Env_Raven",
            HerdableType = "Sheep",
            LightingSets = new List<string>()
        {
          "CeltAlps_BrightAfternoon",
          "CeltAlps_CloudyAfternoon",
          "CeltAlps_Sunset",
          "Evening"
        },
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Celt
        });
        // Roman Inland puts the Roman oak in all tree slots and names WolfBrown as both
        // PredatorType and DangerousType. It is the only terrain whose HerdableType is Pig.
        terrainList.Add("Roman Inland", new TerrainData
        {
            BaseMix = "RomanInland",
            ForestMix = "RomanInlandForestFloor",
            ForestType = "Roman Inland Forest",
            WaterType = "Roman Inland",
            CliffType = "Roman Inland",
            Standard01TreeType = "TreeRomanOak",
            Standard02TreeType = "TreeRomanOak",
            Standard2x2TreeType = "TreeRomanOak2x2",
            Alt2x2TreeType = "TreeRomanOak2x2",
            StragglerTreeType = "TreeRomanOak",
            GrassBladesType = "Env_GreekGrassBlades",
            ForestTerrainTexture = "Roman\\RomanForestFloor21_df",
            FishType = "Resource_Fish",
            PredatorType = "WolfBrown",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "WolfBrown",
            BirdType = "Env_Seagull",
            HerdableType = "Pig",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Greek
        });
        // Roman Country uses the Roman cypress only in Standard02TreeType. Both 2x2 slots and the
        // straggler slot use the sycamore types. WolfBlack is both its predator and its dangerous
        // type.
        terrainList.Add("Roman Country", new TerrainData
        {
            BaseMix = "RomanCountry",
            ForestMix = "RomanCountryForestFloor",
            ForestType = "Roman Country Forest",
            WaterType = "Roman Country",
            CliffType = "Roman Country",
            Standard01TreeType = "TreeRomanSycamore",
            Standard02TreeType = "TreeRomanCypress",
            Standard2x2TreeType = "TreeRomanSycamore2x2",
            Alt2x2TreeType = "TreeRomanSycamore2x2",
            StragglerTreeType = "TreeRomanSycamore",
            GrassBladesType = "Env_GreekGrassBlades",
            ForestTerrainTexture = "Roman\\RomanCountryForestFloor01_df",
            FishType = "Resource_Fish",
            PredatorType = "WolfBlack",
            SuggestedPredatorNum = 2,
            SuggestedDangerousNum = 2,
            SuggestedHerdableNum = 2,
            SuggestedHuntableNum = 7,
            HuntableType = "Deer",
            DangerousType = "WolfBlack",
            BirdType = "Env_Seagull",
            HerdableType = "Cow",
            LightingSets = DefaultLightingSetList,
            AllowedInPvP = true,
            RegionType = TerrainPickerRegionType.Greek
        });

        // The Greek region pool holds 3 predators, 1 dangerous entry (Boar), 4 herdables and 1
        // huntable (Deer, 7). Entries given no ExcludeList keep whatever default AnimalData has
        // for that property. Each pool entry's SuggestedNumber is stored separately from the
        // Suggested*Num fields on TerrainData, so changing one does not change the other.
        animalList.Add(TerrainPickerRegionType.Greek, new AnimalCollective
        {
          Predators = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData
        {
          // Counting only the predators whose ExcludeList does not name the terrain gives these
          // results. Greek Coast keeps Wolf and WolfBrown, because WolfBlack lists it. Persian
          // Valley keeps WolfBlack and WolfBrown, because Wolf lists it. Roman Inland keeps all
          // three. The names are plain strings, so renaming a terrainList key does not update
          // them.
          Protounit = "Wolf",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Persian Valley" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "WolfBlack",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Greek Coast", "Greek Isles", "Greek Rocky", "Greek Isles", "Greek Inland", "Minoan Crete" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "WolfBrown",
          SuggestedNumber = 2
        }
      },

          Dangerous = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData{ Protounit = "Boar", SuggestedNumber = 2 }
      },

          Herdables = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData
        {
          // Counting herdables the same way gives these results. Greek Coast keeps Cow and
          // SheepBrown. Persian Valley keeps Goat and SheepBrown. Marshlands Marsh keeps Cow, Goat
          // and SheepBrown, because only Pig lists it. Roman Inland is named in no herdable list
          // and keeps all four.
          Protounit = "Cow",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Persian Valley" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "Goat",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Greek Coast", "Greek Isles", "Greek Rocky", "Greek Isles", "Greek Inland", "Minoan Crete" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "Pig",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Greek Coast", "Greek Isles", "Greek Rocky", "Greek Isles", "Greek Inland", "Marshlands Marsh", "Wildwoods Forest", "Persian Valley", "Minoan Crete" }
        },
        new AnimalCollective.AnimalData{ Protounit = "SheepBrown", SuggestedNumber = 2 }
      },
          Huntables = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData{ Protounit = "Deer", SuggestedNumber = 7 }
      }
        }
        );
        // The Egypt pool splits its seven terrains into two groups through paired ExcludeLists.
        // Crocodile and Rhino name the two Indian terrains. CrocodileMarsh and Tiger name the
        // other five. Between them, the two lists cover all seven Egypt-region keys. Counted this
        // way, Egyptian Sand keeps Lion, Crocodile and Rhino, and Indian Marsh keeps Lion,
        // CrocodileMarsh and Tiger. Lion has no list, and its SuggestedNumber of 2 differs from
        // Egyptian Sand's own SuggestedPredatorNum of 1.
        animalList.Add(TerrainPickerRegionType.Egypt, new AnimalCollective
        {
          Predators = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData{ Protounit = "Lion", SuggestedNumber = 2 },
        new AnimalCollective.AnimalData
        {
          Protounit = "Crocodile",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Indian Marsh", "Indian Rocky" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "CrocodileMarsh",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Egyptian Sand", "Egyptian Marsh", "Egyptian Rock", "Persian Rock", "Meso Valley" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "Tiger",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Egyptian Sand", "Egyptian Marsh", "Egyptian Rock", "Persian Rock", "Meso Valley" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "Rhino",
          SuggestedNumber = 1,
          ExcludeList = new List<string>{ "Indian Marsh", "Indian Rocky" }
        }
      },

          Dangerous = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData
        {
          // The dangerous entries use the same split. Elephant and Hippopotamus name the Indian
          // terrains, and ElephantAsian names the other five. Egyptian Sand therefore keeps
          // Elephant and Hippopotamus, and Indian Rocky keeps only ElephantAsian. Among the
          // huntables, Camel (4) names Persian Rock and Meso Valley, so those two keep only
          // Gazelle, while Egyptian Sand keeps Gazelle and Camel.
          Protounit = "Elephant",
          SuggestedNumber = 1,
          ExcludeList = new List<string>{ "Indian Marsh", "Indian Rocky" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "ElephantAsian",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Egyptian Sand", "Egyptian Marsh", "Egyptian Rock", "Persian Rock", "Meso Valley" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "Hippopotamus",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Indian Marsh", "Indian Rocky" }
        }
      },

          Herdables = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData{ Protounit = "Goat", SuggestedNumber = 2 }
      },

          Huntables = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData{ Protounit = "Gazelle", SuggestedNumber = 7 },
        new AnimalCollective.AnimalData
        {
          Protounit = "Camel",
          SuggestedNumber = 4,
          ExcludeList = new List<string>{ "Persian Rock", "Meso Valley" }
        }
      }
        }
        );
        // The Celt pool holds 7 predators, 1 dangerous entry (BoarAlpine, 2), 2 herdables and 2
        // huntables. Its ExcludeLists separate the milder terrains (Celtic Valley, Celtic Shore,
        // Celtic Autumn) from the cold ones (Celtic Alps, Northern Snow, Northern Tundra), with
        // some entries crossing that line.
        animalList.Add(TerrainPickerRegionType.Celt, new AnimalCollective
        {
          Predators = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData
        {
          // Counting unexcluded predators gives these results. Celtic Valley keeps Bear, Wolf,
          // WolfBrown and WolfBlack. Celtic Autumn keeps Bear, WolfBrown and WolfBlack. Northern
          // Snow keeps WolfAlpine, BearPolar and Lynx. Northern Tundra is named only by WolfBrown
          // and WolfBlack, so it keeps five: Bear, WolfAlpine, Wolf, BearPolar and Lynx.
          Protounit = "Bear",
          SuggestedNumber = 1,
          ExcludeList = new List<string>{ "Celtic Alps", "Northern Snow" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "WolfAlpine",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Celtic Valley", "Celtic Shore", "Celtic Autumn" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "Wolf",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Celtic Alps", "Northern Snow", "Celtic Autumn" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "WolfBrown",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Northern Tundra", "Northern Snow" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "WolfBlack",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Northern Tundra", "Northern Snow" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "BearPolar",
          SuggestedNumber = 1,
          ExcludeList = new List<string>{ "Celtic Valley", "Celtic Shore", "Celtic Autumn" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "Lynx",
          SuggestedNumber = 3,
          ExcludeList = new List<string>{ "Celtic Valley", "Celtic Shore", "Celtic Autumn" }
        }
      },

          Dangerous = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData{ Protounit = "BoarAlpine", SuggestedNumber = 2 }
      },

          Herdables = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData{ Protounit = "Sheep", SuggestedNumber = 2 },
        new AnimalCollective.AnimalData
        {
          Protounit = "SheepBrown",
          SuggestedNumber = 2,
          ExcludeList = new List<string>{ "Celtic Valley", "Celtic Alps", "Northern Tundra", "Northern Snow" }
        }
      },

          Huntables = new List<AnimalCollective.AnimalData>
      {
        new AnimalCollective.AnimalData
        {
          // DeerCelt names only Celtic Autumn, and DeerRed names the other five Celt terrains, so
          // each of the six is left with exactly one huntable. A new Celt terrain must be added to
          // one of the two lists, or it keeps both. Among the herdables, Sheep has no list, and
          // SheepBrown is left only for Celtic Shore and Celtic Autumn.
          Protounit = "DeerCelt",
          SuggestedNumber = 7,
          ExcludeList = new List<string>{ "Celtic Autumn" }
        },
        new AnimalCollective.AnimalData
        {
          Protounit = "DeerRed",
          SuggestedNumber = 7,
          ExcludeList = new List<string>{ "Celtic Valley", "Celtic Shore", "Celtic Alps", "Northern Tundra", "Northern Snow" }
        }
      }
        }
        );
    }
}
