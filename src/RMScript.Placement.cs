/*
 * Places scripted external objects into named areas and builds one area per eligible player.
 * PlaceExternalObjects walks the external object table and skips entries with no known area, a
 * negative team or an empty object name. Each remaining entry becomes an ObjectDef ("proto") or a
 * Grouping ("group"), gets the quest target class and any constraints keyed by its area name, then
 * is placed at the area's location or anywhere inside it. CreatePlayerAreas names its areas
 * "Player1", "Player2" and so on, and marks each name with SetQuestTargetPlaceAtCenter.
 */
using System.Collections.Generic;

public partial class RMScript : RandomMap
{
	#region Fields
	private bool isMapSkirmish;
	private bool isTerrainPickerInitalized;
	private TerrainData selectedData;
	private string region;
	private string questMapSize;
	private int m_NextNuggetIndex;
	private bool areNuggetsLegendary;
	private bool m_TODStarted;
	private int m_TechStatusInactive;
	private bool _gtInitComplete;
	private bool _gtPreInitComplete;
	private bool _bIsRepeat;
	private bool _bIsElite;
	private bool _bIsLegendary;
	private bool _isMapCoop;
	#endregion

	#region Methods
	private ExternalObjectSet PlaceExternalObjects(Class questTargetClass, float clusterDistance)
	{
		ExternalObjectSet objSet = new ExternalObjectSet();

		// Initialize the dictionaries.
		objSet.ObjectList = new Dictionary<string, ObjectDef>();
		objSet.GroupingList = new Dictionary<string, Grouping>();

		// Loop over each of the external objects.
		for (int i = 0; i < cNumberExternalObjects; ++i)
		{
			string areaName = ExternObjGetArea(i);
			Area area = FindArea(areaName);
			if (area == null)
			{
				// No area was defined, skip this external object.
				continue;
			}

			// Get the player id.
			int playerID = ExternObjGetTeam(i);
			if (playerID < 0)
			{
				// The object is not assigned to a team, skip it.
				continue;
			}

			string objectName = ExternObjGetData(i);
			if (objectName == "")
			{
				// The external object's entry is invalid, skip the object.
				continue;
			}

			List<Constraint> qtConstraints = null;
			// When the area has no constraint entry, qtConstraints stays null, and the null checks
			// below skip adding constraints.
			mQuestTargetConstraints.TryGetValue(areaName, out qtConstraints);

			// Check if the object is force to center.
			bool placeInCenter = RandomMap.ExternObjGetForceToCenter(i);
			// The per-object force flag wins, and the area-level flag is read only when it is
			// false, so either source can turn on center placement.
			if (!placeInCenter)
			{
				mQuestTargetPlaceAtCenter.TryGetValue(areaName, out placeInCenter);
			}

			string type = ExternObjGetType(i);
			string name = ExternObjGetName(i);

			if (type == "proto")
			{
				// It is a ObjectDef.
				ObjectDef obj = new ObjectDef(name);
				// Dictionary.Add throws if two external objects share the same name.
				objSet.ObjectList.Add(name, obj);

				int count = ExternObjGetCount(i);
				// With a count of zero or less, the def is still registered in the set but nothing
				// is placed.
				if (count > 0)
				{
					if (ExternObjGetUseQuestTargetIndicator(i))
					{
						obj.SetQuestTargetIndicator("Effects\\GamePlay\\Highlight\\Highlight.xml");
					}

					// Ready to create the ObjectDef.
					if (obj.AddItem(objectName, 1, clusterDistance) == true)
					{
						if (questTargetClass != null)
						{
							obj.AddToClass(questTargetClass);
						}

						if (qtConstraints != null)
						{
							foreach (Constraint constraint in qtConstraints)
							{
								obj.AddConstraint(constraint);
							}
						}

						if (placeInCenter)
						{
							obj.PlaceAtAreaLoc(playerID, area, count);
						}
						else
						{
							obj.PlaceInArea(playerID, area, count);
						}
					}
				}
			}
			else if (type == "group")
			{
				// It is a Grouping.
				Grouping grouping = new Grouping(name, objectName);
				grouping.SetGroupingPlaceOffMapOK(true);
				objSet.GroupingList.Add(name, grouping);

				int count = ExternObjGetCount(i);
				// As with objects, a group with a count of zero or less is listed but never
				// placed.
				if (count > 0)
				{
					if (questTargetClass != null)
					{
						grouping.AddToClass(questTargetClass);
					}

					GroupingRotationType rotationType = ExternObjGetGroupingRotationType(i);
					grouping.SetRotationType(rotationType);

					bool rotateUnitOrientations = ExternObjGetGroupingRotateUnitOrientations(i);
					grouping.SetRotateUnitOrientations(rotateUnitOrientations);

					if (qtConstraints != null)
					{
						foreach (Constraint constraint in qtConstraints)
						{
							grouping.AddConstraint(constraint);
						}
					}

					if (placeInCenter)
					{
						grouping.PlaceAtAreaLoc(playerID, area, count);
					}
					else
					{
						grouping.PlaceInArea(playerID, area, count);
					}
				}
			}
		}

		return objSet;
	}


	private void CreatePlayerAreas(Class playerAreaClass, int tiles, bool debug, bool ignoreAI)
	{
		int areaNumber = 1;
		// The fraction is computed once, so every player area gets the same size.
		float playerAreaFraction = AreaTilesToFraction(tiles);

		// The loop starts at 1, so player 0 never gets an area.
		for (int p = 1; p < cNumberPlayers; p++)
		{
			if (ignoreAI && (IsPlayerHuman(p) == false))
			{
				continue;
			}

			if (IsPlayerSpectator(p) == true)
			{
				continue;
			}

			Area playerArea = new Area("Player" + areaNumber);
			// areaNumber advances only for areas actually built, so names stay consecutive. For
			// example, with ignoreAI, human players 1 and 3 and AI player 2 give Player1 and
			// Player2.
			areaNumber++;
			playerArea.SetAsPlayersArea(p);
			playerArea.SetSize(playerAreaFraction, playerAreaFraction);
			playerArea.AddToClass(playerAreaClass);
			playerArea.SetCoherence(1.0f);

			if (debug == true)
			{
				playerArea.SetTerrainType("greek\\citytile01_df");
			}

			playerArea.SetMinBlobs(1);
			playerArea.SetMaxBlobs(1);

			playerArea.SetToPlayerLoc(p);
			// We will be adding stuff in the middle of the areas.
			playerArea.SetWarnFailure(false);
			playerArea.SetQuest(true);
			playerArea.Build();

			// areaNumber - 1 recovers the name of the area just built.
			SetQuestTargetPlaceAtCenter("Player" + (areaNumber - 1), true);
		}
	}

	/// <summary>
	/// ignoreAI defaults to true, so only human players get areas.
	/// </summary>
	private void CreatePlayerAreas( Class playerAreaClass, int tiles, bool debug)
	{
		CreatePlayerAreas(playerAreaClass, tiles, debug, true);
	}
	
	private void CreatePlayerAreas( Class playerAreaClass, int tiles)
	{
		CreatePlayerAreas(playerAreaClass, tiles, false);
	}

	#endregion
}
