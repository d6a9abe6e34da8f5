/*
 * Picks the terrain region for a random map, copies its data into `selectedData`, and queues the
 * object, cliff, map-type and lighting changes that follow from it. It also places nuggets
 * (including guarded legendary ones) and starting groupings, and builds triggers that change unit
 * stats. `GetTerrain` (directly or via `GetRandomTerrain`) must run before the private accessors
 * or replacement helpers are useful, since all of them read `selectedData`. `m_NextNuggetIndex` is
 * shared by every nugget placer and is the only source of nugget ids. `m_CurrentCTTriggerIndex` is
 * shared by every `UtilsCT_` helper, which appends it to trigger names and bumps it after each
 * trigger.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap {

    /// <summary>
    /// Chooses one animal of each of the four categories for the current region type and writes its
    /// protounit and suggested count into `selectedData`. This overwrites whatever the terrain
    /// entry held for those fields. `GetTerrain` calls it before the replacement helpers so that
    /// they read these skirmish picks.
    /// </summary>
    public void LoadAnimalsForSkirmish()
    {
        // `selectedData.RegionType` is the lookup key, so `selectedData` must already be set.
        RMScript.AnimalCollective animalData = animalList[selectedData.RegionType];

        // The region name is passed along with each list, so the random pick can depend on the
        // current region as well as on the region type.
        RMScript.AnimalCollective.AnimalData predData = animalData.GetRandomAnimalData(animalData.Predators, region);
        RMScript.AnimalCollective.AnimalData dangerousData = animalData.GetRandomAnimalData(animalData.Dangerous, region);
        RMScript.AnimalCollective.AnimalData herdableData = animalData.GetRandomAnimalData(animalData.Herdables, region);
        RMScript.AnimalCollective.AnimalData huntableData = animalData.GetRandomAnimalData(animalData.Huntables, region);

        selectedData.PredatorType = predData.Protounit;
        selectedData.SuggestedPredatorNum = predData.SuggestedNumber;

        selectedData.DangerousType = dangerousData.Protounit;
        selectedData.SuggestedDangerousNum = dangerousData.SuggestedNumber;

        selectedData.HerdableType = herdableData.Protounit;
        selectedData.SuggestedHerdableNum = herdableData.SuggestedNumber;

        selectedData.HuntableType = huntableData.Protounit;
        selectedData.SuggestedHuntableNum = huntableData.SuggestedNumber;

        // Coin flip between 0 and 1 that the two `skirmishDangerousOrHerdable` accessors read
        // later. Each call of this method can flip it again.
        selectedData.PlaceHerdablesInSkirmish = RandomMap.RandInt(0, 1) == 1;
    }

    /// <summary>
    /// These accessors read through to `selectedData` on every call and keep no copy. Their values
    /// follow whichever entry `GetTerrain` chose last, plus any skirmish animal picks written over
    /// it.
    /// </summary>
    private string baseMix
    {
        get
        {
            return selectedData.BaseMix;
        }
    }
    private string forestMix
    {
        get
        {
            return selectedData.ForestMix;
        }
    }
    private string forestType
    {
        get
        {
            return selectedData.ForestType;
        }
    }
    private string waterType
    {
        get
        {
            return selectedData.WaterType;
        }
    }
    private string cliffType
    {
        get
        {
            return selectedData.CliffType;
        }
    }
    private string standard01TreeType
    {
        get
        {
            return selectedData.Standard01TreeType;
        }
    }
    private string standard02TreeType
    {
        get
        {
            return selectedData.Standard02TreeType;
        }
    }
    private string standard2x2TreeType
    {
        get
        {
            return selectedData.Standard2x2TreeType;
        }
    }
    private string alt2x2TreeType
    {
        get
        {
            return selectedData.Alt2x2TreeType;
        }
    }
    private string stragglerTreeType
    {
        get
        {
            return selectedData.StragglerTreeType;
        }
    }
    private string grassBladesType
    {
        get
        {
            return selectedData.GrassBladesType;
        }
    }
    private string forestTerrainTexture
    {
        get
        {
            return selectedData.ForestTerrainTexture;
        }
    }
    private string fishType
    {
        get
        {
            return selectedData.FishType;
        }
    }
    private string predatorType
    {
        get
        {
            return selectedData.PredatorType;
        }
    }
    private string huntableType
    {
        get
        {
            return selectedData.HuntableType;
        }
    }
    private string dangerousType
    {
        get
        {
            return selectedData.DangerousType;
        }
    }
    private string herdableType
    {
        get
        {
            return selectedData.HerdableType;
        }
    }
    private int suggestedPredatorNum
    {
        get
        {
            return selectedData.SuggestedPredatorNum;
        }
    }
    private int suggestedDangerousTypeNum
    {
        get
        {
            return selectedData.SuggestedDangerousNum;
        }
    }
    private int suggestedHerdableNum
    {
        get
        {
            return selectedData.SuggestedHerdableNum;
        }
    }
    private int suggestedHuntableNum
    {
        get
        {
            return selectedData.SuggestedHuntableNum;
        }
    }
    private string birdType
    {
        get
        {
            return selectedData.BirdType;
        }
    }
    /// <summary>
    /// When `PlaceHerdablesInSkirmish` is false this yields the dangerous animal, otherwise the
    /// herdable. The accessor below returns the matching suggested count, so the two always agree
    /// as long as the flag is not changed between the two reads.
    /// </summary>
    private string skirmishDangerousOrHerdableType
    {
        get
        {
            if (!selectedData.PlaceHerdablesInSkirmish)
            {
                return selectedData.DangerousType;
            }
            return selectedData.HerdableType;
        }
    }
    private int skirmishSuggestedDangerousOrHerdableNum
    {
        get
        {
            if (!selectedData.PlaceHerdablesInSkirmish)
            {
                return selectedData.SuggestedDangerousNum;
            }
            return selectedData.SuggestedHerdableNum;
        }
    }

    /// <summary>
    /// Queues a replacement of `strCompareType` with `strType01`, but only when `strCompareType`
    /// matches neither target, compared case-insensitively. `strType02` is never used as a
    /// replacement; it only exempts that type from being replaced. This keeps a region's own tree
    /// types, and the type named as its alternative, from being remapped onto the first type.
    /// </summary>
    private void TryTreeSwap(string strCompareType, string strType01, string strType02)
    {
        // Example: with targets "TreeGreekOak" and "TreeCypress", the call for "treegreekoak"
        // finds a match and is skipped. The call for "TreeBirch" matches neither, so every
        // TreeBirch becomes TreeGreekOak.
        if (string.Compare(strCompareType, strType01, true) != 0 && string.Compare(strCompareType, strType02, true) != 0)
        {
            RandomMap.AddObjectReplacement(strCompareType, strType01);
        }
    }

    /// <summary>
    /// Remaps each listed standard tree to `strTreeStandard01` and each listed 2x2 tree to
    /// `strTree2x2`. Any type that equals one of the two targets in its group is left alone.
    /// </summary>
    private void ReplaceTrees(string strTreeStandard01, string strTreeStandard02, string strTree2x2, string strAltTree2x2)
    {
        this.TryTreeSwap("TreeGreekPine", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeGreekOak", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeEgyptianPalm", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeEgyptianSycamore", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeCeltMaple", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeCeltAlpPine", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeCeltBare", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeCeltPine", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeMinoanOlive", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeStonePine", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeCypress", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeBirch", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeUlmaceae", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeCeltBeech", strTreeStandard01, strTreeStandard02);
        this.TryTreeSwap("TreeGreekCyprus", strTreeStandard01, strTreeStandard02);

        // Now do the 2x2 versions.
        this.TryTreeSwap("TreeGreekPine2x2", strTree2x2, strAltTree2x2);
        // The 2x2 group tests against the 2x2 pair, not the standard pair, so a standard target
        // never exempts a 2x2 type.
        this.TryTreeSwap("TreeGreekOak2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeEgyptianPalm2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeEgyptianSycamore2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeCeltMaple2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeCeltAlpPine2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeCeltBare2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeCeltPine2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeMinoanOlive2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeCeltBeech2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeStonePine2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeCypress2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeBirch2x2", strTree2x2, strAltTree2x2);
        this.TryTreeSwap("TreeUlmaceae2x2", strTree2x2, strAltTree2x2);
    }

    /// <summary>
    /// Sends each of the four listed huntable types to the one given type. Unlike `TryTreeSwap`
    /// there is no self-check, so a listed type may be mapped onto itself.
    /// </summary>
    private void ReplaceHuntables(string strHuntableType)
    {
        RandomMap.AddObjectReplacement("Deer", strHuntableType);
        RandomMap.AddObjectReplacement("Gazelle", strHuntableType);
        RandomMap.AddObjectReplacement("DeerAlpine", strHuntableType);
        RandomMap.AddObjectReplacement("DeerCelt", strHuntableType);
    }

    /// <summary>
    /// Sends each of the five listed predators to the given type, with no exemption for a match.
    /// </summary>
    private void ReplacePredators(string strPredatorType)
    {
        RandomMap.AddObjectReplacement("Wolf", strPredatorType);
        RandomMap.AddObjectReplacement("Crocodile", strPredatorType);
        RandomMap.AddObjectReplacement("Lion", strPredatorType);
        RandomMap.AddObjectReplacement("WolfAlpine", strPredatorType);
        RandomMap.AddObjectReplacement("Rhino", strPredatorType);
    }

    /// <summary>
    /// Maps each of the ten named cliff sets onto the region's cliff type through the cliff
    /// replacement table, which is separate from object replacements.
    /// </summary>
    private void ReplaceCliffs(string strCliffType)
    {
        RandomMap.AddCliffReplacement("Celtic Alps", strCliffType);
        RandomMap.AddCliffReplacement("Celtic Shore", strCliffType);
        RandomMap.AddCliffReplacement("Celtic Valley", strCliffType);
        RandomMap.AddCliffReplacement("Egyptian Desert", strCliffType);
        RandomMap.AddCliffReplacement("Greek Coast", strCliffType);
        RandomMap.AddCliffReplacement("Greek Inland", strCliffType);
        RandomMap.AddCliffReplacement("Minoan Crete", strCliffType);
        RandomMap.AddCliffReplacement("Persian Rock", strCliffType);
        RandomMap.AddCliffReplacement("CT_INVy Cliff", strCliffType);
        RandomMap.AddCliffReplacement("Northern Snow", strCliffType);
    }

    /// <summary>
    /// Picks a default region name and hands it to `GetTerrain`. With `bFullRandom` true, any list
    /// passed in is discarded and rebuilt from every terrain key whose entry is allowed in PvP.
    /// </summary>
    private void GetRandomTerrain(bool bFullRandom, List<string> regionList)
    {
        // The terrain table is filled lazily on first use; `GetTerrain` repeats the same guard so
        // either entry point works first.
        if (!this.isTerrainPickerInitalized)
        {
            this.InitializeTerrainPicker();
            this.isTerrainPickerInitalized = true;
        }
        // Reassigning the parameter only changes the local reference; the caller's list is left as
        // it was.
        if (bFullRandom)
        {
            regionList = new List<string>();
            foreach (string current in this.terrainList.Keys)
            {
                if (this.terrainList[current].AllowedInPvP)
                {
                    regionList.Add(current);
                }
            }
        }
        // Used only when no list is given and `bFullRandom` is false.
        string defaultRegion = "Greek Inland";
        if (regionList != null)
        {
            // `Count - 1` as the upper bound means the random call is used with an inclusive range
            // here. Example: 4 regions give an index from 0 to 3.
            defaultRegion = regionList[RandomMap.RandInt(0, regionList.Count - 1)];
        }
        RandomMap.Info("Setting random region " + defaultRegion);
        // The chosen name is only the default for the "region" variable, so a region variable that
        // is already set can still override it.
        this.GetTerrain(defaultRegion);
    }

    /// <summary>
    /// Loads the terrain entry for the "region" variable, or for `defaultRegion` when that variable
    /// falls back to its default. It then queues the replacements and sets the map type and
    /// lighting.
    /// </summary>
    private void GetTerrain(string defaultRegion)
    {
        if (!this.isTerrainPickerInitalized)
        {
            this.InitializeTerrainPicker();
            this.isTerrainPickerInitalized = true;
        }

        // `region` is stored on the instance because `LoadAnimalsForSkirmish` reads it when
        // choosing animals.
        this.region = RandomMap.VariableGet("region", defaultRegion);
        RandomMap.Info("GetTerrain -- region variable: " + this.region);
        // An unknown region name is not an error: the "Greek Inland" entry is used instead, while
        // `region` keeps the unknown name.
        if (!this.terrainList.TryGetValue(this.region, out this.selectedData))
        {
            // FALLBACK TERRAIN
            this.selectedData = this.terrainList["Greek Inland"];
        }

        // This must run before the replacement calls below, because `ReplaceHuntables` and
        // `ReplacePredators` read `huntableType` and `predatorType` from `selectedData`, which
        // this call overwrites.
        if (isMapSkirmish == true)
        {
            this.LoadAnimalsForSkirmish();
        }

        // Replacements
        this.ReplaceHuntables(this.huntableType);
        this.ReplacePredators(this.predatorType);
        this.ReplaceTrees(this.standard01TreeType, this.standard02TreeType, this.standard2x2TreeType, this.alt2x2TreeType);
        this.ReplaceCliffs(this.cliffType);

        // The base terrain mix of the selected entry becomes the map type.
        RandomMap.SetMapType(this.baseMix);

        // set lighting variable from the terrain data if none is given.
        string tempLighting = RandomMap.VariableGet("lighting", "");
        // A lighting variable that is empty or unset falls back to a random entry from the
        // region's lighting sets.
        if (string.IsNullOrEmpty(tempLighting))
        {
            // The 1-based pick is shifted to a 0-based index. Example: with 3 sets, 1..3 becomes
            // index 0..2. An empty `LightingSets` list gives `RandInt(1, 0)` here.
            int lightIndex = RandomMap.RandInt(1, this.selectedData.LightingSets.Count);
            tempLighting = this.selectedData.LightingSets[lightIndex - 1];
        }
        RandomMap.SetLightingSet(tempLighting);
    }

    /// <summary>
    /// Turns a time-of-day choice into one of four lighting set names. A random choice is resolved
    /// first, either from the given list or from the raw range 0..3.
    /// </summary>
    public void SetTimeOfDay(RMScript.timeOfDay eTOD, List<RMScript.timeOfDay> eTODList)
    {
        int todIndex = (int)eTOD;
        if (eTOD == RMScript.timeOfDay.eTimeOfDayRandom)
        {
            if (eTODList != null)
            {
                // Picking from the list yields a real enum value. This lets callers limit random
                // times, for example to only morning and evening.
                todIndex = (int)eTODList[RandomMap.RandInt(0, eTODList.Count - 1)];
            }
            else
            {
                todIndex = RandomMap.RandInt(0, 3);
            }
            RandomMap.Info("SetTimeOfDay Setting random time of day " + todIndex);
        }
        // Any value that is not Morning, Noon or Evening falls to "Afternoon". This includes a
        // random `todIndex` that maps to no named case, and a random value that is itself
        // `eTimeOfDayRandom`.
        switch ((RMScript.timeOfDay)todIndex)
        {
            case RMScript.timeOfDay.eTimeOfDayMorning:
                RandomMap.SetLightingSet("Morning");
                return;
            case RMScript.timeOfDay.eTimeOfDayNoon:
                RandomMap.SetLightingSet("Noon");
                return;
            case RMScript.timeOfDay.eTimeOfDayEvening:
                RandomMap.SetLightingSet("Evening");
                return;
            default:
                RandomMap.SetLightingSet("Afternoon");
                return;
        }
    }

    /// <summary>
    /// Places a fixed batch of nuggets around the map centre, kept apart from players, from each
    /// other, and from quest and cliff classes. Nothing is placed when `bIsPvP` is true.
    /// </summary>
    private void Core_GenerateNuggets(string strMapSize, Class cPlayer, Class cQuest, Class cCliff, bool bIsPvP, bool bAway)
    {
        if (bIsPvP == false)
        {
            Class cNugget = new Class("nugget");
            // Player clearance: 60 normally. With `bAway` it is 180, or 120 when the size is
            // "Small" in any letter case.
            float playerDist = 60f;

            // Place Nuggets in end of map
            if (bAway == true)
            {
                playerDist = 180f;

                if (string.Compare(strMapSize, "Small", true) == 0)
                {
                    playerDist = 120f;
                }
            }

            // A new "nugget" class is built on every call and used for the 30 m spacing, so
            // spacing only holds among nuggets of this call. Earlier calls made their own class.
            Constraint cNuggetAvoidPlayer = new ClassDistanceConstraint("avoidPlayer", cPlayer, playerDist);
            Constraint cNuggetAvoidAll = new ClassDistanceConstraint("avoidAll", Class.All, 5.0f);
            Constraint cNuggetAvoidNugget = new ClassDistanceConstraint("avoidNugget", cNugget, 30.0f);
            Constraint cNuggetAvoidQuest = new ClassDistanceConstraint("avoidQuest", cQuest, 10.0f);
            Constraint cNuggetAvoidCliff = new ClassDistanceConstraint("avoidCliff", cCliff, 10.0f);

            // The number of nuggets to place near each player will depend on map size.
            int nuggetsPerPlayer = 3;
            // "Small" gives 2 and "Large" gives 4. Any other string, including null or "Medium",
            // keeps 3.
            if (string.Compare(strMapSize, "Small", true) == 0)
            {
                nuggetsPerPlayer = 2;
            }
            else if (string.Compare(strMapSize, "Large", true) == 0)
            {
                nuggetsPerPlayer = 4;
            }

            // The loop runs `nuggetsPerPlayer` times in total, not once per player. Example: a
            // "Large" map places up to 4 nuggets from this call.
            for (int iCount = 0; iCount < nuggetsPerPlayer; iCount++)
            {
                // If the nugget for this index is not valid, nothing is placed and
                // `m_NextNuggetIndex` is not advanced. The remaining loop passes then build the
                // same index again.
                Nugget baseNugget01 = new Nugget(m_NextNuggetIndex);

                // prevent crash
                if (baseNugget01.IsValid())
                {
                    baseNugget01.SetMinDistance(0.0f);
                    // The search radius runs from 0 to half the map's X extent converted to
                    // meters, measured from the centre point given in `PlaceAtLoc`.
                    baseNugget01.SetMaxDistance(RandomMap.XFractionToMeters(0.5f));
                    baseNugget01.AddToClass(cNugget);
                    baseNugget01.AddConstraint(cNuggetAvoidPlayer);
                    baseNugget01.AddConstraint(cNuggetAvoidAll);
                    baseNugget01.AddConstraint(cNuggetAvoidNugget);
                    baseNugget01.AddConstraint(cNuggetAvoidQuest);
                    baseNugget01.AddConstraint(cNuggetAvoidCliff);
                    baseNugget01.PlaceAtLoc(0, 0.5f, 0.5f, 1);
                    // The index is advanced after the call regardless of whether `PlaceAtLoc`
                    // placed anything, since its result is not checked.
                    m_NextNuggetIndex = m_NextNuggetIndex + 1;
                }
            }
        }
    }
    /// <summary>
    /// Same placement and counts as the overload above, but quest, cliff and general avoidance are
    /// replaced by the caller's constraint list. Only player and nugget spacing are built here.
    /// </summary>
    private void Core_GenerateNuggets(string strMapSize, Class cPlayer, List<Constraint> cConstraints, bool bIsPvP, bool bAway)
    {
        if (bIsPvP == false)
        {
            Class cNugget = new Class("nugget");
            float playerDist = 60f;

            // Place nuggets in end of map
            if (bAway == true)
            {
                playerDist = 180f;

                if ((string.Compare(strMapSize, "Small", true) == 0))
                {
                    playerDist = 120f;
                }
            }

            Constraint cNuggetAvoidPlayer = new ClassDistanceConstraint("avoidPlayer", cPlayer, playerDist);
            Constraint cNuggetAvoidNugget = new ClassDistanceConstraint("avoidNugget", cNugget, 30.0f);

            // The number of nuggets to place near each player will depend on map size.
            int nuggetsPerPlayer = 3;
            if ((string.Compare(strMapSize, "Small", true) == 0))
            {
                nuggetsPerPlayer = 2;
            }
            else if ((string.Compare(strMapSize, "Large", true) == 0))
            {
                nuggetsPerPlayer = 4;
            }

            for (int iCount = 0; iCount < nuggetsPerPlayer; iCount++)
            {
                Nugget baseNugget01 = new Nugget(m_NextNuggetIndex);

                // prevent crash
                if (baseNugget01.IsValid())
                {
                    baseNugget01.SetMinDistance(0.0f);
                    baseNugget01.SetMaxDistance(RandomMap.XFractionToMeters(0.5f));
                    baseNugget01.AddToClass(cNugget);
                    baseNugget01.AddConstraint(cNuggetAvoidPlayer);
                    baseNugget01.AddConstraint(cNuggetAvoidNugget);

                    // The caller's constraints are added to each nugget after the two built-in
                    // ones. A null list throws here once a valid nugget is reached.
                    foreach(Constraint cConst in cConstraints)
                    {
                        baseNugget01.AddConstraint(cConst);
                    }

                    baseNugget01.PlaceAtLoc(0, 0.5f, 0.5f, 1);
                    m_NextNuggetIndex = m_NextNuggetIndex + 1;
                }
            }
        }
    }
    /// <summary>
    /// Normal placement: nuggets may come within 60 of players.
    /// </summary>
    public void GenerateNuggets(string strMapSize, Class cPlayer, Class cQuest, Class cCliff, bool bIsPvP)
    {
        Core_GenerateNuggets(strMapSize, cPlayer, cQuest, cCliff, bIsPvP, false);
    }
    public void GenerateNuggets(string strMapSize, Class cPlayer, List<Constraint> cConstraints, bool bIsPvP)
    {
        Core_GenerateNuggets(strMapSize, cPlayer, cConstraints, bIsPvP, false);
    }

    /// <summary>
    /// Far placement: `bAway` raises player clearance to 180, or 120 on small maps. Only the
    /// class-based overload has this variant.
    /// </summary>
    public void GenerateNuggetsAwayFromPlayer(string strMapSize, Class cPlayer, Class cQuest, Class cCliff, bool bIsPvP)
    {
        Core_GenerateNuggets(strMapSize, cPlayer, cQuest, cCliff, bIsPvP, true);
    }

    /// <summary>
    /// Places one nugget exactly at the given fractions. Min and max distance are both 0, so no
    /// search radius is allowed. The class is optional, and an invalid nugget is logged and skipped
    /// without using up the index.
    /// </summary>
    public void GenerateNuggetAtLoc(Class cNugget, float locX, float locZ)
    {
        Nugget baseNugget01 = new Nugget(m_NextNuggetIndex);

        // log the failed nugget
        if (!baseNugget01.IsValid())
        {
            RandomMap.Info("nuggetUtils: GenerateNuggetAtLoc: Could not place the invalid nugget" + m_NextNuggetIndex);
            return;
        }

        baseNugget01.SetMinDistance(0.0f);
        baseNugget01.SetMaxDistance(0.0f);
        if (cNugget != null)
        {
            baseNugget01.AddToClass(cNugget);
        }

        baseNugget01.PlaceAtLoc(0, locX, locZ, 1);
        m_NextNuggetIndex = m_NextNuggetIndex + 1;
    }

    /// <summary>
    /// Strengthens the chief unit for player 0: health by 1200 with no delay, and melee bonuses of
    /// 2 vs buildings and 1 vs infantry, archers and cavalry. Each call of the two helpers creates
    /// its own trigger.
    /// </summary>
    public void makeNuggetsLegendary()
    {
        // only make nuggets legendary once
        if (!this.areNuggetsLegendary)
        {
            // health
            this.UtilsCT_ModifyUnitHealth(0, "Nugget_Npc_RaiderChief", 1200f, 0f);

            // attack
            this.UtilsCT_ModifyUnitMeleeDPS(0, "Nugget_Npc_RaiderChief", 2f, 1f, 1f, 1f);

            // The flag is set after both triggers exist, so repeat calls from
            // `placeLegendaryNugget` add no more triggers.
            this.areNuggetsLegendary = true;
        }
    }

    /// <summary>
    /// Builds an area (at the given fractions or placed by constraints), puts an optional defender
    /// grouping and one nugget at its centre, and returns true only if the nugget itself was
    /// placed. `m_NextNuggetIndex` advances on every path, including each failure, so ids are never
    /// reused here.
    /// </summary>
    public bool placeLegendaryNugget(
            List<Constraint> nuggetConstraints,
            Class nuggetClass,
            float xFrac,
            float zFrac,
            float minNuggetAreaSize,
            float maxNuggetAreaSize,
            int nuggetDefenderID,
            string nuggetDefenseGrouping,
            bool excludeDefenseGrouping
            )
    {
        // Applying the stat boost first means the boost triggers exist whether or not this nugget
        // is placed.
        this.makeNuggetsLegendary();

        Nugget baseNugget01 = new Nugget(m_NextNuggetIndex);

        // log the failed nugget
        if (!baseNugget01.IsValid())
        {
            RandomMap.Info("nuggetUtils: placeLegendaryNugget: Nugget" + m_NextNuggetIndex + " was invalid and could not be placed!");
            m_NextNuggetIndex = m_NextNuggetIndex + 1;
            return false;
        }

        // The area name includes the current index, so each call builds a distinctly named area.
        Area a01 = new Area("NuggetArea" + m_NextNuggetIndex.ToString());

        // -1 in either fraction leaves the location unset, so the area's place comes from its size
        // and constraints. Example: (0.3, -1) sets no location at all.
        if (xFrac != -1 && zFrac != -1)
        {
            a01.SetLocation(xFrac, zFrac);
        }

        a01.SetSize(minNuggetAreaSize, maxNuggetAreaSize);
        a01.SetCoherence(1.0f);
        // A null constraint list is allowed and simply adds no constraints.
        if (nuggetConstraints != null)
        {
            for (int constraintIndex = 0; constraintIndex < nuggetConstraints.Count; constraintIndex = constraintIndex + 1)
            {
                a01.AddConstraint(nuggetConstraints[constraintIndex]);
            }
        }

        // If we fail to place the nugget region, just return now
        if (!a01.Build())
        {
            RandomMap.Info("nuggetUtils: placeLegendaryNugget: Failed to place the nugget Area for nugget" + m_NextNuggetIndex + "!");
            m_NextNuggetIndex = m_NextNuggetIndex + 1;
            return false;
        }

        // Get the center location of the nugget area
        float centerNuggetXfrac = 0.0f;
        float centerNuggetZfrac = 0.0f;
        // The area's resolved location, not the requested fractions, is used for both the
        // defenders and the nugget.
        a01.GetLocation(ref centerNuggetXfrac, ref centerNuggetZfrac);

        // With `excludeDefenseGrouping` true, no defenders are placed and `nuggetDefenderID` and
        // `nuggetDefenseGrouping` are unused.
        if (!excludeDefenseGrouping)
        {
            Grouping g01;
            // An empty string selects the built-in legendary defense grouping. A null string does
            // not match `""`, so it is passed on as the grouping name.
            if (nuggetDefenseGrouping == "")
            {
                g01 = new Grouping("extraNuggetDefense" + m_NextNuggetIndex, "Nuggets\\legendaryNuggetDefense");
            }
            else
            {
                g01 = new Grouping("extraNuggetDefense" + m_NextNuggetIndex, nuggetDefenseGrouping);
            }
            if (nuggetClass != null)
            {
                g01.AddToClass(nuggetClass);
            }

            // Defenders go to player `nuggetDefenderID` at the area centre. Zero units placed is
            // only logged and does not stop the nugget.
            int numUnitsPlaced = g01.PlaceAtLoc(nuggetDefenderID, centerNuggetXfrac, centerNuggetZfrac,1);
            if (numUnitsPlaced == 0)
            {
                RandomMap.Info("nuggetUtils: placeLegendaryNugget: Failed to place nugget " + m_NextNuggetIndex + " defenders!");
            }
        }

        // If placed, add it to the class. The next nugget index is advanced either way.
        if (baseNugget01.PlaceAtLoc(0, centerNuggetXfrac, centerNuggetZfrac, 1) == 1)
        {
            if (nuggetClass != null)
            {
                baseNugget01.AddToClass(nuggetClass);
            }
            m_NextNuggetIndex = m_NextNuggetIndex + 1;
            return true;
        }

        // Reached when `PlaceAtLoc` reports a count other than 1. Defenders may already be on the
        // map by this point.
        m_NextNuggetIndex = m_NextNuggetIndex + 1;
        return false;
    }

    /// <summary>
    /// Places the "Shared_Start_Small" grouping for each player id from 1 up to `cNumberPlayers -
    /// 1` at that player's start location; id 0 is skipped.
    /// </summary>
    public void PlaceStartingUnits()
    {
        for (int Player = 1; Player < base.cNumberPlayers; Player = Player + 1)
        {
            Grouping pPlayerGrouping = new Grouping("Player Grouping" + Player, "Shared_Start_Small");
            // Placement off the map edge is allowed. Rotation faces toward the map while the
            // grouping's units keep their own facing.
            pPlayerGrouping.SetGroupingPlaceOffMapOK(true);
            pPlayerGrouping.AddToClass(playerGroupingClass);
            pPlayerGrouping.SetRotationType(GroupingRotationType.SCRIPT_TOWARD_MAP);
            pPlayerGrouping.SetRotateUnitOrientations(false);
            pPlayerGrouping.PlaceAtLoc(Player, RandomMap.PlayerLocXFraction(Player), RandomMap.PlayerLocZFraction(Player), 1);
        }
    }

    /// <summary>
    /// Same as the overload above, with the grouping name chosen by the caller.
    /// </summary>
    public void PlaceStartingUnits(string strGroupingName)
    {
        for (int Player = 1; Player < base.cNumberPlayers; Player = Player + 1)
        {
            Grouping pPlayerGrouping = new Grouping("Player Grouping" + Player, strGroupingName);
            pPlayerGrouping.SetGroupingPlaceOffMapOK(true);
            pPlayerGrouping.AddToClass(playerGroupingClass);
            pPlayerGrouping.SetRotationType(GroupingRotationType.SCRIPT_TOWARD_MAP);
            pPlayerGrouping.SetRotateUnitOrientations(false);
            pPlayerGrouping.PlaceAtLoc(Player, RandomMap.PlayerLocXFraction(Player), RandomMap.PlayerLocZFraction(Player), 1);
        }
    }

    // Quest Trigger helper functions

    public int UtilsCT_ZeroOutQuestVar(string strQuestVarName)
    {
        // Creates a trigger whose only effect sets the named quest var to 0, and returns the new
        // id. The index is bumped after the effect is added so the next helper gets a new name.
        int nTriggerID = this.CreateTrigger("UtilsCT_ TRIGGERQUESTVAR_" + this.m_CurrentCTTriggerIndex, true, false);

        this.TriggerEffect_QuestVarSet(strQuestVarName, 0);

        this.m_CurrentCTTriggerIndex++;

        return nTriggerID;
    }

    /// <summary>
    /// Creates a trigger that sets fog and black-map rendering. The booleans are passed as
    /// "True"/"False" strings from `bool.ToString`.
    /// </summary>
    public int UtilsCT_SetMapReveal(bool bShowFog, bool bShowBlackMap)
    {
        int nTriggerID = CreateTrigger("UtilsCT_REVEALMAP_" + m_CurrentCTTriggerIndex, true, true);

        TriggerEffect_RenderFogBlackMap(bShowFog.ToString(), bShowBlackMap.ToString());

        this.m_CurrentCTTriggerIndex = this.m_CurrentCTTriggerIndex + 1;
        return nTriggerID;
    }

    // ForcePlayerPopCosts()
    // Lower the population count of the given unit types by 50.
    public int UtilsCT_ForcePlayerPopCosts(int nPlayerID, List<string> UnitList)
    {
        // Each unit in the list gets the same -50 population-count adjustment for `nPlayerID`. An
        // empty list still creates and counts a trigger with no effects.
        int CTID = this.CreateTrigger("UtilsCT_FORCEPOPCOSTS_" + this.m_CurrentCTTriggerIndex, true, true);

        foreach (string current in UnitList)
        {
            TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.PopulationCount, -50.0f);
        }

        this.m_CurrentCTTriggerIndex++;

        return CTID;
    }

    /// <summary>
    /// Wraps one unit type in a list and uses -1, null, null, -1 so the full overload adds no
    /// unit-count condition.
    /// </summary>
    public int UtilsCT_ModifyUnitHealth(int nPlayerID, string strUnitType, float nAdjustment, float nDelay)
    {
        List<string> list = new List<string>();
        list.Add(strUnitType);
        return this.UtilsCT_ModifyUnitHealth(nPlayerID, list, nAdjustment, nDelay, -1, null, null, -1);
    }

    public int UtilsCT_ModifyUnitHealth(int nPlayerID, List<string> UnitList, float nAdjustment, float nDelay)
    {
        return this.UtilsCT_ModifyUnitHealth(nPlayerID, UnitList, nAdjustment, nDelay, -1, null, null, -1);
    }

    public int UtilsCT_ModifyUnitHealth(int nPlayerID, string strUnitType, float nAdjustment, float nDelay, int nChechPlayerID, string strCheckUnit, string Operator, int nCheckCount)
    {
        List<string> list = new List<string>();
        list.Add(strUnitType);
        return this.UtilsCT_ModifyUnitHealth(nPlayerID, list, nAdjustment, nDelay, nChechPlayerID, strCheckUnit, Operator, nCheckCount);
    }

    /// <summary>
    /// Builds the trigger by hand so it can choose between a delay timer and running at once, and
    /// optionally add a unit-count condition. It returns the trigger id.
    /// </summary>
    public int UtilsCT_ModifyUnitHealth(int nPlayerID, List<string> UnitList, float nAdjustment, float nDelay, int nChechPlayerID, string strCheckUnit, string Operator, int nCheckCount)
    {
        int triggerID = RandomMap.CreateTrigger("UtilsCT_UNITHEALTH_" + this.m_CurrentCTTriggerIndex);
        RandomMap.SwitchToTrigger(triggerID);
        RandomMap.SetTriggerActive(true);
        // Any delay above 0 adds a timer condition. A delay of 0 or below makes the trigger run
        // immediately with no timer.
        if (nDelay > 0f)
        {
            this.TriggerCondition_Timer(nDelay);
        }
        else
        {
            RandomMap.SetTriggerRunImmediately(true);
        }
        // The count check is added only when all four parts are usable: player above 0, non-empty
        // unit and operator, count above 0. One missing part silently drops the whole check.
        if (nChechPlayerID > 0 && !string.IsNullOrEmpty(strCheckUnit) && !string.IsNullOrEmpty(Operator) && nCheckCount > 0)
        {
            this.TriggerCondition_PlayerUnitCount(nChechPlayerID, strCheckUnit, Operator, nCheckCount);
        }
        foreach (string current in UnitList)
        {
            this.TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.Hitpoints, nAdjustment);
        }
        // The index is bumped once per trigger, not once per unit in the list.
        this.m_CurrentCTTriggerIndex++;
        return triggerID;
    }

    /// <summary>
    /// Wraps one unit type in a list for the list overload.
    /// </summary>
    public int UtilsCT_ModifyUnitSpeed(int nPlayerID, string strUnitType, float nAdjustment)
    {
        List<string> list = new List<string>();
        list.Add(strUnitType);
        return this.UtilsCT_ModifyUnitSpeed(nPlayerID, list, nAdjustment);
    }

    /// <summary>
    /// Adds the same speed adjustment to every listed unit for `nPlayerID` within one trigger.
    /// </summary>
    public int UtilsCT_ModifyUnitSpeed(int nPlayerID, List<string> UnitList, float nAdjustment)
    {
        int CTID = this.CreateTrigger("UtilsCT_UNITSPEED_" + this.m_CurrentCTTriggerIndex, true, true);

        foreach (string current in UnitList)
        {
            TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.Speed, nAdjustment);
        }

        this.m_CurrentCTTriggerIndex++;

        return CTID;
    }

    public int UtilsCT_ModifyUnitRange(int nPlayerID, string strUnitType, float nAdjustment)
    {
        List<string> list = new List<string>();
        list.Add(strUnitType);
        return this.UtilsCT_ModifyUnitRange(nPlayerID, list, nAdjustment);
    }

    /// <summary>
    /// Adds the same range adjustment to every listed unit for `nPlayerID` within one trigger.
    /// </summary>
    public int UtilsCT_ModifyUnitRange(int nPlayerID, List<string> UnitList, float nAdjustment)
    {
        int CTID = this.CreateTrigger("UtilsCT_UNITRANGE_" + this.m_CurrentCTTriggerIndex, true, true);

        foreach (string current in UnitList)
        {
            TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.Range, nAdjustment);
        }

        this.m_CurrentCTTriggerIndex++;

        return CTID;

    }

    /// <summary>
    /// Single-unit melee form; the `true` flag selects the hand-attack bonus fields in
    /// `UtilsCT_ModifyUnitDPS`.
    /// </summary>
    public int UtilsCT_ModifyUnitMeleeDPS(int nPlayerID, string strUnitType, float nVS_BLD, float nVS_INF, float nVS_ARC, float nVS_CAV)
    {
        List<string> list = new List<string>();
        list.Add(strUnitType);
        return this.UtilsCT_ModifyUnitDPS(nPlayerID, list, nVS_BLD, nVS_INF, nVS_ARC, nVS_CAV, true);
    }

    public int UtilsCT_ModifyUnitMeleeDPS(int nPlayerID, List<string> UnitList, float nVS_BLD, float nVS_INF, float nVS_ARC, float nVS_CAV)
    {
        return UtilsCT_ModifyUnitDPS(nPlayerID, UnitList, nVS_BLD, nVS_INF, nVS_ARC, nVS_CAV, true);
    }

    public int UtilsCT_ModifyUnitRangedDPS(int nPlayerID, string strUnitType, float nVS_BLD, float nVS_INF, float nVS_ARC, float nVS_CAV)
    {
        List<string> list = new List<string>();
        list.Add(strUnitType);
        return this.UtilsCT_ModifyUnitDPS(nPlayerID, list, nVS_BLD, nVS_INF, nVS_ARC, nVS_CAV, false);
    }

    public int UtilsCT_ModifyUnitRangedDPS(int nPlayerID, List<string> UnitList, float nVS_BLD, float nVS_INF, float nVS_ARC, float nVS_CAV)
    {
        return UtilsCT_ModifyUnitDPS(nPlayerID, UnitList, nVS_BLD, nVS_INF, nVS_ARC, nVS_CAV, false);
    }

    /// <summary>
    /// Writes up to four attack bonus fields per unit, using hand fields when `bIsMelee` is true
    /// and ranged fields otherwise. The trigger name also carries the player id.
    /// </summary>
    public int UtilsCT_ModifyUnitDPS(int nPlayerID, List<string> UnitList, float nVS_BLD, float nVS_INF, float nVS_ARC, float nVS_CAV, bool bIsMelee)
    {
        int triggerID = this.CreateTrigger("UtilsCT_UNITDPS_P" + nPlayerID + "_" + this.m_CurrentCTTriggerIndex, true, true);
        foreach (string current in UnitList)
        {
            if (bIsMelee)
            {
                // A value of exactly 0 is skipped, so 0 means "leave this field alone". Example:
                // 2, 0, 0, 1 writes only the vs-building and vs-cavalry fields.
                if (nVS_BLD != 0f)
                {
                    this.TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.HandBonusVsBuilding, nVS_BLD);
                }
                if (nVS_INF != 0f)
                {
                    this.TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.HandBonusVsAbstractInfantry, nVS_INF);
                }
                if (nVS_ARC != 0f)
                {
                    this.TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.HandBonusVsAbstractArcher, nVS_ARC);
                }
                if (nVS_CAV != 0f)
                {
                    this.TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.HandBonusVsAbstractCavalry, nVS_CAV);
                }
            }
            else
            {
                if (nVS_BLD != 0f)
                {
                    this.TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.RangedBonusVsBuilding, nVS_BLD);
                }
                if (nVS_INF != 0f)
                {
                    this.TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.RangedBonusVsAbstractInfantry, nVS_INF);
                }
                if (nVS_ARC != 0f)
                {
                    this.TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.RangedBonusVsAbstractArcher, nVS_ARC);
                }
                if (nVS_CAV != 0f)
                {
                    this.TriggerEffect_ModifyProtounit(nPlayerID, current, RMScript.ModifyProtoUnitFields.RangedBonusVsAbstractCavalry, nVS_CAV);
                }
            }
        }
        this.m_CurrentCTTriggerIndex++;
        return triggerID;
    }

    /// <summary>
    /// Single-unit form of the ship bonus change.
    /// </summary>
    public int UtilsCT_ModifyUnitDPSVsShips(int nPlayerID, string strUnitType, float nVS_SHP, bool isMelee)
    {
        List<string> list = new List<string>();
        list.Add(strUnitType);
        return this.UtilsCT_ModifyUnitDPSVsShips(nPlayerID, list, nVS_SHP, isMelee);
    }

    public int UtilsCT_ModifyUnitDPSVsShips(int nPlayerID, List<string> UnitList, float nVS_SHP, bool isMelee)
    {
        int triggerID = this.CreateTrigger("UtilsCT_UNITDPS_P" + nPlayerID + "_" + this.m_CurrentCTTriggerIndex, true, true);
        foreach (string current in UnitList)
        {
            // Note the reversed test: `isMelee` true picks `HandBonusVsShip` and false picks
            // `RangedBonusVsShip`. The value is written even when it is 0.
            this.TriggerEffect_ModifyProtounit(nPlayerID, current, (!isMelee) ? RMScript.ModifyProtoUnitFields.RangedBonusVsShip : RMScript.ModifyProtoUnitFields.HandBonusVsShip, nVS_SHP);
        }
        this.m_CurrentCTTriggerIndex++;
        return triggerID;
    }

    public int UtilsCT_ModifyUnitDPSVsVillagers(int nPlayerID, string strUnitType, float nVS_VIL, bool isMelee)
    {
        List<string> list = new List<string>();
        list.Add(strUnitType);
        return this.UtilsCT_ModifyUnitDPSVsVillagers(nPlayerID, list, nVS_VIL, isMelee);
    }

    /// <summary>
    /// Builds its trigger by hand and sets it to run immediately, so there is no delay option.
    /// `isMelee` chooses between the hand and ranged villager bonus.
    /// </summary>
    public int UtilsCT_ModifyUnitDPSVsVillagers(int nPlayerID, List<string> UnitList, float nVS_VIL, bool isMelee)
    {
        int triggerID = RandomMap.CreateTrigger("UtilsCT_UNITDPS_P" + nPlayerID + "_" + this.m_CurrentCTTriggerIndex);
        RandomMap.SwitchToTrigger(triggerID);
        RandomMap.SetTriggerActive(true);
        RandomMap.SetTriggerRunImmediately(true);
        foreach (string current in UnitList)
        {
            this.TriggerEffect_ModifyProtounit(nPlayerID, current, isMelee ? RMScript.ModifyProtoUnitFields.HandBonusVsAbstractVillager : RMScript.ModifyProtoUnitFields.RangedBonusVsAbstractVillager, nVS_VIL);
        }
        this.m_CurrentCTTriggerIndex++;
        return triggerID;
    }

    /// <summary>
    /// Wraps one unit type in a list and passes the gold, wood, food and stone values unchanged to
    /// the list overload.
    /// </summary>
    public int UtilsCT_ModifyUnitCosts(int nPlayerID, string strUnitType, float nGold, float nWood, float nFood, float nStone)
    {
        List<string> list = new List<string>();
        list.Add(strUnitType);
        return this.UtilsCT_ModifyUnitCosts(nPlayerID, list, nGold, nWood, nFood, nStone);
    }
}
