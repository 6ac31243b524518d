using System.Collections;
using UnityEngine;

public class Map : MonoBehaviour
{
	// the map sheet to load: "GA", "GB" or "GC"
	[SerializeField] public string mapSheetName;
	// terrain stack prefabs, one per level, level 1 first
	[SerializeField] public GameObject[] stackPrefabs;
	[SerializeField] public GameObject hexagonPrefab;
	// the panel holding the map (GC moves a second panel too)
	[SerializeField] public GameObject mapPanelObj;
	[SerializeField] public GameObject mapPanelBObj;
	[SerializeField] public GameObject baseObj;

	// all loaded sheets
	public MultiSheetHexMap theMultiSheetHexMap;

	// the sheet this map loaded
	private HexMap loadedHexMap;


	// Awake is called when the map object becomes active: build the chosen sheet
	void Awake()
	{
		bool result = false;
		theMultiSheetHexMap = new MultiSheetHexMap();
		if (mapSheetName == "GA")
		{
			loadedHexMap = new GAHexMap();
		}
		else if (mapSheetName == "GB")
		{
			loadedHexMap = new GBHexMap();
		}
		else if (mapSheetName == "GC")
		{
			loadedHexMap = new GCHexMap();
		}
		// each step runs only while the ones before it succeeded
		result = (loadedHexMap == null) || theMultiSheetHexMap.AddHexMap(loadedHexMap);
		if (result == false)
		{
			result = loadedHexMap.Initialise();
		}
		if (result == false)
		{
			ArrayList stackPrefabList = new ArrayList(stackPrefabs);
			if (loadedHexMap is GCHexMap)
			{
				// GC has two map panels, and only its five-argument form builds the map
				result = ((GCHexMap)loadedHexMap).Generate3DMap(stackPrefabList, hexagonPrefab, mapPanelObj, mapPanelBObj, baseObj);
			}
			else
			{
				result = loadedHexMap.Generate3DMap(stackPrefabList, hexagonPrefab, mapPanelObj, baseObj);
			}
		}
		if (result == false)
		{
			result = loadedHexMap.GenerateAdjHexLocLists(theMultiSheetHexMap);
		}
		if (result == false)
		{
			result = loadedHexMap.GenerateRidges(theMultiSheetHexMap);
		}
		if (result == false)
		{
			result = loadedHexMap.GenerateSteepFaces(theMultiSheetHexMap);
		}
		if (result == false)
		{
			result = theMultiSheetHexMap.GenerateLOSSegments();
		}
		if (result == true)
		{
			Debug.Log("Failed to build map sheet " + mapSheetName);
		}
	}


	// the hex at the middle column and middle row of the sheet
	public HexFaceInterface GetCentreHexFaceInterface()
	{
		HexFaceInterface result = null;
		if (loadedHexMap != null)
		{
			result = theMultiSheetHexMap.GetHexFaceInterface(loadedHexMap.id, (loadedHexMap.firstColumn + loadedHexMap.lastColumn) / 2, (loadedHexMap.firstRow + loadedHexMap.maxRow) / 2);
		}
		return result;
	}


	// the ids of the loaded sheets
	public ArrayList GetMapSheetIdList()
	{
		ArrayList result = new ArrayList();
		foreach (HexMap theHexMap in theMultiSheetHexMap.hexMapList)
		{
			result.Add(theHexMap.id);
		}
		return result;
	}


	public HexFaceInterface GetHexFaceInterface(string theSheetID, int theColumn, int theRow)
	{
		return theMultiSheetHexMap.GetHexFaceInterface(theSheetID, theColumn, theRow);
	}
}
