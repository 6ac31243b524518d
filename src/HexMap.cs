using UnityEngine;

public class HexMap
{
	// Sheet id, the first part of each hex number on this sheet.
	public string id;
	// Offsets of the sheet in the game world: mapXOffset along world X (rows), mapZOffset along
	// world Z (columns).
	public float mapXOffset;
	public float mapZOffset;
	// Span of columns and rows that the base object covers.
	public int firstColumn;
	public int lastColumn;
	public int firstRow;
	public int maxRow;
	// Reference hexes A and B tie hex columns and rows to world units and image pixels.
	public int refHexAColumn;
	public int refHexARow;
	public float refHexAXPixelsOffsetOriginal;
	public float refHexAYPixelsOffsetOriginal;
	public float refHexAXOffset;
	public float refHexAYOffset;
	public int refHexBColumn;
	public int refHexBRow;
	public float refHexBXPixelsOffsetOriginal;
	public float refHexBYPixelsOffsetOriginal;
	public float refHexBXOffset;
	public float refHexBYOffset;
	public float refHexHeight;
	public float refHexHeightPixelsOriginal;
	// Size of the map texture and of the original map image.
	public float mapPixelsX;
	public float mapPixelsY;
	public float mapPixelsXOriginal;
	public float mapPixelsYOriginal;
	// The HexLocations of this sheet.
	public System.Collections.ArrayList hexLocList;

	/*********************** MakeHex ************************

		Add a hex of this sheet to hexLocList.

		Arguments:
		column, row = the hex's column and row.
		level = its elevation level, from 1.
		terrain = its terrain words, separated by colons.

		Return value:
		A bool true to indicate some error, otherwise false.

	***************************************************************/

	public bool MakeHex(int column, int row, int level, string terrain)
	{
		bool ret = false;

		if (hexLocList == null)
			ret = true;

		if (ret == false)
		{
			HexLocation theHexLoc = new HexLocation();
			theHexLoc.hexMap = this;
			theHexLoc.column = column;
			theHexLoc.row = row;
			theHexLoc.level = level;
			theHexLoc.description = terrain;
			hexLocList.Add(theHexLoc);
		}
		return ret;
	}

	// The steps below belong to each sheet. A sheet that does not override one has no such step,
	// which is reported as an error.

	public virtual bool Initialise()
	{
		return true;
	}

	public virtual bool Generate3DMap(System.Collections.ArrayList theStackPrefabList,
		GameObject theHexagonPrefab, GameObject theMapPanelObject, GameObject theBaseObject)
	{
		return true;
	}

	public virtual bool CalcRelativeCoordForHex(int column, int row, ref float coordX, ref float coordY)
	{
		return true;
	}

	public virtual bool CalcWorldCoordFromBitmapCoord(float bitmapCoordX, float bitmapCoordY, ref float worldCoordX, ref float worldCoordY)
	{
		return true;
	}

	public virtual bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap)
	{
		return true;
	}

	public virtual bool GenerateRidges(MultiSheetHexMap theMultiSheetHexMap)
	{
		return true;
	}

	public virtual bool GenerateSteepFaces(MultiSheetHexMap theMultiSheetHexMap)
	{
		return true;
	}
}
