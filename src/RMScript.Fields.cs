using System.Collections.Generic;

public partial class RMScript : RandomMap
{
    public Dictionary<string, TerrainData> terrainList = new Dictionary<string, TerrainData>();
    public Dictionary<TerrainPickerRegionType, AnimalCollective> animalList = new Dictionary<TerrainPickerRegionType, AnimalCollective>();

    private Class playerGroupingClass = new Class("player Grouping");

    private string m_PopupTextResourceBonus = "{61954}"; // use value = 0,150 or 75 (if captured), place at player homecity

    private int m_CurrentCTTriggerIndex = 1001;
    private int m_CurrentCHTriggerIndex = 1001;

    private int m_TechStatusActive = 2;
    private int m_TechStatusObtainable = 1;

    /// <summary>
    /// Each index here stands for one tech line. The same row index in the three age tables below
    /// must refer to the same line, so insert or reorder entries in all four arrays together.
    /// </summary>
    private int[] m_TechData_Start = {
      74,   // Mangonel
      113,  // Cannon EraBonus
      780,  // Bombard Tower
      833,  // Hand Cannoneer
      1916, // Gold Wheelbarrow
      1420, // Fortified Wall
      1576, // Forward Base
      2364  // Coastal Forts
    };

    /// <summary>
    /// Each row has three columns, one per age, in the same row order as m_TechData_Start.
    /// </summary>
    private int[,] m_TechData_Age = {
      { 0, 1, 2 }, // Mangonel
      { 110, 111, 112 }, // Cannon EraBonus
      { 773, 774, 775 }, // Bombard Tower
      { 830, 831, 832 }, // Hand Cannoneer
      { 1917, 1918, 1919 }, // Gold Wheelbarrow
      { 1483, 1418, 1419 }, // Fortified Wall
      { 1573, 1574, 1575 }, // Forward Base
      { 2365, 2366, 2367 } // Coastal Forts
    };

    // Note: If any of these entries are changed, then corresponding entries in the xml must also be changed
    // Calculation: Tech ID - old Slave Soldier Identity Tech (115)
    private int[,] m_TechData_ChampionAge = {
      { 0, 1498, 1179 }, // Mangonel (No change)
      { 110, 111, 112 }, // Cannon EraBonus (No change)
      { 1777, 1499, 1181 }, // Bombard Tower (1777 - 115 = 1662)
      { 1757, 1500, 1180 }, // Hand Cannoneer (1757 - 115 = 1642)
      { 1917, 1992, 1993 }, // Gold Wheelbarrow (No change)
      { 1483, 1501, 1505 }, // Fortified Wall (1483 - 115 = 1368)
      { 1744, 1646, 1648 }, // Forward Base (1744 - 115 = 1629)
      { 2365, 2467, 2468 } // Coastal Forts (No change)
    };

    /// <summary>
    /// Same row order and three-column layout as the other age tables. -1 fills each slot that has
    /// no tech ID.
    /// </summary>
    private int[,] m_TechData_DummyAge = {
      { -1, -1, -1 }, // Mangonel
      { 442, 443, 444 }, // Cannon EraBonus
      { -1, -1, -1 }, // Bombard Tower
      { -1, -1, -1 }, // Hand Cannoneer
      { -1, -1, -1 }, // Gold Wheelbarrow
      { 1484, -1, -1 }, // Fortified Wall
      { -1, -1, -1 }, // Forward Base
      { -1, -1, -1 } // Coastal Forts
    };

    private int _gtCurrentTrackingIndex = 1001;

    // Constants
    private readonly int _gtLevelsPerTier = 5;
    private readonly int _gtMaxPlayerLevel = 40;
    /// <summary>
    /// The three nugget arrays each hold five entries. Keep them the same length so one index fits
    /// all three.
    /// </summary>
    private readonly float[] _gtNuggetHp = new float[] { 150.0f, 180.0f, 225.0f, 450.0f, 700.0f };
    private readonly float[] _gtNuggetMeleeDps = new float[] { 0.18f, 0.18f, 0.27f, 0.55f, 0.7f };
    private readonly float[] _gtNuggetRangedDps = new float[] { 0.15f, 0.15f, 0.27f, 0.55f, 0.7f };
    private readonly string _gtPlayerTier = "GT_PlayerTier";
    private readonly int _gtStartingPlayerLevel = 20;

    private int _mainPlayerId = 1;
    private int _coopPlayerId = 3;
}
