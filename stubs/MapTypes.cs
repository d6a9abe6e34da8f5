// Stand-in for the game engine's map-building types (Age of Empires Online): not the engine's placement,
// it keeps what the map script sets on them and records each placement with RandomMap.
using System.Collections.Generic;

public class Class
{
    public static Class All = new Class("all");
    public string Name;

    public Class(string name)
    {
        Name = name;
    }
}

public class Constraint
{
    public string Name;
    public float Distance;

    public Constraint(string name, float distance)
    {
        Name = name;
        Distance = distance;
    }
}

public class ClassDistanceConstraint : Constraint
{
    public Class Class;

    public ClassDistanceConstraint(string name, Class cls, float distance) : base(name, distance)
    {
        Class = cls;
    }
}

public class EdgeDistanceConstraint : Constraint
{
    public Area Area;

    public EdgeDistanceConstraint(string name, Area area, float distance) : base(name, distance)
    {
        Area = area;
    }
}

public class EdgeMaxDistanceConstraint : Constraint
{
    public Area Area;

    public EdgeMaxDistanceConstraint(string name, Area area, float distance) : base(name, distance)
    {
        Area = area;
    }
}

// What areas, objects, groupings and nuggets share: classes, constraints and distances.
public class Placeable
{
    public string Name;
    public List<Class> Classes = new List<Class>();
    public List<Constraint> Constraints = new List<Constraint>();
    public float MinDistance;
    public float MaxDistance;

    public void AddToClass(Class cls) { Classes.Add(cls); }
    public void AddConstraint(Constraint constraint) { Constraints.Add(constraint); }
    public void SetMinDistance(float meters) { MinDistance = meters; }
    public void SetMaxDistance(float meters) { MaxDistance = meters; }
}

public class Area : Placeable
{
    public float MinSize;
    public float MaxSize;
    public string TerrainType;
    public float Coherence;
    public int SmoothDistance;
    public bool WarnFailure = true;
    public int PlayerArea = -1;
    public int MinBlobs;
    public int MaxBlobs;
    public bool Quest;
    public bool Built;
    private float[] m_Location;

    public Area(string name)
    {
        Name = name;
        RandomMap.Areas.Add(this);
    }

    public void SetSize(float minFraction, float maxFraction) { MinSize = minFraction; MaxSize = maxFraction; }
    public void SetTerrainType(string type) { TerrainType = type; }
    public void SetCoherence(float value) { Coherence = value; }
    public void SetSmoothDistance(int value) { SmoothDistance = value; }
    public void SetConstraintBufferParameters(float a, float b, float c) { }
    public void SetWarnFailure(bool value) { WarnFailure = value; }
    public void SetAsPlayersArea(int player) { PlayerArea = player; }
    public void SetMinBlobs(int value) { MinBlobs = value; }
    public void SetMaxBlobs(int value) { MaxBlobs = value; }
    public void SetQuest(bool value) { Quest = value; }

    public void SetLocation(float xFraction, float zFraction)
    {
        m_Location = new float[] { xFraction, zFraction };
    }

    public void SetToPlayerLoc(int player)
    {
        SetLocation(RandomMap.PlayerLocXFraction(player), RandomMap.PlayerLocZFraction(player));
    }

    // An area with no location set is put at a random spot.
    public void GetLocation(ref float xFraction, ref float zFraction)
    {
        if (m_Location == null)
        {
            SetLocation(RandomMap.RandInt(0, 100) / 100.0f, RandomMap.RandInt(0, 100) / 100.0f);
        }
        xFraction = m_Location[0];
        zFraction = m_Location[1];
    }

    public bool Build()
    {
        float x = 0, z = 0;
        GetLocation(ref x, ref z);
        Built = true;
        return true;
    }
}

public class ObjectDef : Placeable
{
    public List<string> Items = new List<string>();
    public bool CreateHerd;
    public string QuestTargetIndicator;
    public List<int> UnitsPlaced = new List<int>();
    private int m_UnitsPerPlacement;

    public ObjectDef(string name)
    {
        Name = name;
    }

    public bool AddItem(string proto, int count, float clusterDistance)
    {
        Items.Add(proto + " x" + count);
        m_UnitsPerPlacement += count;
        return true;
    }

    public void SetCreateHerd(bool value) { CreateHerd = value; }
    public void SetQuestTargetIndicator(string effect) { QuestTargetIndicator = effect; }

    public void PlaceAtLoc(int player, float xFraction, float zFraction, int count)
    {
        UnitsPlaced.AddRange(RandomMap.PlaceUnits(this, "ObjectDef " + Name + " [" + string.Join(", ", Items) + "]", player, xFraction, zFraction, count * m_UnitsPerPlacement));
    }

    public void PlaceInArea(int player, Area area, int count)
    {
        float x = 0, z = 0;
        area.GetLocation(ref x, ref z);
        PlaceAtLoc(player, x, z, count);
        RandomMap.Placements[RandomMap.Placements.Count - 1] += " in area " + area.Name;
    }

    public void PlaceAtAreaLoc(int player, Area area, int count)
    {
        PlaceInArea(player, area, count);
    }

    public int GetUnitPlaced(int index)
    {
        return index < UnitsPlaced.Count ? UnitsPlaced[index] : -1;
    }
}

public class Grouping : Placeable
{
    public string GroupingFile;
    public bool PlaceOffMapOK;
    public GroupingRotationType RotationType;
    public bool RotateUnitOrientations;

    public Grouping(string name, string groupingFile)
    {
        Name = name;
        GroupingFile = groupingFile;
    }

    public void SetGroupingPlaceOffMapOK(bool value) { PlaceOffMapOK = value; }
    public void SetRotationType(GroupingRotationType type) { RotationType = type; }
    public void SetRotateUnitOrientations(bool value) { RotateUnitOrientations = value; }

    public int PlaceAtLoc(int player, float xFraction, float zFraction, int count)
    {
        return RandomMap.PlaceUnits(this, "Grouping " + Name + " [" + GroupingFile + "]", player, xFraction, zFraction, count).Count;
    }

    public int PlaceInArea(int player, Area area, int count)
    {
        float x = 0, z = 0;
        area.GetLocation(ref x, ref z);
        int placed = PlaceAtLoc(player, x, z, count);
        RandomMap.Placements[RandomMap.Placements.Count - 1] += " in area " + area.Name;
        return placed;
    }

    public int PlaceAtAreaLoc(int player, Area area, int count)
    {
        return PlaceInArea(player, area, count);
    }
}

// A nugget of the scenario's nugget list; an index past the list is not valid.
public class Nugget : Placeable
{
    public int Index;

    public Nugget(int index)
    {
        Index = index;
        Name = "Nugget" + index;
    }

    public bool IsValid()
    {
        return Index >= 0 && Index < RandomMap.NuggetCount;
    }

    public int PlaceAtLoc(int player, float xFraction, float zFraction, int count)
    {
        return RandomMap.PlaceUnits(this, Name, player, xFraction, zFraction, count).Count;
    }
}
