/*
 * Builds example scenes for sheets GA, GB and GC and checks the hex map each one yields: the hex
 * count, the links between every hex location and its face, neighbour order by column parity,
 * steep edges, face lookup bounds, mesh texture coordinates and panel placement. Each test builds
 * its own scene through ExampleScene.Build. Hexes are looked up by column and row, so 3516 is
 * column 35, row 16.
 */
using System.Collections;
using UnityEngine;
using Xunit;

// the engine stand-in keeps one scene, so tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MapTests
{
	/// <summary>
	/// Looks up the face by column and row on the one sheet id the built map reports, and returns
	/// that face's hex location.
	/// </summary>
	private static HexLocation Hex(Map theMap, int theColumn, int theRow)
	{
		return theMap.GetHexFaceInterface("", theColumn, theRow).hexLoc;
	}

	[Theory]
	[InlineData("GA", 1981)]
	[InlineData("GB", 2044)]
	[InlineData("GC", 1932)]
	public void EachSheetBuildsAllItsHexes(string theSheetName, int theHexCount)
	{
		Map map = ExampleScene.Build(theSheetName).map;

		// Only the first sheet map in the list is checked, and its count must match the theory's
		// data exactly.
		ArrayList hexLocList = ((HexMap)map.theMultiSheetHexMap.hexMapList[0]).hexLocList;
		Assert.Equal(theHexCount, hexLocList.Count);
		foreach (HexLocation hexLoc in hexLocList)
		{
			Assert.Same(hexLoc, hexLoc.hexIntf.hexLoc);
			// Count is the number of neighbour slots, not of real neighbours, since an edge slot
			// can hold null.
			Assert.Equal(6, hexLoc.adjHexLocList.Count);
		}
	}

	[Fact]
	public void HexFaceStandsAtItsCentreAndLevel()
	{
		HexLocation hexLoc = Hex(ExampleScene.Build("GB").map, 35, 16);

		Vector3 pos = hexLoc.hexIntf.HexCentrePos();
		Assert.Equal(110.88f, pos.x, 0.01f);
		Assert.Equal(4.01f, pos.y, 0.001f);
		Assert.Equal(206f, pos.z, 0.001f);
		Assert.Equal("3516", hexLoc.GetHexID());
		Assert.Equal("Clear:Railroad", hexLoc.description);
	}

	[Fact]
	public void NeighboursFollowTheColumnParity()
	{
		Map map = ExampleScene.Build("GB").map;

		// Column 36 is even and column 35 is odd, so slots 1 and 2 land on different rows of the
		// next column.
		Assert.Equal("3715", Hex(map, 36, 16).adjHexLocList[1].ToString());
		Assert.Equal("3617", Hex(map, 35, 16).adjHexLocList[2].ToString());
		// row 1 of an even column has nothing on its lower-row side
		Assert.Null(Hex(map, 10, 1).adjHexLocList[0]);
	}

	[Fact]
	public void SteepEdgeIsSteepFromBothHexes()
	{
		Map map = ExampleScene.Build("GB").map;
		HexLocation hexA = Hex(map, 15, 29);
		HexLocation hexB = Hex(map, 16, 30);

		Assert.True(hexA.IsSteepForDestLoc(hexB));
		Assert.True(hexB.IsSteepForDestLoc(hexA));
		Assert.False(hexA.IsSteepForDestLoc(Hex(map, 16, 29)));
		Assert.True(map.theMultiSheetHexMap.MakeHexFaceSteep("", 99, 99, 1));
	}

	[Fact]
	public void HexFaceLookupAndCentreHex()
	{
		Map map = ExampleScene.Build("GB").map;

		Assert.NotNull(map.GetHexFaceInterface("", 70, 34));
		// odd columns stop at row 33
		Assert.Null(map.GetHexFaceInterface("", 69, 34));
		Assert.Equal("4017", map.GetCentreHexFaceInterface().hexLoc.GetHexID());
		Assert.Equal(new ArrayList { "" }, map.GetMapSheetIdList());
	}

	[Fact]
	public void HexFaceMeshGetsItsPartOfTheMapImage()
	{
		Map map = ExampleScene.Build("GB").map;

		Vector2[] uv = Hex(map, 35, 16).hexIntf.GetComponent<MeshFilter>().mesh.uv;
		// Expected values are image pixels divided by the 4359 by 2757 image size, and corner 1's
		// v counts up from the image bottom.
		Assert.Equal(1814f / 4359f, uv[3].x, 0.0001f);
		Assert.Equal(1505f / 2757f, uv[3].y, 0.0001f);
		Assert.Equal(1884.2f / 4359f, uv[1].x, 0.0001f);
		Assert.Equal((2757f - 1292.15f) / 2757f, uv[1].y, 0.0001f);
		// each hex has its own copy of the mesh
		Assert.Equal(1884.2f / 4359f, Hex(map, 36, 16).hexIntf.GetComponent<MeshFilter>().mesh.uv[3].x, 0.0001f);
	}

	[Fact]
	public void SheetGCMovesBothMapPanels()
	{
		ExampleScene scene = ExampleScene.Build("GC");

		// Unity's Vector3 == allows a small tolerance, so these positions need not match bit for
		// bit.
		Assert.True(scene.mapPanelObj.transform.position == new Vector3(57f, 0f, 278f));
		Assert.True(scene.mapPanelBObj.transform.position == new Vector3(352f, 0f, 269f));
		Assert.Equal(18884.25f, scene.baseObj.transform.localScale.x, 0.01f);
	}
}
