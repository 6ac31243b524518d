using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UIElements;

// The scene that a Unity scene file would hold: the objects, prefabs and serialized fields.
// Missing art is blank: plain meshes and textures with nothing drawn on them.
public class ExampleScene
{
	public Map map;
	public GameObject mapPanelObj;
	public GameObject mapPanelBObj;
	public GameObject baseObj;
	public GameObject camBase;
	public Camera camera;
	public CameraControl cameraControl;
	// the views by the names that the example's actions use: main, key, coord, help, deadground
	public Dictionary<string, UIDocument> docs = new Dictionary<string, UIDocument>();


	// build the scene for a map sheet, "GA", "GB" or "GC"
	public static ExampleScene Build(string theSheetName)
	{
		ExampleScene result = new ExampleScene();
		Engine.NewScene();

		// hex faces and terrain stacks are turned 90 degrees about z when placed, so their
		// shapes stand along local x
		Mesh hexagonMesh = MakeHexagonMesh();
		Mesh prismMesh = MakePrismMesh(hexagonMesh);
		GameObject[] stackPrefabs = new GameObject[9];
		for (int i = 0; i < stackPrefabs.Length; i++)
		{
			// a stack of level n stands n high
			stackPrefabs[i] = MakePrefab("Stack" + (i + 1), prismMesh, new Vector3(i + 1, 1, 1));
			stackPrefabs[i].AddComponent<StackInterface>();
		}
		GameObject hexagonPrefab = MakePrefab("Hexagon", hexagonMesh, Vector3.one);
		hexagonPrefab.AddComponent<HexFaceInterface>();

		result.mapPanelObj = new GameObject("MapPanel");
		result.mapPanelBObj = new GameObject("MapPanelB");
		result.baseObj = new GameObject("Base");
		GameObject mapObject = new GameObject("Map");
		mapObject.SetActive(false);
		result.map = mapObject.AddComponent<Map>();
		result.map.mapSheetName = theSheetName;
		result.map.stackPrefabs = stackPrefabs;
		result.map.hexagonPrefab = hexagonPrefab;
		result.map.mapPanelObj = result.mapPanelObj;
		result.map.mapPanelBObj = result.mapPanelBObj;
		result.map.baseObj = result.baseObj;
		mapObject.SetActive(true);

		// the camera on its base, and what CameraControl instantiates and shows
		result.camBase = new GameObject("CamBase");
		GameObject cameraObject = new GameObject("Camera");
		cameraObject.transform.parent = result.camBase.transform;
		result.camera = cameraObject.AddComponent<Camera>();
		result.camera.pixelWidth = 1920;
		result.camera.pixelHeight = 1080;
		result.cameraControl = cameraObject.AddComponent<CameraControl>();
		Mesh markerMesh = MakeMarkerMesh();
		result.cameraControl.selectionAMarkerPrefab = MakePrefab("SourceMarker", markerMesh, Vector3.one);
		result.cameraControl.selectionMarkerPrefab = MakePrefab("TargetMarker", markerMesh, Vector3.one);
		result.cameraControl.losClearHexagonPrefab = MakePrefab("LOSClear", hexagonMesh, Vector3.one);
		result.cameraControl.losClearHexagonPrefab.AddComponent<HexFaceInterface>();
		result.cameraControl.losBlockedHexagonPrefab = MakePrefab("LOSBlocked", hexagonMesh, Vector3.one);
		result.cameraControl.losBlockedHexagonPrefab.AddComponent<HexFaceInterface>();
		result.cameraControl.mapObj = result.map;
		result.cameraControl.camBase = result.camBase;
		result.cameraControl.crestButtonTexture2D = MakeTexture("Crest");
		result.cameraControl.noCrestButtonTexture2D = MakeTexture("NoCrest");
		result.cameraControl.artyButtonTexture2D = MakeTexture("Arty");
		result.cameraControl.noArtyButtonTexture2D = MakeTexture("NoArty");
		result.cameraControl.mainUIDoc = result.MakeDocument("main", "Main.uxml");
		result.cameraControl.keyUIDoc = result.MakeDocument("key", "Key.uxml");
		result.cameraControl.coordTextUIDoc = result.MakeDocument("coord", "CoordinateSelect.uxml");
		result.cameraControl.helpUIDoc = result.MakeDocument("help", "Help.uxml");
		result.cameraControl.deadgroundUIDoc = result.MakeDocument("deadground", "Deadground.uxml");
		return result;
	}


	// a UI document showing a view from src/UI
	private UIDocument MakeDocument(string theName, string theFileName)
	{
		UIDocument result = new GameObject(theName + "UI").AddComponent<UIDocument>();
		result.visualTreeAsset = new VisualTreeAsset(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "UI", theFileName)));
		docs[theName] = result;
		return result;
	}


	private static Texture2D MakeTexture(string theName)
	{
		Texture2D result = new Texture2D(1, 1);
		result.name = theName;
		return result;
	}


	// a prefab with the mesh as its shape and its collider
	public static GameObject MakePrefab(string theName, Mesh theMesh, Vector3 theScale)
	{
		GameObject result = new GameObject(theName).AsPrefab();
		result.transform.localScale = theScale;
		result.AddComponent<MeshFilter>().sharedMesh = theMesh;
		result.AddComponent<MeshCollider>().sharedMesh = theMesh;
		return result;
	}


	// A flat hexagon in the local plane x = 0, 8 across and 6.93 high once turned. Its six
	// vertices are in the order that the sheets write their UVs in: from the top left corner of
	// the hex as the map image shows it (lowest column and row side), 3, 0, 1, 2, 4, 5 go round.
	public static Mesh MakeHexagonMesh()
	{
		Mesh result = new Mesh();
		result.vertices = new Vector3[] { new Vector3(0, 3.465f, 2), new Vector3(0, 0, 4), new Vector3(0, -3.465f, 2),
										  new Vector3(0, 3.465f, -2), new Vector3(0, -3.465f, -2), new Vector3(0, 0, -4) };
		result.triangles = new int[] { 3, 0, 1, 3, 1, 2, 3, 2, 4, 3, 4, 5 };
		return result;
	}


	// an upright block, 1 across and 2 high, standing on its origin
	public static Mesh MakeMarkerMesh()
	{
		Mesh result = new Mesh();
		result.vertices = new Vector3[] { new Vector3(-0.5f, 0, -0.5f), new Vector3(0.5f, 0, -0.5f), new Vector3(0.5f, 0, 0.5f), new Vector3(-0.5f, 0, 0.5f),
										  new Vector3(-0.5f, 2, -0.5f), new Vector3(0.5f, 2, -0.5f), new Vector3(0.5f, 2, 0.5f), new Vector3(-0.5f, 2, 0.5f) };
		result.triangles = new int[] { 0, 1, 2, 0, 2, 3, 4, 6, 5, 4, 7, 6, 0, 4, 5, 0, 5, 1, 1, 5, 6, 1, 6, 2, 2, 6, 7, 2, 7, 3, 3, 7, 4, 3, 4, 0 };
		return result;
	}


	// the hexagon drawn out from x = 0 to x = 1
	public static Mesh MakePrismMesh(Mesh theHexagonMesh)
	{
		Mesh result = new Mesh();
		Vector3[] vertices = new Vector3[12];
		int[] ring = { 3, 0, 1, 2, 4, 5 };
		int[] triangles = new int[60];
		for (int i = 0; i < 6; i++)
		{
			vertices[i] = theHexagonMesh.vertices[i];
			vertices[i + 6] = theHexagonMesh.vertices[i] + new Vector3(1, 0, 0);
			int a = ring[i];
			int b = ring[(i + 1) % 6];
			int[] side = { a, b, b + 6, a, b + 6, a + 6 };
			side.CopyTo(triangles, i * 6);
		}
		for (int i = 0; i < 12; i++)
		{
			triangles[36 + i] = theHexagonMesh.triangles[i];
			triangles[48 + i] = theHexagonMesh.triangles[i] + 6;
		}
		result.vertices = vertices;
		result.triangles = triangles;
		return result;
	}
}
