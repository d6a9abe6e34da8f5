// Stand-in for the game engine (Age of Empires Online) that loads RMScript and calls Main().
// It is not the engine: it answers from what the host gave it (players, map variables, seed, scenario)
// and records what the map script asks of it, so a run can be read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

public enum GroupingRotationType
{
    SCRIPT_RANDOM,
    SCRIPT_TOWARD_MAP,
}

public class Player
{
    public string Civ;
    public int Team;
    public bool IsHuman;
    public bool IsSpectator;
    public float XFraction;
    public float ZFraction;
}

public class TriggerItem
{
    public string Name;
    public List<KeyValuePair<string, string>> Params = new List<KeyValuePair<string, string>>();

    public string Param(string name)
    {
        foreach (KeyValuePair<string, string> p in Params)
        {
            if (p.Key == name)
            {
                return p.Value;
            }
        }
        return null;
    }
}

public class Trigger
{
    public int ID;
    public string Name;
    public bool Active = true;
    public bool RunImmediately;
    public bool Loop;
    public int Priority = 2;
    public bool Not;
    public bool Or;
    public List<TriggerItem> Conditions = new List<TriggerItem>();
    public List<TriggerItem> Effects = new List<TriggerItem>();
}

public class ExternalObject
{
    public string Area;
    public int Team;
    public string Type;
    public string Data;
    public string Name;
    public int Count;
    public bool UseQuestTargetIndicator;
    public GroupingRotationType RotationType = GroupingRotationType.SCRIPT_RANDOM;
    public bool RotateUnitOrientations;
    public bool ForceToCenter;
}

public class Army
{
    public int Player;
    public string Name;
    public List<int> ObjectDefIDs = new List<int>();
}

public class RandomMap
{
    // The map's side in meters.
    public const float MapSizeMeters = 400.0f;

    // What the host gives.
    public static List<Player> Players = new List<Player>();
    public static Dictionary<string, string> Variables = new Dictionary<string, string>();
    public static int NuggetCount;
    private static Random s_Random = new Random(0);

    // What the script asked for.
    public static List<string> Log = new List<string>();
    public static List<string> Status = new List<string>();
    public static string MapType;
    public static string LightingSet;
    public static bool SkipBeautify;
    public static string Scenario;
    public static List<KeyValuePair<string, string>> ObjectReplacements = new List<KeyValuePair<string, string>>();
    public static List<KeyValuePair<string, string>> CliffReplacements = new List<KeyValuePair<string, string>>();
    public static List<Trigger> Triggers = new List<Trigger>();
    public static List<ExternalObject> ExternalObjects = new List<ExternalObject>();
    public static List<Area> Areas = new List<Area>();
    public static List<string> Placements = new List<string>();
    public static List<Placeable> Placed = new List<Placeable>();
    public static List<Army> Armies = new List<Army>();
    public static List<float[]> Units = new List<float[]>();
    public static Dictionary<string, List<Constraint>> mQuestTargetConstraints = new Dictionary<string, List<Constraint>>();
    public static Dictionary<string, bool> mQuestTargetPlaceAtCenter = new Dictionary<string, bool>();
    private static Trigger s_Current;

    // Host: a new game with Gaia as player 0 and the random seed.
    public static void Reset(int seed)
    {
        Players = new List<Player> { new Player { Civ = "Greek", XFraction = 0.5f, ZFraction = 0.5f } };
        Variables = new Dictionary<string, string>();
        NuggetCount = 0;
        s_Random = new Random(seed);
        Log = new List<string>();
        Status = new List<string>();
        MapType = null;
        LightingSet = null;
        SkipBeautify = false;
        Scenario = null;
        ObjectReplacements = new List<KeyValuePair<string, string>>();
        CliffReplacements = new List<KeyValuePair<string, string>>();
        Triggers = new List<Trigger>();
        ExternalObjects = new List<ExternalObject>();
        Areas = new List<Area>();
        Placements = new List<string>();
        Placed = new List<Placeable>();
        Armies = new List<Army>();
        Units = new List<float[]>();
        mQuestTargetConstraints = new Dictionary<string, List<Constraint>>();
        mQuestTargetPlaceAtCenter = new Dictionary<string, bool>();
        s_Current = null;
    }

    public static void AddPlayer(string civ, int team, bool isHuman, float xFraction, float zFraction)
    {
        Players.Add(new Player { Civ = civ, Team = team, IsHuman = isHuman, XFraction = xFraction, ZFraction = zFraction });
    }

    public virtual void Main()
    {
    }

    public int cNumberPlayers
    {
        get { return Players.Count; }
    }

    public int cNumberTeams
    {
        get
        {
            int teams = 0;
            for (int p = 1; p < Players.Count; p++)
            {
                teams = Math.Max(teams, Players[p].Team + 1);
            }
            return teams;
        }
    }

    public static int cNumberExternalObjects
    {
        get { return ExternalObjects.Count; }
    }

    // Log and status
    public static void Info(string text)
    {
        Log.Add(text);
    }

    public static void SetStatusText(string text, float progress)
    {
        Status.Add(text);
    }

    // Map variables
    public static string VariableGet(string name, string defaultValue)
    {
        string value;
        return Variables.TryGetValue(name, out value) ? value : defaultValue;
    }

    public static bool VariableGet(string name, bool defaultValue)
    {
        bool result;
        return bool.TryParse(VariableGet(name, ""), out result) ? result : defaultValue;
    }

    public static int VariableGet(string name, int defaultValue)
    {
        int result;
        return int.TryParse(VariableGet(name, ""), NumberStyles.Integer, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
    }

    public static float VariableGet(string name, float defaultValue)
    {
        float result;
        return float.TryParse(VariableGet(name, ""), NumberStyles.Float, CultureInfo.InvariantCulture, out result) ? result : defaultValue;
    }

    public static int RandInt(int min, int max)
    {
        return s_Random.Next(min, max + 1);
    }

    // Players
    public static string GetPlayerCiv(int player)
    {
        return Players[player].Civ;
    }

    public static bool IsPlayerHuman(int player)
    {
        return player >= 0 && player < Players.Count && Players[player].IsHuman;
    }

    public static bool IsPlayerSpectator(int player)
    {
        return Players[player].IsSpectator;
    }

    public static int GetPlayerTeam(int player)
    {
        return Players[player].Team;
    }

    public static float PlayerLocXFraction(int player)
    {
        return Players[player].XFraction;
    }

    public static float PlayerLocZFraction(int player)
    {
        return Players[player].ZFraction;
    }

    // Triggers
    public static int CreateTrigger(string name)
    {
        s_Current = new Trigger { ID = Triggers.Count, Name = name };
        s_Current.Conditions.Add(new TriggerItem { Name = "Always" });
        Triggers.Add(s_Current);
        return s_Current.ID;
    }

    public static void SwitchToTrigger(int id)
    {
        s_Current = Triggers[id];
    }

    public static void SetTriggerActive(bool value)
    {
        s_Current.Active = value;
    }

    public static void SetTriggerRunImmediately(bool value)
    {
        s_Current.RunImmediately = value;
    }

    public static void SetTriggerLoop(bool value)
    {
        s_Current.Loop = value;
    }

    public static void SetTriggerPriority(int value)
    {
        s_Current.Priority = value;
    }

    public static void SetTriggerNot(bool value)
    {
        s_Current.Not = value;
    }

    public static void SetTriggerOr(bool value)
    {
        s_Current.Or = value;
    }

    public static void AddTriggerCondition(string name)
    {
        s_Current.Conditions.Add(new TriggerItem { Name = name });
    }

    public static void RemoveTriggerCondition(string name)
    {
        s_Current.Conditions.RemoveAll(c => c.Name == name);
    }

    public static void AddTriggerEffect(string name)
    {
        s_Current.Effects.Add(new TriggerItem { Name = name });
    }

    private static void SetParam(List<TriggerItem> items, string name, string value)
    {
        items[items.Count - 1].Params.Add(new KeyValuePair<string, string>(name, value));
    }

    private static string Text(float value)
    {
        return value.ToString(CultureInfo.InvariantCulture);
    }

    public static void SetTriggerConditionParam(string name, string value) { SetParam(s_Current.Conditions, name, value); }
    public static void SetTriggerConditionParamInt(string name, int value) { SetParam(s_Current.Conditions, name, value.ToString(CultureInfo.InvariantCulture)); }
    public static void SetTriggerConditionParamFloat(string name, float value) { SetParam(s_Current.Conditions, name, Text(value)); }
    public static void SetTriggerConditionParamUnit(string name, int unit) { SetParam(s_Current.Conditions, name, unit.ToString(CultureInfo.InvariantCulture)); }
    public static void SetTriggerConditionParamArmy(string name, int player, int army) { SetParam(s_Current.Conditions, name, player + "," + army); }
    public static void SetTriggerEffectParam(string name, string value) { SetParam(s_Current.Effects, name, value); }
    public static void SetTriggerEffectParamInt(string name, int value) { SetParam(s_Current.Effects, name, value.ToString(CultureInfo.InvariantCulture)); }
    public static void SetTriggerEffectParamFloat(string name, float value) { SetParam(s_Current.Effects, name, Text(value)); }
    public static void SetTriggerEffectParamUnit(string name, int unit) { SetParam(s_Current.Effects, name, unit.ToString(CultureInfo.InvariantCulture)); }
    public static void SetTriggerEffectParamArmy(string name, int player, int army) { SetParam(s_Current.Effects, name, player + "," + army); }

    public static string GetTriggerLocationString(float xMeters, float zMeters)
    {
        return Text(xMeters) + ",0," + Text(zMeters);
    }

    // Map
    // A scenario file: one entry a line, fields split by white space, '#' starts a comment.
    //   nuggets <count>
    //   area <name> <xFraction> <zFraction>
    //   object <area> <team> <proto|group> <proto or grouping file> <name> <count> [indicator] [center] [rotateunits] [<GroupingRotationType>]
    public static void InitializeFromScenario(string file)
    {
        Scenario = file;
        foreach (string line in File.ReadAllLines(file))
        {
            string[] f = line.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (f.Length == 0)
            {
                continue;
            }
            if (f[0] == "nuggets")
            {
                NuggetCount = int.Parse(f[1], CultureInfo.InvariantCulture);
            }
            else if (f[0] == "area")
            {
                new Area(f[1]).SetLocation(float.Parse(f[2], CultureInfo.InvariantCulture), float.Parse(f[3], CultureInfo.InvariantCulture));
            }
            else if (f[0] == "object")
            {
                ExternalObject obj = new ExternalObject { Area = f[1], Team = int.Parse(f[2], CultureInfo.InvariantCulture), Type = f[3], Data = f[4], Name = f[5], Count = int.Parse(f[6], CultureInfo.InvariantCulture) };
                for (int i = 7; i < f.Length; i++)
                {
                    obj.UseQuestTargetIndicator |= f[i] == "indicator";
                    obj.ForceToCenter |= f[i] == "center";
                    obj.RotateUnitOrientations |= f[i] == "rotateunits";
                    Enum.TryParse(f[i], out obj.RotationType);
                }
                ExternalObjects.Add(obj);
            }
            else
            {
                throw new InvalidDataException(file + ": unknown line: " + line);
            }
        }
    }

    public static void SetSkipBeautify(bool value) { SkipBeautify = value; }
    public static void SetMapType(string type) { MapType = type; }
    public static void SetLightingSet(string set) { LightingSet = set; }

    public static void AddObjectReplacement(string from, string to)
    {
        ObjectReplacements.Add(new KeyValuePair<string, string>(from, to));
    }

    public static void AddCliffReplacement(string from, string to)
    {
        CliffReplacements.Add(new KeyValuePair<string, string>(from, to));
    }

    public static float XMetersToFraction(float meters) { return meters / MapSizeMeters; }
    public static float ZMetersToFraction(float meters) { return meters / MapSizeMeters; }
    public static float XFractionToMeters(float fraction) { return fraction * MapSizeMeters; }
    public static float ZFractionToMeters(float fraction) { return fraction * MapSizeMeters; }

    // A tile is 2 x 2 meters.
    public static float AreaTilesToFraction(int tiles)
    {
        return tiles * 4.0f / (MapSizeMeters * MapSizeMeters);
    }

    public static Area FindArea(string name)
    {
        return Areas.Find(a => a.Name == name);
    }

    public static bool NoCaseCompare(string a, string b)
    {
        return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
    }

    // External objects of the loaded scenario
    public static string ExternObjGetArea(int i) { return ExternalObjects[i].Area; }
    public static int ExternObjGetTeam(int i) { return ExternalObjects[i].Team; }
    public static string ExternObjGetData(int i) { return ExternalObjects[i].Data; }
    public static string ExternObjGetType(int i) { return ExternalObjects[i].Type; }
    public static string ExternObjGetName(int i) { return ExternalObjects[i].Name; }
    public static int ExternObjGetCount(int i) { return ExternalObjects[i].Count; }
    public static bool ExternObjGetUseQuestTargetIndicator(int i) { return ExternalObjects[i].UseQuestTargetIndicator; }
    public static GroupingRotationType ExternObjGetGroupingRotationType(int i) { return ExternalObjects[i].RotationType; }
    public static bool ExternObjGetGroupingRotateUnitOrientations(int i) { return ExternalObjects[i].RotateUnitOrientations; }
    public static bool ExternObjGetForceToCenter(int i) { return ExternalObjects[i].ForceToCenter; }

    public static void SetQuestTargetPlaceAtCenter(string area, bool value)
    {
        mQuestTargetPlaceAtCenter[area] = value;
    }

    // Armies and units
    public static int CreateArmy(int player, string name)
    {
        Armies.Add(new Army { Player = player, Name = name });
        return Armies.Count - 1;
    }

    public static void AddUnitsToArmy(int player, int army, int objectDefId)
    {
        Armies[army].ObjectDefIDs.Add(objectDefId);
    }

    public static void GetUnitPosition(int unit, out float x, out float z)
    {
        x = Units[unit][0];
        z = Units[unit][1];
    }

    // Places count units of what at a location in fractions; returns their ids.
    internal static List<int> PlaceUnits(Placeable placed, string what, int player, float xFraction, float zFraction, int count)
    {
        Placed.Add(placed);
        Placements.Add(what + " x" + count + " for player " + player + " at " + Text(xFraction) + "," + Text(zFraction));
        List<int> ids = new List<int>();
        for (int i = 0; i < count; i++)
        {
            ids.Add(Units.Count);
            Units.Add(new float[] { XFractionToMeters(xFraction), ZFractionToMeters(zFraction) });
        }
        return ids;
    }
}
