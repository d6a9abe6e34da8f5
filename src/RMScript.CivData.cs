/*
 * Static lookup tables that supply the RMScript class with its per-civilization data: tech IDs by
 * name, civ prefixes and names, buildings and units per civ, factory categories, miscellaneous
 * techs, military units, advisors and milestone techs. There are no methods; each table is a plain
 * initializer that runs once, in textual order within this file, before any of them is first used.
 * Most arrays are parallel and share one civ index, whose order comes from m_CivNameArray: 0 Greek
 * through 7 Indian. Every field is public static and not readonly, so one shared copy serves every
 * instance, and a change made at run time is seen everywhere.
 */
using System;
using System.Collections.Generic;

public partial class RMScript:RandomMap
{
	/// <summary>
	/// Maps a tech name to its numeric tech ID. Look entries up by key, because the IDs do not
	/// follow the names: GreekTechSarissophoroi2 is 117 while GreekTechSarissophoroi3 is 116. The
	/// collection initializer calls Add for each pair, so a repeated key throws ArgumentException
	/// during type initialization, and RMScript then fails with TypeInitializationException. Some
	/// IDs recur elsewhere: 57, 58 and 59 are the Wall tech IDs in m_MISC_TECH, and 148 is the
	/// Greek Bldg_Temple misc tech. Reading a missing name through the indexer throws
	/// KeyNotFoundException; TryGetValue avoids that.
	/// </summary>
	public static Dictionary<string, int> dTechList = new Dictionary<string, int>()
	{
		{ "GreekTechSpearman1", 7 },
		{ "GreekTechSpearman2", 8 },
		{ "GreekTechSpearman3", 9 },
		{ "GreekTechHoplite3", 12 },
		{ "GreekTechHypaspist2", 14 },
		{ "GreekTechHypaspist3", 15 },
		{ "GreekTechToxotai2", 17 },
		{ "GreekTechToxotai3", 18 },
		{ "GreekTechPeltast3", 21 },
		{ "TechArmorWall1", 57 },
		{ "TechArmorWall2", 58 },
		{ "TechArmorWall3", 59 },
		{ "GreekTechSarissophoroi2", 117 },
		{ "GreekTechSarissophoroi3", 116 },
		{ "GreekTechPodromos3", 30 },
		{ "TechConversionResist1", 72 },
		{ "GreekTechPriestRange1", 148 },
		{ "GreekTechRam3", 260 },
		{ "TechInfAttack1", 269 },
		{ "TechInfAttack2", 270 },
		{ "TechInfAttack3", 271 },
		{ "TechArchAttack1", 272 },
		{ "TechArchAttack2", 273 },
		{ "TechArchAttack3", 274 },
		{ "TechCavAttack1", 275 },
		{ "TechCavAttack2", 276 },
		{ "TechCavAttack3", 277 },
		{ "GrStar_CavAttack1", 291 },
		{ "GrStar_InfAttack1", 292 },
		{ "GrStar_ArcAttack1", 293 },
		{ "GrStar_CavHp1", 294 },
		{ "GrStar_InfHp1", 295 },
		{ "GrStar_ArcHp1", 296 },
		{ "GrStar_ArcSpeed1", 297 },
		{ "GrStar_InfSpeed1", 298 },
		{ "GrStar_CavSpeed1", 299 },
		{ "GrStar_SiegHp1", 300 },
		{ "GrStar_SiegSpeed1", 301 },
		{ "EgyptTechChariotArcherS", 82 },
		{ "GreekTechBallistaS", 252 },
		{ "GreekTechGastrophesS", 253 },
		{ "GreekTechHippikonS", 255 },
		{ "GreekTechHopliteS", 256 },
		{ "GreekTechHypaspistS", 257 },
		{ "GreekTechPeltastS", 258 },
		{ "GreekTechPodromosS", 259 },
		{ "GreekTechRamS", 261 },
		{ "GreekTechSarissophoroiS", 262 },
		{ "GreekTechSpearmanS", 263 },
		{ "GreekTechToxotaiS", 264 }
	};

	/// <summary>
	/// Unit-name prefixes, one per civ index. Entry i belongs with m_CivNameArray[i] and with slot
	/// i of every other per-civ table here. The keys in m_NODE_CAPTURE_UNITS already carry these
	/// prefixes: index 0 gives "Gr_", and that list holds "Gr_Inf_Hypaspist". m_MILITARY_UNITS and
	/// the other unit tables hold bare names such as "Inf_Hypaspist". Reordering or inserting an
	/// entry puts every later civ out of step with those parallel tables, so a change here must be
	/// repeated in all of them.
	/// </summary>
	public static string[] m_CivPrefixArray = new string[]{"Gr_", "Eg_", "Ce_", "Pe_", "Ro_", "Ba_", "No_", "In_"};
	/// <summary>
	/// Civ names in index order. Its eight entries define the index used throughout this class: 0
	/// Greek, 1 Egyptian, 2 Celtic, 3 Persian, 4 Roman, 5 Babylonian, 6 Norse, 7 Indian. The inline
	/// civ comments in the other tables follow the same order. An index outside 0 to 7 throws
	/// IndexOutOfRangeException here and in the other eight-slot arrays.
	/// </summary>
	public static string[] m_CivNameArray = new string[]{"Greek", "Egyptian", "Celtic", "Persian", "Roman", "Babylonian", "Norse", "Indian"};

	/// <summary>
	/// Buildings and civilian units shared by every civ, each with a value from 1 to 4. The extras
	/// for each civ sit in m_CUSTOM_UNITS at that civ's index. Some names appear both here and in
	/// the factory table, and for these examples the values agree: Bldg_Barracks and Bldg_Dock are
	/// 1 here and tier 1 in every m_MILITARY_FACTORIES list, and Bldg_Fortress is 3 in both. Keys
	/// are bare names without a civ prefix. A duplicate key throws during type initialization.
	/// </summary>
	public static Dictionary<string, int> m_COMMON_UNITS = new Dictionary<string, int>()
	{
		{ "Bldg_Towncenter", 1 },
		{ "Bldg_StoreHouse", 1 },
		{ "Bldg_House", 1 },
		{ "Bldg_Lookouttower", 1 },
		{ "Bldg_Dock", 1 },
		{ "Bldg_Barracks", 1 },
		{ "Bldg_Market", 2 },
		{ "Bldg_Farm", 2 },
		{ "Bldg_GuardTower", 2 },
		{ "Bldg_Armory", 2 },
		{ "Bldg_Fortress", 3 },
		{ "Bldg_Wonder", 4 },
		{ "Civ_Villager", 1 },
		{ "Civ_FishingBoat", 1 },
		{ "Civ_Caravan", 2 },
		{ "Civ_UtilityBoat", 2 }
	};

	/// <summary>
	/// Eight dictionaries, one per civ index, listing what each civ adds to m_COMMON_UNITS. They
	/// use the same kind of 1-to-4 value; the Celtic Bldg_GoldMine entry, at 99, is the one value
	/// outside that range. Not every key is a building: Celtic Deer, Indian SacredCow and
	/// Civ_GathererElephant, Roman Civ_Engineer, Babylonian Civ_OxCart and Norse Spc_Seer sit
	/// beside the Bldg_ names. A name can carry a different value per civ. Bldg_Stables is 2 for
	/// most civs that list it and 3 for Celtic, which matches the Celtic Stables tier of 3 in
	/// m_MILITARY_FACTORIES. Keys must stay unique within each inner dictionary.
	/// </summary>
	public static Dictionary<string, int>[] m_CUSTOM_UNITS = new Dictionary<string, int>[]
	{
		// Greek
		new Dictionary<string, int>()
		{
			{ "Bldg_Academy", 2 },
			{ "Bldg_Temple", 3 },
			{ "Bldg_ArcheryRange", 2 },
			{ "Bldg_Stables", 2 },
			{ "Bldg_SiegeWorkshop", 3 },
		},
		// Egyptian
		new Dictionary<string, int>()
		{
			{ "Bldg_Temple1", 1 },
			{ "Bldg_Temple2", 2 },
			{ "Bldg_Temple3", 3 },
			{ "Bldg_Stables", 2 },
			{ "Bldg_SiegeWorkshop", 3 },
		},
		// Celtic
		new Dictionary<string, int>()
		{
			{ "Bldg_SacredGrove", 2 },
			{ "Bldg_ArcheryRange", 2 },
			{ "Deer", 2 },
			{ "Bldg_BardHall", 3 },
			{ "Bldg_Stables", 3 },
			{ "Bldg_GoldMine", 99 },
		},
		// Persian
		new Dictionary<string, int>()
		{
			{ "Bldg_ArcheryRange", 2 },
			{ "Bldg_Stables", 2 },
			{ "Bldg_WarAcademy", 2 },
			{ "Bldg_SiegeWorkshop", 3 },
			{ "Bldg_ImmortalCamp", 3 },
		},
		// Roman
		new Dictionary<string, int>()
		{
			{ "Bldg_AuxiliaCamp", 2 },
			{ "Bldg_Forum", 2 },
			{ "Bldg_OfficerTent", 2 },
			{ "Bldg_Templum", 3 },
			{ "Bldg_SiegeWorkshop", 3 },
			{ "Civ_Engineer", 2 },
			{ "Bldg_Millarium", 2 },
		},
		// Babylonian
		new Dictionary<string, int>()
		{
			{ "Bldg_ArcheryRange", 2 },
			{ "Bldg_Garden", 3 },
			{ "Bldg_Stables", 2 },
			{ "Bldg_SiegeWorkshop", 3 },
			{ "Bldg_Ziggurat", 1 },
			{ "Civ_OxCart", 1 },
		},
		// Norse
		new Dictionary<string, int>()
		{
			{ "Bldg_ArcheryRange", 2 },
			{ "Bldg_Stables", 2 },
			{ "Bldg_GreatHall", 3 },
			{ "Spc_Seer", 3 },
		},
		// Indian
		new Dictionary<string, int>()
		{
			{ "Bldg_ArcheryRange", 2 },
			{ "Bldg_Stables", 2 },
			{ "Bldg_Monastery", 2 },
			{ "Bldg_Shrine", 2 },
			{ "SacredCow", 2 },
			{ "Bldg_MahoutCamp", 3 },
			{ "Civ_GathererElephant", 1 },
		},
	};

	// <Factory>, <Tier>, <TechCategory>, <SubCategory>
	public static List<FactoryTechInfo>[] m_MILITARY_FACTORIES = new List<FactoryTechInfo>[]
	{
		// Greece
		new List<FactoryTechInfo>()
		{
			// Each row reads building, tier, category, parent category, as the header comment
			// says. In the Greek list INF02 and OFC01 fold into INF01 and ARC02 folds into ARC01,
			// while rows whose two values are equal stand alone. Rows differ by civ: Egyptian
			// archers train at Bldg_Barracks, Celtic, Norse and Indian SIE01 comes from
			// Bldg_Fortress, and Roman OFC01 comes from Bldg_OfficerTent. Each list has thirteen
			// rows except the Indian one, which has seventeen. There CAV01, CAV02, SPC01 and SPC02
			// each appear twice, so a first-match search on CAV01 finds Bldg_MahoutCamp before
			// Bldg_Stables. No list has a PALI row.
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF02, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC01, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC02, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV01, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV02, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Dock", 1, RMScript.FactorySubType.NAV01, RMScript.FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_SiegeWorkshop", 3, RMScript.FactorySubType.SIE01, RMScript.FactorySubType.SIE01),
			new FactoryTechInfo("Bldg_Temple", 3, RMScript.FactorySubType.SPC01, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Temple", 3, RMScript.FactorySubType.SPC02, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Temple", 3, RMScript.FactorySubType.SPC03, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.OFC01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.FORT, RMScript.FactorySubType.FORT),
		},
		// Egypt
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF02, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.ARC01, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.ARC02, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV01, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV02, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Dock", 1, RMScript.FactorySubType.NAV01, RMScript.FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_SiegeWorkshop", 3, RMScript.FactorySubType.SIE01, RMScript.FactorySubType.SIE01),
			new FactoryTechInfo("Bldg_Temple1", 1, RMScript.FactorySubType.SPC01, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Temple2", 2, RMScript.FactorySubType.SPC02, RMScript.FactorySubType.SPC02),
			new FactoryTechInfo("Bldg_Temple3", 3, RMScript.FactorySubType.SPC03, RMScript.FactorySubType.SPC03),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.OFC01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.FORT, RMScript.FactorySubType.FORT),
		},
		// Celtic
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF02, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC01, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC02, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_Stables", 3, RMScript.FactorySubType.CAV01, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables", 3, RMScript.FactorySubType.CAV02, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Dock", 1, RMScript.FactorySubType.NAV01, RMScript.FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.SIE01, RMScript.FactorySubType.SIE01),
			new FactoryTechInfo("Bldg_SacredGrove", 2, RMScript.FactorySubType.SPC01, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_SacredGrove", 2, RMScript.FactorySubType.SPC02, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_SacredGrove", 2, RMScript.FactorySubType.SPC03, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.OFC01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.FORT, RMScript.FactorySubType.FORT),
		},
		// Persian
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_ImmortalCamp", 3, RMScript.FactorySubType.INF02, RMScript.FactorySubType.INF02),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC01, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC02, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV01, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV02, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Dock", 1, RMScript.FactorySubType.NAV01, RMScript.FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_SiegeWorkshop", 3, RMScript.FactorySubType.SIE01, RMScript.FactorySubType.SIE01),
			new FactoryTechInfo("Bldg_WarAcademy", 3, RMScript.FactorySubType.SPC01, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_WarAcademy", 3, RMScript.FactorySubType.SPC02, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_WarAcademy", 3, RMScript.FactorySubType.SPC03, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.OFC01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.FORT, RMScript.FactorySubType.FORT),
		},
		// Roman
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF02, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_AuxiliaCamp", 1, RMScript.FactorySubType.ARC01, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_AuxiliaCamp", 2, RMScript.FactorySubType.ARC02, RMScript.FactorySubType.ARC02),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.CAV01, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_AuxiliaCamp", 2, RMScript.FactorySubType.CAV02, RMScript.FactorySubType.CAV02),
			new FactoryTechInfo("Bldg_Dock", 1, RMScript.FactorySubType.NAV01, RMScript.FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_SiegeWorkshop", 3, RMScript.FactorySubType.SIE01, RMScript.FactorySubType.SIE01),
			new FactoryTechInfo("Bldg_Templum", 1, RMScript.FactorySubType.SPC01, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Templum", 1, RMScript.FactorySubType.SPC02, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Templum", 1, RMScript.FactorySubType.SPC03, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_OfficerTent", 2, RMScript.FactorySubType.OFC01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.FORT, RMScript.FactorySubType.FORT),
		},
		// Babylonian
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF02, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC01, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC02, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV01, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV02, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Dock", 1, RMScript.FactorySubType.NAV01, RMScript.FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_SiegeWorkshop", 3, RMScript.FactorySubType.SIE01, RMScript.FactorySubType.SIE01),
			new FactoryTechInfo("Bldg_Ziggurat", 1, RMScript.FactorySubType.SPC01, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Ziggurat", 2, RMScript.FactorySubType.SPC02, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Ziggurat", 3, RMScript.FactorySubType.SPC03, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.OFC01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.FORT, RMScript.FactorySubType.FORT),
		},
		// Norse
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF02, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC01, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC02, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV01, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV02, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Dock", 1, RMScript.FactorySubType.NAV01, RMScript.FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.SIE01, RMScript.FactorySubType.SIE01),
			new FactoryTechInfo("Bldg_GreatHall", 3, RMScript.FactorySubType.SPC01, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_GreatHall", 3, RMScript.FactorySubType.SPC02, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_GreatHall", 3, RMScript.FactorySubType.SPC03, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.OFC01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.FORT, RMScript.FactorySubType.FORT),
		},
		// Indian
		new List<FactoryTechInfo>()
		{
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.INF02, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_MahoutCamp", 3, RMScript.FactorySubType.CAV01, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_MahoutCamp", 3, RMScript.FactorySubType.CAV02, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC01, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_ArcheryRange", 2, RMScript.FactorySubType.ARC02, RMScript.FactorySubType.ARC01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV01, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Stables", 2, RMScript.FactorySubType.CAV02, RMScript.FactorySubType.CAV01),
			new FactoryTechInfo("Bldg_Dock", 1, RMScript.FactorySubType.NAV01, RMScript.FactorySubType.NAV01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.SIE01, RMScript.FactorySubType.SIE01),
			new FactoryTechInfo("Bldg_Monastery", 3, RMScript.FactorySubType.SPC01, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Monastery", 3, RMScript.FactorySubType.SPC02, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Monastery", 3, RMScript.FactorySubType.SPC03, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Barracks", 1, RMScript.FactorySubType.OFC01, RMScript.FactorySubType.INF01),
			new FactoryTechInfo("Bldg_Shrine", 2, RMScript.FactorySubType.SPC01, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Shrine", 2, RMScript.FactorySubType.SPC02, RMScript.FactorySubType.SPC01),
			new FactoryTechInfo("Bldg_Fortress", 3, RMScript.FactorySubType.FORT, RMScript.FactorySubType.FORT),
		}
	};

	/// <summary>
	/// An 8 by 4 string grid, read as [civ index, slot]; GetLength(0) is 8 and GetLength(1) is 4.
	/// The first four rows name four distinct units, and each is a FORT row with role AdvisorUnit
	/// in that civ's m_MILITARY_UNITS list. For example, Greek slot 3 is Cav_Hetairoi_C, tier 4.
	/// Rows 4 to 7 repeat one name four times, so every slot yields the same unit for those civs,
	/// and that unit is a non-FORT entry, such as Inf_Legionary at tier 2 for Roman. A rectangular
	/// initializer requires every row to have exactly four entries.
	/// </summary>
	public static string[,] m_SKIRMISH_GUARD_UNITS = new string[,]
	{
		{"Inf_Phalanx_C", "Inf_Somatophylaz_C", "Inf_Pezhetairoi_C", "Cav_Hetairoi_C"},  // Greek
		{"Inf_Khopesh_C", "Inf_NomadInf_C", "Arc_NomadArc_C", "Cav_NomadCav_C"},      // Egyptian
		{"Arc_Longbowman_C", "Arc_Gaesatae_C", "Arc_WarChariot_C", "Cav_HeadHunter_C"},   // Celt
		{"Inf_RoyalGuard_C", "Inf_Kardaka_C", "Arc_ScythianArcher_C", "Arc_ScythedChariot_C"},    // Persian
		{"Inf_Legionary", "Inf_Legionary", "Inf_Legionary", "Inf_Legionary"},    // Roman
		{"Inf_ShieldBearer", "Inf_ShieldBearer", "Inf_ShieldBearer", "Inf_ShieldBearer"},    // Babylonian
		{"Inf_Axeman", "Inf_Axeman", "Inf_Axeman", "Inf_Axeman"},    // Norse
		{"Inf_GadaWarrior", "Inf_GadaWarrior", "Inf_GadaWarrior", "Inf_GadaWarrior"}    // Indian
	};

	/// <summary>
	/// One unit name per civ index, each found by bare name in that civ's m_MILITARY_UNITS list.
	/// Every entry is an Infantry row on INF01 at tier 1 or 2 of its own civ. For example, index 0
	/// gives Inf_Hypaspist, the Greek tier 2 row, and index 3 gives Inf_Sparabara, the Persian tier
	/// 1 row. The same name can have different tiers per civ: Inf_Axeman is tier 2 in the Egyptian
	/// list but tier 3 in the Norse one. So resolve each name against its own civ's list, using the
	/// same index.
	/// </summary>
	public static string[] m_SKIRMISH_HIGH_RESOURCES_UNIT = new string[]
	{
		"Inf_Hypaspist",
		"Inf_Axeman",
		"Inf_LongSwordsman",
		"Inf_Sparabara",
		"Inf_Legionary",
		"Inf_ShieldBearer",
		"Inf_ThrowingAxeman",
		"Inf_GadaWarrior"
	};

	/// <summary>
	/// One priest name per civ index. For every index, the name matches the row with role Convert
	/// in that civ's m_MILITARY_UNITS list, such as Spc_PriestPtah at tier 4 on SPC03 for Egyptian
	/// and Spc_Guru at tier 3 for Indian. Spc_Priest fills three slots (Greek, Roman and
	/// Babylonian), so the name alone does not identify the civ; keep the index alongside it. If a
	/// civ's Convert unit in m_MILITARY_UNITS is renamed, this entry has to change with it.
	/// </summary>
	public static string[] m_CONVERTING_PRIEST_UNITS = new string[]
	{
		"Spc_Priest",
		"Spc_PriestPtah",
		"Spc_DruidAugur",
		"Spc_Magus",
		"Spc_Priest",
		"Spc_Priest",
		"Spc_Seer",
		"Spc_Guru"
	};

	/// <summary>
	/// One unit per civ index, each present by bare name in that civ's m_MILITARY_UNITS list. The
	/// rows differ in class and source. Greek Cav_Hippikon is a tier 4 CAV01 cavalry row. Persian
	/// Inf_Immortal is tier 3 on INF02, which the Persian factory list places at Bldg_ImmortalCamp.
	/// Egyptian Cav_WarElephant is a tier 3 FORT row. Cav_WarElephant also fills the Indian slot,
	/// where it is tier 3 on CAV02, so the same name leads to different factories for different
	/// civs.
	/// </summary>
	public static string[] m_CUSTOM_SURVIVAL_UNIT = new string[]
	{
		"Cav_Hippikon",             // Greek
		"Cav_WarElephant",          // Egyptian
		"Inf_WoadRaider",           // Celt
		"Inf_Immortal",             // Persian
		"Inf_Legionary",            // Roman
		"Cav_Lancer",               // Babylonian
		"Inf_Berserker",            // Norse
		"Cav_WarElephant",          // Indian
	};

	/// <summary>
	/// The building for each civ index, paired with m_CUSTOM_SIEGE_UNIT at the same index; the two
	/// arrays must keep the same length and order. Greek, Egyptian, Persian, Roman and Babylonian
	/// name Bldg_SiegeWorkshop, which each of those civs lists in m_CUSTOM_UNITS with value 3.
	/// Celtic, Norse and Indian name Bldg_Barracks here, while their m_MILITARY_FACTORIES lists
	/// place SIE01 at Bldg_Fortress. So this value cannot be derived from the factory table and
	/// must be kept by hand.
	/// </summary>
	public static string[] m_CUSTOM_SIEGE_BUILDING = new string[]
	{
		"Bldg_SiegeWorkshop",		// Greek
		"Bldg_SiegeWorkshop",		// Egyptian
		"Bldg_Barracks",			// Celt
		"Bldg_SiegeWorkshop",		// Persian
		"Bldg_SiegeWorkshop",		// Roman
		"Bldg_SiegeWorkshop",		// Babylonian
		"Bldg_Barracks",			// Norse
		"Bldg_Barracks",			// Indian
	};

	/// <summary>
	/// The siege unit for each civ index, read together with m_CUSTOM_SIEGE_BUILDING[i]. Each name
	/// is the row with role Ram in that civ's m_MILITARY_UNITS list, and all of them are tier 3:
	/// Sie_BatteringRam for Greek, Persian and Roman, Sie_SiegeTower for Egyptian and Babylonian,
	/// and Sie_Ram for Celtic, Norse and Indian. The Celtic list holds Sie_Ram twice, once on SIE01
	/// with tech 1313 and once on FORT with tech -1. A lookup by name alone therefore gets
	/// whichever row comes first, which is the SIE01 row.
	/// </summary>
	public static string[] m_CUSTOM_SIEGE_UNIT = new string[]
	{
		"Sie_BatteringRam",		// Greek
		"Sie_SiegeTower",		// Egyptian
		"Sie_Ram",				// Celt
		"Sie_BatteringRam",		// Persian
		"Sie_BatteringRam",		// Roman
		"Sie_SiegeTower",		// Babylonian
		"Sie_Ram",				// Norse
		"Sie_Ram",				// Indian
	};

	/// <summary>
	/// A List rather than an array, still indexed by civ. Slot i holds keys prefixed with
	/// m_CivPrefixArray[i] for one infantry, one archer and one cavalry unit. Every slot also holds
	/// NPC_MercenaryHealer at 50 and NPC_MercenaryDefender at 25. The civ units carry values from 8
	/// to 20, and in each slot the cavalry value (18 or 20) is the highest of the three. Unlike the
	/// other unit tables, these keys include the prefix, as in Ro_Inf_Legionary, so they do not
	/// equal m_MILITARY_UNITS names. An out-of-range index throws ArgumentOutOfRangeException
	/// rather than IndexOutOfRangeException.
	/// </summary>
	public static List<Dictionary<string, int>> m_NODE_CAPTURE_UNITS = new List<Dictionary<string, int>>()
	{
		// Greek
		new Dictionary<string, int>()
		{
			{ "Gr_Inf_Hypaspist", 15 },
			{ "Gr_Arc_Peltast", 10 },
			{ "Gr_Cav_Podromos", 20 },
			{ "NPC_MercenaryHealer", 50 },
			{ "NPC_MercenaryDefender", 25 }
		},
		// Egyptian
		new Dictionary<string, int>()
		{
			{ "Eg_Inf_Axeman", 8 },
			{ "Eg_Arc_Slinger", 13 },
			{ "Eg_Cav_CamelRider", 18 },
			{ "NPC_MercenaryHealer", 50 },
			{ "NPC_MercenaryDefender", 25 }
		},
		// Celtic
		new Dictionary<string, int>()
		{
			{ "Ce_Inf_Longswordsman", 15 },
			{ "Ce_Arc_Slinger", 10 },
			{ "Ce_Cav_Horseman", 20 },
			{ "NPC_MercenaryHealer", 50 },
			{ "NPC_MercenaryDefender", 25 }
		},
		// Persian
		new Dictionary<string, int>()
		{
			{ "Pe_Inf_Spearman", 10 },
			{ "Pe_Arc_Bowman", 15 },
			{ "Pe_Cav_Asabara", 20 },
			{ "NPC_MercenaryHealer", 50 },
			{ "NPC_MercenaryDefender", 25 }
		},
		// Roman
		new Dictionary<string, int>()
		{
			{ "Ro_Inf_Legionary", 15 },
			{ "Ro_Arc_Bowman", 10 },
			{ "Ro_Cav_Eques", 20 },
			{ "NPC_MercenaryHealer", 50 },
			{ "NPC_MercenaryDefender", 25 }
		},
		// Babylonian
		new Dictionary<string, int>()
		{
			{ "Ba_Inf_Spearman", 10 },
			{ "Ba_Arc_Slinger", 15 },
			{ "Ba_Cav_Lancer", 20 },
			{ "NPC_MercenaryHealer", 50 },
			{ "NPC_MercenaryDefender", 25 }
		},
		// Norse
		new Dictionary<string, int>()
		{
			{ "No_Inf_Axeman", 15 },
			{ "No_Arc_Skirmisher", 10 },
			{ "No_Cav_Horseman", 20 },
			{ "NPC_MercenaryHealer", 50 },
			{ "NPC_MercenaryDefender", 25 }
		},
		// Indian
		new Dictionary<string, int>()
		{
			{ "In_Inf_Spearman", 10 },
			{ "In_Arc_Bowman", 15 },
			{ "In_Cav_Turanga", 20 },
			{ "NPC_MercenaryHealer", 50 },
			{ "NPC_MercenaryDefender", 25 }
		},
	};

	/// <summary>
	/// Six wall piece names with no civ prefix and no split by civ; unlike most tables here, this
	/// one is not indexed by civ. The wall rows in m_MISC_TECH use the single factory name "Wall"
	/// rather than any of these names.
	/// </summary>
	public static string[] m_WALL_UNITS = new string[]
	{
		"WallGate",
		"CWallGate",
		"WallStraight1",
		"WallStraight2",
		"WallStraight5",
		"WallConnector"
	};

	// <Factory>, <UnitName or tech ID>, <Tier>, <TechCategory>, <DoNotRecord>
	public static List<MiscTechInfo>[] m_MISC_TECH = new List<MiscTechInfo>[]
	{
		// Greek
		new List<MiscTechInfo>()
		{
			// Each row reads factory, tech ID, tier from 1 to 4, category and the DoNotRecord
			// flag, in the order of the header comment; every second argument in these lists is an
			// integer ID. Rows are not sorted by tier (Market 63 at tier 4 comes before 67 at tier
			// 3). The lists also differ in length and content, so they cannot be walked in
			// lockstep. Armory IDs 1269 to 1274 recur in all eight lists. The Egyptian list holds
			// 1291 to 1293 twice, under TechINF and under TechARC, so a lookup by ID returns the
			// first. Roman Templum 1980 is also the Roman Spc_Priest tech ID.
			new MiscTechInfo("Bldg_GuardTower", 53, 3, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Bldg_GuardTower", 54, 4, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Wall", 57, 2, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Wall", 58, 3, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Bldg_StoreHouse", 3, 1, RMScript.MiscTechType.TechECO, false),	// AoE1 Granary, free
			new MiscTechInfo("Bldg_StoreHouse", 4, 1, RMScript.MiscTechType.TechECO, false),	// Wador Granary
			new MiscTechInfo("Bldg_StoreHouse", 36, 2, RMScript.MiscTechType.TechECO, false),	// Mining Camp
			new MiscTechInfo("Bldg_StoreHouse", 37, 2, RMScript.MiscTechType.TechECO, false),	// Woodcutter Cabin
			new MiscTechInfo("Bldg_StoreHouse", 38, 2, RMScript.MiscTechType.TechECO, false),	// Fisherman Wharf
			new MiscTechInfo("Bldg_StoreHouse", 61, 2, RMScript.MiscTechType.TechECO, false),	// Farm? same with War Mill
			new MiscTechInfo("Bldg_StoreHouse", 43, 3, RMScript.MiscTechType.TechECO, false),	// Mining Outpost
			new MiscTechInfo("Bldg_StoreHouse", 39, 3, RMScript.MiscTechType.TechECO, false),	// Urban Lumber
			new MiscTechInfo("Bldg_StoreHouse", 41, 3, RMScript.MiscTechType.TechECO, false),	// Bilboes Dock
			new MiscTechInfo("Bldg_StoreHouse", 62, 3, RMScript.MiscTechType.TechECO, false),	// Tool Shed? same with Lumber Camp
			new MiscTechInfo("Bldg_StoreHouse", 44, 4, RMScript.MiscTechType.TechECO, false),	// Smelter Mine
			new MiscTechInfo("Bldg_Dock", 49, 2, RMScript.MiscTechType.TechECO, false),	// Triremes, Caravels vs Warriors
			new MiscTechInfo("Bldg_Dock", 50, 3, RMScript.MiscTechType.TechECO, false),	// New Age Dock vs Cog
			new MiscTechInfo("Bldg_Dock", 51, 4, RMScript.MiscTechType.TechECO, false),	// MargaretsMercy
			new MiscTechInfo("Bldg_Market", 66, 2, RMScript.MiscTechType.TechECO, true),	// Silver coins
			new MiscTechInfo("Bldg_Market", 64, 2, RMScript.MiscTechType.TechECO, true),	// Silver MarketTrading
			new MiscTechInfo("Bldg_Market", 63, 4, RMScript.MiscTechType.TechECO, false),	// Gold MarketTrading
			new MiscTechInfo("Bldg_Market", 67, 3, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Market", 65, 4, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Towncenter", 5, 1, RMScript.MiscTechType.TechECO, false),	// Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 56, 2, RMScript.MiscTechType.TechECO, false),	// Silver Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 1248, 2, RMScript.MiscTechType.TechECO, false),	// SocrescuedVillage
			new MiscTechInfo("Bldg_Towncenter", 60, 3, RMScript.MiscTechType.TechECO, false),	// Massed
			
			new MiscTechInfo("Bldg_Armory", 1263, 2, RMScript.MiscTechType.TechARM, true),	// Iron cuirass1
			new MiscTechInfo("Bldg_Armory", 1266, 2, RMScript.MiscTechType.TechARM, false),	// Iron shield
			new MiscTechInfo("Bldg_Armory", 1269, 2, RMScript.MiscTechType.TechARM, true),	// Riding mail
			new MiscTechInfo("Bldg_Armory", 1272, 2, RMScript.MiscTechType.TechARM, false),	// ball/round shot
			new MiscTechInfo("Bldg_Armory", 1264, 3, RMScript.MiscTechType.TechARM, false),	// chain cuirass
			new MiscTechInfo("Bldg_Armory", 1267, 3, RMScript.MiscTechType.TechARM, false),	// Tower Shield
			new MiscTechInfo("Bldg_Armory", 1270, 3, RMScript.MiscTechType.TechARM, false),	// Pearl coated bar
			new MiscTechInfo("Bldg_Armory", 1273, 3, RMScript.MiscTechType.TechARM, false),	// Round shot
			new MiscTechInfo("Bldg_Armory", 1265, 4, RMScript.MiscTechType.TechARM, false),	// Banded
			new MiscTechInfo("Bldg_Armory", 1268, 4, RMScript.MiscTechType.TechARM, false),	// Mantlets
			new MiscTechInfo("Bldg_Armory", 1271, 4, RMScript.MiscTechType.TechARM, false),	// Multi-part
			new MiscTechInfo("Bldg_Armory", 1274, 4, RMScript.MiscTechType.TechARM, false),	// Big rocks

			new MiscTechInfo("Bldg_Academy", 593, 2, RMScript.MiscTechType.TechHAL, true),	// Armored horse
			new MiscTechInfo("Bldg_Academy", 591, 2, RMScript.MiscTechType.TechHAL, true),	// Heavy infantry
			new MiscTechInfo("Bldg_Academy", 146, 3, RMScript.MiscTechType.TechHAL, false),	// Silver sarissa
			new MiscTechInfo("Bldg_Academy", 590, 3, RMScript.MiscTechType.TechHAL, false),	// Horned Helmet/ Period Armor
			new MiscTechInfo("Bldg_Academy", 592, 4, RMScript.MiscTechType.TechHAL, false),	// Heavy sarissa
			
			new MiscTechInfo("Bldg_Barracks", 1255, 2, RMScript.MiscTechType.TechINF, true),	// leather armor
			new MiscTechInfo("Bldg_Barracks", 1256, 3, RMScript.MiscTechType.TechINF, true),	// chain mail
			new MiscTechInfo("Bldg_Barracks", 1257, 4, RMScript.MiscTechType.TechINF, true),	// plate mail
			new MiscTechInfo("Bldg_ArcheryRange", 1258, 2, RMScript.MiscTechType.TechARC, true),	// leather armor
			new MiscTechInfo("Bldg_ArcheryRange", 1259, 3, RMScript.MiscTechType.TechARC, true),	// chain mail
			new MiscTechInfo("Bldg_ArcheryRange", 1260, 4, RMScript.MiscTechType.TechARC, true),	// plate mail
			new MiscTechInfo("Bldg_Stables", 1249, 2, RMScript.MiscTechType.TechCAV, true),	// leather armor
			new MiscTechInfo("Bldg_Stables", 1250, 3, RMScript.MiscTechType.TechCAV, true),	// chain mail
			new MiscTechInfo("Bldg_Stables", 1251, 4, RMScript.MiscTechType.TechCAV, true),	// plate mail

			new MiscTechInfo("Bldg_Temple", 148, 4, RMScript.MiscTechType.TechSPC, false),	// Back to life
		},
		// Egyptian
		new List<MiscTechInfo>()
		{
			new MiscTechInfo("Bldg_GuardTower", 53, 3, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Bldg_GuardTower", 54, 4, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Wall", 57, 2, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Wall", 58, 3, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Wall", 59, 4, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Bldg_StoreHouse", 3, 1, RMScript.MiscTechType.TechECO, false),	// AoE1 Granary, free
			new MiscTechInfo("Bldg_StoreHouse", 4, 1, RMScript.MiscTechType.TechECO, false),	// Wador Granary
			new MiscTechInfo("Bldg_StoreHouse", 36, 2, RMScript.MiscTechType.TechECO, false),	// Mining Camp
			new MiscTechInfo("Bldg_StoreHouse", 37, 2, RMScript.MiscTechType.TechECO, false),	// Woodcutter Cabin
			new MiscTechInfo("Bldg_StoreHouse", 38, 2, RMScript.MiscTechType.TechECO, false),	// Fisherman Wharf
			new MiscTechInfo("Bldg_StoreHouse", 61, 2, RMScript.MiscTechType.TechECO, false),	// Farm? same with War Mill
			new MiscTechInfo("Bldg_StoreHouse", 43, 3, RMScript.MiscTechType.TechECO, false),	// Mining Outpost
			new MiscTechInfo("Bldg_StoreHouse", 39, 3, RMScript.MiscTechType.TechECO, false),	// Urban Lumber
			new MiscTechInfo("Bldg_StoreHouse", 41, 3, RMScript.MiscTechType.TechECO, false),	// Bilboes Dock
			new MiscTechInfo("Bldg_StoreHouse", 62, 3, RMScript.MiscTechType.TechECO, false),	// Tool Shed? same with Lumber Camp
			new MiscTechInfo("Bldg_StoreHouse", 40, 4, RMScript.MiscTechType.TechECO, false),
			new MiscTechInfo("Bldg_StoreHouse", 42, 4, RMScript.MiscTechType.TechECO, false),	// Manufactory
			new MiscTechInfo("Bldg_StoreHouse", 267, 4, RMScript.MiscTechType.TechECO, false),	// Circular Quay
			new MiscTechInfo("Bldg_Dock", 49, 2, RMScript.MiscTechType.TechECO, false),	// Triremes, Caravels vs Warriors
			new MiscTechInfo("Bldg_Dock", 50, 3, RMScript.MiscTechType.TechECO, false),	// New Age Dock vs Trieres
			new MiscTechInfo("Bldg_Dock", 51, 4, RMScript.MiscTechType.TechECO, false),	// MargaretsMercy
			new MiscTechInfo("Bldg_Market", 66, 2, RMScript.MiscTechType.TechECO, true),	// Silver coins
			new MiscTechInfo("Bldg_Market", 64, 2, RMScript.MiscTechType.TechECO, true),	// Silver MarketTrading
			new MiscTechInfo("Bldg_Market", 63, 4, RMScript.MiscTechType.TechECO, false),	// Gold MarketTrading
			new MiscTechInfo("Bldg_Market", 67, 3, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Market", 65, 4, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Towncenter", 5, 1, RMScript.MiscTechType.TechECO, false),	// Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 56, 2, RMScript.MiscTechType.TechECO, false),	// Silver Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 1248, 2, RMScript.MiscTechType.TechECO, false),	// SocrescuedVillage
			new MiscTechInfo("Bldg_Towncenter", 60, 3, RMScript.MiscTechType.TechECO, false),	// Massed
			
			new MiscTechInfo("Bldg_Armory", 1252, 2, RMScript.MiscTechType.TechARM, true),	// Bronze shield
			new MiscTechInfo("Bldg_Armory", 1269, 2, RMScript.MiscTechType.TechARM, true),	// Gambeson
			new MiscTechInfo("Bldg_Armory", 1272, 2, RMScript.MiscTechType.TechARM, false),	// ball/round shot
			new MiscTechInfo("Bldg_Armory", 1253, 3, RMScript.MiscTechType.TechARM, false),	// Chain mail
			new MiscTechInfo("Bldg_Armory", 1270, 3, RMScript.MiscTechType.TechARM, false),	// Pearl coated bar
			new MiscTechInfo("Bldg_Armory", 1273, 3, RMScript.MiscTechType.TechARM, false),	// Round shot
			new MiscTechInfo("Bldg_Armory", 1254, 4, RMScript.MiscTechType.TechARM, false),	// Torq
			new MiscTechInfo("Bldg_Armory", 1271, 4, RMScript.MiscTechType.TechARM, false),	// Multi-part
			new MiscTechInfo("Bldg_Armory", 1274, 4, RMScript.MiscTechType.TechARM, false),	// Big rocks

			new MiscTechInfo("Bldg_Barracks", 1291, 2, RMScript.MiscTechType.TechINF, true),	// Studded Leather
			new MiscTechInfo("Bldg_Barracks", 1292, 3, RMScript.MiscTechType.TechINF, true),	// Chain
			new MiscTechInfo("Bldg_Barracks", 1293, 4, RMScript.MiscTechType.TechINF, true),	// Banded armor
			new MiscTechInfo("Bldg_Barracks", 1291, 2, RMScript.MiscTechType.TechARC, true),	// Studded Leather
			new MiscTechInfo("Bldg_Barracks", 1292, 3, RMScript.MiscTechType.TechARC, true),	// Chain
			new MiscTechInfo("Bldg_Barracks", 1293, 4, RMScript.MiscTechType.TechARC, true),	// Banded armor
			new MiscTechInfo("Bldg_Stables", 1331, 2, RMScript.MiscTechType.TechCAV, true),		// Studded Leather
			new MiscTechInfo("Bldg_Stables", 1332, 3, RMScript.MiscTechType.TechCAV, true),		// Chain
			new MiscTechInfo("Bldg_Stables", 1333, 4, RMScript.MiscTechType.TechCAV, true),		// Banded armor

			new MiscTechInfo("Bldg_Temple1", 413, 2, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Temple1", 414, 2, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Temple2", 415, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Temple2", 416, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Temple3", 417, 4, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Temple3", 418, 4, RMScript.MiscTechType.TechSPC, false),
		},
		// Celtic
		new List<MiscTechInfo>()
		{
			new MiscTechInfo("Bldg_GuardTower", 53, 3, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Wall", 57, 2, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Bldg_StoreHouse", 3, 1, RMScript.MiscTechType.TechECO, false),	// AoE1 Granary, free
			new MiscTechInfo("Bldg_StoreHouse", 4, 1, RMScript.MiscTechType.TechECO, false),	// Wador Granary
			new MiscTechInfo("Bldg_StoreHouse", 36, 2, RMScript.MiscTechType.TechECO, false),	// Mining Camp
			new MiscTechInfo("Bldg_StoreHouse", 37, 2, RMScript.MiscTechType.TechECO, false),	// Woodcutter Cabin
			new MiscTechInfo("Bldg_StoreHouse", 38, 2, RMScript.MiscTechType.TechECO, false),	// Fisherman Wharf
			new MiscTechInfo("Bldg_StoreHouse", 61, 2, RMScript.MiscTechType.TechECO, false),	// Farm? same with War Mill
			new MiscTechInfo("Bldg_StoreHouse", 43, 3, RMScript.MiscTechType.TechECO, false),	// Mining Outpost
			new MiscTechInfo("Bldg_StoreHouse", 41, 3, RMScript.MiscTechType.TechECO, false),	// Bilboes Dock
			new MiscTechInfo("Bldg_StoreHouse", 62, 3, RMScript.MiscTechType.TechECO, false),	// Tool Shed? same with Lumber Camp
			new MiscTechInfo("Bldg_StoreHouse", 44, 4, RMScript.MiscTechType.TechECO, false),	// Smelter Mine
			new MiscTechInfo("Bldg_StoreHouse", 267, 4, RMScript.MiscTechType.TechECO, false),	// Circular Quay
			new MiscTechInfo("Bldg_Dock", 49, 2, RMScript.MiscTechType.TechECO, false),	// Triremes, Caravels vs Warriors
			new MiscTechInfo("Bldg_Dock", 50, 3, RMScript.MiscTechType.TechECO, false),	// New Age Dock vs Cog
			new MiscTechInfo("Bldg_Dock", 694, 3, RMScript.MiscTechType.TechECO, false),	// Biremes
			new MiscTechInfo("Bldg_Market", 66, 2, RMScript.MiscTechType.TechECO, true),	// Silver coins
			new MiscTechInfo("Bldg_Market", 64, 2, RMScript.MiscTechType.TechECO, true),	// Silver MarketTrading
			new MiscTechInfo("Bldg_Market", 753, 3, RMScript.MiscTechType.TechECO, false),	// Shared Full BulkTrading
			new MiscTechInfo("Bldg_Market", 987, 4, RMScript.MiscTechType.TechECO, false),	// Gold MarketTrading
			new MiscTechInfo("Bldg_Market", 67, 3, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Market", 65, 4, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Towncenter", 5, 1, RMScript.MiscTechType.TechECO, false),	// Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 56, 2, RMScript.MiscTechType.TechECO, false),	// Silver Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 1248, 2, RMScript.MiscTechType.TechECO, false),	// SocrescuedVillage
			new MiscTechInfo("Bldg_Towncenter", 60, 3, RMScript.MiscTechType.TechECO, false),	// Massed
			new MiscTechInfo("Bldg_Towncenter", 700, 3, RMScript.MiscTechType.TechECO, false),
			
			new MiscTechInfo("Bldg_Armory", 1263, 2, RMScript.MiscTechType.TechARM, true),	// Iron cuirass1
			new MiscTechInfo("Bldg_Armory", 1266, 2, RMScript.MiscTechType.TechARM, false),	// Iron shield
			new MiscTechInfo("Bldg_Armory", 1269, 2, RMScript.MiscTechType.TechARM, true),	// Riding mail
			new MiscTechInfo("Bldg_Armory", 1272, 2, RMScript.MiscTechType.TechARM, false),	// ball/round shot
			new MiscTechInfo("Bldg_Armory", 1264, 3, RMScript.MiscTechType.TechARM, false),	// chain cuirass
			new MiscTechInfo("Bldg_Armory", 1267, 3, RMScript.MiscTechType.TechARM, false),	// Tower Shield
			new MiscTechInfo("Bldg_Armory", 1270, 3, RMScript.MiscTechType.TechARM, false),	// Pearl coated bar
			new MiscTechInfo("Bldg_Armory", 1273, 3, RMScript.MiscTechType.TechARM, false),	// Round shot
			new MiscTechInfo("Bldg_Armory", 1265, 4, RMScript.MiscTechType.TechARM, false),	// Banded
			new MiscTechInfo("Bldg_Armory", 1268, 4, RMScript.MiscTechType.TechARM, false),	// Mantlets
			new MiscTechInfo("Bldg_Armory", 1271, 4, RMScript.MiscTechType.TechARM, false),	// Multi-part
			new MiscTechInfo("Bldg_Armory", 1274, 4, RMScript.MiscTechType.TechARM, false),	// Big rocks

			new MiscTechInfo("Bldg_BardHall", 750, 3, RMScript.MiscTechType.TechHAL, false),
			new MiscTechInfo("Bldg_BardHall", 751, 3, RMScript.MiscTechType.TechHAL, true),
			new MiscTechInfo("Bldg_BardHall", 752, 4, RMScript.MiscTechType.TechHAL, false),

			new MiscTechInfo("Bldg_Barracks", 1346, 2, RMScript.MiscTechType.TechINF, true),	// Bronze
			new MiscTechInfo("Bldg_Barracks", 1347, 3, RMScript.MiscTechType.TechINF, true),	// Iron
			new MiscTechInfo("Bldg_Barracks", 1348, 4, RMScript.MiscTechType.TechINF, true),	// Silver
			new MiscTechInfo("Bldg_ArcheryRange", 1343, 2, RMScript.MiscTechType.TechARC, true),	// Bronze
			new MiscTechInfo("Bldg_ArcheryRange", 1344, 3, RMScript.MiscTechType.TechARC, true),	// Iron
			new MiscTechInfo("Bldg_ArcheryRange", 1345, 4, RMScript.MiscTechType.TechARC, true),	// Silver
			new MiscTechInfo("Bldg_Stables", 1320, 3, RMScript.MiscTechType.TechCAV, true),	// Iron
			new MiscTechInfo("Bldg_Stables", 1321, 4, RMScript.MiscTechType.TechCAV, true),	// Silver
			
			new MiscTechInfo("Bldg_SacredGrove", 744, 2, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_SacredGrove", 745, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_SacredGrove", 746, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_SacredGrove", 747, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_SacredGrove", 748, 4, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_SacredGrove", 749, 4, RMScript.MiscTechType.TechSPC, false),
		},
		//Persian
		new List<MiscTechInfo>()
		{
			new MiscTechInfo("Bldg_GuardTower", 53, 3, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Wall", 57, 2, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Wall", 58, 3, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Bldg_StoreHouse", 864, 1, RMScript.MiscTechType.TechECO, false),
			new MiscTechInfo("Bldg_StoreHouse", 3, 1, RMScript.MiscTechType.TechECO, false),	// AoE1 Granary, free
			new MiscTechInfo("Bldg_StoreHouse", 4, 1, RMScript.MiscTechType.TechECO, false),	// Wador Granary
			new MiscTechInfo("Bldg_StoreHouse", 36, 2, RMScript.MiscTechType.TechECO, false),	// Mining Camp
			new MiscTechInfo("Bldg_StoreHouse", 37, 2, RMScript.MiscTechType.TechECO, false),	// Woodcutter Cabin
			new MiscTechInfo("Bldg_StoreHouse", 38, 2, RMScript.MiscTechType.TechECO, false),	// Fisherman Wharf
			new MiscTechInfo("Bldg_StoreHouse", 61, 2, RMScript.MiscTechType.TechECO, false),	// Farm? same with War Mill
			new MiscTechInfo("Bldg_StoreHouse", 43, 3, RMScript.MiscTechType.TechECO, false),	// Mining Outpost
			new MiscTechInfo("Bldg_StoreHouse", 39, 3, RMScript.MiscTechType.TechECO, false),	// Urban Lumber
			new MiscTechInfo("Bldg_StoreHouse", 41, 3, RMScript.MiscTechType.TechECO, false),	// Bilboes Dock
			new MiscTechInfo("Bldg_StoreHouse", 62, 3, RMScript.MiscTechType.TechECO, false),	// Tool Shed? same with Lumber Camp
			new MiscTechInfo("Bldg_StoreHouse", 40, 4, RMScript.MiscTechType.TechECO, false),
			new MiscTechInfo("Bldg_StoreHouse", 267, 4, RMScript.MiscTechType.TechECO, false),	// Circular Quay
			new MiscTechInfo("Bldg_Dock", 49, 2, RMScript.MiscTechType.TechECO, false),	// Triremes, Caravels vs Warriors
			new MiscTechInfo("Bldg_Market", 66, 2, RMScript.MiscTechType.TechECO, true),	// Silver coins
			new MiscTechInfo("Bldg_Market", 64, 2, RMScript.MiscTechType.TechECO, true),	// Silver MarketTrading
			new MiscTechInfo("Bldg_Market", 865, 3, RMScript.MiscTechType.TechECO, false),	// Gold MarketTrading 52.9%
			new MiscTechInfo("Bldg_Market", 986, 4, RMScript.MiscTechType.TechECO, false),	// Gold MarketTrading 48.7%
			new MiscTechInfo("Bldg_Market", 67, 3, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Market", 65, 4, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Towncenter", 5, 1, RMScript.MiscTechType.TechECO, false),	// Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 56, 2, RMScript.MiscTechType.TechECO, false),	// Silver Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 1248, 2, RMScript.MiscTechType.TechECO, false),	// SocrescuedVillage
			new MiscTechInfo("Bldg_Towncenter", 60, 3, RMScript.MiscTechType.TechECO, false),	// Massed
			
			new MiscTechInfo("Bldg_Armory", 1263, 2, RMScript.MiscTechType.TechARM, true),	// Iron cuirass
			new MiscTechInfo("Bldg_Armory", 1266, 2, RMScript.MiscTechType.TechARM, false),	// Iron shield
			new MiscTechInfo("Bldg_Armory", 1269, 2, RMScript.MiscTechType.TechARM, true),	// Riding mali
			new MiscTechInfo("Bldg_Armory", 1272, 2, RMScript.MiscTechType.TechARM, false),	// ball/round shot
			new MiscTechInfo("Bldg_Armory", 1264, 3, RMScript.MiscTechType.TechARM, false),	// chain
			new MiscTechInfo("Bldg_Armory", 1267, 3, RMScript.MiscTechType.TechARM, false),	// Tower Shield
			new MiscTechInfo("Bldg_Armory", 1270, 3, RMScript.MiscTechType.TechARM, false),	// Pearl coated bar
			new MiscTechInfo("Bldg_Armory", 1273, 3, RMScript.MiscTechType.TechARM, false),	// Round shot
			new MiscTechInfo("Bldg_Armory", 1265, 4, RMScript.MiscTechType.TechARM, false),	// banded
			new MiscTechInfo("Bldg_Armory", 1268, 4, RMScript.MiscTechType.TechARM, false),	// Mantlets
			new MiscTechInfo("Bldg_Armory", 1271, 4, RMScript.MiscTechType.TechARM, false),	// Multi-part
			new MiscTechInfo("Bldg_Armory", 1274, 4, RMScript.MiscTechType.TechARM, false),	// Big rocks

			new MiscTechInfo("Bldg_WarAcademy", 984, 2, RMScript.MiscTechType.TechHAL, true),	// Unique Unit1 Immortals
			new MiscTechInfo("Bldg_WarAcademy", 983, 3, RMScript.MiscTechType.TechHAL, false),	// Royal helmet
			new MiscTechInfo("Bldg_WarAcademy", 869, 3, RMScript.MiscTechType.TechHAL, false),	// Gold pectoral
			new MiscTechInfo("Bldg_WarAcademy", 868, 4, RMScript.MiscTechType.TechHAL, false),	// Sappers
			new MiscTechInfo("Bldg_WarAcademy", 870, 4, RMScript.MiscTechType.TechHAL, false),	// +10 attack vs building

			new MiscTechInfo("Bldg_Barracks", 1337, 2, RMScript.MiscTechType.TechINF, true),	// Bronze armor
			new MiscTechInfo("Bldg_Barracks", 1335, 3, RMScript.MiscTechType.TechINF, true),	// Iron armor
			new MiscTechInfo("Bldg_Barracks", 1338, 4, RMScript.MiscTechType.TechINF, true),	// Silver armor
			new MiscTechInfo("Bldg_ArcheryRange", 1334, 2, RMScript.MiscTechType.TechARC, true),	// Bronze armor
			new MiscTechInfo("Bldg_ArcheryRange", 1342, 3, RMScript.MiscTechType.TechARC, true),	// chain
			new MiscTechInfo("Bldg_ArcheryRange", 1336, 4, RMScript.MiscTechType.TechARC, true),	// plate
			new MiscTechInfo("Bldg_Stables", 1339, 2, RMScript.MiscTechType.TechCAV, true),	// Bronze armor
			new MiscTechInfo("Bldg_Stables", 1340, 3, RMScript.MiscTechType.TechCAV, true),	// Iron armor
			new MiscTechInfo("Bldg_Stables", 1341, 4, RMScript.MiscTechType.TechCAV, true),	// Silver armor

			new MiscTechInfo("Bldg_WarAcademy", 871, 4, RMScript.MiscTechType.TechSPC, false),	// Back to life
		},
		// Roman
		new List<MiscTechInfo>()
		{
			new MiscTechInfo("Bldg_GuardTower", 53, 3, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Bldg_GuardTower", 54, 4, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Wall", 57, 2, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Wall", 58, 3, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Bldg_StoreHouse", 3, 1, RMScript.MiscTechType.TechECO, false),	// AoE1 Granary, free
			new MiscTechInfo("Bldg_StoreHouse", 4, 1, RMScript.MiscTechType.TechECO, false),	// Wador Granary
			new MiscTechInfo("Bldg_StoreHouse", 36, 2, RMScript.MiscTechType.TechECO, false),	// Mining Camp
			new MiscTechInfo("Bldg_StoreHouse", 37, 2, RMScript.MiscTechType.TechECO, false),	// Woodcutter Cabin
			new MiscTechInfo("Bldg_StoreHouse", 38, 2, RMScript.MiscTechType.TechECO, false),	// Fisherman Wharf
			new MiscTechInfo("Bldg_StoreHouse", 61, 2, RMScript.MiscTechType.TechECO, false),	// Farm? same with War Mill
			new MiscTechInfo("Bldg_StoreHouse", 43, 3, RMScript.MiscTechType.TechECO, false),	// Mining Outpost
			new MiscTechInfo("Bldg_StoreHouse", 39, 3, RMScript.MiscTechType.TechECO, false),	// Urban Lumber
			new MiscTechInfo("Bldg_StoreHouse", 41, 3, RMScript.MiscTechType.TechECO, false),	// Bilboes Dock
			new MiscTechInfo("Bldg_StoreHouse", 62, 3, RMScript.MiscTechType.TechECO, false),	// Tool Shed? same with Lumber Camp
			new MiscTechInfo("Bldg_StoreHouse", 42, 4, RMScript.MiscTechType.TechECO, false),	// Manufactory
			new MiscTechInfo("Bldg_Dock", 49, 2, RMScript.MiscTechType.TechECO, false),	// Triremes, Caravels vs Warriors
			new MiscTechInfo("Bldg_Market", 64, 2, RMScript.MiscTechType.TechECO, true),	// Silver MarketTrading
			new MiscTechInfo("Bldg_Market", 1984, 2, RMScript.MiscTechType.TechECO, true),	// Silver MarketTrading
			new MiscTechInfo("Bldg_Market", 1983, 3, RMScript.MiscTechType.TechECO, false),	// Gold MarketTrading
			new MiscTechInfo("Bldg_Market", 63, 4, RMScript.MiscTechType.TechECO, false),	// Gold MarketTrading
			new MiscTechInfo("Bldg_Market", 65, 4, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Towncenter", 5, 1, RMScript.MiscTechType.TechECO, false),	// Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 56, 2, RMScript.MiscTechType.TechECO, false),	// Silver Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 1248, 2, RMScript.MiscTechType.TechECO, false),	// SocrescuedVillage
			new MiscTechInfo("Bldg_Towncenter", 60, 3, RMScript.MiscTechType.TechECO, false),	// Massed
			
			new MiscTechInfo("Bldg_Armory", 1263, 2, RMScript.MiscTechType.TechARM, true),	// Iron cuirass1
			new MiscTechInfo("Bldg_Armory", 1266, 2, RMScript.MiscTechType.TechARM, false),	// Iron shield
			new MiscTechInfo("Bldg_Armory", 1269, 2, RMScript.MiscTechType.TechARM, true),	// Riding mail
			new MiscTechInfo("Bldg_Armory", 1272, 2, RMScript.MiscTechType.TechARM, false),	// ball/round shot
			new MiscTechInfo("Bldg_Armory", 1264, 3, RMScript.MiscTechType.TechARM, false),	// chain cuirass
			new MiscTechInfo("Bldg_Armory", 1267, 3, RMScript.MiscTechType.TechARM, false),	// Tower Shield
			new MiscTechInfo("Bldg_Armory", 1270, 3, RMScript.MiscTechType.TechARM, false),	// Pearl coated bar
			new MiscTechInfo("Bldg_Armory", 1273, 3, RMScript.MiscTechType.TechARM, false),	// Round shot
			new MiscTechInfo("Bldg_Armory", 1265, 4, RMScript.MiscTechType.TechARM, false),	// Banded
			new MiscTechInfo("Bldg_Armory", 1268, 4, RMScript.MiscTechType.TechARM, false),	// Mantlets
			new MiscTechInfo("Bldg_Armory", 1271, 4, RMScript.MiscTechType.TechARM, false),	// Multi-part
			new MiscTechInfo("Bldg_Armory", 1274, 4, RMScript.MiscTechType.TechARM, false),	// Big rocks

			new MiscTechInfo("Bldg_Forum", 1985, 2, RMScript.MiscTechType.TechHAL, true),
			new MiscTechInfo("Bldg_Forum", 1986, 3, RMScript.MiscTechType.TechHAL, true),
			new MiscTechInfo("Bldg_Forum", 1989, 3, RMScript.MiscTechType.TechHAL, true),
			new MiscTechInfo("Bldg_Forum", 1987, 4, RMScript.MiscTechType.TechHAL, false),
			new MiscTechInfo("Bldg_Forum", 1994, 4, RMScript.MiscTechType.TechHAL, false),
			new MiscTechInfo("Bldg_Forum", 1990, 4, RMScript.MiscTechType.TechHAL, false),

			new MiscTechInfo("Bldg_Barracks", 1965, 2, RMScript.MiscTechType.TechINF, true),
			new MiscTechInfo("Bldg_Barracks", 1966, 3, RMScript.MiscTechType.TechINF, true),
			new MiscTechInfo("Bldg_Barracks", 1967, 4, RMScript.MiscTechType.TechINF, true),
			new MiscTechInfo("Bldg_Barracks", 1968, 3, RMScript.MiscTechType.TechHAL, true),
			new MiscTechInfo("Bldg_Barracks", 1971, 4, RMScript.MiscTechType.TechINF, false),
			new MiscTechInfo("Bldg_AuxiliaCamp", 1962, 2, RMScript.MiscTechType.TechSPC, true),
			new MiscTechInfo("Bldg_AuxiliaCamp", 1963, 3, RMScript.MiscTechType.TechSPC, true),
			new MiscTechInfo("Bldg_AuxiliaCamp", 1964, 4, RMScript.MiscTechType.TechSPC, true),
			new MiscTechInfo("Bldg_OfficerTent", 1991, 4, RMScript.MiscTechType.TechSPC, true),
			new MiscTechInfo("Bldg_Templum", 1980, 4, RMScript.MiscTechType.TechSPC, false),
		},
		// Babylonian
		new List<MiscTechInfo>()
		{
			new MiscTechInfo("Bldg_GuardTower", 53, 3, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Bldg_GuardTower", 54, 4, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Wall", 1502, 2, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Wall", 1503, 3, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Wall", 1504, 4, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Bldg_StoreHouse", 3, 1, RMScript.MiscTechType.TechECO, false),	// AoE1 Granary, free
			new MiscTechInfo("Bldg_StoreHouse", 4, 1, RMScript.MiscTechType.TechECO, false),	// Wador Granary
			new MiscTechInfo("Bldg_StoreHouse", 36, 2, RMScript.MiscTechType.TechECO, false),	// Mining Camp
			new MiscTechInfo("Bldg_StoreHouse", 37, 2, RMScript.MiscTechType.TechECO, false),	// Woodcutter Cabin
			new MiscTechInfo("Bldg_StoreHouse", 38, 2, RMScript.MiscTechType.TechECO, false),	// Fisherman Wharf
			new MiscTechInfo("Bldg_StoreHouse", 61, 2, RMScript.MiscTechType.TechECO, false),	// Farm? same with War Mill
			new MiscTechInfo("Bldg_StoreHouse", 43, 3, RMScript.MiscTechType.TechECO, false),	// Mining Outpost
			new MiscTechInfo("Bldg_StoreHouse", 39, 3, RMScript.MiscTechType.TechECO, false),	// Urban Lumber
			new MiscTechInfo("Bldg_StoreHouse", 44, 4, RMScript.MiscTechType.TechECO, false),	// Smelter Mine
			new MiscTechInfo("Bldg_Dock", 49, 2, RMScript.MiscTechType.TechECO, false),	// Triremes, Caravels vs Warriors
			new MiscTechInfo("Bldg_Dock", 50, 3, RMScript.MiscTechType.TechECO, false),	// New Age Dock
			new MiscTechInfo("Bldg_Market", 66, 2, RMScript.MiscTechType.TechECO, true),	// Silver coins
			new MiscTechInfo("Bldg_Market", 64, 2, RMScript.MiscTechType.TechECO, true),	// Silver coins
			new MiscTechInfo("Bldg_Market", 1438, 3, RMScript.MiscTechType.TechECO, false),	// Super Silver coins
			new MiscTechInfo("Bldg_Market", 63, 4, RMScript.MiscTechType.TechECO, false),	// Gold coins
			new MiscTechInfo("Bldg_Market", 67, 3, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Market", 65, 4, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Towncenter", 5, 1, RMScript.MiscTechType.TechECO, false),	// Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 1248, 2, RMScript.MiscTechType.TechECO, false),	// SocrescuedVillage

			new MiscTechInfo("Bldg_Towncenter", 1480, 2, RMScript.MiscTechType.TechECO, false),	// Missionaries
			new MiscTechInfo("Bldg_Towncenter", 1481, 3, RMScript.MiscTechType.TechECO, false),	// Missionaries
			
			new MiscTechInfo("Bldg_Armory", 1263, 2, RMScript.MiscTechType.TechARM, true),	// Iron cuirass1
			new MiscTechInfo("Bldg_Armory", 1266, 2, RMScript.MiscTechType.TechARM, false),	// Iron shield
			new MiscTechInfo("Bldg_Armory", 1269, 2, RMScript.MiscTechType.TechARM, true),	// Riding mail
			new MiscTechInfo("Bldg_Armory", 1272, 2, RMScript.MiscTechType.TechARM, false),	// ball/round shot
			new MiscTechInfo("Bldg_Armory", 1264, 3, RMScript.MiscTechType.TechARM, false),	// chain cuirass
			new MiscTechInfo("Bldg_Armory", 1267, 3, RMScript.MiscTechType.TechARM, false),	// Tower Shield
			new MiscTechInfo("Bldg_Armory", 1270, 3, RMScript.MiscTechType.TechARM, false),	// Pearl coated bar
			new MiscTechInfo("Bldg_Armory", 1273, 3, RMScript.MiscTechType.TechARM, false),	// Round shot
			new MiscTechInfo("Bldg_Armory", 1265, 4, RMScript.MiscTechType.TechARM, false),	// Banded
			new MiscTechInfo("Bldg_Armory", 1268, 4, RMScript.MiscTechType.TechARM, false),	// Mantlets
			new MiscTechInfo("Bldg_Armory", 1271, 4, RMScript.MiscTechType.TechARM, false),	// Multi-part
			new MiscTechInfo("Bldg_Armory", 1274, 4, RMScript.MiscTechType.TechARM, false),	// Big rocks

			new MiscTechInfo("Bldg_Barracks", 1433, 2, RMScript.MiscTechType.TechINF, true),	// leather armor
			new MiscTechInfo("Bldg_Barracks", 1434, 3, RMScript.MiscTechType.TechINF, true),	// chain mail
			new MiscTechInfo("Bldg_Barracks", 1435, 4, RMScript.MiscTechType.TechINF, true),	// plate mail
			new MiscTechInfo("Bldg_ArcheryRange", 1429, 2, RMScript.MiscTechType.TechARC, true),	// leather armor
			new MiscTechInfo("Bldg_ArcheryRange", 1430, 3, RMScript.MiscTechType.TechARC, true),	// chain mail
			new MiscTechInfo("Bldg_ArcheryRange", 1431, 4, RMScript.MiscTechType.TechARC, true),	// plate mail
			new MiscTechInfo("Bldg_Stables", 1446, 2, RMScript.MiscTechType.TechCAV, true),	// leather armor
			new MiscTechInfo("Bldg_Stables", 1447, 3, RMScript.MiscTechType.TechCAV, true),	// chain mail
			new MiscTechInfo("Bldg_Stables", 1448, 4, RMScript.MiscTechType.TechCAV, true),	// plate mail
			
			new MiscTechInfo("Bldg_Garden", 1516, 3, RMScript.MiscTechType.TechHAL, false),
			new MiscTechInfo("Bldg_Garden", 1541, 3, RMScript.MiscTechType.TechHAL, true),
			new MiscTechInfo("Bldg_Ziggurat", 1456, 2, RMScript.MiscTechType.TechSPC, true),
			new MiscTechInfo("Bldg_Ziggurat", 1455, 2, RMScript.MiscTechType.TechSPC, true),
			new MiscTechInfo("Bldg_Ziggurat", 1457, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Ziggurat", 1454, 4, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Ziggurat", 1450, 4, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Ziggurat", 1458, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Ziggurat", 1459, 4, RMScript.MiscTechType.TechSPC, false),
		},
		// Norse
		new List<MiscTechInfo>()
		{
			new MiscTechInfo("Bldg_GuardTower", 53, 3, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Bldg_GuardTower", 54, 4, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Bldg_Fortress", 1669, 4, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Wall", 57, 2, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Wall", 58, 3, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Bldg_StoreHouse", 3, 1, RMScript.MiscTechType.TechECO, false),	// AoE1 Granary, free
			new MiscTechInfo("Bldg_StoreHouse", 4, 1, RMScript.MiscTechType.TechECO, false),	// Wador Granary
			new MiscTechInfo("Bldg_StoreHouse", 36, 2, RMScript.MiscTechType.TechECO, false),	// Mining Camp
			new MiscTechInfo("Bldg_StoreHouse", 37, 2, RMScript.MiscTechType.TechECO, false),	// Woodcutter Cabin
			new MiscTechInfo("Bldg_StoreHouse", 38, 2, RMScript.MiscTechType.TechECO, false),	// Fisherman Wharf
			new MiscTechInfo("Bldg_StoreHouse", 61, 2, RMScript.MiscTechType.TechECO, false),	// Farm? same with War Mill
			new MiscTechInfo("Bldg_StoreHouse", 43, 3, RMScript.MiscTechType.TechECO, false),	// Mining Outpost
			new MiscTechInfo("Bldg_StoreHouse", 39, 3, RMScript.MiscTechType.TechECO, false),	// Urban Lumber
			new MiscTechInfo("Bldg_StoreHouse", 41, 3, RMScript.MiscTechType.TechECO, false),	// Bilboes Dock
			new MiscTechInfo("Bldg_StoreHouse", 62, 3, RMScript.MiscTechType.TechECO, false),	// Tool Shed? same with Lumber Camp
			new MiscTechInfo("Bldg_StoreHouse", 44, 4, RMScript.MiscTechType.TechECO, false),	// Smelter Mine
			new MiscTechInfo("Bldg_StoreHouse", 267, 4, RMScript.MiscTechType.TechECO, false),	// Circular Quay
			new MiscTechInfo("Bldg_Dock", 49, 2, RMScript.MiscTechType.TechECO, false),	// Triremes, Caravels vs Warriors
			new MiscTechInfo("Bldg_Dock", 50, 3, RMScript.MiscTechType.TechECO, false),	// New Age Dock
			new MiscTechInfo("Bldg_Dock", 51, 4, RMScript.MiscTechType.TechECO, false),	// MargaretsMercy
			new MiscTechInfo("Bldg_Market", 66, 2, RMScript.MiscTechType.TechECO, true),	// Silver coins
			new MiscTechInfo("Bldg_Market", 64, 2, RMScript.MiscTechType.TechECO, true),	// Silver MarketTrading
			new MiscTechInfo("Bldg_Market", 63, 4, RMScript.MiscTechType.TechECO, false),	// Gold MarketTrading
			new MiscTechInfo("Bldg_Market", 67, 3, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Market", 65, 4, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Towncenter", 5, 1, RMScript.MiscTechType.TechECO, false),	// Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 56, 2, RMScript.MiscTechType.TechECO, false),	// Silver Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 1248, 2, RMScript.MiscTechType.TechECO, false),	// SocrescuedVillage
			new MiscTechInfo("Bldg_Towncenter", 60, 3, RMScript.MiscTechType.TechECO, false),	// Massed
			
			new MiscTechInfo("Bldg_Armory", 1263, 2, RMScript.MiscTechType.TechARM, true),	// Iron cuirass1
			new MiscTechInfo("Bldg_Armory", 1266, 2, RMScript.MiscTechType.TechARM, false),	// Iron shield
			new MiscTechInfo("Bldg_Armory", 1269, 2, RMScript.MiscTechType.TechARM, true),	// Riding mail
			new MiscTechInfo("Bldg_Armory", 1272, 2, RMScript.MiscTechType.TechARM, false),	// ball/round shot
			new MiscTechInfo("Bldg_Armory", 1264, 3, RMScript.MiscTechType.TechARM, false),	// chain cuirass
			new MiscTechInfo("Bldg_Armory", 1267, 3, RMScript.MiscTechType.TechARM, false),	// Tower Shield
			new MiscTechInfo("Bldg_Armory", 1270, 3, RMScript.MiscTechType.TechARM, false),	// Pearl coated bar
			new MiscTechInfo("Bldg_Armory", 1273, 3, RMScript.MiscTechType.TechARM, false),	// Round shot
			new MiscTechInfo("Bldg_Armory", 1265, 4, RMScript.MiscTechType.TechARM, false),	// Banded
			new MiscTechInfo("Bldg_Armory", 1268, 4, RMScript.MiscTechType.TechARM, false),	// Mantlets
			new MiscTechInfo("Bldg_Armory", 1271, 4, RMScript.MiscTechType.TechARM, false),	// Multi-part
			new MiscTechInfo("Bldg_Armory", 1274, 4, RMScript.MiscTechType.TechARM, false),	// Big rocks

			new MiscTechInfo("Bldg_Barracks", 1620, 2, RMScript.MiscTechType.TechINF, true),
			new MiscTechInfo("Bldg_Barracks", 1637, 3, RMScript.MiscTechType.TechINF, true),
			new MiscTechInfo("Bldg_Barracks", 1621, 4, RMScript.MiscTechType.TechINF, true),
			new MiscTechInfo("Bldg_ArcheryRange", 1617, 2, RMScript.MiscTechType.TechARC, true),
			new MiscTechInfo("Bldg_ArcheryRange", 1618, 3, RMScript.MiscTechType.TechARC, true),
			new MiscTechInfo("Bldg_ArcheryRange", 1619, 4, RMScript.MiscTechType.TechARC, true),
			new MiscTechInfo("Bldg_Stables", 1633, 2, RMScript.MiscTechType.TechCAV, true),
			new MiscTechInfo("Bldg_Stables", 1634, 3, RMScript.MiscTechType.TechCAV, true),
			new MiscTechInfo("Bldg_Stables", 1635, 4, RMScript.MiscTechType.TechCAV, true),
		},
		// Indian
		new List<MiscTechInfo>()
		{
			new MiscTechInfo("Bldg_GuardTower", 53, 3, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Bldg_GuardTower", 54, 4, RMScript.MiscTechType.TechTOW, false),
			new MiscTechInfo("Wall", 57, 2, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Wall", 58, 3, RMScript.MiscTechType.TechWAL, false),
			new MiscTechInfo("Bldg_StoreHouse", 3, 1, RMScript.MiscTechType.TechECO, false),	// AoE1 Granary, free
			new MiscTechInfo("Bldg_StoreHouse", 4, 1, RMScript.MiscTechType.TechECO, false),	// Wador Granary
			new MiscTechInfo("Bldg_StoreHouse", 36, 2, RMScript.MiscTechType.TechECO, false),	// Mining Camp
			new MiscTechInfo("Bldg_StoreHouse", 37, 2, RMScript.MiscTechType.TechECO, false),	// Woodcutter Cabin
			new MiscTechInfo("Bldg_StoreHouse", 38, 2, RMScript.MiscTechType.TechECO, false),	// Fisherman Wharf
			new MiscTechInfo("Bldg_StoreHouse", 61, 2, RMScript.MiscTechType.TechECO, false),	// Farm? same with War Mill
			new MiscTechInfo("Bldg_StoreHouse", 43, 3, RMScript.MiscTechType.TechECO, false),	// Mining Outpost
			new MiscTechInfo("Bldg_StoreHouse", 41, 3, RMScript.MiscTechType.TechECO, false),	// Bilboes Dock
			new MiscTechInfo("Bldg_StoreHouse", 62, 3, RMScript.MiscTechType.TechECO, false),	// Tool Shed? same with Lumber Camp
			new MiscTechInfo("Bldg_StoreHouse", 44, 4, RMScript.MiscTechType.TechECO, false),	// Smelter Mine
			new MiscTechInfo("Bldg_StoreHouse", 267, 4, RMScript.MiscTechType.TechECO, false),	// Circular Quay
			new MiscTechInfo("Bldg_Dock", 49, 2, RMScript.MiscTechType.TechECO, false),	// Triremes, Caravels vs Warriors
			new MiscTechInfo("Bldg_Market", 66, 2, RMScript.MiscTechType.TechECO, true),	// Silver coins
			new MiscTechInfo("Bldg_Market", 64, 2, RMScript.MiscTechType.TechECO, true),	// Silver MarketTrading
			new MiscTechInfo("Bldg_Market", 63, 4, RMScript.MiscTechType.TechECO, false),	// Gold MarketTrading
			new MiscTechInfo("Bldg_Market", 67, 3, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Market", 65, 4, RMScript.MiscTechType.TechECO, true),	// Gold coins
			new MiscTechInfo("Bldg_Towncenter", 5, 1, RMScript.MiscTechType.TechECO, false),	// Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 56, 2, RMScript.MiscTechType.TechECO, false),	// Silver Scorched Village
			new MiscTechInfo("Bldg_Towncenter", 1248, 2, RMScript.MiscTechType.TechECO, false),	// SocrescuedVillage
			new MiscTechInfo("Bldg_Towncenter", 60, 3, RMScript.MiscTechType.TechECO, false),	// Massed
			new MiscTechInfo("Bldg_Towncenter", 2433, 3, RMScript.MiscTechType.TechECO, false),
			
			new MiscTechInfo("Bldg_Armory", 1263, 2, RMScript.MiscTechType.TechARM, true),	// Iron cuirass1
			new MiscTechInfo("Bldg_Armory", 1266, 2, RMScript.MiscTechType.TechARM, false),	// Iron shield
			new MiscTechInfo("Bldg_Armory", 1269, 2, RMScript.MiscTechType.TechARM, true),	// Riding mail
			new MiscTechInfo("Bldg_Armory", 1272, 2, RMScript.MiscTechType.TechARM, false),	// ball/round shot
			new MiscTechInfo("Bldg_Armory", 1264, 3, RMScript.MiscTechType.TechARM, false),	// chain cuirass
			new MiscTechInfo("Bldg_Armory", 1267, 3, RMScript.MiscTechType.TechARM, false),	// Tower Shield
			new MiscTechInfo("Bldg_Armory", 1270, 3, RMScript.MiscTechType.TechARM, false),	// Pearl coated bar
			new MiscTechInfo("Bldg_Armory", 1273, 3, RMScript.MiscTechType.TechARM, false),	// Round shot
			new MiscTechInfo("Bldg_Armory", 1265, 4, RMScript.MiscTechType.TechARM, false),	// Banded
			new MiscTechInfo("Bldg_Armory", 1268, 4, RMScript.MiscTechType.TechARM, false),	// Mantlets
			new MiscTechInfo("Bldg_Armory", 1271, 4, RMScript.MiscTechType.TechARM, false),	// Multi-part
			new MiscTechInfo("Bldg_Armory", 1274, 4, RMScript.MiscTechType.TechARM, false),	// Big rocks

			new MiscTechInfo("Bldg_Barracks", 2409, 2, RMScript.MiscTechType.TechINF, true),	// leather
			new MiscTechInfo("Bldg_Barracks", 2410, 3, RMScript.MiscTechType.TechINF, true),	// chain
			new MiscTechInfo("Bldg_Barracks", 2411, 4, RMScript.MiscTechType.TechINF, true),	// plate
			new MiscTechInfo("Bldg_ArcheryRange", 2412, 2, RMScript.MiscTechType.TechARC, true),	// leather
			new MiscTechInfo("Bldg_ArcheryRange", 2413, 3, RMScript.MiscTechType.TechARC, true),	// chain
			new MiscTechInfo("Bldg_ArcheryRange", 2414, 4, RMScript.MiscTechType.TechARC, true),	// plate
			new MiscTechInfo("Bldg_Stables", 2415, 2, RMScript.MiscTechType.TechCAV, true),	// leather
			new MiscTechInfo("Bldg_Stables", 2416, 3, RMScript.MiscTechType.TechCAV, true),	// chain
			new MiscTechInfo("Bldg_Stables", 2417, 4, RMScript.MiscTechType.TechCAV, true),	// plate
			new MiscTechInfo("Bldg_MahoutCamp", 2418, 3, RMScript.MiscTechType.TechCAV, true),
			new MiscTechInfo("Bldg_MahoutCamp", 2419, 4, RMScript.MiscTechType.TechCAV, true),

			new MiscTechInfo("Bldg_Shrine", 2453, 3, RMScript.MiscTechType.TechHAL, false),
			new MiscTechInfo("Bldg_Shrine", 2454, 3, RMScript.MiscTechType.TechHAL, false),
			new MiscTechInfo("Bldg_Shrine", 2456, 4, RMScript.MiscTechType.TechHAL, false),
			new MiscTechInfo("Bldg_Monastery", 2434, 2, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Monastery", 2436, 2, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Monastery", 2438, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Monastery", 2440, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Monastery", 2442, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Monastery", 2444, 4, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Monastery", 2446, 4, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Monastery", 2448, 4, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Monastery", 2450, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Monastery", 2451, 3, RMScript.MiscTechType.TechSPC, false),
			new MiscTechInfo("Bldg_Monastery", 2452, 4, RMScript.MiscTechType.TechSPC, false),
		},
	};
	
	/// <summary>
	/// Units for each civ index, one UnitTechInfo list per civ. Names are bare, without the
	/// m_CivPrefixArray prefix, and the same name recurs across civs with different IDs and tiers:
	/// Inf_Spearman is 1245 at tier 1 for Greek but 1305 at tier 2 for Persian. The fourth argument
	/// ties each unit to a category in that civ's m_MILITARY_FACTORIES list. A category with no row
	/// in that list has no building to match. The lists hold 21, 21, 18, 20, 18, 15, 17 and 16 rows
	/// in civ order.
	/// </summary>
	public static List<UnitTechInfo>[] m_MILITARY_UNITS = new List<UnitTechInfo>[]
	{
		// Greek
		new List<UnitTechInfo>()
		{
			// The arguments are name, tech ID, tier, category, a flag, class, role and attack
			// kind. The tech ID is -1 where a row has none, as for several priests, the Indian
			// monkey rows and every _C row. The flag is true only on the _C FORT rows with role
			// AdvisorUnit. Traced through: this row has category INF01, which the Greek factory
			// list places at Bldg_Barracks, tier 1, matching the unit's tier 1. Cav_Hippikon has
			// CAV01, which gives Bldg_Stables at tier 2, below its own unit tier of 4. Some FORT
			// rows have the flag false, such as Egyptian Cav_WarElephant and Celtic Sie_Ram.
			new UnitTechInfo("Inf_Spearman", 1245, 1, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Hypaspist", 1239, 2, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Hoplite", 1238, 3, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_Toxotai", 1246, 2, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_Peltast", 1241, 3, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_Gastrophes", 1236, 4, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_Sarissophoroi", 1244, 2, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_Podromos", 1242, 3, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_Hippikon", 1237, 4, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Shp_Trireme", 1247, 2, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_FireShip", 1235, 3, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.AntiShip, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_CatTrireme", 1234, 4, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.RangedSiege, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Sie_BatteringRam", 1243, 3, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Ram, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_Ballista", 1233, 4, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.RangedSiege, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Spc_Priest", -1, 3, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.Convert, RMScript.UnitAttackInfo.None),

			new UnitTechInfo("Inf_Somatophylaz_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Phalanx_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Pezhetairoi_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_Hetairoi_C", -1, 4, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_Helepolis_C", -1, 4, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_Palintonon", 1240, 4, RMScript.FactorySubType.PALI, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Trebuchet, RMScript.UnitAttackInfo.Ranged),
		},
		// Egypt
		new List<UnitTechInfo>()
		{
			new UnitTechInfo("Inf_Spearman", 1287, 1, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Axeman", 1278, 2, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_Slinger", 1286, 2, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_CamelRider", 1279, 2, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_ChariotArcher", 1282, 3, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_Trireme", 1289, 2, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_FireShip", 1284, 3, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.AntiShip, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_CatTrireme", 1281, 4, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.RangedSiege, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Sie_SiegeTower", 1285, 3, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Ram, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_Catapult", 1280, 4, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.RangedSiege, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Spc_PriestRa", -1, 2, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.HealOnly, RMScript.UnitAttackInfo.None),
			new UnitTechInfo("Spc_PriestSet", -1, 3, RMScript.FactorySubType.SPC02, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.Unique, RMScript.UnitAttackInfo.None),
			new UnitTechInfo("Spc_PriestPtah", -1, 4, RMScript.FactorySubType.SPC03, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.Convert, RMScript.UnitAttackInfo.None),

			new UnitTechInfo("Inf_NomadInf_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_NomadArc_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_NomadCav_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_EliteElephant_C", -1, 4, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Khopesh_C", -1, 4, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_WarElephant", 1290, 3, RMScript.FactorySubType.FORT, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_ElephantArcher", 1283, 4, RMScript.FactorySubType.FORT, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Sie_Trebuchet", 1288, 4, RMScript.FactorySubType.PALI, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Trebuchet, RMScript.UnitAttackInfo.Ranged),
		},
		// Celt
		new List<UnitTechInfo>()
		{
			new UnitTechInfo("Inf_Spearman", 1315, 1, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_LongSwordsman", 1316, 2, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_WoadRaider", 1318, 3, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Champion", 1310, 4, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Heavy, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_Slinger", 1314, 2, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_Bowman", 1308, 3, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_Horseman", 1311, 3, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_Carpentom", 1309, 4, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_Warship", 1317, 2, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Sie_Ram", 1313, 3, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Ram, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Spc_Druid", -1, 2, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.HealOnly, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Spc_DruidAugur", -1, 3, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.Convert, RMScript.UnitAttackInfo.None),

			new UnitTechInfo("Cav_HeadHunter_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_Gaesatae_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_Longbowman_C", -1, 4, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_WarChariot_C", -1, 4, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Sie_Ram", -1, 3, RMScript.FactorySubType.FORT, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Ram, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_Palintonon", 1312, 4, RMScript.FactorySubType.PALI, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Trebuchet, RMScript.UnitAttackInfo.Ranged),
		},
		// Persian
		new List<UnitTechInfo>()
		{
			new UnitTechInfo("Inf_Sparabara", 1304, 1, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Spearman", 1305, 2, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Immortal", 1299, 3, RMScript.FactorySubType.INF02, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Both),
			new UnitTechInfo("Arc_Bowman", 1296, 2, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_Takabara", 1306, 3, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_Asabara", 1294, 2, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_MountedArcher", 1301, 3, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Ranged, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_Cataphract", 1297, 4, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Heavy, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Shp_Galley", 1298, 2, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_RamShip", 1303, 3, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.AntiShip, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Shp_MangonelGalley", 1300, 4, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.RangedSiege, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Sie_BatteringRam", 1295, 3, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Ram, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_WarWagon", 1307, 4, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.RangedSiege, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Spc_Magus", -1, 3, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.Convert, RMScript.UnitAttackInfo.None),

			new UnitTechInfo("Inf_RoyalGuard_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Kardaka_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_ScythianArcher_C", -1, 3, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_RoyalArcher_C", -1, 4, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_ScythedChariot_C", -1, 4, RMScript.FactorySubType.FORT, true, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AdvisorUnit, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Sie_Palintonon", 1302, 4, RMScript.FactorySubType.PALI, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Trebuchet, RMScript.UnitAttackInfo.Ranged),
		},
		// Roman
		new List<UnitTechInfo>()
		{
			new UnitTechInfo("Inf_Spearman", 1969, 1, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Legionary", 1970, 2, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_Eques", 1972, 3, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_Slinger", 1973, 2, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_Bowman", 1974, 3, RMScript.FactorySubType.ARC02, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_Horseman", 1975, 4, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_Decurion", 1997, 2, RMScript.FactorySubType.OFC01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Centurion", 1998, 3, RMScript.FactorySubType.OFC01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Heavy, RMScript.UnitAttackInfo.Both),
			new UnitTechInfo("Inf_Aquilifer", 1999, 3, RMScript.FactorySubType.OFC01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Heavy, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_PrimusPilus", 2000, 4, RMScript.FactorySubType.OFC01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Heavy, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Shp_Liburnian", 1981, 2, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_Enneris", 1982, 3, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.AntiShip, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Sie_BatteringRam", 1976, 3, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Ram, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_Scorpio", 1977, 3, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.RangedSiege, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Sie_Onager", 1978, 4, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.RangedSiege, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Spc_Clinicus", 1994, 3, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.HealOnly, RMScript.UnitAttackInfo.None),
			new UnitTechInfo("Spc_Priest", 1980, 3, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.Convert, RMScript.UnitAttackInfo.None),
			new UnitTechInfo("Sie_Palintonon", 1979, 4, RMScript.FactorySubType.PALI, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Trebuchet, RMScript.UnitAttackInfo.Ranged),
		},
		// Babylonian
		new List<UnitTechInfo>()
		{
			new UnitTechInfo("Inf_Spearman", 1445, 1, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_ShieldBearer", 1444, 2, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Sapper", 1451, 3, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Heavy, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_RoyalGuard", 1440, 4, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_Slinger", 1449, 2, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_Bowman", 1437, 2, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_Lancer", 1432, 2, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_ChariotArcher", 1452, 3, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_MountedArcher", 1441, 3, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Ranged, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_WarChariot", 1453, 4, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_Bireme", 1439, 2, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_RamShip", 1443, 2, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.AntiShip, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_SiegeTower", 1436, 3, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Ram, RMScript.UnitAttackInfo.Both),
			new UnitTechInfo("Spc_Priest", 1450, 3, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.Convert, RMScript.UnitAttackInfo.None),
			new UnitTechInfo("Sie_Palintonon", 1442, 4, RMScript.FactorySubType.PALI, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Trebuchet, RMScript.UnitAttackInfo.Ranged),
		},
		// Norse
		new List<UnitTechInfo>()
		{
			new UnitTechInfo("Inf_Spearman", 1632, 1, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_ThrowingAxeman", 1629, 2, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Inf_Axeman", 1628, 3, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Berserker", 1638, 3, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Heavy, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Ulfhednar", 1627, 4, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_Skirmisher", 1631, 2, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_Bowman", 1623, 3, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_Raider", 1639, 2, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_Horseman", 1636, 3, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_WarDog", 1642, 2, RMScript.FactorySubType.CAV02, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_Ram", 1630, 3, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Ram, RMScript.UnitAttackInfo.None),
			new UnitTechInfo("Shp_Longship", 1622, 2, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_FireShip", 1626, 3, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.AntiShip, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Spc_Seer", 1625, 3, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.Convert, RMScript.UnitAttackInfo.None),
			new UnitTechInfo("Spc_Bard", 1640, 3, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.HealOnly, RMScript.UnitAttackInfo.None),
			new UnitTechInfo("Inf_Chief", 1641, 3, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Heavy, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_Palintonon", 1624, 4, RMScript.FactorySubType.PALI, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Trebuchet, RMScript.UnitAttackInfo.Ranged),
		},
		// Indian
		new List<UnitTechInfo>()
		{
			new UnitTechInfo("Inf_Spearman", 2420, 1, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiCavalry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_GadaWarrior", 2421, 2, RMScript.FactorySubType.INF01, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Inf_Monkey1", -1, 2, RMScript.FactorySubType.SPC02, false, RMScript.UnitClassType.Infantry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Arc_Monkey2", -1, 2, RMScript.FactorySubType.SPC02, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_Bowman", 2422, 2, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_Ranger", 2423, 3, RMScript.FactorySubType.ARC01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_BladeChariot", 2425, 3, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Arc_ElephantArcher", 2427, 3, RMScript.FactorySubType.CAV02, false, RMScript.UnitClassType.Archery, RMScript.UnitRoleType.AntiInfantry, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Cav_Turanga", 2424, 2, RMScript.FactorySubType.CAV01, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.AntiArchery, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_WarElephant", 2426, 3, RMScript.FactorySubType.CAV02, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Cav_Juggernaut", 2428, 4, RMScript.FactorySubType.CAV02, false, RMScript.UnitClassType.Cavalry, RMScript.UnitRoleType.Heavy, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Shp_Vimana", 2431, 2, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.Basic, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Shp_FireShip", 2432, 3, RMScript.FactorySubType.NAV01, false, RMScript.UnitClassType.Ship, RMScript.UnitRoleType.AntiShip, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Sie_Ram", 2429, 3, RMScript.FactorySubType.SIE01, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Ram, RMScript.UnitAttackInfo.Melee),
			new UnitTechInfo("Sie_Palintonon", 2430, 4, RMScript.FactorySubType.PALI, false, RMScript.UnitClassType.Siege, RMScript.UnitRoleType.Trebuchet, RMScript.UnitAttackInfo.Ranged),
			new UnitTechInfo("Spc_Guru", 2452, 3, RMScript.FactorySubType.SPC01, false, RMScript.UnitClassType.Priest, RMScript.UnitRoleType.Convert, RMScript.UnitAttackInfo.None),
		},
	};

	/// <summary>
	/// Maps an advisor key to a list of integers; every list here has exactly five. The first value
	/// is 1 to 4, the same range as the tier columns above. The other four are IDs in no numeric
	/// order: Advisor_Bes holds 541, 540, 539 after 244, and Advisor_Erastos holds 123 in third
	/// place. Code must therefore read them by position. The unique-unit keys at the end all start
	/// with 3 or 4. Each List&lt;int&gt; is a shared mutable object, so changing one at run time
	/// changes it for every reader. A duplicate key throws during type initialization.
	/// </summary>
	public static Dictionary<string, List<int>> dAdvisorList = new Dictionary<string, List<int>>()
	{
		{ "Advisor_Aapep", new List<int>{1, 124, 212, 213, 214} },
		{ "Advisor_Agape", new List<int>{2, 126, 209, 210, 211} },
		{ "Advisor_Agathon", new List<int>{1, 120, 218, 219, 220} },
		{ "Advisor_Ammon", new List<int>{3, 240, 551, 552, 553} },
		{ "Advisor_Amunet", new List<int>{3, 453, 454, 455, 456} },
		{ "Advisor_Bes", new List<int>{2, 244, 541, 540, 539} },
		{ "Advisor_Bolgios", new List<int>{3, 604, 672, 673, 674} },
		{ "Advisor_Boudicca", new List<int>{4, 621, 690, 691, 692} },
		{ "Advisor_Britomartus", new List<int>{4, 617, 620, 619, 618} },
		{ "Advisor_Cartimandua", new List<int>{3, 605, 675, 676, 677} },
		{ "Advisor_Cassivellaunos", new List<int>{3, 606, 678, 679, 680} },
		{ "Advisor_Combutis", new List<int>{2, 601, 665, 664, 663} },
		{ "Advisor_Conall", new List<int>{2, 803, 806, 805, 804} },
		{ "Advisor_Cyric", new List<int>{4, 807, 810, 809, 808} },
		{ "Advisor_Dumnorix", new List<int>{2, 603, 671, 670, 669} },
		{ "Advisor_Epchaid", new List<int>{2, 602, 668, 667, 666} },
		{ "Advisor_Erastos", new List<int>{1, 232, 233, 123, 234} },
		{ "Advisor_Gaiana", new List<int>{2, 451, 538, 537, 536} },
		{ "Advisor_Hathor", new List<int>{3, 452, 548, 549, 550} },
		{ "Advisor_Hatshepsut", new List<int>{4, 488, 586, 585, 581} },
		{ "Advisor_Herakleides", new List<int>{2, 128, 222, 223, 224} },
		{ "Advisor_Hermolaos", new List<int>{2, 202, 203, 119, 204} },
		{ "Advisor_Heron", new List<int>{2, 199, 200, 129, 201} },
		{ "Advisor_Horus", new List<int>{2, 228, 544, 543, 542} },
		{ "Advisor_Hyginus", new List<int>{2, 250, 251, 249, 221} },
		{ "Advisor_Irene", new List<int>{1, 335, 535, 534, 533} },
		{ "Advisor_Kleitos", new List<int>{2, 132, 328, 327, 326} },
		{ "Advisor_Kleon", new List<int>{1, 122, 215, 216, 217} },
		{ "Advisor_Kosmas", new List<int>{3, 235, 334, 333, 332} },
		{ "Advisor_Leonnorios", new List<int>{1, 596, 599, 598, 597} },
		{ "Advisor_Ligeia", new List<int>{3, 229, 230, 131, 231} },
		{ "Advisor_Lionidas", new List<int>{4, 138, 563, 564, 565} },
		{ "Advisor_Nannus", new List<int>{4, 613, 616, 615, 614} },
		{ "Advisor_Niall", new List<int>{1, 600, 662, 661, 660} },
		{ "Advisor_Onesiphoros", new List<int>{3, 182, 183, 133, 184} },
		{ "Advisor_Pamphilos", new List<int>{3, 205, 554, 555, 556} },
		{ "Advisor_Panhsj", new List<int>{2, 236, 237, 238, 130} },
		{ "Advisor_Philon", new List<int>{1, 194, 193, 125, 192} },
		{ "Advisor_Ptolemais", new List<int>{4, 239, 569, 570, 571} },
		{ "Advisor_Pytheas", new List<int>{3, 607, 681, 682, 683} },
		{ "Advisor_Sappho", new List<int>{3, 134, 331, 330, 329} },
		{ "Advisor_Sekhet", new List<int>{4, 490, 589, 588, 587} },
		{ "Advisor_Seleucus", new List<int>{4, 189, 190, 191, 140} },
		{ "Advisor_Seth", new List<int>{4, 489, 582, 583, 584} },
		{ "Advisor_Solon", new List<int>{4, 139, 566, 567, 568} },
		{ "Advisor_Sophia", new List<int>{3, 136, 206, 207, 208} },
		{ "Advisor_Sostrate", new List<int>{3, 137, 560, 561, 562} },
		{ "Advisor_Stephanos", new List<int>{3, 135, 557, 558, 559} },
		{ "Advisor_Tawaret", new List<int>{4, 491, 492, 493, 494} },
		{ "Advisor_Theokoles", new List<int>{4, 626, 687, 688, 689} },
		{ "Advisor_Thoth", new List<int>{2, 185, 547, 546, 545} },
		{ "Advisor_Thutmose", new List<int>{1, 246, 247, 121, 248} },
		{ "Advisor_Timo", new List<int>{4, 225, 226, 142, 227} },
		{ "Advisor_Timon", new List<int>{2, 188, 187, 127, 186} },
		{ "Advisor_Tryphon", new List<int>{4, 198, 572, 573, 574} },
		{ "Advisor_Tycho", new List<int>{4, 245, 575, 576, 577} },
		{ "Advisor_Vercassivellaunos", new List<int>{3, 608, 611, 610, 609} },
		{ "Advisor_Vercingetorix", new List<int>{4, 622, 625, 624, 623} },
		{ "Advisor_Viriathos", new List<int>{3, 612, 684, 685, 686} },
		{ "Advisor_Weylin", new List<int>{1, 799, 802, 801, 800} },
		{ "Advisor_Xanthe", new List<int>{4, 141, 578, 579, 580} },
		{ "Advisor_Zeon", new List<int>{4, 144, 195, 196, 197} },
		{ "Advisor_Zephyros", new List<int>{3, 241, 242, 143, 243} },

		{ "AdvisorUniqueUnitPhalanx", new List<int>{3, 178, 466, 465, 464} },
		{ "AdvisorUniqueUnitPezhetairoi", new List<int>{3, 179, 463, 462, 461} },
		{ "AdvisorUniqueUnitSomatophylaz", new List<int>{3, 180, 469, 468, 467} },
		{ "AdvisorUniqueUnitNomadArcher", new List<int>{3, 405, 481, 480, 479} },
		{ "AdvisorUniqueUnitNomadCavalry", new List<int>{3, 403, 484, 483, 482} },
		{ "AdvisorUniqueUnitNomadSwordmen", new List<int>{3, 404, 478, 477, 476} },
		{ "AdvisorUniqueUnitKardaka", new List<int>{3, 963, 966, 965, 964} },
		{ "AdvisorUniqueUnitMountedArcher", new List<int>{3, 967, 970, 969, 968} },
		{ "AdvisorUniqueUnitRoyalGuard", new List<int>{3, 975, 976, 977, 978} },
		{ "AdvisorUniqueUnitGaesatae", new List<int>{3, 705, 708, 707, 706} },
		{ "AdvisorUniqueUnitHeadHunter", new List<int>{3, 709, 712, 711, 710} },
		{ "AdvisorUniqueUnitHetairoi", new List<int>{4, 177, 460, 459, 458} },
		{ "AdvisorUniqueUnitHelepolis", new List<int>{4, 181, 472, 471, 470} },
		{ "AdvisorUniqueUnitEliteEle", new List<int>{4, 402, 487, 486, 485} },
		{ "AdvisorUniqueUnitKhopesh", new List<int>{4, 406, 475, 474, 473} },
		{ "AdvisorUniqueUnitRoyalArcher", new List<int>{4, 979, 980, 981, 982} },
		{ "AdvisorUniqueUnitScythedChariot", new List<int>{4, 971, 974, 973, 972} },
		{ "AdvisorUniqueUnitLongbowman", new List<int>{4, 713, 716, 715, 714} },
		{ "AdvisorUniqueUnitWarChariot", new List<int>{4, 717, 718, 719, 720} },
	};

	// <Milestone>, <ID>
	public static List<MilestoneTechInfo>[] m_MILESTONE_TECH = new List<MilestoneTechInfo>[]
	{
		new List<MilestoneTechInfo>()
		{
			// Each row is a milestone name and its tech ID, as the header comment gives them. The
			// array holds six lists, marked by their C01 to C06 prefixes, with ten rows each. Each
			// list has an A entry and a B entry for L05, L10, L20, L30 and L40, in that order.
			// Valid outer indices are 0 to 5, so index 6 or 7 throws IndexOutOfRangeException,
			// unlike the eight-slot civ arrays above. IDs are not in name order: C01_L20_A is 1187
			// while C01_L20_B is 1186. So read each ID from its row rather than computing it.
			new MilestoneTechInfo("C01_L05_A", 1182),
			new MilestoneTechInfo("C01_L05_B", 1184),
			new MilestoneTechInfo("C01_L10_A", 1185),
			new MilestoneTechInfo("C01_L10_B", 1189),
			new MilestoneTechInfo("C01_L20_A", 1187),
			new MilestoneTechInfo("C01_L20_B", 1186),
			new MilestoneTechInfo("C01_L30_A", 1509),
			new MilestoneTechInfo("C01_L30_B", 1188),
			new MilestoneTechInfo("C01_L40_A", 1190),
			new MilestoneTechInfo("C01_L40_B", 1214)
		},
		new List<MilestoneTechInfo>()
		{
			new MilestoneTechInfo("C02_L05_A", 1191),
			new MilestoneTechInfo("C02_L05_B", 1192),
			new MilestoneTechInfo("C02_L10_A", 1197),
			new MilestoneTechInfo("C02_L10_B", 1199),
			new MilestoneTechInfo("C02_L20_A", 1194),
			new MilestoneTechInfo("C02_L20_B", 1193),
			new MilestoneTechInfo("C02_L30_A", 1200),
			new MilestoneTechInfo("C02_L30_B", 1198),
			new MilestoneTechInfo("C02_L40_A", 1196),
			new MilestoneTechInfo("C02_L40_B", 1195)
		},
		new List<MilestoneTechInfo>()
		{
			new MilestoneTechInfo("C03_L05_A", 1211),
			new MilestoneTechInfo("C03_L05_B", 1212),
			new MilestoneTechInfo("C03_L10_A", 1210),
			new MilestoneTechInfo("C03_L10_B", 1209),
			new MilestoneTechInfo("C03_L20_A", 1213),
			new MilestoneTechInfo("C03_L20_B", 1217),
			new MilestoneTechInfo("C03_L30_A", 1216),
			new MilestoneTechInfo("C03_L30_B", 1215),
			new MilestoneTechInfo("C03_L40_A", 1230),
			new MilestoneTechInfo("C03_L40_B", 1219)
		},
		new List<MilestoneTechInfo>()
		{
			new MilestoneTechInfo("C04_L05_A", 1204),
			new MilestoneTechInfo("C04_L05_B", 1201),
			new MilestoneTechInfo("C04_L10_A", 1218),
			new MilestoneTechInfo("C04_L10_B", 1206),
			new MilestoneTechInfo("C04_L20_A", 1205),
			new MilestoneTechInfo("C04_L20_B", 1207),
			new MilestoneTechInfo("C04_L30_A", 1231),
			new MilestoneTechInfo("C04_L30_B", 1208),
			new MilestoneTechInfo("C04_L40_A", 1202),
			new MilestoneTechInfo("C04_L40_B", 1203)
		},
		new List<MilestoneTechInfo>()
		{
			new MilestoneTechInfo("C05_L05_A", 1220),
			new MilestoneTechInfo("C05_L05_B", 1223),
			new MilestoneTechInfo("C05_L10_A", 1222),
			new MilestoneTechInfo("C05_L10_B", 1221),
			new MilestoneTechInfo("C05_L20_A", 1224),
			new MilestoneTechInfo("C05_L20_B", 1225),
			new MilestoneTechInfo("C05_L30_A", 1226),
			new MilestoneTechInfo("C05_L30_B", 1227),
			new MilestoneTechInfo("C05_L40_A", 1228),
			new MilestoneTechInfo("C05_L40_B", 1229)
		},
		new List<MilestoneTechInfo>()
		{
			new MilestoneTechInfo("C06_L05_A", 1514),
			new MilestoneTechInfo("C06_L05_B", 1511),
			new MilestoneTechInfo("C06_L10_A", 1510),
			new MilestoneTechInfo("C06_L10_B", 1513),
			new MilestoneTechInfo("C06_L20_A", 1507),
			new MilestoneTechInfo("C06_L20_B", 1183),
			new MilestoneTechInfo("C06_L30_A", 1508),
			new MilestoneTechInfo("C06_L30_B", 1506),
			new MilestoneTechInfo("C06_L40_A", 1512),
			new MilestoneTechInfo("C06_L40_B", 1515)
		},
	};
}
