/*
 * Builds one hex-map sheet and its 3D scene objects. The constructor fixes the sheet's column and
 * row range, two reference hexes (in world units and in source-image pixels) and the image sizes.
 * Initialise fills hexLocList with one entry per hex. Generate3DMap must come next: it places a
 * stack clone and a textured hexagon clone for each entry and links each HexLocation to its hex
 * face. GenerateAdjHexLocLists reads those links back through MultiSheetHexMap to build neighbour
 * lists. The two Calc methods repeat the placement math for single points.
 */
using UnityEngine;

/// <summary>
/// All geometry in this class is derived from the fields the constructor sets. The only mutable
/// state is hexLocList, which is null until Initialise replaces it. Every method reports an error
/// by returning true and success by returning false.
/// </summary>
public class GBHexMap : HexMap
{
	/// <summary>
	/// Only assigns fields and builds no hexes. hexLocList is left null, so Generate3DMap and
	/// GenerateAdjHexLocLists do nothing and return false until Initialise has been called.
	/// </summary>
	public GBHexMap()
	{
		// id is passed with every GetHexFaceInterface and MakeHexFaceSteep call below, to tell
		// MultiSheetHexMap which sheet a column and row belong to.
		id 					= "";
		// Offsets to compensate for difference between
		// the coordinate system of the map image and
		// the Unity game world coordinate system.
		mapXOffset 			= 0.0f;
		// Both offsets are zero here. Generate3DMap adds mapXOffset to the row-axis value, which
		// ends up in world x, and mapZOffset to the column-axis value, which ends up in world z.
		// The base and panel translations and CalcWorldCoordFromBitmapCoord use the same pairing,
		// so a non-zero value moves all of them together. CalcRelativeCoordForHex adds neither.
		mapZOffset 			= 0.0f;
		// The sheet spans columns 10 to 70 inclusive, which is 61 columns. Generate3DMap sizes the
		// base from this count: 61 × 6 + 2 = 368 world units along z. Initialise's table covers
		// exactly this column range.
		firstColumn			= 10;
		// lastColumn is inclusive, which is why the base sizing adds 1 to lastColumn −
		// firstColumn.
		lastColumn			= 70;
		// Rows run from 1 to 34, so the base's row-axis length is 34 × 6.93 + 3.465 = 239.085. In
		// Initialise's table, even columns reach row 34 and odd columns stop at 33.
		firstRow			= 1;
		// maxRow is also inclusive, and enters the base sizing as maxRow − firstRow + 1.
		maxRow				= 34;
		// Hex A, at column 35, row 16, is the anchor. Every hex's world position and pixel
		// position is computed as a whole number of columns and rows away from it. Its odd column
		// number decides which columns get the half-hex shift: with 35 here, only even columns are
		// shifted.
		refHexAColumn		= 35;
		// Row 16 is hex A's row. The row distance (row − 16) multiplies refHexHeight in world
		// units and refHexHeightPixelsOriginal in pixels.
		refHexARow			= 16;

		// The scenario map image for GB was made with Photoshop, so its
		// Y pixel coordinates are relative to the top of the image,
		// rather than to the bottom as with the map image for FITS.

		// This is the offset within the image for the center of row 16 of column 35,
		// relative to the upper left corner of the image.
		refHexAXPixelsOffsetOriginal		= 1814;
		// These are pixel coordinates of hex A's centre, with y measured from the image's top
		// edge. The UV code later converts y with (mapPixelsYOriginal − y), because texture v
		// grows upward.
		refHexAYPixelsOffsetOriginal		= 1252;

		// Similarly, this is the offset in game world units from the origin
		// of the game world coordinate system to the center of row 16 column 35.
		refHexAXOffset						= 6 * (refHexAColumn - 1);	// 6 units horizontally between columns
		// refHexAXOffset is 6 × 34 = 204. refHexAYOffset is 6.93 × 15 + 3.465 = 107.415, where
		// 3.465 is half of refHexHeight. These are the world values every other hex's position is
		// offset from.
		refHexAYOffset						= 6.93f * (refHexARow - 1) + 3.465f;	// 6.93 units vertically between rows

		// Reference hex for another location on the map that we can use
		// to relate to the map image's pixel coordinates to the game world
		// coordinate system.
		refHexBColumn		= 36;
		// Hex B sits one column right of A in the same row. The code reads B mainly as a
		// difference from A, to get the column pitch in world units and in pixels.
		refHexBRow			= 16;
		// The pixel column pitch is 1884.2 − 1814 = 70.2. The UV code places hexagon vertices at
		// fractions of this pitch: two thirds is 46.8 and one third is 23.4 pixels.
		refHexBXPixelsOffsetOriginal		= 1884.2f;
		refHexBYPixelsOffsetOriginal		= 1212;
		// refHexBXOffset is 6 × 35 = 210, so the world column pitch (refHexBXOffset −
		// refHexAXOffset) is 6. Generate3DMap, CalcRelativeCoordForHex and the base sizing all use
		// this difference rather than a literal. One third of it, 2, moves from a column's left
		// side to its centre.
		refHexBXOffset						= 6 * (refHexBColumn - 1);
		refHexBYOffset						= 6.93f * (refHexBRow - 1);

		// This is the world row pitch. Half of it, 3.465, is used twice: as the shift between odd
		// and even columns, and as the move from a hex's top to its centre.
		refHexHeight							= 6.93f;	// Distance in the game world coordinate system between the centers of vertically adjacent hexes.
		// This is the pixel row pitch, matching refHexHeight in world units. Dividing them gives
		// 80.3 / 6.93 ≈ 11.587 pixels per world unit. Half of it, 40.15 pixels, is the odd/even
		// column shift in the image.
		refHexHeightPixelsOriginal				= 80.3f;	// Distance in the Photoshop image coordinate system between the centers of vertically adjacent hexes.

		// Some parameters for the original 2D map image.
		mapPixelsX			= 4096;
		// The UV and bitmap calculations below divide by mapPixelsXOriginal and
		// mapPixelsYOriginal, not by these two values.
		mapPixelsY			= 2048;
		mapPixelsXOriginal	= 4359;
		// These are the UV normalisers: u = x / 4359 and v = (2757 − y) / 2757. Pixel coordinates
		// outside 0..4359 or 0..2757 would give UVs outside 0..1.
		mapPixelsYOriginal	= 2757;

		// A null hexLocList means "not initialised". Generate3DMap and GenerateAdjHexLocLists test
		// for null and for a count above zero, and return false without doing anything otherwise.
		hexLocList			= null;
	}
	
	/*********************** Initialise ************************

		Make the list of HexLocations for GB's hexmap.

		Arguments:
		None.
		
		Return value:
		A bool true to indicate some error, otherwise false.

	***************************************************************/

	public override bool Initialise()
	{
		// false stands for success here, matching the error convention in the header.
		bool ret = false;

		// Each call creates a new list, so calling Initialise again drops the HexLocations from
		// the field, together with any links Generate3DMap attached to them.
		hexLocList = new System.Collections.ArrayList();
		if (hexLocList == null)
			ret = true;

		if (ret == false)
		{
			// The arguments are column, row, level and a colon-separated terrain string. The table
			// is ordered by column, then by ascending row. Generate3DMap uses the level in two
			// ways: as index level − 1 into theStackPrefabList and as hexagon height level + 0.01.
			// A level of 0, or one above the prefab count, would make that ArrayList indexer
			// throw.
			ret = MakeHex(10,  1,  5, "Clear");
			ret = MakeHex(10,  2,  5, "Woods");
			ret = MakeHex(10,  3,  4, "Woods:Run");
			ret = MakeHex(10,  4,  5, "Woods");
			ret = MakeHex(10,  5,  5, "Clear");
			ret = MakeHex(10,  6,  5, "Clear");
			ret = MakeHex(10,  7,  5, "Clear");
			ret = MakeHex(10,  8,  5, "Clear:Pike");
			ret = MakeHex(10,  9,  5, "Clear");
			ret = MakeHex(10, 10,  5, "Clear");
			ret = MakeHex(10, 11,  5, "Clear");
			ret = MakeHex(10, 12,  4, "Clear:Road");
			ret = MakeHex(10, 13,  4, "Clear:Road");
			// A terrain string can hold many features. This one has five tokens. In every string
			// of this table the first token is the base terrain: Clear, Woods, Orchard, Marsh,
			// Town, Rough Woods or Rocky.
			ret = MakeHex(10, 14,  3, "Woods:Road:Trail:Ford:Stream");
			ret = MakeHex(10, 15,  3, "Clear:Road:Ford:Stream");
			ret = MakeHex(10, 16,  3, "Clear:Road");
			ret = MakeHex(10, 17,  3, "Clear:Run");
			ret = MakeHex(10, 18,  3, "Clear:Road:Run");
			ret = MakeHex(10, 19,  3, "Clear:Road:Run");
			ret = MakeHex(10, 20,  4, "Clear");
			ret = MakeHex(10, 21,  4, "Clear");
			ret = MakeHex(10, 22,  4, "Clear");
			ret = MakeHex(10, 23,  4, "Clear");
			ret = MakeHex(10, 24,  4, "Clear");
			ret = MakeHex(10, 25,  4, "Clear:Pike");
			ret = MakeHex(10, 26,  4, "Clear");
			ret = MakeHex(10, 27,  5, "Clear");
			ret = MakeHex(10, 28,  5, "Clear");
			ret = MakeHex(10, 29,  5, "Clear");
			ret = MakeHex(10, 30,  5, "Clear");
			ret = MakeHex(10, 31,  6, "Woods");
			ret = MakeHex(10, 32,  7, "Woods");
			ret = MakeHex(10, 33,  7, "Woods");
			// Even columns such as 10 run to row 34, and odd ones stop at 33. Generate3DMap shifts
			// even columns by −3.465 along the row axis, so their extra row fills the half hex
			// left at the edge.
			ret = MakeHex(10, 34,  6, "Clear");
			// Column 11 is the first odd column. Odd columns share hex A's parity, so no half-hex
			// shift is applied to them and they have 33 rows.
			ret = MakeHex(11,  1,  5, "Clear:Road");
			ret = MakeHex(11,  2,  4, "Woods");
			ret = MakeHex(11,  3,  4, "Woods:Run");
			ret = MakeHex(11,  4,  5, "Clear");
			ret = MakeHex(11,  5,  5, "Clear");
			ret = MakeHex(11,  6,  5, "Clear:Run");
			ret = MakeHex(11,  7,  5, "Clear");
			ret = MakeHex(11,  8,  5, "Clear:Pike");
			ret = MakeHex(11,  9,  4, "Clear:Road");
			ret = MakeHex(11, 10,  5, "Orchard:Road");
			ret = MakeHex(11, 11,  4, "Clear:Road");
			ret = MakeHex(11, 12,  4, "Clear");
			ret = MakeHex(11, 13,  4, "Woods");
			ret = MakeHex(11, 14,  3, "Woods:Trail:Stream");
			ret = MakeHex(11, 15,  3, "Clear:Stream:Run");
			ret = MakeHex(11, 16,  3, "Clear:Road:Run");
			ret = MakeHex(11, 17,  3, "Clear:Road");
			ret = MakeHex(11, 18,  4, "Clear");
			ret = MakeHex(11, 19,  3, "Clear:Road:Run");
			ret = MakeHex(11, 20,  3, "Clear:Run");
			ret = MakeHex(11, 21,  4, "Clear");
			ret = MakeHex(11, 22,  4, "Clear");
			ret = MakeHex(11, 23,  4, "Clear");
			ret = MakeHex(11, 24,  4, "Clear:Pike");
			ret = MakeHex(11, 25,  4, "Clear");
			ret = MakeHex(11, 26,  4, "Clear");
			ret = MakeHex(11, 27,  5, "Clear");
			ret = MakeHex(11, 28,  6, "Clear");
			ret = MakeHex(11, 29,  5, "Clear");
			ret = MakeHex(11, 30,  6, "Woods");
			ret = MakeHex(11, 31,  6, "Woods");
			ret = MakeHex(11, 32,  7, "Woods");
			ret = MakeHex(11, 33,  6, "Clear");
			ret = MakeHex(12,  1,  5, "Clear");
			ret = MakeHex(12,  2,  5, "Clear:Road");
			ret = MakeHex(12,  3,  4, "Orchard:Road");
			ret = MakeHex(12,  4,  4, "Woods:Run");
			ret = MakeHex(12,  5,  5, "Clear");
			ret = MakeHex(12,  6,  5, "Woods");
			ret = MakeHex(12,  7,  4, "Clear:Run");
			ret = MakeHex(12,  8,  5, "Clear:Road");
			ret = MakeHex(12,  9,  5, "Clear:Pike:Road");
			ret = MakeHex(12, 10,  4, "Clear");
			ret = MakeHex(12, 11,  5, "Orchard");
			ret = MakeHex(12, 12,  4, "Clear");
			ret = MakeHex(12, 13,  4, "Clear");
			ret = MakeHex(12, 14,  3, "Clear");
			ret = MakeHex(12, 15,  3, "Woods:Trail:Stream");
			ret = MakeHex(12, 16,  3, "Clear:Stream");
			ret = MakeHex(12, 17,  3, "Clear");
			ret = MakeHex(12, 18,  3, "Clear");
			ret = MakeHex(12, 19,  4, "Clear:Road");
			ret = MakeHex(12, 20,  4, "Clear");
			ret = MakeHex(12, 21,  3, "Clear:Run");
			ret = MakeHex(12, 22,  4, "Clear");
			ret = MakeHex(12, 23,  4, "Clear");
			ret = MakeHex(12, 24,  4, "Clear:Pike:Trail");
			ret = MakeHex(12, 25,  4, "Orchard");
			ret = MakeHex(12, 26,  5, "Clear");
			ret = MakeHex(12, 27,  4, "Clear");
			ret = MakeHex(12, 28,  5, "Clear");
			ret = MakeHex(12, 29,  6, "Clear");
			ret = MakeHex(12, 30,  6, "Clear");
			ret = MakeHex(12, 31,  6, "Woods");
			ret = MakeHex(12, 32,  7, "Woods");
			ret = MakeHex(12, 33,  6, "Woods");
			ret = MakeHex(12, 34,  5, "Clear");
			ret = MakeHex(13,  1,  5, "Clear:Run");
			ret = MakeHex(13,  2,  5, "Clear");
			ret = MakeHex(13,  3,  4, "Clear:Building:Road:Run");
			ret = MakeHex(13,  4,  5, "Clear");
			ret = MakeHex(13,  5,  5, "Woods");
			ret = MakeHex(13,  6,  5, "Woods:Road");
			ret = MakeHex(13,  7,  4, "Woods:Road:Run");
			ret = MakeHex(13,  8,  4, "Woods:Run");
			ret = MakeHex(13,  9,  4, "Clear:Pike");
			ret = MakeHex(13, 10,  4, "Clear");
			ret = MakeHex(13, 11,  4, "Clear");
			ret = MakeHex(13, 12,  4, "Clear");
			ret = MakeHex(13, 13,  4, "Clear");
			ret = MakeHex(13, 14,  3, "Clear");
			ret = MakeHex(13, 15,  3, "Woods:Trail:Stream");
			ret = MakeHex(13, 16,  3, "Marsh:Stream");
			ret = MakeHex(13, 17,  3, "Clear");
			ret = MakeHex(13, 18,  3, "Orchard");
			ret = MakeHex(13, 19,  3, "Orchard:Road");
			ret = MakeHex(13, 20,  4, "Clear");
			ret = MakeHex(13, 21,  3, "Clear:Run");
			ret = MakeHex(13, 22,  4, "Clear");
			ret = MakeHex(13, 23,  4, "Clear:Pike");
			ret = MakeHex(13, 24,  4, "Clear:Trail");
			ret = MakeHex(13, 25,  4, "Clear:Trail");
			ret = MakeHex(13, 26,  5, "Clear:Trail");
			ret = MakeHex(13, 27,  4, "Clear");
			ret = MakeHex(13, 28,  5, "Clear");
			ret = MakeHex(13, 29,  6, "Clear");
			ret = MakeHex(13, 30,  6, "Clear");
			ret = MakeHex(13, 31,  7, "Woods");
			ret = MakeHex(13, 32,  6, "Woods");
			ret = MakeHex(13, 33,  5, "Clear");
			ret = MakeHex(14,  1,  5, "Clear");
			ret = MakeHex(14,  2,  4, "Clear:Run");
			ret = MakeHex(14,  3,  4, "Clear:Run");
			ret = MakeHex(14,  4,  4, "Clear:Road:Run");
			ret = MakeHex(14,  5,  5, "Clear");
			ret = MakeHex(14,  6,  4, "Woods:Road");
			ret = MakeHex(14,  7,  5, "Woods");
			ret = MakeHex(14,  8,  4, "Woods");
			ret = MakeHex(14,  9,  4, "Clear:Run");
			ret = MakeHex(14, 10,  4, "Clear:Pike:Run");
			ret = MakeHex(14, 11,  4, "Clear");
			ret = MakeHex(14, 12,  4, "Clear");
			ret = MakeHex(14, 13,  4, "Clear");
			ret = MakeHex(14, 14,  4, "Clear");
			ret = MakeHex(14, 15,  3, "Woods:Trail:Stream");
			ret = MakeHex(14, 16,  3, "Marsh:Stream");
			ret = MakeHex(14, 17,  3, "Clear");
			ret = MakeHex(14, 18,  4, "Clear");
			ret = MakeHex(14, 19,  4, "Clear:Building");
			ret = MakeHex(14, 20,  4, "Clear:Road");
			ret = MakeHex(14, 21,  4, "Clear");
			ret = MakeHex(14, 22,  4, "Clear:Run");
			ret = MakeHex(14, 23,  4, "Orchard:Run");
			ret = MakeHex(14, 24,  4, "Clear:Pike:Run");
			ret = MakeHex(14, 25,  4, "Clear");
			ret = MakeHex(14, 26,  4, "Clear");
			ret = MakeHex(14, 27,  5, "Clear:Trail");
			ret = MakeHex(14, 28,  5, "Clear");
			ret = MakeHex(14, 29,  5, "Clear");
			ret = MakeHex(14, 30,  6, "Clear");
			ret = MakeHex(14, 31,  7, "Woods");
			ret = MakeHex(14, 32,  7, "Woods");
			ret = MakeHex(14, 33,  6, "Woods");
			ret = MakeHex(14, 34,  5, "Clear:Run");
			ret = MakeHex(15,  1,  5, "Clear");
			ret = MakeHex(15,  2,  5, "Clear");
			ret = MakeHex(15,  3,  4, "Clear:Run");
			ret = MakeHex(15,  4,  4, "Clear:Road");
			ret = MakeHex(15,  5,  5, "Clear:Road");
			ret = MakeHex(15,  6,  4, "Woods");
			ret = MakeHex(15,  7,  5, "Woods");
			ret = MakeHex(15,  8,  5, "Woods");
			ret = MakeHex(15,  9,  4, "Clear");
			ret = MakeHex(15, 10,  3, "Clear:Pike:Run");
			ret = MakeHex(15, 11,  3, "Clear:Run");
			ret = MakeHex(15, 12,  4, "Orchard");
			ret = MakeHex(15, 13,  4, "Clear");
			ret = MakeHex(15, 14,  4, "Clear:Trail");
			ret = MakeHex(15, 15,  3, "Woods:Stream");
			ret = MakeHex(15, 16,  3, "Marsh:Stream");
			ret = MakeHex(15, 17,  3, "Clear:Stream");
			ret = MakeHex(15, 18,  4, "Clear");
			ret = MakeHex(15, 19,  4, "Clear:Road");
			ret = MakeHex(15, 20,  4, "Clear");
			ret = MakeHex(15, 21,  4, "Clear");
			ret = MakeHex(15, 22,  4, "Orchard");
			ret = MakeHex(15, 23,  4, "Clear:Pike:Run");
			ret = MakeHex(15, 24,  4, "Clear");
			ret = MakeHex(15, 25,  4, "Clear:Run");
			ret = MakeHex(15, 26,  4, "Orchard");
			ret = MakeHex(15, 27,  4, "Clear:Building");
			ret = MakeHex(15, 28,  5, "Woods");
			ret = MakeHex(15, 29,  5, "Woods");
			ret = MakeHex(15, 30,  7, "Woods");
			// Level 8 makes Generate3DMap read theStackPrefabList[7], so the prefab list needs at
			// least eight entries for hexes like this one. The hexagon face is placed at y = 8.01.
			ret = MakeHex(15, 31,  8, "Woods");
			ret = MakeHex(15, 32,  7, "Woods");
			ret = MakeHex(15, 33,  6, "Woods");
			ret = MakeHex(16,  1,  5, "Woods");
			ret = MakeHex(16,  2,  4, "Clear:Run");
			ret = MakeHex(16,  3,  5, "Clear");
			ret = MakeHex(16,  4,  4, "Clear:Road:Run");
			ret = MakeHex(16,  5,  4, "Clear:Road");
			ret = MakeHex(16,  6,  5, "Clear");
			ret = MakeHex(16,  7,  4, "Woods:Run");
			ret = MakeHex(16,  8,  5, "Woods");
			ret = MakeHex(16,  9,  5, "Clear");
			ret = MakeHex(16, 10,  4, "Clear");
			ret = MakeHex(16, 11,  4, "Clear:Pike");
			ret = MakeHex(16, 12,  3, "Clear:Run");
			ret = MakeHex(16, 13,  4, "Orchard");
			ret = MakeHex(16, 14,  4, "Clear:Building:Trail");
			ret = MakeHex(16, 15,  4, "Clear");
			ret = MakeHex(16, 16,  3, "Woods:Stream");
			ret = MakeHex(16, 17,  3, "Woods:Stream");
			ret = MakeHex(16, 18,  3, "Clear:Stream");
			ret = MakeHex(16, 19,  3, "Clear");
			ret = MakeHex(16, 20,  3, "Clear:Road");
			ret = MakeHex(16, 21,  4, "Clear");
			ret = MakeHex(16, 22,  4, "Clear");
			ret = MakeHex(16, 23,  4, "Clear:Building:Pike");
			ret = MakeHex(16, 24,  4, "Marsh:Run");
			ret = MakeHex(16, 25,  4, "Marsh:Run");
			ret = MakeHex(16, 26,  4, "Clear");
			ret = MakeHex(16, 27,  4, "Clear");
			ret = MakeHex(16, 28,  5, "Woods");
			ret = MakeHex(16, 29,  6, "Woods");
			ret = MakeHex(16, 30,  7, "Woods");
			ret = MakeHex(16, 31,  8, "Woods");
			ret = MakeHex(16, 32,  7, "Woods");
			ret = MakeHex(16, 33,  6, "Woods");
			ret = MakeHex(16, 34,  5, "Clear");
			ret = MakeHex(17,  1,  5, "Clear");
			ret = MakeHex(17,  2,  4, "Orchard:Run");
			ret = MakeHex(17,  3,  5, "Clear:Building:Road");
			ret = MakeHex(17,  4,  4, "Clear:Road:Run");
			ret = MakeHex(17,  5,  5, "Orchard");
			ret = MakeHex(17,  6,  4, "Clear");
			ret = MakeHex(17,  7,  4, "Woods:Run");
			ret = MakeHex(17,  8,  5, "Clear:Trail");
			ret = MakeHex(17,  9,  5, "Clear");
			ret = MakeHex(17, 10,  5, "Clear");
			ret = MakeHex(17, 11,  4, "Clear:Pike");
			ret = MakeHex(17, 12,  3, "Clear:Run");
			ret = MakeHex(17, 13,  3, "Clear:Trail:Run");
			ret = MakeHex(17, 14,  4, "Clear");
			ret = MakeHex(17, 15,  3, "Clear");
			ret = MakeHex(17, 16,  3, "Clear");
			ret = MakeHex(17, 17,  3, "Woods:Stream");
			ret = MakeHex(17, 18,  3, "Marsh:Stream:Run");
			ret = MakeHex(17, 19,  3, "Clear:Run");
			ret = MakeHex(17, 20,  3, "Clear:Road:Run");
			ret = MakeHex(17, 21,  4, "Clear:Run");
			ret = MakeHex(17, 22,  4, "Clear:Pike");
			ret = MakeHex(17, 23,  4, "Clear");
			ret = MakeHex(17, 24,  4, "Clear");
			ret = MakeHex(17, 25,  4, "Clear");
			ret = MakeHex(17, 26,  4, "Clear");
			ret = MakeHex(17, 27,  4, "Clear");
			ret = MakeHex(17, 28,  5, "Woods");
			ret = MakeHex(17, 29,  6, "Woods");
			ret = MakeHex(17, 30,  8, "Woods");
			ret = MakeHex(17, 31,  8, "Woods");
			ret = MakeHex(17, 32,  7, "Woods");
			ret = MakeHex(17, 33,  6, "Clear");
			ret = MakeHex(18,  1,  5, "Clear");
			ret = MakeHex(18,  2,  5, "Clear");
			ret = MakeHex(18,  3,  4, "Clear:Road:Run");
			ret = MakeHex(18,  4,  4, "Woods:Run");
			ret = MakeHex(18,  5,  4, "Clear:Building:Road:Run");
			ret = MakeHex(18,  6,  5, "Clear");
			ret = MakeHex(18,  7,  4, "Clear:Trail");
			ret = MakeHex(18,  8,  4, "Clear:Trail:Run");
			ret = MakeHex(18,  9,  5, "Clear");
			ret = MakeHex(18, 10,  4, "Clear");
			ret = MakeHex(18, 11,  4, "Clear");
			ret = MakeHex(18, 12,  4, "Clear:Pike:Trail");
			ret = MakeHex(18, 13,  4, "Clear:Trail");
			ret = MakeHex(18, 14,  3, "Clear:Run");
			ret = MakeHex(18, 15,  3, "Clear:Run");
			ret = MakeHex(18, 16,  3, "Clear");
			ret = MakeHex(18, 17,  3, "Woods");
			ret = MakeHex(18, 18,  3, "Woods:Stream");
			ret = MakeHex(18, 19,  4, "Clear:Stream");
			ret = MakeHex(18, 20,  4, "Clear:Road");
			ret = MakeHex(18, 21,  4, "Orchard");
			ret = MakeHex(18, 22,  4, "Clear:Pike");
			ret = MakeHex(18, 23,  4, "Clear");
			ret = MakeHex(18, 24,  4, "Clear");
			ret = MakeHex(18, 25,  4, "Clear");
			ret = MakeHex(18, 26,  4, "Clear");
			ret = MakeHex(18, 27,  4, "Clear");
			ret = MakeHex(18, 28,  4, "Clear");
			ret = MakeHex(18, 29,  5, "Clear");
			ret = MakeHex(18, 30,  6, "Clear");
			ret = MakeHex(18, 31,  8, "Woods");
			ret = MakeHex(18, 32,  7, "Clear");
			ret = MakeHex(18, 33,  6, "Clear");
			ret = MakeHex(18, 34,  5, "Clear");
			ret = MakeHex(19,  1,  5, "Clear");
			ret = MakeHex(19,  2,  5, "Clear:Building:Road");
			ret = MakeHex(19,  3,  4, "Clear");
			ret = MakeHex(19,  4,  3, "Clear:Run");
			ret = MakeHex(19,  5,  4, "Clear:Road:Trail");
			ret = MakeHex(19,  6,  5, "Clear:Trail");
			ret = MakeHex(19,  7,  4, "Clear");
			ret = MakeHex(19,  8,  4, "Clear:Run");
			ret = MakeHex(19,  9,  5, "Clear");
			ret = MakeHex(19, 10,  4, "Clear");
			ret = MakeHex(19, 11,  4, "Clear");
			ret = MakeHex(19, 12,  4, "Clear:Pike");
			ret = MakeHex(19, 13,  4, "Clear");
			ret = MakeHex(19, 14,  3, "Clear");
			ret = MakeHex(19, 15,  3, "Marsh:Run");
			ret = MakeHex(19, 16,  3, "Clear");
			ret = MakeHex(19, 17,  3, "Woods:Stream");
			ret = MakeHex(19, 18,  4, "Clear:Stream");
			ret = MakeHex(19, 19,  4, "Clear");
			ret = MakeHex(19, 20,  4, "Clear:Road");
			ret = MakeHex(19, 21,  4, "Clear");
			ret = MakeHex(19, 22,  4, "Clear:Pike");
			ret = MakeHex(19, 23,  4, "Clear");
			ret = MakeHex(19, 24,  4, "Clear");
			ret = MakeHex(19, 25,  3, "Clear:Run");
			ret = MakeHex(19, 26,  3, "Clear:Run");
			ret = MakeHex(19, 27,  4, "Clear");
			ret = MakeHex(19, 28,  5, "Clear");
			ret = MakeHex(19, 29,  6, "Clear");
			ret = MakeHex(19, 30,  8, "Woods");
			ret = MakeHex(19, 31,  7, "Orchard");
			ret = MakeHex(19, 32,  7, "Orchard");
			ret = MakeHex(19, 33,  6, "Clear:Road");
			ret = MakeHex(20,  1,  5, "Clear:Railroad");
			ret = MakeHex(20,  2,  5, "Clear:Road");
			ret = MakeHex(20,  3,  4, "Orchard");
			ret = MakeHex(20,  4,  4, "Clear");
			ret = MakeHex(20,  5,  3, "Clear:Run");
			ret = MakeHex(20,  6,  4, "Orchard:Road");
			ret = MakeHex(20,  7,  5, "Clear");
			ret = MakeHex(20,  8,  4, "Clear:Run");
			ret = MakeHex(20,  9,  4, "Clear");
			ret = MakeHex(20, 10,  5, "Clear");
			ret = MakeHex(20, 11,  4, "Clear");
			ret = MakeHex(20, 12,  4, "Clear");
			ret = MakeHex(20, 13,  4, "Clear:Pike");
			ret = MakeHex(20, 14,  4, "Clear");
			ret = MakeHex(20, 15,  3, "Clear");
			ret = MakeHex(20, 16,  3, "Marsh:Run");
			ret = MakeHex(20, 17,  3, "Woods:Stream:Run");
			ret = MakeHex(20, 18,  3, "Clear:Stream:Run");
			ret = MakeHex(20, 19,  4, "Clear");
			ret = MakeHex(20, 20,  4, "Clear");
			ret = MakeHex(20, 21,  4, "Clear:Building:Road");
			ret = MakeHex(20, 22,  4, "Clear:Pike");
			ret = MakeHex(20, 23,  4, "Clear");
			ret = MakeHex(20, 24,  4, "Clear");
			ret = MakeHex(20, 25,  3, "Clear:Run");
			ret = MakeHex(20, 26,  4, "Clear");
			ret = MakeHex(20, 27,  4, "Clear");
			ret = MakeHex(20, 28,  5, "Clear:Trail");
			ret = MakeHex(20, 29,  6, "Clear");
			ret = MakeHex(20, 30,  7, "Woods");
			ret = MakeHex(20, 31,  7, "Clear");
			ret = MakeHex(20, 32,  6, "Orchard");
			ret = MakeHex(20, 33,  7, "Orchard:Road");
			ret = MakeHex(20, 34,  6, "Clear");
			ret = MakeHex(21,  1,  5, "Clear:Railroad:Road");
			ret = MakeHex(21,  2,  4, "Orchard");
			ret = MakeHex(21,  3,  4, "Clear");
			ret = MakeHex(21,  4,  4, "Clear");
			ret = MakeHex(21,  5,  3, "Clear:Road:Run");
			ret = MakeHex(21,  6,  4, "Orchard:Building");
			ret = MakeHex(21,  7,  4, "Clear");
			ret = MakeHex(21,  8,  3, "Clear:Run");
			ret = MakeHex(21,  9,  4, "Clear");
			ret = MakeHex(21, 10,  5, "Clear");
			ret = MakeHex(21, 11,  4, "Clear");
			ret = MakeHex(21, 12,  4, "Clear");
			ret = MakeHex(21, 13,  4, "Clear:Pike");
			ret = MakeHex(21, 14,  3, "Orchard");
			ret = MakeHex(21, 15,  3, "Clear");
			ret = MakeHex(21, 16,  3, "Woods:Stream");
			ret = MakeHex(21, 17,  3, "Woods:Stream");
			ret = MakeHex(21, 18,  3, "Orchard:Run");
			ret = MakeHex(21, 19,  3, "Orchard:Run");
			ret = MakeHex(21, 20,  3, "Clear:Run");
			ret = MakeHex(21, 21,  3, "Clear:Pike:Road:Run");
			ret = MakeHex(21, 22,  3, "Clear:Run");
			ret = MakeHex(21, 23,  3, "Clear:Run");
			ret = MakeHex(21, 24,  3, "Marsh:Run");
			ret = MakeHex(21, 25,  3, "Marsh:Run");
			ret = MakeHex(21, 26,  4, "Clear");
			ret = MakeHex(21, 27,  4, "Clear:Trail");
			ret = MakeHex(21, 28,  5, "Orchard");
			ret = MakeHex(21, 29,  7, "Orchard");
			ret = MakeHex(21, 30,  7, "Clear");
			ret = MakeHex(21, 31,  6, "Clear");
			ret = MakeHex(21, 32,  6, "Clear:Road");
			ret = MakeHex(21, 33,  7, "Clear");
			ret = MakeHex(22,  1,  5, "Clear:Road");
			ret = MakeHex(22,  2,  5, "Clear:Railroad");
			ret = MakeHex(22,  3,  4, "Clear");
			ret = MakeHex(22,  4,  3, "Clear");
			ret = MakeHex(22,  5,  3, "Clear");
			ret = MakeHex(22,  6,  3, "Clear:Road:Run");
			ret = MakeHex(22,  7,  4, "Clear");
			ret = MakeHex(22,  8,  4, "Clear");
			ret = MakeHex(22,  9,  3, "Marsh:Run");
			ret = MakeHex(22, 10,  4, "Clear");
			ret = MakeHex(22, 11,  5, "Clear");
			ret = MakeHex(22, 12,  4, "Clear");
			ret = MakeHex(22, 13,  4, "Clear");
			ret = MakeHex(22, 14,  3, "Clear:Building:Pike");
			ret = MakeHex(22, 15,  3, "Clear");
			ret = MakeHex(22, 16,  3, "Woods:Stream");
			ret = MakeHex(22, 17,  3, "Woods:Stream");
			ret = MakeHex(22, 18,  4, "Woods");
			ret = MakeHex(22, 19,  3, "Woods");
			ret = MakeHex(22, 20,  4, "Orchard");
			ret = MakeHex(22, 21,  4, "Clear:Pike");
			ret = MakeHex(22, 22,  4, "Clear");
			ret = MakeHex(22, 23,  3, "Clear:Run");
			ret = MakeHex(22, 24,  4, "Clear");
			ret = MakeHex(22, 25,  4, "Clear");
			ret = MakeHex(22, 26,  3, "Clear:Run");
			ret = MakeHex(22, 27,  4, "Clear:Trail");
			ret = MakeHex(22, 28,  5, "Clear");
			ret = MakeHex(22, 29,  7, "Orchard");
			ret = MakeHex(22, 30,  6, "Clear");
			ret = MakeHex(22, 31,  6, "Clear");
			ret = MakeHex(22, 32,  6, "Clear:Road");
			ret = MakeHex(22, 33,  6, "Clear");
			ret = MakeHex(22, 34,  7, "Clear");
			ret = MakeHex(23,  1,  5, "Clear");
			ret = MakeHex(23,  2,  5, "Clear:Railroad");
			ret = MakeHex(23,  3,  4, "Clear");
			ret = MakeHex(23,  4,  3, "Clear");
			ret = MakeHex(23,  5,  3, "Clear");
			ret = MakeHex(23,  6,  3, "Marsh:Road:Run");
			ret = MakeHex(23,  7,  3, "Marsh:Run");
			ret = MakeHex(23,  8,  3, "Clear");
			ret = MakeHex(23,  9,  3, "Marsh:Run");
			ret = MakeHex(23, 10,  4, "Clear");
			ret = MakeHex(23, 11,  4, "Clear");
			ret = MakeHex(23, 12,  4, "Clear");
			ret = MakeHex(23, 13,  4, "Clear");
			ret = MakeHex(23, 14,  3, "Clear:Pike");
			ret = MakeHex(23, 15,  3, "Woods:Stream");
			ret = MakeHex(23, 16,  3, "Clear:Stream");
			ret = MakeHex(23, 17,  4, "Clear");
			ret = MakeHex(23, 18,  5, "Clear");
			ret = MakeHex(23, 19,  3, "Clear");
			ret = MakeHex(23, 20,  4, "Clear");
			ret = MakeHex(23, 21,  4, "Clear:Pike");
			ret = MakeHex(23, 22,  4, "Clear");
			ret = MakeHex(23, 23,  3, "Clear:Run");
			ret = MakeHex(23, 24,  4, "Clear");
			ret = MakeHex(23, 25,  4, "Clear");
			ret = MakeHex(23, 26,  4, "Clear");
			ret = MakeHex(23, 27,  4, "Clear:Trail");
			ret = MakeHex(23, 28,  5, "Clear");
			ret = MakeHex(23, 29,  6, "Clear");
			ret = MakeHex(23, 30,  6, "Clear:Road");
			ret = MakeHex(23, 31,  6, "Clear:Road");
			ret = MakeHex(23, 32,  5, "Clear");
			ret = MakeHex(23, 33,  6, "Clear");
			ret = MakeHex(24,  1,  5, "Clear");
			ret = MakeHex(24,  2,  5, "Clear");
			ret = MakeHex(24,  3,  4, "Clear:Railroad");
			ret = MakeHex(24,  4,  4, "Clear");
			ret = MakeHex(24,  5,  3, "Clear");
			ret = MakeHex(24,  6,  3, "Clear");
			ret = MakeHex(24,  7,  3, "Clear:Road");
			ret = MakeHex(24,  8,  3, "Marsh:Run");
			ret = MakeHex(24,  9,  3, "Clear:Run");
			ret = MakeHex(24, 10,  3, "Clear:Run");
			ret = MakeHex(24, 11,  4, "Clear");
			ret = MakeHex(24, 12,  4, "Clear");
			ret = MakeHex(24, 13,  4, "Clear");
			ret = MakeHex(24, 14,  3, "Clear");
			ret = MakeHex(24, 15,  3, "Woods:Pike:Bridge:Stream");
			ret = MakeHex(24, 16,  3, "Clear:Stream");
			ret = MakeHex(24, 17,  4, "Clear");
			ret = MakeHex(24, 18,  5, "Clear");
			ret = MakeHex(24, 19,  5, "Clear");
			ret = MakeHex(24, 20,  4, "Clear");
			ret = MakeHex(24, 21,  4, "Clear:Pike");
			ret = MakeHex(24, 22,  4, "Clear");
			ret = MakeHex(24, 23,  4, "Clear");
			ret = MakeHex(24, 24,  3, "Clear:Run");
			ret = MakeHex(24, 25,  4, "Clear");
			ret = MakeHex(24, 26,  4, "Clear");
			ret = MakeHex(24, 27,  4, "Clear:Trail");
			ret = MakeHex(24, 28,  5, "Clear");
			ret = MakeHex(24, 29,  6, "Clear");
			ret = MakeHex(24, 30,  6, "Clear:Road");
			ret = MakeHex(24, 31,  6, "Clear");
			ret = MakeHex(24, 32,  6, "Clear");
			ret = MakeHex(24, 33,  5, "Clear");
			ret = MakeHex(24, 34,  6, "Clear");
			ret = MakeHex(25,  1,  5, "Clear");
			ret = MakeHex(25,  2,  5, "Clear");
			ret = MakeHex(25,  3,  4, "Clear:Railroad");
			ret = MakeHex(25,  4,  4, "Clear");
			ret = MakeHex(25,  5,  4, "Clear");
			ret = MakeHex(25,  6,  4, "Clear");
			ret = MakeHex(25,  7,  4, "Clear:Road");
			ret = MakeHex(25,  8,  4, "Clear");
			ret = MakeHex(25,  9,  3, "Woods");
			ret = MakeHex(25, 10,  3, "Clear:Run");
			ret = MakeHex(25, 11,  4, "Clear");
			ret = MakeHex(25, 12,  4, "Clear");
			ret = MakeHex(25, 13,  4, "Clear");
			ret = MakeHex(25, 14,  3, "Woods:Stream");
			ret = MakeHex(25, 15,  3, "Clear:Pike:Bridge:Stream");
			ret = MakeHex(25, 16,  3, "Clear");
			ret = MakeHex(25, 17,  4, "Clear");
			ret = MakeHex(25, 18,  4, "Clear");
			ret = MakeHex(25, 19,  4, "Clear");
			ret = MakeHex(25, 20,  4, "Clear");
			ret = MakeHex(25, 21,  4, "Clear:Pike");
			ret = MakeHex(25, 22,  4, "Clear");
			ret = MakeHex(25, 23,  4, "Clear");
			ret = MakeHex(25, 24,  3, "Clear:Run");
			ret = MakeHex(25, 25,  4, "Clear:Trail");
			ret = MakeHex(25, 26,  4, "Clear:Trail");
			ret = MakeHex(25, 27,  4, "Clear:Trail");
			ret = MakeHex(25, 28,  5, "Clear:Road");
			ret = MakeHex(25, 29,  6, "Clear:Road");
			ret = MakeHex(25, 30,  6, "Clear");
			ret = MakeHex(25, 31,  6, "Clear");
			ret = MakeHex(25, 32,  6, "Clear");
			ret = MakeHex(25, 33,  5, "Clear");
			ret = MakeHex(26,  1,  5, "Clear");
			ret = MakeHex(26,  2,  5, "Clear");
			ret = MakeHex(26,  3,  5, "Woods");
			ret = MakeHex(26,  4,  4, "Woods:Railroad");
			ret = MakeHex(26,  5,  4, "Clear");
			ret = MakeHex(26,  6,  4, "Clear");
			ret = MakeHex(26,  7,  4, "Clear:Road");
			ret = MakeHex(26,  8,  4, "Clear");
			ret = MakeHex(26,  9,  4, "Clear");
			ret = MakeHex(26, 10,  3, "Clear");
			ret = MakeHex(26, 11,  3, "Clear:Run");
			ret = MakeHex(26, 12,  4, "Clear");
			ret = MakeHex(26, 13,  4, "Clear");
			ret = MakeHex(26, 14,  3, "Woods");
			ret = MakeHex(26, 15,  3, "Woods:Stream");
			ret = MakeHex(26, 16,  3, "Clear:Building:Pike:Stream");
			ret = MakeHex(26, 17,  3, "Clear:Run");
			ret = MakeHex(26, 18,  3, "Clear:Run");
			ret = MakeHex(26, 19,  3, "Clear:Run");
			ret = MakeHex(26, 20,  3, "Clear:Run");
			ret = MakeHex(26, 21,  4, "Clear:Pike");
			ret = MakeHex(26, 22,  4, "Clear");
			ret = MakeHex(26, 23,  4, "Clear");
			ret = MakeHex(26, 24,  4, "Clear:Trail");
			ret = MakeHex(26, 25,  3, "Clear:Trail:Run");
			ret = MakeHex(26, 26,  4, "Clear");
			ret = MakeHex(26, 27,  4, "Clear");
			ret = MakeHex(26, 28,  5, "Clear:Road:Trail");
			ret = MakeHex(26, 29,  6, "Clear");
			ret = MakeHex(26, 30,  6, "Clear");
			ret = MakeHex(26, 31,  5, "Clear");
			ret = MakeHex(26, 32,  6, "Clear");
			ret = MakeHex(26, 33,  6, "Clear");
			ret = MakeHex(26, 34,  5, "Clear");
			ret = MakeHex(27,  1,  5, "Clear:Pike");
			ret = MakeHex(27,  2,  5, "Clear");
			ret = MakeHex(27,  3,  4, "Woods");
			ret = MakeHex(27,  4,  4, "Woods:Railroad");
			ret = MakeHex(27,  5,  4, "Woods");
			ret = MakeHex(27,  6,  4, "Clear");
			ret = MakeHex(27,  7,  4, "Clear:Road");
			ret = MakeHex(27,  8,  4, "Clear");
			ret = MakeHex(27,  9,  4, "Clear");
			ret = MakeHex(27, 10,  3, "Woods");
			ret = MakeHex(27, 11,  3, "Marsh:Run");
			ret = MakeHex(27, 12,  3, "Clear");
			ret = MakeHex(27, 13,  3, "Clear");
			ret = MakeHex(27, 14,  3, "Woods:Stream");
			ret = MakeHex(27, 15,  3, "Clear:Stream:Run");
			ret = MakeHex(27, 16,  3, "Clear:Pike:Run");
			ret = MakeHex(27, 17,  4, "Clear");
			ret = MakeHex(27, 18,  4, "Clear");
			ret = MakeHex(27, 19,  4, "Clear");
			ret = MakeHex(27, 20,  4, "Clear:Trail");
			ret = MakeHex(27, 21,  4, "Clear:Pike:Trail");
			ret = MakeHex(27, 22,  4, "Clear:Trail");
			ret = MakeHex(27, 23,  4, "Clear:Trail");
			ret = MakeHex(27, 24,  4, "Clear");
			ret = MakeHex(27, 25,  4, "Clear");
			ret = MakeHex(27, 26,  4, "Clear");
			ret = MakeHex(27, 27,  4, "Clear:Road");
			ret = MakeHex(27, 28,  5, "Orchard");
			ret = MakeHex(27, 29,  6, "Clear");
			ret = MakeHex(27, 30,  6, "Clear");
			ret = MakeHex(27, 31,  5, "Clear");
			ret = MakeHex(27, 32,  6, "Clear");
			ret = MakeHex(27, 33,  6, "Clear");
			ret = MakeHex(28,  1,  5, "Clear:Run");
			ret = MakeHex(28,  2,  5, "Woods:Pike:Run");
			ret = MakeHex(28,  3,  5, "Clear:Pike:Trail");
			ret = MakeHex(28,  4,  4, "Clear");
			ret = MakeHex(28,  5,  4, "Woods:Railroad");
			ret = MakeHex(28,  6,  4, "Clear");
			ret = MakeHex(28,  7,  4, "Clear");
			ret = MakeHex(28,  8,  4, "Clear:Road");
			ret = MakeHex(28,  9,  4, "Clear");
			ret = MakeHex(28, 10,  4, "Clear");
			ret = MakeHex(28, 11,  3, "Woods:Stream");
			ret = MakeHex(28, 12,  3, "Marsh:Stream");
			ret = MakeHex(28, 13,  3, "Clear");
			ret = MakeHex(28, 14,  3, "Clear");
			ret = MakeHex(28, 15,  3, "Woods:Stream");
			ret = MakeHex(28, 16,  3, "Clear:Stream");
			ret = MakeHex(28, 17,  4, "Clear:Pike");
			ret = MakeHex(28, 18,  4, "Clear");
			ret = MakeHex(28, 19,  4, "Clear:Trail");
			ret = MakeHex(28, 20,  4, "Clear:Trail");
			ret = MakeHex(28, 21,  4, "Clear:Pike:Trail");
			ret = MakeHex(28, 22,  4, "Clear:Trail");
			ret = MakeHex(28, 23,  4, "Clear");
			ret = MakeHex(28, 24,  4, "Clear");
			ret = MakeHex(28, 25,  4, "Clear");
			ret = MakeHex(28, 26,  4, "Orchard");
			ret = MakeHex(28, 27,  4, "Clear:Road");
			ret = MakeHex(28, 28,  4, "Orchard");
			ret = MakeHex(28, 29,  5, "Orchard");
			ret = MakeHex(28, 30,  6, "Woods");
			ret = MakeHex(28, 31,  6, "Clear");
			ret = MakeHex(28, 32,  5, "Clear");
			ret = MakeHex(28, 33,  6, "Clear");
			ret = MakeHex(28, 34,  6, "Clear");
			ret = MakeHex(29,  1,  5, "Woods");
			ret = MakeHex(29,  2,  5, "Woods:Trail:Run");
			ret = MakeHex(29,  3,  4, "Woods:Pike:Run");
			ret = MakeHex(29,  4,  4, "Clear:Pike:Run");
			ret = MakeHex(29,  5,  4, "Clear:Railroad:Run");
			ret = MakeHex(29,  6,  4, "Clear:Run");
			ret = MakeHex(29,  7,  3, "Clear:Run");
			ret = MakeHex(29,  8,  3, "Clear:Road");
			ret = MakeHex(29,  9,  3, "Clear");
			ret = MakeHex(29, 10,  3, "Clear");
			ret = MakeHex(29, 11,  3, "Clear:Stream");
			ret = MakeHex(29, 12,  3, "Clear:Stream");
			ret = MakeHex(29, 13,  3, "Clear");
			ret = MakeHex(29, 14,  3, "Woods:Stream");
			ret = MakeHex(29, 15,  3, "Clear:Stream");
			ret = MakeHex(29, 16,  3, "Clear");
			ret = MakeHex(29, 17,  4, "Clear:Pike:Trail");
			ret = MakeHex(29, 18,  4, "Clear:Building:Trail");
			ret = MakeHex(29, 19,  4, "Orchard");
			ret = MakeHex(29, 20,  4, "Clear");
			ret = MakeHex(29, 21,  4, "Clear:Pike");
			ret = MakeHex(29, 22,  4, "Clear");
			ret = MakeHex(29, 23,  4, "Clear");
			ret = MakeHex(29, 24,  4, "Clear");
			ret = MakeHex(29, 25,  4, "Orchard:Road");
			ret = MakeHex(29, 26,  4, "Clear:Road");
			ret = MakeHex(29, 27,  4, "Clear");
			ret = MakeHex(29, 28,  4, "Orchard");
			ret = MakeHex(29, 29,  5, "Orchard");
			ret = MakeHex(29, 30,  6, "Woods");
			ret = MakeHex(29, 31,  5, "Woods");
			ret = MakeHex(29, 32,  6, "Clear");
			ret = MakeHex(29, 33,  6, "Clear");
			ret = MakeHex(30,  1,  6, "Woods");
			ret = MakeHex(30,  2,  6, "Woods:Trail");
			ret = MakeHex(30,  3,  5, "Woods");
			ret = MakeHex(30,  4,  5, "Clear");
			ret = MakeHex(30,  5,  4, "Clear:Pike");
			ret = MakeHex(30,  6,  4, "Clear:Railroad:Pike");
			ret = MakeHex(30,  7,  4, "Clear:Railroad");
			ret = MakeHex(30,  8,  3, "Clear:Run");
			ret = MakeHex(30,  9,  3, "Clear:Road:Run");
			ret = MakeHex(30, 10,  3, "Clear:Run");
			ret = MakeHex(30, 11,  3, "Clear:Run");
			ret = MakeHex(30, 12,  3, "Clear:Stream:Run");
			ret = MakeHex(30, 13,  3, "Woods:Stream");
			ret = MakeHex(30, 14,  3, "Woods:Stream");
			ret = MakeHex(30, 15,  3, "Woods:Stream");
			ret = MakeHex(30, 16,  3, "Clear:Stream:Run");
			ret = MakeHex(30, 17,  3, "Clear:Run");
			ret = MakeHex(30, 18,  3, "Clear:Pike:Run");
			ret = MakeHex(30, 19,  3, "Clear:Run");
			ret = MakeHex(30, 20,  3, "Clear:Run");
			ret = MakeHex(30, 21,  3, "Clear:Pike:Run");
			ret = MakeHex(30, 22,  3, "Clear:Run");
			ret = MakeHex(30, 23,  3, "Clear:Run");
			ret = MakeHex(30, 24,  3, "Clear:Run");
			ret = MakeHex(30, 25,  4, "Clear:Road");
			ret = MakeHex(30, 26,  4, "Clear");
			ret = MakeHex(30, 27,  4, "Clear");
			ret = MakeHex(30, 28,  4, "Clear");
			ret = MakeHex(30, 29,  5, "Clear");
			ret = MakeHex(30, 30,  6, "Woods");
			ret = MakeHex(30, 31,  6, "Woods");
			ret = MakeHex(30, 32,  5, "Clear");
			ret = MakeHex(30, 33,  6, "Clear");
			ret = MakeHex(30, 34,  6, "Clear");
			ret = MakeHex(31,  1,  6, "Woods:Trail");
			ret = MakeHex(31,  2,  6, "Clear");
			ret = MakeHex(31,  3,  5, "Clear");
			ret = MakeHex(31,  4,  5, "Clear");
			ret = MakeHex(31,  5,  4, "Clear:Run");
			ret = MakeHex(31,  6,  4, "Clear:Pike:Run");
			ret = MakeHex(31,  7,  3, "Clear:Railroad:Pike:Run");
			ret = MakeHex(31,  8,  3, "Clear:Railroad:Run");
			ret = MakeHex(31,  9,  4, "Clear:Road");
			ret = MakeHex(31, 10,  3, "Clear");
			ret = MakeHex(31, 11,  3, "Clear");
			ret = MakeHex(31, 12,  3, "Clear:Stream");
			ret = MakeHex(31, 13,  3, "Woods:Stream");
			ret = MakeHex(31, 14,  3, "Woods:Stream");
			ret = MakeHex(31, 15,  3, "Clear:Stream:Run");
			ret = MakeHex(31, 16,  3, "Clear");
			ret = MakeHex(31, 17,  3, "Clear");
			ret = MakeHex(31, 18,  4, "Clear:Pike");
			ret = MakeHex(31, 19,  4, "Orchard");
			ret = MakeHex(31, 20,  4, "Clear");
			ret = MakeHex(31, 21,  3, "Clear:Pike");
			ret = MakeHex(31, 22,  4, "Clear");
			ret = MakeHex(31, 23,  4, "Orchard:Building");
			ret = MakeHex(31, 24,  3, "Clear:Road");
			ret = MakeHex(31, 25,  3, "Clear");
			ret = MakeHex(31, 26,  4, "Clear");
			ret = MakeHex(31, 27,  4, "Clear");
			ret = MakeHex(31, 28,  4, "Clear:Trail");
			ret = MakeHex(31, 29,  5, "Clear");
			ret = MakeHex(31, 30,  6, "Woods");
			ret = MakeHex(31, 31,  5, "Woods");
			ret = MakeHex(31, 32,  5, "Clear");
			// Tokens such as "Railroad Cut" and "Unfinished Railroad" contain spaces. Within these
			// strings the colon is the only separator between features.
			ret = MakeHex(31, 33,  6, "Clear:Railroad Cut:Unfinished Railroad");
			ret = MakeHex(32,  1,  6, "Woods:Trail");
			ret = MakeHex(32,  2,  6, "Clear");
			ret = MakeHex(32,  3,  5, "Clear:Run");
			ret = MakeHex(32,  4,  5, "Clear:Run");
			ret = MakeHex(32,  5,  5, "Clear:Run");
			ret = MakeHex(32,  6,  5, "Clear");
			ret = MakeHex(32,  7,  4, "Clear");
			ret = MakeHex(32,  8,  4, "Clear:Pike:Run");
			ret = MakeHex(32,  9,  4, "Clear:Railroad:Pike:Trail");
			ret = MakeHex(32, 10,  4, "Clear:Building:Railroad:Road");
			ret = MakeHex(32, 11,  3, "Clear");
			ret = MakeHex(32, 12,  3, "Clear");
			ret = MakeHex(32, 13,  3, "Clear:Stream");
			ret = MakeHex(32, 14,  3, "Clear:Stream");
			ret = MakeHex(32, 15,  3, "Clear:Stream");
			ret = MakeHex(32, 16,  3, "Clear:Run");
			ret = MakeHex(32, 17,  3, "Clear:Run");
			ret = MakeHex(32, 18,  4, "Clear");
			ret = MakeHex(32, 19,  4, "Clear:Pike");
			ret = MakeHex(32, 20,  4, "Clear");
			ret = MakeHex(32, 21,  4, "Clear:Pike");
			ret = MakeHex(32, 22,  4, "Clear");
			ret = MakeHex(32, 23,  4, "Clear:Road");
			ret = MakeHex(32, 24,  4, "Clear:Road");
			ret = MakeHex(32, 25,  4, "Clear");
			ret = MakeHex(32, 26,  4, "Clear");
			ret = MakeHex(32, 27,  4, "Clear:Trail");
			ret = MakeHex(32, 28,  4, "Clear:Trail");
			ret = MakeHex(32, 29,  5, "Clear");
			ret = MakeHex(32, 30,  6, "Woods");
			ret = MakeHex(32, 31,  6, "Woods");
			ret = MakeHex(32, 32,  5, "Clear:Unfinished Railroad");
			ret = MakeHex(32, 33,  5, "Clear:Unfinished Railroad");
			ret = MakeHex(32, 34,  6, "Clear");
			ret = MakeHex(33,  1,  6, "Clear:Trail");
			ret = MakeHex(33,  2,  6, "Clear");
			ret = MakeHex(33,  3,  6, "Clear");
			ret = MakeHex(33,  4,  6, "Woods");
			ret = MakeHex(33,  5,  6, "Woods");
			ret = MakeHex(33,  6,  5, "Clear");
			ret = MakeHex(33,  7,  4, "Clear:Trail:Run");
			ret = MakeHex(33,  8,  5, "Orchard:Trail");
			ret = MakeHex(33,  9,  4, "Clear:Building:Pike:Road");
			ret = MakeHex(33, 10,  3, "Clear:Railroad:Pike");
			ret = MakeHex(33, 11,  3, "Clear:Railroad");
			ret = MakeHex(33, 12,  3, "Clear:Railroad:Stream");
			ret = MakeHex(33, 13,  3, "Clear:Stream");
			ret = MakeHex(33, 14,  4, "Clear");
			ret = MakeHex(33, 15,  4, "Clear");
			ret = MakeHex(33, 16,  3, "Clear");
			ret = MakeHex(33, 17,  3, "Clear:Run");
			ret = MakeHex(33, 18,  4, "Clear");
			ret = MakeHex(33, 19,  4, "Clear:Pike:Road");
			ret = MakeHex(33, 20,  4, "Clear:Road");
			ret = MakeHex(33, 21,  4, "Orchard:Pike:Road");
			ret = MakeHex(33, 22,  4, "Orchard:Pike:Road");
			ret = MakeHex(33, 23,  4, "Clear");
			ret = MakeHex(33, 24,  4, "Clear");
			ret = MakeHex(33, 25,  4, "Clear");
			ret = MakeHex(33, 26,  4, "Clear:Trail");
			ret = MakeHex(33, 27,  4, "Clear:Run");
			ret = MakeHex(33, 28,  4, "Clear");
			ret = MakeHex(33, 29,  5, "Clear");
			ret = MakeHex(33, 30,  6, "Clear:Railroad Cut:Unfinished Railroad");
			ret = MakeHex(33, 31,  6, "Clear:Railroad Cut:Unfinished Railroad");
			ret = MakeHex(33, 32,  5, "Clear");
			ret = MakeHex(33, 33,  5, "Clear:Pike");
			ret = MakeHex(34,  1,  5, "Clear:Trail");
			ret = MakeHex(34,  2,  6, "Clear");
			ret = MakeHex(34,  3,  6, "Clear");
			ret = MakeHex(34,  4,  6, "Clear");
			ret = MakeHex(34,  5,  6, "Woods");
			ret = MakeHex(34,  6,  5, "Clear");
			ret = MakeHex(34,  7,  5, "Clear:Trail");
			ret = MakeHex(34,  8,  5, "Orchard");
			ret = MakeHex(34,  9,  4, "Orchard");
			ret = MakeHex(34, 10,  3, "Clear");
			ret = MakeHex(34, 11,  3, "Clear:Pike");
			ret = MakeHex(34, 12,  3, "Clear:Pike:Bridge:Stream");
			ret = MakeHex(34, 13,  3, "Clear:Railroad:Stream");
			ret = MakeHex(34, 14,  4, "Clear:Railroad");
			ret = MakeHex(34, 15,  4, "Clear:Railroad");
			ret = MakeHex(34, 16,  4, "Clear");
			ret = MakeHex(34, 17,  4, "Clear");
			ret = MakeHex(34, 18,  3, "Clear:Run");
			ret = MakeHex(34, 19,  3, "Town:Pike:Run");
			ret = MakeHex(34, 20,  4, "Town:Pike");
			ret = MakeHex(34, 21,  4, "Town:Pike");
			ret = MakeHex(34, 22,  4, "Clear:Road");
			ret = MakeHex(34, 23,  4, "Clear:Pike");
			ret = MakeHex(34, 24,  4, "Orchard:Building");
			ret = MakeHex(34, 25,  4, "Clear:Trail");
			ret = MakeHex(34, 26,  3, "Clear:Trail:Run");
			ret = MakeHex(34, 27,  3, "Clear:Run");
			ret = MakeHex(34, 28,  4, "Orchard");
			ret = MakeHex(34, 29,  4, "Clear:Unfinished Railroad");
			ret = MakeHex(34, 30,  5, "Clear:Unfinished Railroad");
			ret = MakeHex(34, 31,  6, "Clear:Building");
			ret = MakeHex(34, 32,  6, "Clear:Building:Pike");
			ret = MakeHex(34, 33,  5, "Clear:Pike");
			ret = MakeHex(34, 34,  5, "Clear");
			ret = MakeHex(35,  1,  5, "Orchard:Building:Trail");
			ret = MakeHex(35,  2,  6, "Clear");
			ret = MakeHex(35,  3,  5, "Clear");
			ret = MakeHex(35,  4,  6, "Clear");
			ret = MakeHex(35,  5,  6, "Clear");
			ret = MakeHex(35,  6,  6, "Clear");
			ret = MakeHex(35,  7,  5, "Clear");
			ret = MakeHex(35,  8,  4, "Clear");
			ret = MakeHex(35,  9,  3, "Clear");
			ret = MakeHex(35, 10,  3, "Clear");
			ret = MakeHex(35, 11,  3, "Clear:Stream");
			ret = MakeHex(35, 12,  3, "Clear:Pike:Bridge:Stream");
			ret = MakeHex(35, 13,  3, "Clear:Pike");
			ret = MakeHex(35, 14,  3, "Clear");
			ret = MakeHex(35, 15,  4, "Clear:Railroad");
			// This is hex A itself. Generate3DMap places it at world (110.88, 0, 206), and its
			// image centre is pixel (1814, 1252), which gives UV ≈ (0.416, 0.546).
			ret = MakeHex(35, 16,  4, "Clear:Railroad");
			ret = MakeHex(35, 17,  4, "Clear:Railroad");
			ret = MakeHex(35, 18,  4, "Clear");
			ret = MakeHex(35, 19,  3, "Clear:Pike:Run");
			ret = MakeHex(35, 20,  3, "Town:Pike:Road:Run");
			ret = MakeHex(35, 21,  3, "Town:Pike:Road:Run");
			ret = MakeHex(35, 22,  3, "Clear:Pike:Road:Trail:Run");
			ret = MakeHex(35, 23,  3, "Orchard:Trail");
			ret = MakeHex(35, 24,  3, "Clear:Trail:Run");
			ret = MakeHex(35, 25,  3, "Clear:Run");
			ret = MakeHex(35, 26,  4, "Orchard");
			ret = MakeHex(35, 27,  4, "Orchard:Unfinished Railroad");
			ret = MakeHex(35, 28,  4, "Clear:Unfinished Railroad");
			ret = MakeHex(35, 29,  4, "Orchard");
			ret = MakeHex(35, 30,  5, "Clear:Pike");
			ret = MakeHex(35, 31,  6, "Clear:Pike:Road");
			ret = MakeHex(35, 32,  5, "Orchard");
			ret = MakeHex(35, 33,  5, "Clear:Run");
			ret = MakeHex(36,  1,  5, "Clear:Trail");
			ret = MakeHex(36,  2,  6, "Clear");
			ret = MakeHex(36,  3,  5, "Clear");
			ret = MakeHex(36,  4,  5, "Clear:Run");
			ret = MakeHex(36,  5,  5, "Clear");
			ret = MakeHex(36,  6,  6, "Clear");
			ret = MakeHex(36,  7,  6, "Clear");
			ret = MakeHex(36,  8,  5, "Clear");
			ret = MakeHex(36,  9,  4, "Clear:Run");
			ret = MakeHex(36, 10,  3, "Clear:Run");
			ret = MakeHex(36, 11,  3, "Clear:Run");
			ret = MakeHex(36, 12,  3, "Clear:Stream");
			ret = MakeHex(36, 13,  3, "Clear:Stream");
			ret = MakeHex(36, 14,  4, "Clear:Pike");
			ret = MakeHex(36, 15,  4, "Clear:Pike");
			// This is hex B. Being in an even column, it is shifted half a hex: Generate3DMap puts
			// it at world x 107.415, z 212, which is 3.465 lower in x than A. Its computed pixel
			// centre is (1884.2, 1211.85).
			ret = MakeHex(36, 16,  4, "Clear");
			ret = MakeHex(36, 17,  4, "Clear:Road");
			ret = MakeHex(36, 18,  4, "Town:Railroad:Road");
			ret = MakeHex(36, 19,  4, "Town:Railroad:Pike:Road");
			ret = MakeHex(36, 20,  4, "Town:Railroad:Pike");
			ret = MakeHex(36, 21,  4, "Town:Railroad:Pike");
			ret = MakeHex(36, 22,  4, "Town:Railroad:Pike");
			ret = MakeHex(36, 23,  3, "Town:Railroad:Pike:Run");
			ret = MakeHex(36, 24,  3, "Town:Railroad:Pike:Run");
			// Four tokens here, two of them railroad features. Tokens with spaces sit next to
			// plain ones.
			ret = MakeHex(36, 25,  3, "Clear:Railroad:Unfinished Railroad:Run");
			ret = MakeHex(36, 26,  4, "Clear:Unfinished Railroad");
			ret = MakeHex(36, 27,  4, "Clear:Unfinished Railroad");
			ret = MakeHex(36, 28,  4, "Clear");
			ret = MakeHex(36, 29,  4, "Clear:Pike:Road");
			ret = MakeHex(36, 30,  4, "Clear:Building:Pike");
			ret = MakeHex(36, 31,  5, "Clear");
			ret = MakeHex(36, 32,  6, "Woods:Road");
			ret = MakeHex(36, 33,  5, "Clear:Run");
			ret = MakeHex(36, 34,  5, "Clear");
			ret = MakeHex(37,  1,  5, "Clear:Trail");
			ret = MakeHex(37,  2,  5, "Clear:Trail");
			ret = MakeHex(37,  3,  5, "Clear:Trail:Run");
			ret = MakeHex(37,  4,  6, "Clear");
			ret = MakeHex(37,  5,  6, "Clear");
			ret = MakeHex(37,  6,  6, "Clear");
			ret = MakeHex(37,  7,  6, "Clear");
			ret = MakeHex(37,  8,  5, "Clear");
			ret = MakeHex(37,  9,  4, "Clear");
			ret = MakeHex(37, 10,  3, "Clear");
			ret = MakeHex(37, 11,  3, "Clear:Stream:Run");
			ret = MakeHex(37, 12,  3, "Clear:Stream");
			ret = MakeHex(37, 13,  3, "Orchard");
			ret = MakeHex(37, 14,  4, "Clear");
			ret = MakeHex(37, 15,  4, "Clear:Pike");
			ret = MakeHex(37, 16,  4, "Town:Pike:Road");
			ret = MakeHex(37, 17,  4, "Town:Road");
			ret = MakeHex(37, 18,  4, "Town:Road");
			ret = MakeHex(37, 19,  4, "Town:Pike:Road");
			ret = MakeHex(37, 20,  4, "Town:Road");
			ret = MakeHex(37, 21,  4, "Town:Pike:Road");
			ret = MakeHex(37, 22,  4, "Town:Pike:Road");
			ret = MakeHex(37, 23,  4, "Town:Road");
			ret = MakeHex(37, 24,  4, "Town:Pike:Road");
			ret = MakeHex(37, 25,  3, "Clear:Road:Run");
			ret = MakeHex(37, 26,  3, "Clear:Road:Run");
			ret = MakeHex(37, 27,  3, "Clear:Pike:Road");
			ret = MakeHex(37, 28,  4, "Orchard:Pike");
			ret = MakeHex(37, 29,  4, "Clear:Road");
			ret = MakeHex(37, 30,  5, "Clear:Road");
			ret = MakeHex(37, 31,  6, "Clear:Building:Road");
			ret = MakeHex(37, 32,  5, "Woods");
			ret = MakeHex(37, 33,  5, "Clear:Run");
			ret = MakeHex(38,  1,  4, "Clear");
			ret = MakeHex(38,  2,  4, "Clear:Run");
			ret = MakeHex(38,  3,  4, "Clear:Run");
			ret = MakeHex(38,  4,  5, "Clear:Trail");
			ret = MakeHex(38,  5,  6, "Clear");
			ret = MakeHex(38,  6,  6, "Clear");
			ret = MakeHex(38,  7,  6, "Clear");
			ret = MakeHex(38,  8,  5, "Clear");
			ret = MakeHex(38,  9,  4, "Clear");
			ret = MakeHex(38, 10,  4, "Clear:Road");
			ret = MakeHex(38, 11,  3, "Clear:Road:Bridge:Stream");
			ret = MakeHex(38, 12,  3, "Clear:Road:Bridge:Stream");
			ret = MakeHex(38, 13,  4, "Clear:Building:Road");
			ret = MakeHex(38, 14,  4, "Clear:Road");
			ret = MakeHex(38, 15,  4, "Clear:Road");
			ret = MakeHex(38, 16,  4, "Clear:Road:Trail");
			ret = MakeHex(38, 17,  4, "Town:Pike:Road");
			ret = MakeHex(38, 18,  4, "Town:Pike:Road");
			ret = MakeHex(38, 19,  4, "Town:Pike");
			ret = MakeHex(38, 20,  4, "Town:Pike");
			ret = MakeHex(38, 21,  4, "Town:Pike");
			ret = MakeHex(38, 22,  4, "Town:Pike");
			ret = MakeHex(38, 23,  4, "Town:Pike");
			ret = MakeHex(38, 24,  4, "Town:Pike");
			ret = MakeHex(38, 25,  4, "Town:Pike");
			ret = MakeHex(38, 26,  4, "Town:Pike");
			ret = MakeHex(38, 27,  3, "Clear:Pike:Run");
			ret = MakeHex(38, 28,  4, "Clear:Pike");
			ret = MakeHex(38, 29,  4, "Clear");
			ret = MakeHex(38, 30,  4, "Clear");
			ret = MakeHex(38, 31,  5, "Clear");
			ret = MakeHex(38, 32,  6, "Woods:Road");
			ret = MakeHex(38, 33,  5, "Clear");
			ret = MakeHex(38, 34,  5, "Clear:Run");
			ret = MakeHex(39,  1,  3, "Clear:Run");
			ret = MakeHex(39,  2,  4, "Clear");
			ret = MakeHex(39,  3,  5, "Clear");
			ret = MakeHex(39,  4,  5, "Clear:Trail");
			ret = MakeHex(39,  5,  6, "Clear");
			ret = MakeHex(39,  6,  5, "Clear");
			ret = MakeHex(39,  7,  6, "Clear");
			ret = MakeHex(39,  8,  5, "Clear:Road");
			ret = MakeHex(39,  9,  4, "Clear:Road");
			ret = MakeHex(39, 10,  3, "Clear:Stream");
			ret = MakeHex(39, 11,  3, "Clear:Stream");
			ret = MakeHex(39, 12,  3, "Clear");
			ret = MakeHex(39, 13,  4, "Clear");
			ret = MakeHex(39, 14,  4, "Clear");
			ret = MakeHex(39, 15,  4, "Clear:Trail");
			ret = MakeHex(39, 16,  4, "Clear");
			ret = MakeHex(39, 17,  4, "Clear:Pike:Road");
			ret = MakeHex(39, 18,  4, "Town:Road");
			ret = MakeHex(39, 19,  4, "Town:Pike:Road");
			ret = MakeHex(39, 20,  4, "Town:Road");
			ret = MakeHex(39, 21,  4, "Town:Pike:Road");
			ret = MakeHex(39, 22,  4, "Town:Pike:Road");
			ret = MakeHex(39, 23,  4, "Town:Road");
			ret = MakeHex(39, 24,  4, "Town:Pike:Road");
			ret = MakeHex(39, 25,  4, "Town:Road");
			ret = MakeHex(39, 26,  4, "Clear:Pike");
			ret = MakeHex(39, 27,  3, "Clear:Run");
			ret = MakeHex(39, 28,  4, "Clear:Pike");
			ret = MakeHex(39, 29,  4, "Clear:Building:Pike");
			ret = MakeHex(39, 30,  5, "Clear:Pike");
			ret = MakeHex(39, 31,  6, "Clear:Road");
			ret = MakeHex(39, 32,  5, "Orchard");
			ret = MakeHex(39, 33,  4, "Clear:Run");
			ret = MakeHex(40,  1,  3, "Clear:Run");
			ret = MakeHex(40,  2,  4, "Clear");
			ret = MakeHex(40,  3,  4, "Clear");
			ret = MakeHex(40,  4,  4, "Clear:Trail");
			ret = MakeHex(40,  5,  5, "Clear");
			ret = MakeHex(40,  6,  5, "Clear");
			ret = MakeHex(40,  7,  5, "Clear:Road");
			ret = MakeHex(40,  8,  6, "Clear:Road");
			ret = MakeHex(40,  9,  5, "Clear");
			ret = MakeHex(40, 10,  4, "Clear");
			ret = MakeHex(40, 11,  3, "Clear:Stream");
			ret = MakeHex(40, 12,  3, "Clear:Stream:Run");
			ret = MakeHex(40, 13,  3, "Clear:Run");
			ret = MakeHex(40, 14,  3, "Clear");
			ret = MakeHex(40, 15,  4, "Clear:Building:Trail");
			ret = MakeHex(40, 16,  4, "Clear");
			ret = MakeHex(40, 17,  4, "Clear");
			ret = MakeHex(40, 18,  4, "Clear:Pike");
			ret = MakeHex(40, 19,  4, "Town:Pike");
			ret = MakeHex(40, 20,  5, "Town:Pike");
			ret = MakeHex(40, 21,  5, "Town:Pike");
			ret = MakeHex(40, 22,  5, "Town:Pike:Trail");
			ret = MakeHex(40, 23,  5, "Town:Pike");
			ret = MakeHex(40, 24,  4, "Town:Pike");
			ret = MakeHex(40, 25,  4, "Town:Pike");
			ret = MakeHex(40, 26,  4, "Town:Pike");
			ret = MakeHex(40, 27,  3, "Clear:Pike");
			ret = MakeHex(40, 28,  3, "Clear:Pike:Trail:Run");
			ret = MakeHex(40, 29,  4, "Clear:Pike:Trail");
			ret = MakeHex(40, 30,  5, "Clear:Pike");
			ret = MakeHex(40, 31,  6, "Clear:Building:Pike:Road");
			ret = MakeHex(40, 32,  5, "Orchard:Pike");
			ret = MakeHex(40, 33,  5, "Clear");
			ret = MakeHex(40, 34,  4, "Clear:Run");
			ret = MakeHex(41,  1,  3, "Clear:Run");
			ret = MakeHex(41,  2,  4, "Clear");
			ret = MakeHex(41,  3,  3, "Marsh:Run");
			ret = MakeHex(41,  4,  4, "Orchard:Trail");
			ret = MakeHex(41,  5,  5, "Clear:Road");
			ret = MakeHex(41,  6,  4, "Clear:Building:Road");
			ret = MakeHex(41,  7,  5, "Clear");
			ret = MakeHex(41,  8,  6, "Clear");
			ret = MakeHex(41,  9,  5, "Clear");
			ret = MakeHex(41, 10,  4, "Clear:Stream");
			ret = MakeHex(41, 11,  3, "Clear:Stream");
			ret = MakeHex(41, 12,  3, "Clear");
			ret = MakeHex(41, 13,  3, "Clear:Run");
			ret = MakeHex(41, 14,  3, "Clear:Trail:Run");
			ret = MakeHex(41, 15,  3, "Clear:Run");
			ret = MakeHex(41, 16,  3, "Clear:Run");
			ret = MakeHex(41, 17,  3, "Clear:Run");
			ret = MakeHex(41, 18,  4, "Clear:Run");
			ret = MakeHex(41, 19,  6, "Town:Pike:Trail");
			ret = MakeHex(41, 20,  6, "Town:Pike:Trail");
			ret = MakeHex(41, 21,  6, "Town:Pike:Trail");
			ret = MakeHex(41, 22,  6, "Town:Pike:Trail");
			ret = MakeHex(41, 23,  5, "Town:Pike:Road:Trail");
			ret = MakeHex(41, 24,  4, "Town:Pike:Trail");
			ret = MakeHex(41, 25,  4, "Town:Pike:Trail");
			ret = MakeHex(41, 26,  4, "Clear:Pike");
			ret = MakeHex(41, 27,  4, "Clear");
			ret = MakeHex(41, 28,  3, "Clear:Trail:Run");
			ret = MakeHex(41, 29,  4, "Clear:Trail");
			ret = MakeHex(41, 30,  5, "Clear");
			ret = MakeHex(41, 31,  6, "Woods");
			ret = MakeHex(41, 32,  5, "Clear:Pike");
			ret = MakeHex(41, 33,  4, "Clear:Pike");
			ret = MakeHex(42,  1,  3, "Clear:Run");
			ret = MakeHex(42,  2,  3, "Clear");
			ret = MakeHex(42,  3,  3, "Marsh:Run");
			ret = MakeHex(42,  4,  4, "Clear:Building:Road:Trail");
			ret = MakeHex(42,  5,  4, "Clear:Road:Trail");
			ret = MakeHex(42,  6,  4, "Orchard");
			ret = MakeHex(42,  7,  5, "Clear");
			ret = MakeHex(42,  8,  6, "Clear");
			ret = MakeHex(42,  9,  5, "Clear");
			ret = MakeHex(42, 10,  4, "Clear:Stream");
			ret = MakeHex(42, 11,  3, "Clear:Stream");
			ret = MakeHex(42, 12,  4, "Clear:Stream");
			ret = MakeHex(42, 13,  4, "Clear");
			ret = MakeHex(42, 14,  4, "Clear:Trail");
			ret = MakeHex(42, 15,  4, "Orchard");
			ret = MakeHex(42, 16,  3, "Orchard:Run");
			ret = MakeHex(42, 17,  4, "Clear");
			ret = MakeHex(42, 18,  4, "Clear");
			ret = MakeHex(42, 19,  4, "Clear:Pike:Road:Run");
			ret = MakeHex(42, 20,  4, "Town:Road");
			ret = MakeHex(42, 21,  5, "Town:Pike:Road");
			ret = MakeHex(42, 22,  5, "Town:Road:Trail");
			ret = MakeHex(42, 23,  5, "Town:Pike:Road");
			ret = MakeHex(42, 24,  5, "Town:Road");
			ret = MakeHex(42, 25,  4, "Clear");
			ret = MakeHex(42, 26,  4, "Clear");
			ret = MakeHex(42, 27,  4, "Clear");
			ret = MakeHex(42, 28,  4, "Clear");
			ret = MakeHex(42, 29,  4, "Clear:Trail:Run");
			ret = MakeHex(42, 30,  5, "Clear");
			ret = MakeHex(42, 31,  6, "Clear");
			ret = MakeHex(42, 32,  6, "Woods");
			ret = MakeHex(42, 33,  5, "Clear");
			ret = MakeHex(42, 34,  4, "Clear:Run");
			ret = MakeHex(43,  1,  3, "Clear:Run");
			ret = MakeHex(43,  2,  3, "Clear:Road:Run");
			ret = MakeHex(43,  3,  3, "Clear:Road");
			ret = MakeHex(43,  4,  4, "Clear");
			ret = MakeHex(43,  5,  3, "Clear:Run");
			ret = MakeHex(43,  6,  4, "Clear");
			ret = MakeHex(43,  7,  5, "Clear");
			ret = MakeHex(43,  8,  6, "Clear");
			ret = MakeHex(43,  9,  5, "Clear");
			ret = MakeHex(43, 10,  3, "Clear:Stream");
			ret = MakeHex(43, 11,  5, "Clear:Stream");
			ret = MakeHex(43, 12,  5, "Clear");
			ret = MakeHex(43, 13,  5, "Clear:Trail");
			ret = MakeHex(43, 14,  5, "Clear");
			ret = MakeHex(43, 15,  4, "Orchard");
			ret = MakeHex(43, 16,  3, "Clear:Run");
			ret = MakeHex(43, 17,  4, "Clear");
			ret = MakeHex(43, 18,  5, "Clear");
			ret = MakeHex(43, 19,  4, "Clear:Run");
			ret = MakeHex(43, 20,  4, "Clear:Road:Run");
			ret = MakeHex(43, 21,  5, "Town:Pike:Road:Trail");
			ret = MakeHex(43, 22,  5, "Town:Pike:Road");
			ret = MakeHex(43, 23,  5, "Town:Road");
			ret = MakeHex(43, 24,  5, "Clear:Road:Trail");
			ret = MakeHex(43, 25,  4, "Clear");
			ret = MakeHex(43, 26,  5, "Clear");
			ret = MakeHex(43, 27,  4, "Clear");
			ret = MakeHex(43, 28,  4, "Clear");
			ret = MakeHex(43, 29,  4, "Clear:Trail:Run");
			ret = MakeHex(43, 30,  5, "Clear");
			ret = MakeHex(43, 31,  6, "Clear");
			ret = MakeHex(43, 32,  5, "Woods");
			ret = MakeHex(43, 33,  5, "Clear");
			ret = MakeHex(44,  1,  3, "Clear:Road:Trail");
			ret = MakeHex(44,  2,  3, "Clear:Road");
			ret = MakeHex(44,  3,  3, "Clear:Run");
			ret = MakeHex(44,  4,  3, "Clear");
			ret = MakeHex(44,  5,  3, "Clear:Run");
			ret = MakeHex(44,  6,  4, "Clear");
			ret = MakeHex(44,  7,  5, "Clear");
			ret = MakeHex(44,  8,  6, "Clear");
			ret = MakeHex(44,  9,  6, "Clear");
			ret = MakeHex(44, 10,  5, "Clear:Stream");
			ret = MakeHex(44, 11,  3, "Woods:Stream");
			ret = MakeHex(44, 12,  4, "Clear:Stream");
			ret = MakeHex(44, 13,  5, "Clear:Trail");
			ret = MakeHex(44, 14,  5, "Clear");
			ret = MakeHex(44, 15,  5, "Clear");
			ret = MakeHex(44, 16,  4, "Clear");
			ret = MakeHex(44, 17,  4, "Clear:Run");
			ret = MakeHex(44, 18,  4, "Clear:Run");
			ret = MakeHex(44, 19,  5, "Clear");
			ret = MakeHex(44, 20,  5, "Clear");
			ret = MakeHex(44, 21,  4, "Town:Pike:Road:Run");
			ret = MakeHex(44, 22,  4, "Town:Road:Trail:Run");
			ret = MakeHex(44, 23,  5, "Town:Pike:Road");
			ret = MakeHex(44, 24,  5, "Clear");
			ret = MakeHex(44, 25,  5, "Clear:Sunken Road");
			ret = MakeHex(44, 26,  5, "Clear");
			ret = MakeHex(44, 27,  5, "Clear");
			ret = MakeHex(44, 28,  5, "Clear");
			ret = MakeHex(44, 29,  4, "Clear");
			ret = MakeHex(44, 30,  4, "Clear:Building:Trail:Run");
			ret = MakeHex(44, 31,  5, "Orchard");
			ret = MakeHex(44, 32,  6, "Orchard");
			ret = MakeHex(44, 33,  5, "Clear:Run");
			ret = MakeHex(44, 34,  5, "Clear");
			ret = MakeHex(45,  1,  3, "Clear:Trail");
			ret = MakeHex(45,  2,  3, "Clear:Run");
			ret = MakeHex(45,  3,  3, "Clear:Run");
			ret = MakeHex(45,  4,  3, "Clear:Run");
			ret = MakeHex(45,  5,  4, "Clear");
			ret = MakeHex(45,  6,  5, "Clear");
			ret = MakeHex(45,  7,  5, "Orchard");
			ret = MakeHex(45,  8,  6, "Clear");
			ret = MakeHex(45,  9,  5, "Clear");
			ret = MakeHex(45, 10,  3, "Woods:Stream");
			ret = MakeHex(45, 11,  3, "Woods:Stream");
			ret = MakeHex(45, 12,  4, "Clear:Stream");
			ret = MakeHex(45, 13,  4, "Clear");
			ret = MakeHex(45, 14,  4, "Clear");
			ret = MakeHex(45, 15,  5, "Clear");
			ret = MakeHex(45, 16,  5, "Clear");
			ret = MakeHex(45, 17,  4, "Clear");
			ret = MakeHex(45, 18,  4, "Clear:Run");
			ret = MakeHex(45, 19,  5, "Clear");
			ret = MakeHex(45, 20,  5, "Clear:Road:Trail");
			ret = MakeHex(45, 21,  5, "Clear:Pike");
			ret = MakeHex(45, 22,  4, "Town:Pike:Run");
			ret = MakeHex(45, 23,  5, "Clear");
			ret = MakeHex(45, 24,  5, "Clear");
			ret = MakeHex(45, 25,  5, "Clear:Sunken Road");
			ret = MakeHex(45, 26,  5, "Clear");
			ret = MakeHex(45, 27,  5, "Clear");
			ret = MakeHex(45, 28,  5, "Clear");
			ret = MakeHex(45, 29,  4, "Clear:Run");
			ret = MakeHex(45, 30,  4, "Orchard");
			ret = MakeHex(45, 31,  5, "Orchard");
			ret = MakeHex(45, 32,  6, "Orchard");
			ret = MakeHex(45, 33,  5, "Clear:Run");
			ret = MakeHex(46,  1,  3, "Woods:Trail:Run");
			ret = MakeHex(46,  2,  3, "Woods:Run");
			ret = MakeHex(46,  3,  3, "Clear:Run");
			ret = MakeHex(46,  4,  3, "Woods:Run");
			ret = MakeHex(46,  5,  4, "Clear");
			ret = MakeHex(46,  6,  4, "Clear");
			ret = MakeHex(46,  7,  4, "Orchard");
			ret = MakeHex(46,  8,  5, "Clear");
			ret = MakeHex(46,  9,  5, "Clear");
			ret = MakeHex(46, 10,  4, "Clear");
			ret = MakeHex(46, 11,  3, "Woods:Stream");
			// "Rough Woods" is a base terrain token that itself contains a space.
			ret = MakeHex(46, 12,  3, "Rough Woods:Stream");
			ret = MakeHex(46, 13,  4, "Rocky");
			ret = MakeHex(46, 14,  3, "Clear");
			ret = MakeHex(46, 15,  5, "Rough Woods");
			ret = MakeHex(46, 16,  5, "Clear");
			ret = MakeHex(46, 17,  5, "Clear");
			ret = MakeHex(46, 18,  4, "Clear:Trail:Run");
			ret = MakeHex(46, 19,  5, "Clear");
			ret = MakeHex(46, 20,  6, "Clear:Trail");
			ret = MakeHex(46, 21,  5, "Clear:Pike:Trail");
			ret = MakeHex(46, 22,  5, "Clear:Building");
			ret = MakeHex(46, 23,  5, "Clear:Pike:Run");
			ret = MakeHex(46, 24,  6, "Clear");
			ret = MakeHex(46, 25,  5, "Clear");
			ret = MakeHex(46, 26,  5, "Clear:Sunken Road");
			ret = MakeHex(46, 27,  5, "Clear");
			ret = MakeHex(46, 28,  5, "Clear");
			ret = MakeHex(46, 29,  5, "Clear");
			ret = MakeHex(46, 30,  4, "Clear:Run");
			ret = MakeHex(46, 31,  4, "Orchard");
			ret = MakeHex(46, 32,  5, "Orchard");
			ret = MakeHex(46, 33,  6, "Orchard");
			ret = MakeHex(46, 34,  5, "Clear:Run");
			ret = MakeHex(47, 1,  4, "Rough Woods:Trail");
			ret = MakeHex(47, 2,  3, "Rough Woods");
			ret = MakeHex(47, 3,  3, "Clear");
			ret = MakeHex(47, 4,  3, "Clear:Run");
			ret = MakeHex(47, 5,  3, "Clear:Trail");
			ret = MakeHex(47, 6,  4, "Clear:Building:Trail");
			ret = MakeHex(47, 7,  4, "Clear:Trail");
			ret = MakeHex(47, 8,  4, "Clear");
			ret = MakeHex(47, 9,  4, "Clear");
			ret = MakeHex(47, 10,  3, "Woods:Stream");
			ret = MakeHex(47, 11,  3, "Rough Woods:Stream:Run");
			ret = MakeHex(47, 12,  3, "Rough Woods:Run");
			ret = MakeHex(47, 13,  3, "Clear:Run");
			ret = MakeHex(47, 14,  3, "Clear:Run");
			ret = MakeHex(47, 15,  3, "Clear:Run");
			ret = MakeHex(47, 16,  4, "Clear");
			ret = MakeHex(47, 17,  5, "Clear");
			ret = MakeHex(47, 18,  5, "Clear:Trail:Run");
			ret = MakeHex(47, 19,  5, "Clear:Trail");
			ret = MakeHex(47, 20,  7, "Clear");
			ret = MakeHex(47, 21,  5, "Clear:Pike");
			ret = MakeHex(47, 22,  5, "Clear:Pike");
			ret = MakeHex(47, 23,  5, "Clear:Run");
			ret = MakeHex(47, 24,  6, "Clear");
			ret = MakeHex(47, 25,  5, "Clear");
			ret = MakeHex(47, 26,  5, "Clear:Sunken Road");
			ret = MakeHex(47, 27,  5, "Clear");
			ret = MakeHex(47, 28,  5, "Clear");
			ret = MakeHex(47, 29,  4, "Clear");
			ret = MakeHex(47, 30,  4, "Clear:Run");
			ret = MakeHex(47, 31,  5, "Orchard");
			ret = MakeHex(47, 32,  6, "Orchard:Trail");
			ret = MakeHex(47, 33,  5, "Orchard");
			ret = MakeHex(48,  1,  6, "Rough Woods");
			ret = MakeHex(48,  2,  4, "Rough Woods:Trail");
			ret = MakeHex(48,  3,  3, "Rough Woods:Trail");
			ret = MakeHex(48,  4,  3, "Clear:Trail");
			// Level 2 gives prefab index 1 and a hexagon height of 2.01, the lowest placement in
			// this part of the table.
			ret = MakeHex(48,  5,  2, "Clear:Trail:Run");
			ret = MakeHex(48,  6,  3, "Clear:Stream");
			ret = MakeHex(48,  7,  3, "Clear");
			ret = MakeHex(48,  8,  3, "Clear:Trail");
			ret = MakeHex(48,  9,  3, "Clear:Trail:Stream");
			ret = MakeHex(48, 10,  3, "Woods:Stream");
			ret = MakeHex(48, 11,  3, "Rough Woods:Stream");
			ret = MakeHex(48, 12,  4, "Rough Woods");
			ret = MakeHex(48, 13,  4, "Rough Woods");
			ret = MakeHex(48, 14,  4, "Rough Woods");
			ret = MakeHex(48, 15,  4, "Rough Woods");
			ret = MakeHex(48, 16,  3, "Clear:Run");
			ret = MakeHex(48, 17,  4, "Clear");
			ret = MakeHex(48, 18,  5, "Clear");
			ret = MakeHex(48, 19,  6, "Clear:Trail");
			ret = MakeHex(48, 20,  7, "Clear");
			ret = MakeHex(48, 21,  6, "Clear:Building:Pike");
			ret = MakeHex(48, 22,  5, "Clear:Pike");
			ret = MakeHex(48, 23,  5, "Clear:Pike");
			ret = MakeHex(48, 24,  5, "Clear:Trail");
			ret = MakeHex(48, 25,  6, "Clear");
			ret = MakeHex(48, 26,  5, "Clear");
			ret = MakeHex(48, 27,  5, "Clear:Sunken Road");
			ret = MakeHex(48, 28,  5, "Clear");
			ret = MakeHex(48, 29,  4, "Clear:Run");
			ret = MakeHex(48, 30,  4, "Clear:Run");
			ret = MakeHex(48, 31,  4, "Clear:Trail");
			ret = MakeHex(48, 32,  5, "Orchard:Trail");
			ret = MakeHex(48, 33,  6, "Woods");
			ret = MakeHex(48, 34,  5, "Woods");
			ret = MakeHex(49,  1,  5, "Rough Woods:Trail");
			ret = MakeHex(49,  2,  4, "Rough Woods:Trail");
			ret = MakeHex(49,  3,  3, "Rough Woods");
			ret = MakeHex(49,  4,  3, "Clear");
			ret = MakeHex(49,  5,  2, "Clear:Stream");
			ret = MakeHex(49,  6,  3, "Clear:Stream");
			ret = MakeHex(49,  7,  3, "Clear:Stream");
			ret = MakeHex(49,  8,  3, "Clear:Stream");
			ret = MakeHex(49,  9,  2, "Rough Woods:Stream");
			ret = MakeHex(49, 10,  3, "Rough Woods:Stream");
			ret = MakeHex(49, 11,  4, "Rough Woods");
			ret = MakeHex(49, 12,  5, "Rough Woods");
			ret = MakeHex(49, 13,  5, "Rough Woods");
			ret = MakeHex(49, 14,  5, "Rough Woods");
			ret = MakeHex(49, 15,  4, "Rough Woods");
			ret = MakeHex(49, 16,  3, "Clear:Run");
			ret = MakeHex(49, 17,  4, "Clear");
			ret = MakeHex(49, 18,  5, "Clear:Trail");
			ret = MakeHex(49, 19,  7, "Clear");
			ret = MakeHex(49, 20,  8, "Clear:Pike");
			ret = MakeHex(49, 21,  6, "Orchard");
			// This string has five tokens after the base terrain, with building, pike, road and
			// trail features combined in one hex.
			ret = MakeHex(49, 22,  5, "Clear:Building:Pike:Road:Trail");
			ret = MakeHex(49, 23,  5, "Clear:Trail");
			ret = MakeHex(49, 24,  5, "Clear");
			ret = MakeHex(49, 25,  6, "Clear");
			ret = MakeHex(49, 26,  5, "Clear");
			ret = MakeHex(49, 27,  5, "Clear:Sunken Road");
			ret = MakeHex(49, 28,  5, "Clear");
			ret = MakeHex(49, 29,  4, "Clear:Run");
			ret = MakeHex(49, 30,  5, "Clear:Trail");
			ret = MakeHex(49, 31,  5, "Orchard");
			ret = MakeHex(49, 32,  6, "Orchard");
			ret = MakeHex(49, 33,  6, "Woods");
			ret = MakeHex(50,  1,  6, "Rough Woods:Trail");
			ret = MakeHex(50,  2,  5, "Rough Woods:Trail");
			ret = MakeHex(50,  3,  4, "Rough Woods");
			ret = MakeHex(50,  4,  4, "Clear");
			ret = MakeHex(50,  5,  3, "Clear");
			ret = MakeHex(50,  6,  2, "Clear:Stream");
			ret = MakeHex(50,  7,  2, "Clear:Stream");
			ret = MakeHex(50,  8,  2, "Woods:Stream");
			ret = MakeHex(50,  9,  2, "Rough Woods:Stream");
			ret = MakeHex(50, 10,  3, "Rough Woods");
			ret = MakeHex(50, 11,  4, "Rough Woods");
			ret = MakeHex(50, 12,  5, "Rough Woods");
			ret = MakeHex(50, 13,  7, "Rough Woods");
			ret = MakeHex(50, 14,  7, "Rough Woods");
			ret = MakeHex(50, 15,  5, "Rough Woods");
			ret = MakeHex(50, 16,  4, "Clear");
			ret = MakeHex(50, 17,  4, "Clear");
			ret = MakeHex(50, 18,  5, "Clear:Trail");
			ret = MakeHex(50, 19,  6, "Clear");
			ret = MakeHex(50, 20,  8, "Clear:Pike");
			ret = MakeHex(50, 21,  8, "Clear");
			ret = MakeHex(50, 22,  6, "Clear:Road");
			ret = MakeHex(50, 23,  5, "Clear:Pike");
			ret = MakeHex(50, 24,  5, "Clear");
			ret = MakeHex(50, 25,  6, "Clear");
			ret = MakeHex(50, 26,  6, "Clear");
			ret = MakeHex(50, 27,  5, "Clear");
			ret = MakeHex(50, 28,  5, "Clear:Sunken Road");
			ret = MakeHex(50, 29,  5, "Clear");
			ret = MakeHex(50, 30,  4, "Clear:Trail:Run");
			ret = MakeHex(50, 31,  5, "Clear");
			ret = MakeHex(50, 32,  6, "Clear");
			ret = MakeHex(50, 33,  5, "Clear");
			ret = MakeHex(50, 34,  6, "Woods");
			ret = MakeHex(51,  1,  6, "Rough Woods:Trail");
			ret = MakeHex(51,  2,  5, "Rough Woods");
			ret = MakeHex(51,  3,  5, "Rough Woods");
			ret = MakeHex(51,  4,  4, "Clear");
			ret = MakeHex(51,  5,  3, "Clear");
			ret = MakeHex(51,  6,  3, "Clear");
			ret = MakeHex(51,  7,  2, "Clear:Stream");
			ret = MakeHex(51,  8,  2, "Rough Woods:Stream");
			ret = MakeHex(51,  9,  3, "Rough Woods");
			ret = MakeHex(51, 10,  3, "Rough Woods");
			ret = MakeHex(51, 11,  4, "Rough Woods");
			ret = MakeHex(51, 12,  5, "Rough Woods");
			ret = MakeHex(51, 13,  7, "Rough Woods");
			ret = MakeHex(51, 14,  6, "Rocky");
			ret = MakeHex(51, 15,  6, "Rocky:Trail");
			ret = MakeHex(51, 16,  6, "Rocky:Trail");
			ret = MakeHex(51, 17,  5, "Clear:Trail");
			ret = MakeHex(51, 18,  5, "Clear:Building:Trail");
			ret = MakeHex(51, 19,  6, "Clear:Pike");
			ret = MakeHex(51, 20,  8, "Clear");
			ret = MakeHex(51, 21,  8, "Clear");
			ret = MakeHex(51, 22,  6, "Clear:Road");
			ret = MakeHex(51, 23,  5, "Clear:Pike");
			ret = MakeHex(51, 24,  6, "Clear");
			ret = MakeHex(51, 25,  6, "Clear");
			ret = MakeHex(51, 26,  5, "Clear");
			ret = MakeHex(51, 27,  5, "Clear");
			ret = MakeHex(51, 28,  5, "Clear:Trail");
			ret = MakeHex(51, 29,  4, "Clear:Trail:Run");
			ret = MakeHex(51, 30,  5, "Clear:Trail");
			ret = MakeHex(51, 31,  6, "Clear");
			ret = MakeHex(51, 32,  5, "Clear");
			ret = MakeHex(51, 33,  5, "Clear");
			ret = MakeHex(52,  1,  7, "Rough Woods");
			ret = MakeHex(52,  2,  6, "Rough Woods:Trail");
			ret = MakeHex(52,  3,  5, "Rough Woods");
			ret = MakeHex(52,  4,  4, "Rough Woods");
			ret = MakeHex(52,  5,  3, "Clear");
			ret = MakeHex(52,  6,  3, "Clear");
			ret = MakeHex(52,  7,  2, "Clear");
			ret = MakeHex(52,  8,  2, "Clear:Stream");
			ret = MakeHex(52,  9,  2, "Rough Woods:Stream:Run");
			ret = MakeHex(52, 10,  3, "Rough Woods:Run");
			ret = MakeHex(52, 11,  3, "Rough Woods:Run");
			ret = MakeHex(52, 12,  4, "Rough Woods");
			ret = MakeHex(52, 13,  5, "Rough Woods");
			ret = MakeHex(52, 14,  5, "Rocky:Trail");
			ret = MakeHex(52, 15,  5, "Rough Woods:Trail");
			ret = MakeHex(52, 16,  5, "Rocky");
			ret = MakeHex(52, 17,  4, "Clear");
			ret = MakeHex(52, 18,  4, "Clear:Pike");
			ret = MakeHex(52, 19,  5, "Clear:Pike:Trail");
			ret = MakeHex(52, 20,  7, "Clear");
			ret = MakeHex(52, 21,  8, "Clear");
			ret = MakeHex(52, 22,  8, "Clear:Road");
			ret = MakeHex(52, 23,  6, "Clear");
			ret = MakeHex(52, 24,  6, "Clear:Pike");
			ret = MakeHex(52, 25,  6, "Clear");
			ret = MakeHex(52, 26,  6, "Clear");
			ret = MakeHex(52, 27,  5, "Clear");
			ret = MakeHex(52, 28,  5, "Clear");
			ret = MakeHex(52, 29,  5, "Clear:Trail:Run");
			ret = MakeHex(52, 30,  5, "Clear");
			ret = MakeHex(52, 31,  6, "Clear:Trail");
			ret = MakeHex(52, 32,  6, "Clear");
			ret = MakeHex(52, 33,  5, "Clear");
			ret = MakeHex(52, 34,  5, "Clear");
			ret = MakeHex(53,  1,  6, "Clear:Trail");
			ret = MakeHex(53,  2,  5, "Rough Woods");
			ret = MakeHex(53,  3,  4, "Rough Woods:Run");
			ret = MakeHex(53,  4,  4, "Clear:Run");
			ret = MakeHex(53,  5,  3, "Clear:Run");
			ret = MakeHex(53,  6,  2, "Clear:Run");
			ret = MakeHex(53,  7,  2, "Clear:Stream:Run");
			ret = MakeHex(53,  8,  2, "Rough Woods:Stream");
			ret = MakeHex(53,  9,  3, "Rough Woods");
			ret = MakeHex(53, 10,  4, "Rough Woods");
			ret = MakeHex(53, 11,  4, "Rough Woods");
			ret = MakeHex(53, 12,  5, "Rough Woods");
			ret = MakeHex(53, 13,  4, "Clear:Trail");
			ret = MakeHex(53, 14,  5, "Clear");
			ret = MakeHex(53, 15,  4, "Clear");
			ret = MakeHex(53, 16,  4, "Clear");
			ret = MakeHex(53, 17,  4, "Clear:Pike");
			ret = MakeHex(53, 18,  5, "Clear");
			ret = MakeHex(53, 19,  6, "Clear");
			ret = MakeHex(53, 20,  6, "Woods");
			ret = MakeHex(53, 21,  6, "Clear:Road");
			ret = MakeHex(53, 22,  7, "Woods");
			ret = MakeHex(53, 23,  7, "Woods");
			ret = MakeHex(53, 24,  6, "Clear:Pike");
			ret = MakeHex(53, 25,  6, "Clear");
			ret = MakeHex(53, 26,  6, "Clear");
			ret = MakeHex(53, 27,  5, "Clear");
			ret = MakeHex(53, 28,  5, "Clear:Trail");
			ret = MakeHex(53, 29,  5, "Orchard:Run");
			ret = MakeHex(53, 30,  6, "Clear");
			ret = MakeHex(53, 31,  6, "Clear");
			ret = MakeHex(53, 32,  5, "Clear");
			ret = MakeHex(53, 33,  5, "Clear");
			ret = MakeHex(54,  1,  6, "Clear:Trail");
			ret = MakeHex(54,  2,  5, "Rough Woods");
			ret = MakeHex(54,  3,  5, "Rough Woods:Run");
			ret = MakeHex(54,  4,  5, "Rough Woods");
			ret = MakeHex(54,  5,  4, "Clear");
			ret = MakeHex(54,  6,  3, "Clear");
			ret = MakeHex(54,  7,  2, "Clear");
			ret = MakeHex(54,  8,  2, "Clear:Stream");
			ret = MakeHex(54,  9,  3, "Rough Woods:Stream");
			ret = MakeHex(54, 10,  4, "Rough Woods");
			ret = MakeHex(54, 11,  5, "Rough Woods");
			ret = MakeHex(54, 12,  4, "Rough Woods");
			ret = MakeHex(54, 13,  5, "Rough Woods:Trail");
			ret = MakeHex(54, 14,  3, "Clear");
			ret = MakeHex(54, 15,  3, "Clear");
			ret = MakeHex(54, 16,  3, "Clear:Run");
			ret = MakeHex(54, 17,  4, "Clear:Building:Pike");
			ret = MakeHex(54, 18,  5, "Clear");
			ret = MakeHex(54, 19,  6, "Clear");
			ret = MakeHex(54, 20,  5, "Clear");
			ret = MakeHex(54, 21,  5, "Clear:Building");
			ret = MakeHex(54, 22,  6, "Orchard:Road");
			ret = MakeHex(54, 23,  6, "Clear");
			ret = MakeHex(54, 24,  7, "Orchard");
			ret = MakeHex(54, 25,  6, "Clear:Pike");
			ret = MakeHex(54, 26,  6, "Clear");
			ret = MakeHex(54, 27,  5, "Clear");
			ret = MakeHex(54, 28,  5, "Clear");
			ret = MakeHex(54, 29,  5, "Orchard:Building:Trail:Run");
			ret = MakeHex(54, 30,  6, "Orchard");
			ret = MakeHex(54, 31,  6, "Clear");
			ret = MakeHex(54, 32,  5, "Clear");
			ret = MakeHex(54, 33,  5, "Clear:Run");
			ret = MakeHex(54, 34,  5, "Clear:Run");
			ret = MakeHex(55,  1,  6, "Clear:Trail");
			ret = MakeHex(55,  2,  5, "Rough Woods");
			ret = MakeHex(55,  3,  5, "Rough Woods");
			ret = MakeHex(55,  4,  5, "Rough Woods");
			ret = MakeHex(55,  5,  4, "Clear");
			ret = MakeHex(55,  6,  3, "Clear");
			ret = MakeHex(55,  7,  2, "Clear:Trail:Stream");
			ret = MakeHex(55,  8,  2, "Clear:Trail:Stream");
			ret = MakeHex(55,  9,  3, "Rough Woods:Trail");
			ret = MakeHex(55, 10,  4, "Rough Woods:Trail");
			ret = MakeHex(55, 11,  5, "Clear:Trail");
			ret = MakeHex(55, 12,  4, "Clear:Trail");
			ret = MakeHex(55, 13,  3, "Clear:Trail");
			ret = MakeHex(55, 14,  3, "Clear:Run");
			ret = MakeHex(55, 15,  3, "Orchard:Run");
			ret = MakeHex(55, 16,  4, "Clear:Pike");
			ret = MakeHex(55, 17,  5, "Clear");
			ret = MakeHex(55, 18,  5, "Clear");
			ret = MakeHex(55, 19,  5, "Clear");
			ret = MakeHex(55, 20,  4, "Clear:Run");
			ret = MakeHex(55, 21,  5, "Clear:Road");
			ret = MakeHex(55, 22,  6, "Clear");
			ret = MakeHex(55, 23,  7, "Clear");
			ret = MakeHex(55, 24,  6, "Clear");
			ret = MakeHex(55, 25,  5, "Clear:Pike");
			ret = MakeHex(55, 26,  5, "Clear");
			ret = MakeHex(55, 27,  5, "Clear");
			ret = MakeHex(55, 28,  5, "Clear");
			ret = MakeHex(55, 29,  5, "Orchard:Run");
			ret = MakeHex(55, 30,  6, "Clear");
			ret = MakeHex(55, 31,  6, "Clear");
			ret = MakeHex(55, 32,  5, "Clear:Run");
			ret = MakeHex(55, 33,  5, "Clear");
			ret = MakeHex(56,  1,  5, "Woods:Trail");
			ret = MakeHex(56,  2,  7, "Rough Woods");
			ret = MakeHex(56,  3,  7, "Rough Woods");
			ret = MakeHex(56,  4,  5, "Rough Woods");
			ret = MakeHex(56,  5,  5, "Rough Woods");
			ret = MakeHex(56,  6,  4, "Clear:Building:Trail");
			ret = MakeHex(56,  7,  3, "Clear:Trail:Stream");
			ret = MakeHex(56,  8,  2, "Clear:Stream");
			ret = MakeHex(56,  9,  2, "Marsh:Stream:Run");
			ret = MakeHex(56, 10,  3, "Rough Woods");
			ret = MakeHex(56, 11,  4, "Rough Woods");
			ret = MakeHex(56, 12,  4, "Clear");
			ret = MakeHex(56, 13,  3, "Rough Woods:Run");
			ret = MakeHex(56, 14,  3, "Clear:Building:Trail:Run");
			ret = MakeHex(56, 15,  4, "Orchard:Pike:Trail");
			ret = MakeHex(56, 16,  4, "Clear:Pike");
			ret = MakeHex(56, 17,  5, "Clear");
			ret = MakeHex(56, 18,  5, "Clear");
			ret = MakeHex(56, 19,  5, "Clear");
			ret = MakeHex(56, 20,  4, "Woods:Run");
			ret = MakeHex(56, 21,  4, "Clear:Road:Run");
			ret = MakeHex(56, 22,  5, "Clear");
			ret = MakeHex(56, 23,  6, "Clear");
			ret = MakeHex(56, 24,  7, "Clear");
			ret = MakeHex(56, 25,  6, "Clear");
			ret = MakeHex(56, 26,  6, "Clear:Pike");
			ret = MakeHex(56, 27,  6, "Clear");
			ret = MakeHex(56, 28,  5, "Clear");
			ret = MakeHex(56, 29,  5, "Clear:Run");
			ret = MakeHex(56, 30,  6, "Clear");
			ret = MakeHex(56, 31,  6, "Clear");
			ret = MakeHex(56, 32,  6, "Clear");
			ret = MakeHex(56, 33,  6, "Clear");
			ret = MakeHex(56, 34,  6, "Clear");
			ret = MakeHex(57,  1,  5, "Rocky:Trail");
			ret = MakeHex(57,  2,  7, "Rough Woods");
			ret = MakeHex(57,  3,  5, "Rough Woods");
			ret = MakeHex(57,  4,  4, "Rough Woods");
			ret = MakeHex(57,  5,  4, "Clear");
			ret = MakeHex(57,  6,  2, "Clear:Stream:Run");
			ret = MakeHex(57,  7,  2, "Woods:Stream");
			ret = MakeHex(57,  8,  2, "Rough Woods:Stream");
			ret = MakeHex(57,  9,  2, "Clear:Run");
			ret = MakeHex(57, 10,  3, "Rough Woods");
			ret = MakeHex(57, 11,  3, "Rough Woods");
			ret = MakeHex(57, 12,  3, "Rough Woods:Run");
			ret = MakeHex(57, 13,  3, "Clear");
			ret = MakeHex(57, 14,  4, "Clear:Pike");
			ret = MakeHex(57, 15,  5, "Clear");
			ret = MakeHex(57, 16,  5, "Clear");
			ret = MakeHex(57, 17,  5, "Clear");
			ret = MakeHex(57, 18,  4, "Clear");
			ret = MakeHex(57, 19,  4, "Woods:Run");
			ret = MakeHex(57, 20,  5, "Clear");
			ret = MakeHex(57, 21,  5, "Clear:Road");
			ret = MakeHex(57, 22,  6, "Clear");
			ret = MakeHex(57, 23,  7, "Clear");
			ret = MakeHex(57, 24,  6, "Clear");
			ret = MakeHex(57, 25,  6, "Clear");
			ret = MakeHex(57, 26,  6, "Clear:Pike");
			ret = MakeHex(57, 27,  6, "Clear");
			ret = MakeHex(57, 28,  5, "Clear");
			ret = MakeHex(57, 29,  6, "Clear");
			ret = MakeHex(57, 30,  6, "Clear");
			ret = MakeHex(57, 31,  6, "Clear");
			ret = MakeHex(57, 32,  6, "Clear");
			ret = MakeHex(57, 33,  6, "Clear");
			ret = MakeHex(58,  1,  5, "Woods");
			ret = MakeHex(58,  2,  5, "Rocky:Trail");
			ret = MakeHex(58,  3,  5, "Rough Woods");
			ret = MakeHex(58,  4,  4, "Rough Woods:Run");
			ret = MakeHex(58,  5,  3, "Rough Woods:Run");
			ret = MakeHex(58,  6,  3, "Rough Woods:Run");
			ret = MakeHex(58,  7,  2, "Rough Woods:Stream");
			ret = MakeHex(58,  8,  2, "Rough Woods:Stream");
			ret = MakeHex(58,  9,  3, "Rough Woods");
			ret = MakeHex(58, 10,  2, "Clear:Run");
			ret = MakeHex(58, 11,  2, "Clear:Run");
			ret = MakeHex(58, 12,  2, "Clear:Run");
			ret = MakeHex(58, 13,  3, "Woods");
			ret = MakeHex(58, 14,  4, "Clear:Pike");
			ret = MakeHex(58, 15,  5, "Clear");
			ret = MakeHex(58, 16,  4, "Clear");
			ret = MakeHex(58, 17,  4, "Clear");
			ret = MakeHex(58, 18,  4, "Clear");
			ret = MakeHex(58, 19,  4, "Woods:Run");
			ret = MakeHex(58, 20,  5, "Clear");
			ret = MakeHex(58, 21,  6, "Clear:Road");
			ret = MakeHex(58, 22,  6, "Clear");
			ret = MakeHex(58, 23,  6, "Clear");
			ret = MakeHex(58, 24,  7, "Clear");
			ret = MakeHex(58, 25,  6, "Clear");
			ret = MakeHex(58, 26,  6, "Clear");
			ret = MakeHex(58, 27,  6, "Clear:Pike");
			ret = MakeHex(58, 28,  6, "Clear");
			ret = MakeHex(58, 29,  6, "Clear");
			ret = MakeHex(58, 30,  6, "Clear");
			ret = MakeHex(58, 31,  6, "Clear");
			ret = MakeHex(58, 32,  6, "Clear");
			ret = MakeHex(58, 33,  6, "Clear");
			ret = MakeHex(58, 34,  6, "Clear");
			ret = MakeHex(59,  1,  5, "Clear");
			ret = MakeHex(59,  2,  5, "Clear:Trail");
			ret = MakeHex(59,  3,  4, "Rough Woods:Run");
			ret = MakeHex(59,  4,  4, "Rough Woods");
			ret = MakeHex(59,  5,  4, "Rough Woods");
			ret = MakeHex(59,  6,  3, "Rough Woods");
			ret = MakeHex(59,  7,  2, "Rough Woods:Stream");
			ret = MakeHex(59,  8,  2, "Rocky:Stream");
			ret = MakeHex(59,  9,  3, "Rough Woods");
			ret = MakeHex(59, 10,  3, "Rocky");
			ret = MakeHex(59, 11,  2, "Clear");
			ret = MakeHex(59, 12,  3, "Clear");
			ret = MakeHex(59, 13,  3, "Clear:Pike");
			ret = MakeHex(59, 14,  4, "Clear");
			ret = MakeHex(59, 15,  4, "Clear");
			ret = MakeHex(59, 16,  3, "Clear:Run");
			ret = MakeHex(59, 17,  4, "Clear");
			ret = MakeHex(59, 18,  3, "Woods:Run");
			ret = MakeHex(59, 19,  4, "Clear");
			ret = MakeHex(59, 20,  5, "Clear:Road");
			ret = MakeHex(59, 21,  5, "Clear:Building");
			ret = MakeHex(59, 22,  6, "Clear");
			ret = MakeHex(59, 23,  7, "Clear");
			ret = MakeHex(59, 24,  6, "Clear");
			ret = MakeHex(59, 25,  6, "Clear");
			ret = MakeHex(59, 26,  5, "Clear");
			ret = MakeHex(59, 27,  6, "Clear:Pike");
			ret = MakeHex(59, 28,  6, "Clear");
			ret = MakeHex(59, 29,  6, "Clear");
			ret = MakeHex(59, 30,  6, "Clear");
			ret = MakeHex(59, 31,  6, "Clear");
			ret = MakeHex(59, 32,  6, "Clear");
			ret = MakeHex(59, 33,  5, "Clear");
			ret = MakeHex(60,  1,  5, "Clear");
			ret = MakeHex(60,  2,  5, "Clear");
			ret = MakeHex(60,  3,  5, "Clear:Trail");
			ret = MakeHex(60,  4,  5, "Woods");
			ret = MakeHex(60,  5,  6, "Clear");
			ret = MakeHex(60,  6,  4, "Rough Woods");
			ret = MakeHex(60,  7,  2, "Rough Woods:Stream");
			ret = MakeHex(60,  8,  2, "Rocky:Stream");
			ret = MakeHex(60,  9,  2, "Rough Woods:Stream");
			ret = MakeHex(60, 10,  3, "Clear");
			ret = MakeHex(60, 11,  3, "Clear");
			ret = MakeHex(60, 12,  3, "Clear:Pike");
			ret = MakeHex(60, 13,  3, "Clear:Pike");
			ret = MakeHex(60, 14,  4, "Clear");
			ret = MakeHex(60, 15,  3, "Clear");
			ret = MakeHex(60, 16,  3, "Woods:Run");
			ret = MakeHex(60, 17,  3, "Clear");
			ret = MakeHex(60, 18,  3, "Woods:Run");
			ret = MakeHex(60, 19,  3, "Woods:Run");
			ret = MakeHex(60, 20,  4, "Woods:Run");
			ret = MakeHex(60, 21,  4, "Orchard:Building:Road:Run");
			ret = MakeHex(60, 22,  5, "Clear");
			ret = MakeHex(60, 23,  6, "Clear");
			ret = MakeHex(60, 24,  6, "Clear");
			ret = MakeHex(60, 25,  5, "Clear");
			ret = MakeHex(60, 26,  5, "Clear");
			ret = MakeHex(60, 27,  5, "Clear");
			ret = MakeHex(60, 28,  6, "Clear:Building:Pike");
			ret = MakeHex(60, 29,  6, "Clear");
			ret = MakeHex(60, 30,  5, "Clear");
			ret = MakeHex(60, 31,  6, "Clear");
			ret = MakeHex(60, 32,  6, "Clear");
			ret = MakeHex(60, 33,  6, "Clear");
			ret = MakeHex(60, 34,  5, "Orchard");
			ret = MakeHex(61,  1,  5, "Rough Woods");
			ret = MakeHex(61,  2,  6, "Rough Woods");
			ret = MakeHex(61,  3,  5, "Clear:Building:Trail");
			ret = MakeHex(61,  4,  5, "Clear:Trail");
			ret = MakeHex(61,  5,  5, "Rough Woods");
			ret = MakeHex(61,  6,  4, "Rough Woods");
			ret = MakeHex(61,  7,  2, "Woods:Stream");
			ret = MakeHex(61,  8,  2, "Woods:Stream");
			ret = MakeHex(61,  9,  2, "Clear:Stream");
			ret = MakeHex(61, 10,  3, "Clear");
			ret = MakeHex(61, 11,  3, "Clear:Building:Pike");
			ret = MakeHex(61, 12,  2, "Orchard");
			ret = MakeHex(61, 13,  3, "Orchard");
			ret = MakeHex(61, 14,  3, "Clear");
			ret = MakeHex(61, 15,  3, "Woods:Run");
			ret = MakeHex(61, 16,  3, "Clear:Run");
			ret = MakeHex(61, 17,  3, "Woods:Run");
			ret = MakeHex(61, 18,  3, "Woods");
			ret = MakeHex(61, 19,  4, "Woods");
			ret = MakeHex(61, 20,  4, "Woods:Road");
			ret = MakeHex(61, 21,  5, "Clear");
			ret = MakeHex(61, 22,  6, "Clear");
			ret = MakeHex(61, 23,  6, "Clear");
			ret = MakeHex(61, 24,  5, "Clear");
			ret = MakeHex(61, 25,  5, "Clear");
			ret = MakeHex(61, 26,  5, "Clear");
			ret = MakeHex(61, 27,  5, "Orchard");
			ret = MakeHex(61, 28,  5, "Clear:Pike");
			ret = MakeHex(61, 29,  5, "Clear");
			ret = MakeHex(61, 30,  5, "Clear");
			ret = MakeHex(61, 31,  6, "Clear");
			ret = MakeHex(61, 32,  6, "Clear");
			ret = MakeHex(61, 33,  5, "Clear");
			ret = MakeHex(62,  1,  5, "Rough Woods");
			ret = MakeHex(62,  2,  6, "Rough Woods");
			ret = MakeHex(62,  3,  6, "Rough Woods");
			ret = MakeHex(62,  4,  4, "Clear:Trail");
			ret = MakeHex(62,  5,  4, "Rough Woods:Trail");
			ret = MakeHex(62,  6,  4, "Rough Woods:Trail");
			ret = MakeHex(62,  7,  2, "Rough Woods:Trail:Ford:Stream");
			ret = MakeHex(62,  8,  2, "Clear:Building:Trail:Ford:Stream");
			ret = MakeHex(62,  9,  2, "Orchard:Trail:Stream");
			ret = MakeHex(62, 10,  2, "Orchard:Run");
			ret = MakeHex(62, 11,  2, "Clear:Pike:Run");
			ret = MakeHex(62, 12,  2, "Clear:Run");
			ret = MakeHex(62, 13,  2, "Clear:Run");
			ret = MakeHex(62, 14,  2, "Clear:Run");
			ret = MakeHex(62, 15,  3, "Woods:Run");
			ret = MakeHex(62, 16,  3, "Clear");
			ret = MakeHex(62, 17,  3, "Clear");
			ret = MakeHex(62, 18,  4, "Woods");
			ret = MakeHex(62, 19,  4, "Woods");
			ret = MakeHex(62, 20,  5, "Woods:Building");
			ret = MakeHex(62, 21,  5, "Clear:Road");
			ret = MakeHex(62, 22,  5, "Orchard");
			ret = MakeHex(62, 23,  6, "Clear");
			ret = MakeHex(62, 24,  5, "Clear");
			ret = MakeHex(62, 25,  5, "Clear");
			ret = MakeHex(62, 26,  4, "Clear:Run");
			ret = MakeHex(62, 27,  5, "Clear");
			ret = MakeHex(62, 28,  4, "Clear:Trail:Run");
			ret = MakeHex(62, 29,  5, "Clear:Pike:Trail");
			ret = MakeHex(62, 30,  5, "Clear:Pike");
			ret = MakeHex(62, 31,  6, "Clear");
			ret = MakeHex(62, 32,  6, "Clear");
			ret = MakeHex(62, 33,  6, "Clear");
			ret = MakeHex(62, 34,  5, "Clear");
			ret = MakeHex(63,  1,  5, "Rough Woods");
			ret = MakeHex(63,  2,  7, "Rough Woods");
			ret = MakeHex(63,  3,  5, "Woods");
			ret = MakeHex(63,  4,  4, "Clear:Trail");
			ret = MakeHex(63,  5,  3, "Rough Woods:Run");
			ret = MakeHex(63,  6,  2, "Rough Woods:Stream");
			ret = MakeHex(63,  7,  2, "Rough Woods:Stream");
			ret = MakeHex(63,  8,  4, "Rocky");
			ret = MakeHex(63,  9,  3, "Orchard:Trail");
			ret = MakeHex(63, 10,  3, "Clear:Pike");
			ret = MakeHex(63, 11,  4, "Rocky");
			ret = MakeHex(63, 12,  4, "Rocky");
			ret = MakeHex(63, 13,  3, "Woods");
			ret = MakeHex(63, 14,  3, "Clear:Run");
			ret = MakeHex(63, 15,  3, "Woods:Run");
			ret = MakeHex(63, 16,  3, "Woods:Run");
			ret = MakeHex(63, 17,  3, "Clear:Run");
			ret = MakeHex(63, 18,  3, "Clear:Run");
			ret = MakeHex(63, 19,  4, "Orchard");
			ret = MakeHex(63, 20,  4, "Clear:Building:Road");
			ret = MakeHex(63, 21,  5, "Clear:Building");
			ret = MakeHex(63, 22,  5, "Clear");
			ret = MakeHex(63, 23,  6, "Clear");
			ret = MakeHex(63, 24,  5, "Clear");
			ret = MakeHex(63, 25,  5, "Clear");
			ret = MakeHex(63, 26,  4, "Clear:Trail:Run");
			ret = MakeHex(63, 27,  4, "Clear:Trail:Run");
			ret = MakeHex(63, 28,  5, "Clear");
			ret = MakeHex(63, 29,  5, "Clear");
			ret = MakeHex(63, 30,  6, "Clear:Building:Pike");
			ret = MakeHex(63, 31,  6, "Orchard");
			ret = MakeHex(63, 32,  6, "Clear");
			ret = MakeHex(63, 33,  5, "Clear:Trail");
			ret = MakeHex(64,  1,  3, "Clear:Run");
			ret = MakeHex(64,  2,  5, "Rough Woods");
			ret = MakeHex(64,  3,  5, "Rough Woods");
			ret = MakeHex(64,  4,  4, "Clear:Building");
			ret = MakeHex(64,  5,  4, "Clear:Trail");
			ret = MakeHex(64,  6,  2, "Rough Woods:Stream:Run");
			ret = MakeHex(64,  7,  2, "Rough Woods:Stream");
			ret = MakeHex(64,  8,  4, "Rocky");
			ret = MakeHex(64,  9,  3, "Clear:Pike");
			ret = MakeHex(64, 10,  3, "Clear:Pike:Road:Trail");
			ret = MakeHex(64, 11,  4, "Rough Woods");
			ret = MakeHex(64, 12,  5, "Rocky");
			ret = MakeHex(64, 13,  4, "Rocky");
			ret = MakeHex(64, 14,  3, "Clear");
			ret = MakeHex(64, 15,  3, "Clear:Run");
			ret = MakeHex(64, 16,  4, "Woods");
			ret = MakeHex(64, 17,  3, "Clear:Run");
			ret = MakeHex(64, 18,  3, "Woods");
			ret = MakeHex(64, 19,  3, "Clear:Run");
			ret = MakeHex(64, 20,  4, "Clear:Road:Run");
			ret = MakeHex(64, 21,  4, "Clear:Run");
			ret = MakeHex(64, 22,  5, "Clear");
			ret = MakeHex(64, 23,  6, "Clear");
			ret = MakeHex(64, 24,  6, "Clear");
			ret = MakeHex(64, 25,  5, "Clear");
			ret = MakeHex(64, 26,  4, "Clear");
			ret = MakeHex(64, 27,  4, "Clear:Run");
			ret = MakeHex(64, 28,  5, "Clear");
			ret = MakeHex(64, 29,  5, "Clear");
			ret = MakeHex(64, 30,  5, "Clear");
			ret = MakeHex(64, 31,  6, "Clear:Pike");
			ret = MakeHex(64, 32,  6, "Clear:Pike:Trail");
			ret = MakeHex(64, 33,  6, "Clear:Trail");
			ret = MakeHex(64, 34,  5, "Clear");
			ret = MakeHex(65,  1,  3, "Clear:Run");
			ret = MakeHex(65,  2,  3, "Rough Woods");
			ret = MakeHex(65,  3,  4, "Rough Woods");
			ret = MakeHex(65,  4,  3, "Clear:Trail");
			ret = MakeHex(65,  5,  2, "Rough Woods:Stream");
			ret = MakeHex(65,  6,  2, "Rough Woods:Stream");
			ret = MakeHex(65,  7,  3, "Clear:Pike:Stream");
			ret = MakeHex(65,  8,  3, "Clear:Pike");
			ret = MakeHex(65,  9,  4, "Orchard:Building");
			ret = MakeHex(65, 10,  4, "Clear:Road");
			ret = MakeHex(65, 11,  5, "Rough Woods");
			ret = MakeHex(65, 12,  5, "Rough Woods");
			ret = MakeHex(65, 13,  4, "Rocky");
			ret = MakeHex(65, 14,  3, "Woods:Run");
			ret = MakeHex(65, 15,  4, "Orchard");
			ret = MakeHex(65, 16,  4, "Woods");
			ret = MakeHex(65, 17,  3, "Clear:Run");
			ret = MakeHex(65, 18,  4, "Clear");
			ret = MakeHex(65, 19,  4, "Clear:Building");
			ret = MakeHex(65, 20,  4, "Clear:Road");
			ret = MakeHex(65, 21,  5, "Clear");
			ret = MakeHex(65, 22,  6, "Clear");
			ret = MakeHex(65, 23,  6, "Clear");
			ret = MakeHex(65, 24,  5, "Clear");
			ret = MakeHex(65, 25,  5, "Clear");
			ret = MakeHex(65, 26,  4, "Clear:Run");
			ret = MakeHex(65, 27,  4, "Clear");
			ret = MakeHex(65, 28,  5, "Clear");
			ret = MakeHex(65, 29,  5, "Clear");
			ret = MakeHex(65, 30,  5, "Clear");
			ret = MakeHex(65, 31,  5, "Orchard");
			ret = MakeHex(65, 32,  6, "Clear:Building:Pike");
			ret = MakeHex(65, 33,  6, "Clear");
			ret = MakeHex(66,  1,  3, "Clear");
			ret = MakeHex(66,  2,  2, "Clear:Run");
			ret = MakeHex(66,  3,  4, "Rough Woods");
			ret = MakeHex(66,  4,  3, "Clear");
			ret = MakeHex(66,  5,  2, "Clear:Building:Trail:Stream");
			ret = MakeHex(66,  6,  2, "Clear:Pike:Bridge:Stream");
			ret = MakeHex(66,  7,  2, "Clear:Pike:Stream");
			ret = MakeHex(66,  8,  3, "Clear");
			ret = MakeHex(66,  9,  4, "Clear");
			ret = MakeHex(66, 10,  4, "Orchard:Road");
			ret = MakeHex(66, 11,  4, "Clear");
			ret = MakeHex(66, 12,  5, "Rough Woods");
			ret = MakeHex(66, 13,  4, "Rough Woods");
			ret = MakeHex(66, 14,  3, "Clear:Run");
			ret = MakeHex(66, 15,  4, "Woods");
			ret = MakeHex(66, 16,  5, "Orchard");
			ret = MakeHex(66, 17,  4, "Woods");
			ret = MakeHex(66, 18,  3, "Clear:Run");
			ret = MakeHex(66, 19,  4, "Woods");
			ret = MakeHex(66, 20,  4, "Orchard:Road");
			ret = MakeHex(66, 21,  5, "Clear");
			ret = MakeHex(66, 22,  5, "Woods");
			ret = MakeHex(66, 23,  6, "Clear");
			ret = MakeHex(66, 24,  6, "Clear");
			ret = MakeHex(66, 25,  5, "Clear");
			ret = MakeHex(66, 26,  4, "Clear");
			ret = MakeHex(66, 27,  4, "Clear:Run");
			ret = MakeHex(66, 28,  5, "Clear");
			ret = MakeHex(66, 29,  5, "Clear");
			ret = MakeHex(66, 30,  5, "Clear");
			ret = MakeHex(66, 31,  5, "Clear");
			ret = MakeHex(66, 32,  5, "Orchard");
			ret = MakeHex(66, 33,  6, "Clear:Pike");
			ret = MakeHex(66, 34,  6, "Clear");
			ret = MakeHex(67,  1,  2, "Woods:Run");
			ret = MakeHex(67,  2,  2, "Clear:Run");
			ret = MakeHex(67,  3,  2, "Orchard:Run");
			ret = MakeHex(67,  4,  3, "Orchard:Pike");
			ret = MakeHex(67,  5,  2, "Clear:Pike:Trail:Bridge:Stream");
			ret = MakeHex(67,  6,  2, "Clear:Building:Stream:Run");
			ret = MakeHex(67,  7,  2, "Clear:Run");
			ret = MakeHex(67,  8,  3, "Rough Woods:Run");
			ret = MakeHex(67,  9,  5, "Rough Woods");
			ret = MakeHex(67, 10,  4, "Clear:Road");
			ret = MakeHex(67, 11,  4, "Clear:Road");
			ret = MakeHex(67, 12,  4, "Clear:Road");
			ret = MakeHex(67, 13,  3, "Clear:Road");
			ret = MakeHex(67, 14,  4, "Clear:Road");
			ret = MakeHex(67, 15,  4, "Clear:Road");
			ret = MakeHex(67, 16,  5, "Clear:Road");
			ret = MakeHex(67, 17,  4, "Clear:Road");
			ret = MakeHex(67, 18,  4, "Clear:Road");
			ret = MakeHex(67, 19,  5, "Clear:Road");
			ret = MakeHex(67, 20,  5, "Clear");
			ret = MakeHex(67, 21,  5, "Clear");
			ret = MakeHex(67, 22,  6, "Clear");
			ret = MakeHex(67, 23,  6, "Clear");
			ret = MakeHex(67, 24,  5, "Clear");
			ret = MakeHex(67, 25,  5, "Clear");
			ret = MakeHex(67, 26,  4, "Clear:Run");
			ret = MakeHex(67, 27,  4, "Clear");
			ret = MakeHex(67, 28,  5, "Clear");
			ret = MakeHex(67, 29,  4, "Clear:Run");
			ret = MakeHex(67, 30,  5, "Clear");
			ret = MakeHex(67, 31,  5, "Clear");
			ret = MakeHex(67, 32,  5, "Clear");
			ret = MakeHex(67, 33,  6, "Clear:Pike");
			ret = MakeHex(68,  1,  3, "Clear");
			ret = MakeHex(68,  2,  3, "Clear");
			ret = MakeHex(68,  3,  3, "Clear:Building:Pike");
			ret = MakeHex(68,  4,  2, "Clear:Pike:Run");
			ret = MakeHex(68,  5,  2, "Clear:Stream");
			ret = MakeHex(68,  6,  2, "Clear:Stream");
			ret = MakeHex(68,  7,  3, "Clear");
			ret = MakeHex(68,  8,  3, "Rough Woods");
			ret = MakeHex(68,  9,  3, "Rough Woods:Run");
			ret = MakeHex(68, 10,  3, "Clear:Run");
			ret = MakeHex(68, 11,  3, "Clear:Road:Run");
			ret = MakeHex(68, 12,  4, "Orchard");
			ret = MakeHex(68, 13,  4, "Clear");
			ret = MakeHex(68, 14,  4, "Clear");
			ret = MakeHex(68, 15,  4, "Clear");
			ret = MakeHex(68, 16,  5, "Clear");
			ret = MakeHex(68, 17,  5, "Clear");
			ret = MakeHex(68, 18,  4, "Clear");
			ret = MakeHex(68, 19,  5, "Orchard");
			ret = MakeHex(68, 20,  6, "Woods:Road:Trail");
			ret = MakeHex(68, 21,  6, "Woods:Trail");
			ret = MakeHex(68, 22,  6, "Clear:Trail");
			ret = MakeHex(68, 23,  6, "Orchard");
			ret = MakeHex(68, 24,  5, "Clear");
			ret = MakeHex(68, 25,  5, "Clear");
			ret = MakeHex(68, 26,  4, "Clear");
			ret = MakeHex(68, 27,  4, "Clear:Run");
			ret = MakeHex(68, 28,  4, "Clear");
			ret = MakeHex(68, 29,  4, "Clear:Run");
			ret = MakeHex(68, 30,  5, "Clear");
			ret = MakeHex(68, 31,  5, "Clear");
			ret = MakeHex(68, 32,  5, "Clear");
			ret = MakeHex(68, 33,  5, "Clear:Trail");
			ret = MakeHex(68, 34,  6, "Clear:Pike:Trail");
			ret = MakeHex(69,  1,  4, "Clear");
			ret = MakeHex(69,  2,  4, "Clear:Pike");
			ret = MakeHex(69,  3,  3, "Clear");
			ret = MakeHex(69,  4,  2, "Clear:Stream:Run");
			ret = MakeHex(69,  5,  2, "Clear:Stream");
			ret = MakeHex(69,  6,  3, "Clear");
			ret = MakeHex(69,  7,  3, "Clear");
			ret = MakeHex(69,  8,  4, "Rough Woods");
			ret = MakeHex(69,  9,  3, "Clear");
			ret = MakeHex(69, 10,  4, "Clear:Road");
			ret = MakeHex(69, 11,  4, "Clear");
			ret = MakeHex(69, 12,  4, "Clear");
			ret = MakeHex(69, 13,  4, "Clear");
			ret = MakeHex(69, 14,  4, "Clear");
			ret = MakeHex(69, 15,  5, "Clear");
			ret = MakeHex(69, 16,  5, "Clear");
			ret = MakeHex(69, 17,  5, "Clear");
			ret = MakeHex(69, 18,  5, "Clear");
			ret = MakeHex(69, 19,  6, "Clear:Road");
			ret = MakeHex(69, 20,  6, "Woods");
			ret = MakeHex(69, 21,  6, "Woods");
			ret = MakeHex(69, 22,  6, "Clear:Building:Trail");
			ret = MakeHex(69, 23,  6, "Orchard:Trail");
			ret = MakeHex(69, 24,  5, "Woods");
			ret = MakeHex(69, 25,  4, "Woods");
			ret = MakeHex(69, 26,  4, "Clear");
			ret = MakeHex(69, 27,  4, "Clear:Run");
			ret = MakeHex(69, 28,  4, "Clear:Run");
			ret = MakeHex(69, 29,  5, "Clear");
			ret = MakeHex(69, 30,  5, "Orchard");
			ret = MakeHex(69, 31,  5, "Clear:Trail");
			ret = MakeHex(69, 32,  5, "Clear:Trail");
			ret = MakeHex(69, 33,  6, "Orchard");
			ret = MakeHex(70,  1,  4, "Clear:Pike");
			ret = MakeHex(70,  2,  4, "Clear:Pike");
			ret = MakeHex(70,  3,  3, "Clear");
			ret = MakeHex(70,  4,  2, "Clear:Stream");
			ret = MakeHex(70,  5,  2, "Clear:Stream");
			ret = MakeHex(70,  6,  3, "Clear");
			ret = MakeHex(70,  7,  4, "Clear");
			ret = MakeHex(70,  8,  4, "Rough Woods");
			ret = MakeHex(70,  9,  3, "Clear");
			ret = MakeHex(70, 10,  4, "Woods");
			ret = MakeHex(70, 11,  4, "Clear:Road:Trail");
			ret = MakeHex(70, 12,  4, "Clear:Trail");
			ret = MakeHex(70, 13,  4, "Clear:Building:Trail");
			ret = MakeHex(70, 14,  4, "Orchard");
			ret = MakeHex(70, 15,  4, "Orchard");
			ret = MakeHex(70, 16,  4, "Clear");
			ret = MakeHex(70, 17,  4, "Clear");
			ret = MakeHex(70, 18,  4, "Clear");
			ret = MakeHex(70, 19,  5, "Clear");
			ret = MakeHex(70, 20,  6, "Clear:Road");
			ret = MakeHex(70, 21,  6, "Rough Woods");
			ret = MakeHex(70, 22,  5, "Rocky");
			ret = MakeHex(70, 23,  5, "Rocky");
			ret = MakeHex(70, 24,  6, "Woods:Trail");
			ret = MakeHex(70, 25,  5, "Rough Woods");
			ret = MakeHex(70, 26,  4, "Clear");
			ret = MakeHex(70, 27,  4, "Clear");
			ret = MakeHex(70, 28,  4, "Clear:Trail");
			ret = MakeHex(70, 29,  4, "Clear:Trail:Run");
			ret = MakeHex(70, 30,  5, "Clear:Building:Trail");
			ret = MakeHex(70, 31,  5, "Orchard:Trail");
			ret = MakeHex(70, 32,  5, "Clear");
			ret = MakeHex(70, 33,  5, "Clear");
			// Column 70 ends at row 34. From the first call to this one there are 2044 MakeHex
			// calls, which is 31 even columns × 34 rows plus 30 odd columns × 33 rows.
			ret = MakeHex(70, 34,  6, "Orchard");
		}
		// ret is true only when the list was not created. Otherwise it holds whatever the final
		// MakeHex call returned.
		return ret;
	}

	/*********************** Generate3DMap ************************

		Make the 3D map in the game world.
		Arguments:
		theStackPrefabList = arraylist of references to the prefabs for each stack.
		theHexagonPrefab = reference to the prefab for a hex
		theMapPanelObject = reference to the containing Panel GameObject
		theBaseObject = reference to the game object that serves as the base
		of the hex map.

		Return value:
		A bool true to indicate some error, otherwise false.

	***************************************************************/

	public override bool Generate3DMap(System.Collections.ArrayList theStackPrefabList,
		GameObject theHexagonPrefab, GameObject theMapPanelObject, GameObject theBaseObject)
	{
		// Stays false unless a clone or mesh lookup fails. Once true, it also ends the hex loop
		// below.
		bool ret = false;

		// If Initialise has not run, or theStackPrefabList is null, nothing is built and the
		// method reports success. theBaseObject and theMapPanelObject are optional and checked
		// separately below.
		if	(hexLocList != null &&
			 hexLocList.Count > 0 && theStackPrefabList != null)
		{
			// Iterate throught the list of hex locations,
			// making them into cloned instantiations prefabs
			// in the game world.
			for (int ii = 0; ret == false && ii < hexLocList.Count; ii++)
			{
				// Every list entry must be a HexLocation, or this cast throws.
				HexLocation theHexLoc = (HexLocation)hexLocList[ii];
				// tempY stays 0.0, so every stack clone sits at world y = 0. Only the hexagon face
				// is raised by the level.
				float tempX = 0.0f;
				float tempY = 0.0f;
				float tempZ = 0.0f;

				// Make the stack clone.
				// It describes the terrain features in the hex,
				// as well as making the hex occupiable.
				int xHexes = theHexLoc.column - refHexAColumn;
				// These are whole-hex distances from hex A. For hex (10, 1), xHexes is −25 and
				// zHexes is −15.
				int zHexes = theHexLoc.row - refHexARow;

				// Calculate the offsets we need to apply to account for the offsets
				// caused by using an offset coordinate system.
				float xHexesOffset = 0.0f;
				// Hex A's column is 35, which is odd, so with the constructor's values only this
				// first branch can fire. Even columns get −3.465 on the row axis, which lowers
				// them by half a hex.
				if (theHexLoc.column % 2 == 0 && refHexAColumn % 2 == 1)
				{
					// Need to move left by half the hex height
					xHexesOffset = refHexHeight / 2.0f * -1.0f;
				}
				else if (theHexLoc.column % 2 == 1 && refHexAColumn % 2 == 0)
				{
					// Need to move right by half the distance across a hext
					xHexesOffset = refHexHeight / 2.0f;
				}

				// For hex (10, 1): tempX = 204 + (−25 × 6) = 54, and tempZ = 107.415 + (−15 ×
				// 6.93) − 3.465 = 0.
				tempX = refHexAXOffset + xHexes * (refHexBXOffset - refHexAXOffset);
				tempZ = refHexAYOffset + zHexes * refHexHeight + xHexesOffset;

				// These steps move from a hex's left side and top to its centre, adding 2 and
				// 3.465. Hex (10, 1) ends at tempX 56, tempZ 3.465, and hex A at 206, 110.88.
				// CalcRelativeCoordForHex uses the same steps.
				tempX += (refHexBXOffset - refHexAXOffset) / 3.0f;
				tempZ += refHexHeight / 2.0f;

				// The row-axis value takes mapXOffset and the column-axis value takes mapZOffset.
				// This matches the swap of axes in the Vector3 below.
				tempZ = tempZ + mapXOffset;
				tempX = tempX + mapZOffset;

				// Stack prefabs are chosen by terrain level, with level 1 reading index 0. An
				// index out of range throws here rather than setting ret.
				GameObject theStackObject = Object.Instantiate((GameObject)theStackPrefabList[theHexLoc.level - 1]);
				// A null clone marks an error. Hexes cloned in earlier iterations stay in the
				// scene.
				if	(theStackObject == null)
					ret = true;

				if (ret == false)
				{
					// The axes are swapped: the row-axis value becomes world x and the column-axis
					// value becomes world z, so columns run along world z. Hex (10, 1) lands at
					// (3.465, 0, 56).
					theStackObject.transform.position = new Vector3(tempZ, tempY, tempX);
					// Rotate turns the clone relative to its current orientation, by 90 degrees
					// about its local z axis. The hexagon gets the same rotation below, so both
					// share one orientation.
					theStackObject.transform.Rotate(0, 0, 90);
				}

				// Make the hexagon clone so we can set its special 2D image texture.
				GameObject theHexagonObject = null;
				// The hexagon is only cloned when the stack succeeded. The for condition checks
				// ret, so the first failure ends the loop after this iteration.
				if (ret == false)
					theHexagonObject = Object.Instantiate(theHexagonPrefab);
				// theHexagonPrefab is not checked for null before the clone. A null clone is
				// treated as an error.
				if (theHexagonObject == null)
					ret = true;

				if (ret == false)
				{
					// The face height follows the terrain level while the stack starts at 0. Level
					// 4 puts the hexagon at y 4.01, at the same x and z as its stack.
					theHexagonObject.transform.position = new Vector3(tempZ, theHexLoc.level + 0.01f, tempX);
					theHexagonObject.transform.Rotate(0, 0, 90);

					// Make the HexFace and Stack point at each other, for communication.
					HexFaceInterface hexFaceIntf = theHexagonObject.GetComponent<HexFaceInterface>();
					// GenerateAdjHexLocLists gets neighbour HexLocations by reading hexLoc back
					// from these interfaces. This two-way link is what its lookups depend on. If
					// the prefab has no HexFaceInterface, neither link is made.
					if (hexFaceIntf != null)
					{
						theHexLoc.hexIntf = hexFaceIntf;
						hexFaceIntf.hexLoc = theHexLoc;
					}
					// The stack receives hexFaceIntf even when it is null, so a stack can end up
					// with no face link.
					StackInterface stackIntf = theStackObject.GetComponent<StackInterface>();
					if (stackIntf != null)
						stackIntf.hexFaceIntf = hexFaceIntf;

					// Figure out and set the hex faces UV's for the 2D image texture
					// This is tricky because UV's can be in range 0-1 with 0,0 at the bottom left.
					// Similarly, the color pixel map image is 0-1 with 0,0 at the top? left.
					Vector2[] hexUVs = new Vector2[6];
					if (hexUVs == null)
						ret = true;

					if (ret == false)
					{
						float refHexCoordX = 0.0f;
						float refHexCoordY = 0.0f;
						float refHexPixelsYOffset = 0.0f;

						// Calculate this hex's relative coordinates
						// from the reference coordinates for column, row.
						// Coordinates are actually hex center.
						if (theHexLoc.column % 2 == 0 && refHexAColumn % 2 == 1)
						{
							// Need to move down by half the hex height
							refHexPixelsYOffset = refHexHeightPixelsOriginal / 2.0f * -1.0f;
						}
						else if (theHexLoc.column % 2 == 1 && refHexAColumn % 2 == 0)
						{
							// Need to move up by half the distance across a hext
							refHexPixelsYOffset = refHexHeightPixelsOriginal / 2.0f;
						}

						// Pixel math mirrors the world math, using 70.2 pixels per column and 80.3
						// per row. Hex A gives (1814, 1252). Hex (36, 16) gives X = 1814 + 70.2 =
						// 1884.2 and Y = 1252 − 40.15 = 1211.85, close to hex B's recorded 1212.
						refHexCoordX = refHexAXPixelsOffsetOriginal + (xHexes * (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal));
						// Pixel y grows downward in the image, in the same direction as row
						// numbers. That is why rows add and even columns subtract 40.15.
						refHexCoordY = refHexAYPixelsOffsetOriginal + (zHexes * refHexHeightPixelsOriginal + refHexPixelsYOffset);

						float auxXCoord = 0.0f;
						float auxYCoord = 0.0f;

						// UV's are calculated relative to 0,0 being the bottom left corner
						// image, so need to invert y coordinate.
						// Indexes are clockwise starting with middle of left edge
						// of the hex as seen from directly above.
						// Calculate (normalized into 0-1) UV for middle of the left hexagonal face edge.
						auxXCoord = refHexCoordX;
						auxYCoord = refHexCoordY;
						// For hex A this gives u = 1814 / 4359 ≈ 0.416 and v = (2757 − 1252) /
						// 2757 ≈ 0.546. The entries are filled in the order 3, 0, 1, 2, 4, 5. Only
						// the array index decides which mesh vertex receives each value.
						hexUVs[3] = new Vector2(auxXCoord / mapPixelsXOriginal, ((mapPixelsYOriginal - auxYCoord) / mapPixelsYOriginal));

						// Calculate (normalized into 0-1) UV for the top-left vertex.
						auxXCoord = refHexCoordX + ((refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2.0f / 3.0f);
						auxYCoord = refHexCoordY;
						// For hex A this point is pixel (1860.8, 1252), which is 46.8 pixels to
						// the right of index 3.
						hexUVs[0] = new Vector2(auxXCoord / mapPixelsXOriginal, ((mapPixelsYOriginal - auxYCoord) / mapPixelsYOriginal));

						// Calculate (normalized into 0-1) UV for the top-right vertex.
						auxXCoord = refHexCoordX + (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal);
						auxYCoord = refHexCoordY + refHexHeightPixelsOriginal / 2.0f;
						// For hex A this is pixel (1884.2, 1292.15): one full column pitch right
						// of index 3 and half a row down.
						hexUVs[1] = new Vector2(auxXCoord / mapPixelsXOriginal, ((mapPixelsYOriginal - auxYCoord) / mapPixelsYOriginal));

						// Calculate (normalized in 0-1) UV for the right top-right edge vertex.
						auxXCoord = refHexCoordX + ((refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2.0f / 3.0f);
						auxYCoord = refHexCoordY + refHexHeightPixelsOriginal;
						// For hex A this is pixel (1860.8, 1332.3), directly below index 0 by one
						// full row pitch.
						hexUVs[2] = new Vector2(auxXCoord / mapPixelsXOriginal, ((mapPixelsYOriginal - auxYCoord) / mapPixelsYOriginal));

						// Calculate (normalized into 0-1) UV for the vertex at the bottom right.
						auxXCoord = refHexCoordX;
						auxYCoord = refHexCoordY + refHexHeightPixelsOriginal;
						// For hex A this is pixel (1814, 1332.3), directly below index 3. Together
						// the six points span 1790.6 to 1884.2 in x and 1252 to 1332.3 in y.
						hexUVs[4] = new Vector2(auxXCoord / mapPixelsXOriginal, ((mapPixelsYOriginal - auxYCoord) / mapPixelsYOriginal));

						// Calculate (normalized into 0-1) UV for the vertex at the bottom left.
						auxXCoord = refHexCoordX - ((refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) / 3.0f);
						auxYCoord = refHexCoordY + (refHexHeightPixelsOriginal / 2.0f);
						// For hex A this is pixel (1790.6, 1292.15). It is the only point left of
						// refHexCoordX, by one third of the column pitch.
						hexUVs[5] = new Vector2(auxXCoord / mapPixelsXOriginal, ((mapPixelsYOriginal - auxYCoord) / mapPixelsYOriginal));

						// In the engine, MeshFilter.mesh gives this object its own mesh instance,
						// so the UVs change only this hexagon and not the prefab's shared mesh.
						// The mesh must have six vertices, because a uv array of a different
						// length is rejected.
						Mesh theMesh = theHexagonObject.GetComponent<MeshFilter>().mesh;
						if (theMesh == null)
							ret = true;

						if (ret == false)
						{
							// Assigning uv replaces all six UVs at once.
							theMesh.uv = hexUVs;
						}
					}
				}
			}

			// Set scale, position for the 2D map image that we also have
			// in the game world.
			if (ret == false && theBaseObject != null)
			{
				// 34 rows × 6.93 + 3.465 = 239.085. The extra half hex covers the shift of even
				// columns. This length lies along world x, as rows do.
				float mapXSize = ((maxRow - firstRow + 1) * refHexHeight) + refHexHeight / 2.0f;

				// 61 columns × 6 + 2 = 368, which lies along world z.
				float mapZSize = ((lastColumn - firstColumn + 1) * (refHexBXOffset - refHexAXOffset)) + ((refHexBXOffset - refHexAXOffset) / 3.0f);

				// Translate moves the base relative to where it already is, in world space. With
				// these fields it moves by (119.5425, 0, 236), where z = 184 − 2 + 9 × 6. Running
				// Generate3DMap twice would move it twice.
				theBaseObject.transform.Translate(mapXSize / 2 + ((firstRow - 1) * refHexHeight) + mapXOffset, 0.0f, mapZSize / 2 - ((refHexBXOffset - refHexAXOffset) / 3.0f) + ((firstColumn - 1) * (refHexBXOffset - refHexAXOffset)) + mapZOffset, Space.World);
				// 239.085 + 6.93 = 246.015.
				float map3DXSize = mapXSize + refHexHeight;
				// 368 + 4 + 6 = 378.
				float map3DZSize = mapZSize + ((refHexBXOffset - refHexAXOffset) * 2.0f / 3.0f) + 6.0f;
				// The scale becomes (12300.75, 18900, 50). Unlike the Translate above, localScale
				// is set outright, so it does not accumulate on repeated calls.
				theBaseObject.transform.localScale = new Vector3(map3DXSize * 50.0f, map3DZSize * 50.0f, 50.0f);
			}

			// The panel is shifted by fixed amounts plus the map offsets. Like the base, this
			// Translate is relative and adds up on each call.
			if (ret == false && theMapPanelObject != null)
			{
				// Set position for the overall hierarchy Panel the contains the base and everything else.
				theMapPanelObject.transform.Translate(177.5f + mapXOffset, 0.0f, 59.25f + mapZOffset, Space.World);
			}
		}

		// This is true only if a stack clone, hexagon clone or mesh lookup came back null.
		return ret;
	}
	
	/*********************** CalcRelativeCoordForHex ************************

		Calculate the X and Y relative coordinates in the game world
		for the center (not corner) of a specified hex.
		For GB these are relative to hex at column/row
		refHexARow, refHexAColumn.

		Arguments:
		column, row = coordinates of hex to calculate game world coordinates for.
		coordX = reference for return value - x coordinate in the game world
		coordY = reference for return value - y coordinate in the game world

		Return value:
		A bool true to indicate some error, otherwise false.

	***************************************************************/
	
	public override bool	CalcRelativeCoordForHex(int column, int row, ref float coordX, ref float coordY)
	{
		// ret is never changed, so this method always reports success.
		bool ret = false;

		// Both outputs are cleared before any math. Column and row are not checked against
		// firstColumn..lastColumn or firstRow..maxRow, so hexes off this sheet still get
		// coordinates.
		coordX = 0.0f;
		coordY = 0.0f;
		float tempX = 0.0f;
		float tempY = 0.0f;

		// Calculate this hex's relative coordinates
		// from the reference coordinates for column, row.
		// Coordinates are actually hex center.
		int xHexes = column - refHexAColumn;
		// yHexes plays the role that zHexes has in Generate3DMap.
		int yHexes = row - refHexARow;

		float yHexesOffset = 0.0f;
		// The parity rule is the same as in Generate3DMap. An even column with hex A in column 35
		// takes −3.465.
		if (column % 2 == 0 && refHexAColumn % 2 == 1)
		{
			// Need to move down by half the hex height
			yHexesOffset = refHexHeight / 2.0f * -1.0f;
		}
		else if (column % 2 == 1 && refHexAColumn % 2 == 0)
		{
			// Need to move up by half the distance across a hext
			yHexesOffset = refHexHeight / 2.0f;
		}

		// For hex (35, 16) the results are 204 and 107.415, before the centre steps.
		tempX = refHexAXOffset + xHexes * (refHexBXOffset - refHexAXOffset);
		// For hex (10, 1): tempY = 107.415 − 103.95 − 3.465 = 0.
		tempY = refHexAYOffset + yHexes * refHexHeight + yHexesOffset;

		// The horzontal relative coordinates are for the left side
		// of the hex, but we want to calculate hex center relative coordinates.
		tempX += (refHexBXOffset - refHexAXOffset) / 3.0f;

		// The vertical relative coordinates are for the top of the hex,
		// but we want to calculate hex center relative coordinates.
		tempY += refHexHeight / 2.0f;

		// Hex A returns (206, 110.88) and hex (10, 1) returns (56, 3.465). No map offsets are
		// added and the axes are not swapped: coordX is the column axis, which Generate3DMap puts
		// in world z.
		coordX = tempX;
		coordY = tempY;

		// ret is never changed, so this returns false for every input.
		return ret;
	}

	/*********************** CalcWorldCoordFromBitmapCoord ************************

		Calculate the X and Z game world coordinates from
		the X and Y coordinates of the map image that the map sheets are
		derived from. This is usually the 2D hex map that is displayed in the user interface.

		Arguments:
		bitmapCoordX = X coordinate within the map image
		bitmapCoordY = Y coordinate within the map image
		worldCoordX = reference for return value - x coordinate in the game world
		worldCoordY = reference for return value - y coordinate in the game world

		Return value:
		A bool true to indicate some error, otherwise false.

	***************************************************************/

	public override bool CalcWorldCoordFromBitmapCoord(float bitmapCoordX, float bitmapCoordY, ref float worldCoordX, ref float worldCoordY)
	{
		// ret is never changed, so this method always reports success.
		bool ret = false;

		// Outputs are cleared first. Bitmap coordinates outside the image are not rejected and
		// simply give world points off the sheet.
		worldCoordX = 0.0f;
		worldCoordY = 0.0f;
		float tempWorldCoordX = 0.0f;
		float tempWorldCoordY = 0.0f;

		// Calculate scale of units for GB map relative to FITS.
		float xPixelsPerWorldUnit = (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) / 6.0f;
		// yPixelsPerWorldUnit is 80.3 / 6.93 ≈ 11.587. On the line above, xPixelsPerWorldUnit is
		// 70.2 / 6 = 11.7, where the 6.0 equals the world column pitch of 210 − 204.
		float yPixelsPerWorldUnit = refHexHeightPixelsOriginal / refHexHeight;

		// Calculate offset for world coordinates
		// from position of hex A and its hex row/column.
		float bitmapDistXFromHexA = bitmapCoordX - refHexAXPixelsOffsetOriginal;
		// Distances are measured from hex A's pixel centre. A positive y is lower in the image,
		// since image y is measured from the top.
		float bitmapDistYFromHexA = bitmapCoordY - refHexAYPixelsOffsetOriginal;

		// The linear scale maps pixel x 1884.2 to 204 + 70.2 / 11.7 = 210, and pixel x 1814 to
		// exactly 204. mapZOffset goes with the column axis here, as in Generate3DMap.
		tempWorldCoordX = refHexAXOffset + bitmapDistXFromHexA / xPixelsPerWorldUnit + mapZOffset;
		// Pixel y 1332.3 maps to 107.415 + 80.3 / 11.587 = 114.345, one refHexHeight beyond hex
		// A's 107.415.
		tempWorldCoordY = refHexAYOffset + bitmapDistYFromHexA / yPixelsPerWorldUnit + mapXOffset;

		// worldCoordX is the column-axis value and worldCoordY the row-axis value. Generate3DMap
		// puts these in world z and world x respectively.
		worldCoordX = tempWorldCoordX;
		worldCoordY = tempWorldCoordY;

		return ret;
	}

	/*********************** GenerateAdjHexLocLists ************************

		Generate lists of adjacent hexes for each hexagon
		in the GB hex map.

		Arguments:
		theMultiSheetHexMap = MultiSheetHexMap describing all hexes on a multi-sheet 3D map.
		
		Return value:
		A bool true to indicate some error, otherwise false.

	***************************************************************/

	public override bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap)
	{
		// ret is never changed, so this method reports success even when nothing is built.
		bool ret = false;

		// In even columns, direction 0 is (c, r−1), 1 is (c+1, r−1), 2 is (c+1, r), 3 is (c, r+1),
		// 4 is (c−1, r) and 5 is (c−1, r−1). Directions i and i+3 (mod 6) are opposite.
		int[] adjHexColumnDeltaEvenArray = {0, 1, 1, 0, -1, -1};
		// Rows differ from the odd table only for the four side directions, because even columns
		// sit half a hex lower on the row axis.
		int[] adjHexRowDeltaEvenArray = {-1, -1, 0, 1, 0, -1};
		// The column deltas are the same as the even table. Only the row deltas depend on parity.
		int[] adjHexColumnDeltaOddArray = {0, 1, 1, 0, -1, -1};
		// For odd hex (35, 16) the neighbours are (35,15), (36,16), (36,17), (35,17), (34,17) and
		// (34,16). Even hex (36, 16) lists (35, 16) in direction 4, opposite this list's direction
		// 1.
		int[] adjHexRowDeltaOddArray = {-1, 0, 1, 1, 1, 0};

		// If Initialise has not run, nothing is done and the method still reports success.
		if (hexLocList != null && hexLocList.Count > 0)
		{
			for (int ii = 0; ii < hexLocList.Count; ii++)
			{
				// Every entry must be a HexLocation, or this cast throws.
				HexLocation loopHexLoc = (HexLocation)hexLocList[ii];

				// Parity is taken from this hex's own column, so each hex picks its table
				// independently of hex A.
				int[] theAdjHexColumnDeltaArray = adjHexColumnDeltaEvenArray;
				int[] theAdjHexRowDeltaArray = adjHexRowDeltaEvenArray;

				// Generate3DMap puts even column rows 3.465 lower. Because of that, even hex (36,
				// 16) at 107.415 touches odd rows 15 (103.95) and 16 (110.88), which is what the
				// even table gives.
				if (loopHexLoc.column % 2 != 0)
				{
					// This is an odd column and we are using offset coordinates.
					theAdjHexColumnDeltaArray = adjHexColumnDeltaOddArray;
					theAdjHexRowDeltaArray = adjHexRowDeltaOddArray;
				}

				// Make a list of adjacent HexLocations. Add null HexLocations
				// for hex directions lacking an adjacent hex.
				System.Collections.ArrayList theAdjHexLocList = null;
				// Every hex gets exactly six entries, and the list index is the direction.
				// Consumers can rely on that position even when a neighbour is missing.
				for (int jj = 0; jj < 6; jj++)
				{
					// Calculate adjacent hex's column/row
					int adjHexColumn = loopHexLoc.column + theAdjHexColumnDeltaArray[jj];
					// The neighbour's position is not checked against the sheet. For example, hex
					// (10, 1) asks for (10, 0) in direction 0, and the multi-sheet map decides
					// what exists there.
					int adjHexRow = loopHexLoc.row + theAdjHexRowDeltaArray[jj];

					// Look up hex in our list of hex locations
					HexLocation adjHexLoc = null;

					// Call HexFace interface for adjacent hex.
					HexFaceInterface theAdjHexInterface = theMultiSheetHexMap.GetHexFaceInterface(id, adjHexColumn, adjHexRow);
					// adjHexLoc comes from the hexLoc field that Generate3DMap assigns on each hex
					// face. In this file nothing else sets it, so this method must run after
					// Generate3DMap for the lists to hold HexLocations.
					if (theAdjHexInterface != null)
						adjHexLoc = theAdjHexInterface.hexLoc;

					// The list is created on the first direction, so each hex gets a new list of
					// its own rather than a shared one.
					if (theAdjHexLocList == null)
						theAdjHexLocList = new System.Collections.ArrayList();

					// This ArrayList will contain nulls if there is not map area
					// for a particular adjacent hex.
					if (theAdjHexLocList != null)
						theAdjHexLocList.Add(adjHexLoc);
				}

				// Attach this HexLocation's adjacent HexLocation list.
				loopHexLoc.adjHexLocList = theAdjHexLocList;
			}
		}

		// This is false for every outcome.
		return ret;
	}

	/*********************** GenerateRidges ************************

		The GB hex map has no ridge, river or road edges to generate.

		Arguments:
		theMultiSheetHexMap = MultiSheetHexMap containing all of the game's HexMaps.
		
		Return value:
		Always false, to indicate no error.

	***************************************************************/

	public override bool GenerateRidges(MultiSheetHexMap theMultiSheetHexMap)
	{
		// The argument is not used and no state changes. The header states this sheet has no
		// ridge, river or road edges.
		bool ret = false;

		// This always returns false.
		return ret;
	}

	/*********************** GenerateSteepFaces ************************

		Mark the faces of terrain features in the hex map
		that are unit-impassable without proper equipment as being steep.
		For example cliffs.

		Arguments:
		theMultiSheetHexMap = MultiSheetHexMap for all HexMaps
		
		Return value:
		A bool true to indicate some error, otherwise false.

	***************************************************************/

	public override bool GenerateSteepFaces(MultiSheetHexMap theMultiSheetHexMap)
	{
		// For each hex on this hex map, Mark the faces that are steep in theHexMap.
		theMultiSheetHexMap.MakeHexFaceSteep(id, 15, 29, 3);
		// The calls are grouped by column, then by row. The face numbers used in this method are
		// only 1, 2 and 3. What each number means is decided by MakeHexFaceSteep.
		theMultiSheetHexMap.MakeHexFaceSteep(id, 15, 30, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 17, 30, 1);
		// Several hexes are passed more than once, once per face. Hex (17, 30) gets faces 1 and 2.
		theMultiSheetHexMap.MakeHexFaceSteep(id, 17, 30, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 18, 30, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 18, 31, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 19, 30, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 21, 28, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 21, 29, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 22, 19, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 22, 29, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 22, 29, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 23, 19, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 23, 19, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 40, 19, 3);
		// Hex (41, 19) gets three calls, one for each of faces 1, 2 and 3.
		theMultiSheetHexMap.MakeHexFaceSteep(id, 41, 19, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 41, 19, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 41, 19, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 41, 20, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 42, 11, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 43, 10, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 43, 10, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 43, 11, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 43, 11, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 44, 10, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 45, 10, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 46, 15, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 46, 15, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 46, 15, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 46, 16, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 46, 21, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 47, 1, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 47, 19, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 47, 20, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 47, 21, 1);
		// Rows here are as low as 1 and 2, so both edges of the row range take steep faces.
		theMultiSheetHexMap.MakeHexFaceSteep(id, 48, 2, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 48, 21, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 49, 12, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 49, 13, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 49, 13, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 49, 14, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 49, 19, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 49, 21, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 49, 21, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 50, 13, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 50, 13, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 50, 15, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 50, 16, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 50, 16, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 50, 17, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 50, 20, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 50, 20, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 50, 22, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 50, 22, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 51, 13, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 51, 13, 2);
		// Hex (51, 13) is marked on faces 1, 2 and 3, like hex (41, 19) above.
		theMultiSheetHexMap.MakeHexFaceSteep(id, 51, 13, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 51, 16, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 51, 20, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 51, 22, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 51, 22, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 52, 21, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 52, 21, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 52, 22, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 52, 23, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 54, 13, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 54, 14, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 55, 2, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 55, 2, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 55, 3, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 56, 2, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 56, 2, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 56, 3, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 56, 4, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 56, 6, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 57, 2, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 57, 2, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 57, 2, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 57, 3, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 57, 6, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 59, 4, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 59, 5, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 60, 6, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 60, 7, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 60, 7, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 61, 6, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 61, 7, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 62, 4, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 62, 6, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 62, 7, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 62, 8, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 62, 9, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 62, 11, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 62, 12, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 62, 12, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 62, 13, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 63, 1, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 63, 2, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 63, 2, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 63, 2, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 63, 3, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 63, 7, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 63, 8, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 64, 2, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 64, 2, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 64, 2, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 64, 3, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 64, 5, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 64, 6, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 64, 8, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 66, 3, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 66, 3, 2);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 66, 3, 3);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 67, 9, 1);
		theMultiSheetHexMap.MakeHexFaceSteep(id, 67, 9, 2);
		// The method returns whatever this last call returns.
		return theMultiSheetHexMap.MakeHexFaceSteep(id, 67, 9, 3);
	}
}
