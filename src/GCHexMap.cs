/*
 * Builds one hex-map sheet in a Unity scene. Initialise passes every hex of the sheet to MakeHex
 * with its column, row, a number and a terrain string. Generate3DMap then turns each entry in
 * hexLocList into a stacked prefab topped by a hexagon face, whose UVs cut that hex out of the map
 * image. All positions are measured from reference hexes A and B, whose world and pixel offsets
 * are set in the constructor and reused by CalcRelativeCoordForHex and the base-object sizing.
 * GenerateAdjHexLocLists reads back the face-to-location links that Generate3DMap makes, and
 * GenerateSteepFaces marks listed faces through the same multi-sheet map.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every method below derives its positions, texture coordinates and sizes from the inherited
/// fields that the constructor fills, so changing one constant moves the 3D hexes, the UVs and the
/// base object together. Columns run along world Z and rows run along world X. That is why fields
/// named X feed Z positions and fields named Y feed X positions.
/// </summary>
public class GCHexMap : HexMap {

	// These constants are specific to this map
	
public GCHexMap() {

        // id is passed to the multi-sheet map in GenerateAdjHexLocLists and GenerateSteepFaces, so
        // that a column and row are looked up or marked on this sheet rather than another.
        this.id = "";
        // mapXOffset and mapZOffset shift every hex, the base object and both map panels in
        // Generate3DMap. CalcRelativeCoordForHex leaves them out, so its results match the placed
        // hexes only while both offsets stay at zero, as they are here.
        mapXOffset = 0f;
		mapZOffset = 0f;
        // firstColumn, lastColumn, firstRow and maxRow feed only the base-object size and position
        // in Generate3DMap. They do not limit which hexes Initialise creates or which neighbours
        // are looked up. With these values the base spans 39 columns (49 − 11 + 1) and 53 rows.
        firstColumn = 11;
        lastColumn = 49;
        firstRow = 1;
        maxRow = 53;
        // Reference hex A, at column 23, row 26, is the origin for every position: each hex is
        // placed by its column and row difference from A. A's column is odd, so in Generate3DMap
        // and CalcRelativeCoordForHex even columns take the negative half-hex shift and odd
        // columns take none.
        refHexAColumn = 23;
        refHexARow = 26;
		// Pixel position of A in the 2751 by 4373 pixel map image. The UV code starts from this
		// point for every hex, adding 70 pixels per column (956.5 − 886.5) and 80.57 pixels per
		// row.
		refHexAXPixelsOffsetOriginal = 886.5f;
		refHexAYPixelsOffsetOriginal = 2079f;
		// World offset of A along the column direction, at 6 units per column counted from column
		// 1: 6 × 22 = 132. Together with refHexBXOffset this sets the 6-unit column step used
		// everywhere below.
		refHexAXOffset = 6 * (refHexAColumn - 1);
		// World offset of A along the row direction: 6.93 × 25 + 3.465 = 176.715. The extra 3.465,
		// half a hex height, is odd column 23's shift against the even columns. refHexBYOffset
		// leaves it out for even column 24.
		refHexAYOffset = 6.93f * (refHexARow - 1) + 3.465f;
        // Reference hex B is A's neighbour one column further on, in the same row. Only the
        // differences between B's values and A's values are used, as the per-column step: 6 world
        // units and 70 pixels.
        refHexBColumn = 24;
        refHexBRow = 26;
		// B's pixel x is 70 more than A's, which is the column step in the image. Its pixel y is
		// 40 less, close to half of refHexHeightPixelsOriginal (40.285). That is the same half-row
		// shift between odd and even columns that refHexAYOffset carries in world units.
		refHexBXPixelsOffsetOriginal = 956.5f;
		refHexBYPixelsOffsetOriginal = 2039f;
		// 6 × 23 = 138, so refHexBXOffset − refHexAXOffset = 6. That difference is the world
		// column step for positions, the one-third corner adjustment (2) and the base-object
		// width.
		refHexBXOffset = 6 * (refHexBColumn - 1);
		refHexBYOffset = 6.93f * (refHexBRow - 1);
		// refHexHeight (6.93 world units) is the row step, and half of it (3.465) is the shift
		// between odd and even columns. refHexHeightPixelsOriginal (80.57) is the same step in
		// image pixels. The ratios 6 / 6.93 ≈ 0.866 and 70 / 80.57 ≈ 0.869 are close, so the world
		// grid and the image grid keep nearly the same proportions.
		refHexHeight = 6.93f;
		refHexHeightPixelsOriginal = 80.57f;
        mapPixelsX = 2048;
        mapPixelsY = 4096;
		// These two sizes divide pixel positions into the 0 to 1 UV range. For reference hex A,
		// 886.5 / 2751 ≈ 0.322 across and (4373 − 2079) / 4373 ≈ 0.525 up.
		mapPixelsXOriginal = 2751;
		mapPixelsYOriginal = 4373;
		// hexLocList stays null until Initialise runs. Generate3DMap and GenerateAdjHexLocLists do
		// nothing while it is null or empty, so Initialise has to come first.
		hexLocList = null;

}

    /// <summary>
    /// Calls MakeHex for every hex of the sheet, in order of column from 11 to 48 and of row within
    /// each column. In columns 11 to 44, odd columns stop at row 52 and even columns at row 53.
    /// Columns 45 to 48 cover shorter spans that start and end partway down.
    /// </summary>
    public override bool Initialise() {

        bool hadError = false;
        // A new list is assigned on every call, so any entries from an earlier Initialise are
        // dropped with the old list.
        hexLocList = new ArrayList();
        if(hexLocList == null) {
            hadError = true;
        } else {

        // Column 11, rows 1 to 52. Each terrain string starts with one ground name (Clear, Woods,
        // Rough Woods, Rocky, Orchard or Marsh) and may add further names after colons, such as
        // Road, Pike, Trail, Run, Stream, Creek, Ford, Bridge or Building. Third arguments on this
        // sheet range from 1 to 9; in this column they stay between 2 and 6.
        hadError = MakeHex(11, 1, 4, "Clear");
        hadError = MakeHex(11, 2, 3, "Clear");
        hadError = MakeHex(11, 3, 4, "Rough Woods");
        hadError = MakeHex(11, 4, 4, "Rough Woods");
        hadError = MakeHex(11, 5, 4, "Rocky:Road");
        hadError = MakeHex(11, 6, 3, "Rocky");
        hadError = MakeHex(11, 7, 3, "Rocky");
        hadError = MakeHex(11, 8, 4, "Rocky");
        hadError = MakeHex(11, 9, 3, "Orchard");
        hadError = MakeHex(11, 10, 4, "Clear");
        hadError = MakeHex(11, 11, 4, "Clear:Run");
        hadError = MakeHex(11, 12, 4, "Clear:Run");
        hadError = MakeHex(11, 13, 5, "Clear");
        hadError = MakeHex(11, 14, 5, "Clear:Road");
        hadError = MakeHex(11, 15, 6, "Rough Woods");
        hadError = MakeHex(11, 16, 6, "Rocky");
        hadError = MakeHex(11, 17, 5, "Rocky:Run");
        hadError = MakeHex(11, 18, 5, "Rough Woods");
        hadError = MakeHex(11, 19, 5, "Rough Woods:Trail");
        hadError = MakeHex(11, 20, 4, "Clear:Trail");
        hadError = MakeHex(11, 21, 4, "Clear:Trail");
        hadError = MakeHex(11, 22, 4, "Clear:Trail:Run");
        hadError = MakeHex(11, 23, 4, "Clear:Run");
        hadError = MakeHex(11, 24, 4, "Clear");
        hadError = MakeHex(11, 25, 5, "Clear");
        hadError = MakeHex(11, 26, 5, "Clear");
        hadError = MakeHex(11, 27, 5, "Clear");
        hadError = MakeHex(11, 28, 6, "Clear");
        hadError = MakeHex(11, 29, 6, "Orchard:Road");
        // First Pike entry on the sheet. Every column from 11 to 48 has at least one Pike entry,
        // and the row moves from 30 here to 46 in column 48. Columns 39 and 44 each have two.
        hadError = MakeHex(11, 30, 6, "Orchard:Building:Pike:Road");
        hadError = MakeHex(11, 31, 6, "Clear");
        hadError = MakeHex(11, 32, 5, "Clear");
        hadError = MakeHex(11, 33, 5, "Orchard");
        hadError = MakeHex(11, 34, 6, "Orchard");
        hadError = MakeHex(11, 35, 5, "Woods:Road");
        hadError = MakeHex(11, 36, 5, "Woods");
        hadError = MakeHex(11, 37, 4, "Clear");
        hadError = MakeHex(11, 38, 4, "Clear");
        hadError = MakeHex(11, 39, 4, "Clear");
        hadError = MakeHex(11, 40, 3, "Clear:Run");
        hadError = MakeHex(11, 41, 2, "Clear:Road:Run");
        hadError = MakeHex(11, 42, 2, "Clear:Road:Stream:Run");
        hadError = MakeHex(11, 43, 2, "Clear:Stream");
        hadError = MakeHex(11, 44, 3, "Clear");
        hadError = MakeHex(11, 45, 3, "Clear");
        hadError = MakeHex(11, 46, 4, "Clear");
        hadError = MakeHex(11, 47, 3, "Clear:Run");
        hadError = MakeHex(11, 48, 3, "Clear");
        hadError = MakeHex(11, 49, 3, "Clear");
        hadError = MakeHex(11, 50, 2, "Woods:Creek:Run");
        hadError = MakeHex(11, 51, 2, "Woods:Creek");
        hadError = MakeHex(11, 52, 3, "Woods:Trail:Creek");
        // Column 12, rows 1 to 53, one row more than odd column 11. Even columns sit half a hex
        // nearer row 0 in the world layout because extraRowOffset is −3.465 for them. Row 53 of an
        // even column therefore ends at X 367.29, still inside the 370.755 span used for the base
        // object.
        hadError = MakeHex(12, 1, 3, "Orchard");
        hadError = MakeHex(12, 2, 3, "Clear");
        hadError = MakeHex(12, 3, 3, "Clear");
        hadError = MakeHex(12, 4, 5, "Rough Woods");
        hadError = MakeHex(12, 5, 4, "Rough Woods");
        hadError = MakeHex(12, 6, 3, "Rocky:Road");
        hadError = MakeHex(12, 7, 3, "Clear");
        hadError = MakeHex(12, 8, 3, "Clear:Run");
        hadError = MakeHex(12, 9, 3, "Rocky:Run");
        hadError = MakeHex(12, 10, 3, "Rocky:Run");
        hadError = MakeHex(12, 11, 3, "Clear:Run");
        hadError = MakeHex(12, 12, 4, "Clear");
        hadError = MakeHex(12, 13, 5, "Clear:Building");
        hadError = MakeHex(12, 14, 4, "Clear:Road:Run");
        hadError = MakeHex(12, 15, 5, "Rough Woods");
        hadError = MakeHex(12, 16, 6, "Rough Woods");
        hadError = MakeHex(12, 17, 6, "Rough Woods");
        hadError = MakeHex(12, 18, 5, "Rocky:Run");
        hadError = MakeHex(12, 19, 4, "Rough Woods:Trail");
        hadError = MakeHex(12, 20, 4, "Rough Woods:Trail");
        hadError = MakeHex(12, 21, 4, "Clear");
        hadError = MakeHex(12, 22, 4, "Marsh:Run");
        hadError = MakeHex(12, 23, 4, "Woods");
        hadError = MakeHex(12, 24, 4, "Woods");
        hadError = MakeHex(12, 25, 4, "Clear");
        hadError = MakeHex(12, 26, 5, "Clear");
        hadError = MakeHex(12, 27, 5, "Clear:Road");
        hadError = MakeHex(12, 28, 5, "Clear:Road");
        hadError = MakeHex(12, 29, 6, "Orchard:Road");
        hadError = MakeHex(12, 30, 6, "Orchard");
        hadError = MakeHex(12, 31, 6, "Orchard:Pike");
        hadError = MakeHex(12, 32, 5, "Clear");
        hadError = MakeHex(12, 33, 5, "Clear:Run");
        hadError = MakeHex(12, 34, 6, "Clear");
        hadError = MakeHex(12, 35, 6, "Woods");
        hadError = MakeHex(12, 36, 5, "Woods:Road");
        hadError = MakeHex(12, 37, 5, "Clear:Road");
        hadError = MakeHex(12, 38, 4, "Clear:Road");
        hadError = MakeHex(12, 39, 4, "Clear:Road:Trail:Run");
        hadError = MakeHex(12, 40, 3, "Clear:Road:Run");
        hadError = MakeHex(12, 41, 3, "Clear:Road");
        hadError = MakeHex(12, 42, 2, "Clear");
        hadError = MakeHex(12, 43, 2, "Woods:Road:Ford:Stream");
        hadError = MakeHex(12, 44, 3, "Clear:Stream");
        hadError = MakeHex(12, 45, 3, "Clear");
        hadError = MakeHex(12, 46, 3, "Clear");
        hadError = MakeHex(12, 47, 3, "Clear");
        hadError = MakeHex(12, 48, 2, "Marsh:Run");
        hadError = MakeHex(12, 49, 2, "Clear");
        hadError = MakeHex(12, 50, 2, "Clear:Creek");
        hadError = MakeHex(12, 51, 2, "Woods:Trail:Creek");
        hadError = MakeHex(12, 52, 3, "Woods:Trail:Creek");
        hadError = MakeHex(12, 53, 4, "Clear");
        // Column 13, rows 1 to 52, with third arguments between 2 and 6. Its Pike entry at row 31
        // follows column 11's at row 30 and column 12's at row 31.
        hadError = MakeHex(13, 1, 2, "Clear");
        hadError = MakeHex(13, 2, 3, "Clear");
        hadError = MakeHex(13, 3, 4, "Clear");
        hadError = MakeHex(13, 4, 5, "Rough Woods");
        hadError = MakeHex(13, 5, 4, "Rough Woods");
        hadError = MakeHex(13, 6, 3, "Rough Woods:Road");
        hadError = MakeHex(13, 7, 3, "Rough Woods:Road:Run");
        hadError = MakeHex(13, 8, 3, "Rough Woods");
        hadError = MakeHex(13, 9, 3, "Rough Woods");
        hadError = MakeHex(13, 10, 3, "Clear");
        hadError = MakeHex(13, 11, 4, "Clear");
        hadError = MakeHex(13, 12, 4, "Clear");
        hadError = MakeHex(13, 13, 4, "Clear:Run");
        hadError = MakeHex(13, 14, 5, "Clear:Road");
        hadError = MakeHex(13, 15, 6, "Rough Woods");
        hadError = MakeHex(13, 16, 6, "Rocky");
        hadError = MakeHex(13, 17, 5, "Rough Woods");
        hadError = MakeHex(13, 18, 4, "Rocky:Run");
        hadError = MakeHex(13, 19, 4, "Rough Woods:Trail");
        hadError = MakeHex(13, 20, 4, "Clear:Building");
        hadError = MakeHex(13, 21, 4, "Marsh:Run");
        hadError = MakeHex(13, 22, 4, "Woods");
        hadError = MakeHex(13, 23, 4, "Woods");
        hadError = MakeHex(13, 24, 4, "Woods");
        hadError = MakeHex(13, 25, 4, "Clear:Road");
        hadError = MakeHex(13, 26, 5, "Clear:Road");
        hadError = MakeHex(13, 27, 5, "Clear");
        hadError = MakeHex(13, 28, 5, "Clear");
        hadError = MakeHex(13, 29, 5, "Clear");
        hadError = MakeHex(13, 30, 5, "Clear");
        hadError = MakeHex(13, 31, 5, "Clear:Pike:Run");
        hadError = MakeHex(13, 32, 5, "Clear:Run");
        hadError = MakeHex(13, 33, 6, "Clear");
        hadError = MakeHex(13, 34, 6, "Woods");
        hadError = MakeHex(13, 35, 5, "Clear");
        hadError = MakeHex(13, 36, 5, "Clear");
        hadError = MakeHex(13, 37, 5, "Orchard");
        hadError = MakeHex(13, 38, 4, "Woods:Trail:Run");
        hadError = MakeHex(13, 39, 4, "Clear");
        hadError = MakeHex(13, 40, 4, "Clear");
        hadError = MakeHex(13, 41, 3, "Clear");
        hadError = MakeHex(13, 42, 2, "Clear:Road:Stream");
        hadError = MakeHex(13, 43, 2, "Woods:Road:Ford:Stream");
        hadError = MakeHex(13, 44, 3, "Clear:Road:Trail");
        hadError = MakeHex(13, 45, 2, "Clear:Road");
        hadError = MakeHex(13, 46, 3, "Clear:Building:Road");
        hadError = MakeHex(13, 47, 3, "Clear");
        hadError = MakeHex(13, 48, 2, "Marsh:Creek:Run");
        hadError = MakeHex(13, 49, 2, "Clear:Creek");
        hadError = MakeHex(13, 50, 2, "Clear:Trail:Creek");
        hadError = MakeHex(13, 51, 3, "Woods");
        hadError = MakeHex(13, 52, 4, "Woods");
        // Column 14, rows 1 to 53. Row 48 carries the longest terrain string on the sheet, seven
        // names. It is one of only two Bridge entries; the other is column 15, row 48.
        hadError = MakeHex(14, 1, 2, "Clear:Run");
        hadError = MakeHex(14, 2, 2, "Clear:Run");
        hadError = MakeHex(14, 3, 3, "Clear");
        hadError = MakeHex(14, 4, 4, "Clear");
        hadError = MakeHex(14, 5, 4, "Rough Woods");
        hadError = MakeHex(14, 6, 3, "Rough Woods:Road");
        hadError = MakeHex(14, 7, 3, "Rough Woods:Run");
        hadError = MakeHex(14, 8, 4, "Rough Woods:Road");
        hadError = MakeHex(14, 9, 4, "Rough Woods:Road");
        hadError = MakeHex(14, 10, 4, "Rough Woods");
        hadError = MakeHex(14, 11, 4, "Clear");
        hadError = MakeHex(14, 12, 4, "Clear");
        hadError = MakeHex(14, 13, 4, "Clear:Run");
        hadError = MakeHex(14, 14, 5, "Clear");
        hadError = MakeHex(14, 15, 5, "Clear:Road");
        hadError = MakeHex(14, 16, 6, "Rough Woods");
        hadError = MakeHex(14, 17, 5, "Rough Woods");
        hadError = MakeHex(14, 18, 4, "Rocky");
        hadError = MakeHex(14, 19, 4, "Rocky:Run");
        hadError = MakeHex(14, 20, 4, "Rocky:Trail");
        hadError = MakeHex(14, 21, 4, "Marsh:Run");
        hadError = MakeHex(14, 22, 4, "Woods");
        hadError = MakeHex(14, 23, 4, "Clear:Road");
        hadError = MakeHex(14, 24, 4, "Clear:Road");
        hadError = MakeHex(14, 25, 4, "Clear:Road");
        hadError = MakeHex(14, 26, 5, "Rocky");
        hadError = MakeHex(14, 27, 5, "Clear");
        hadError = MakeHex(14, 28, 5, "Clear");
        hadError = MakeHex(14, 29, 5, "Clear");
        hadError = MakeHex(14, 30, 5, "Clear:Run");
        hadError = MakeHex(14, 31, 5, "Clear:Run");
        hadError = MakeHex(14, 32, 6, "Clear:Pike:Trail");
        hadError = MakeHex(14, 33, 6, "Clear");
        hadError = MakeHex(14, 34, 6, "Clear");
        hadError = MakeHex(14, 35, 5, "Clear");
        hadError = MakeHex(14, 36, 5, "Clear");
        hadError = MakeHex(14, 37, 5, "Woods:Trail");
        hadError = MakeHex(14, 38, 5, "Woods:Trail");
        hadError = MakeHex(14, 39, 4, "Clear");
        hadError = MakeHex(14, 40, 4, "Clear:Run");
        hadError = MakeHex(14, 41, 3, "Clear:Run");
        hadError = MakeHex(14, 42, 2, "Clear:Run");
        hadError = MakeHex(14, 43, 2, "Clear:Road:Stream:Run");
        hadError = MakeHex(14, 44, 2, "Woods:Stream");
        hadError = MakeHex(14, 45, 3, "Clear:Trail");
        hadError = MakeHex(14, 46, 2, "Clear");
        hadError = MakeHex(14, 47, 2, "Clear:Road:Stream");
        hadError = MakeHex(14, 48, 2, "Clear:Building:Road:Bridge:Creek:Stream:Run");
        hadError = MakeHex(14, 49, 2, "Clear:Road:Creek");
        hadError = MakeHex(14, 50, 2, "Clear:Road:Trail:Creek");
        hadError = MakeHex(14, 51, 3, "Clear:Road");
        hadError = MakeHex(14, 52, 3, "Woods");
        hadError = MakeHex(14, 53, 4, "Woods");
        // Column 15, rows 1 to 52. The highest third argument here is 6, at rows 16 and 30 to 34.
        hadError = MakeHex(15, 1, 3, "Clear");
        hadError = MakeHex(15, 2, 3, "Clear");
        hadError = MakeHex(15, 3, 3, "Clear");
        hadError = MakeHex(15, 4, 3, "Clear");
        hadError = MakeHex(15, 5, 3, "Rough Woods");
        hadError = MakeHex(15, 6, 2, "Clear:Road:Run");
        hadError = MakeHex(15, 7, 3, "Rough Woods");
        hadError = MakeHex(15, 8, 4, "Rough Woods");
        hadError = MakeHex(15, 9, 5, "Rough Woods:Road");
        hadError = MakeHex(15, 10, 5, "Rough Woods:Road");
        hadError = MakeHex(15, 11, 4, "Clear");
        hadError = MakeHex(15, 12, 3, "Clear:Run");
        hadError = MakeHex(15, 13, 4, "Clear:Run");
        hadError = MakeHex(15, 14, 4, "Clear:Run");
        hadError = MakeHex(15, 15, 4, "Rocky:Road");
        hadError = MakeHex(15, 16, 6, "Rocky");
        hadError = MakeHex(15, 17, 5, "Rocky");
        hadError = MakeHex(15, 18, 4, "Rocky:Run");
        hadError = MakeHex(15, 19, 4, "Rocky");
        hadError = MakeHex(15, 20, 4, "Rocky:Road:Trail");
        hadError = MakeHex(15, 21, 4, "Clear:Road:Run");
        hadError = MakeHex(15, 22, 4, "Clear:Road");
        hadError = MakeHex(15, 23, 4, "Clear");
        hadError = MakeHex(15, 24, 4, "Clear");
        hadError = MakeHex(15, 25, 4, "Clear");
        hadError = MakeHex(15, 26, 5, "Rough Woods");
        hadError = MakeHex(15, 27, 5, "Clear");
        hadError = MakeHex(15, 28, 4, "Woods:Run");
        hadError = MakeHex(15, 29, 5, "Clear:Run");
        hadError = MakeHex(15, 30, 6, "Clear:Trail");
        hadError = MakeHex(15, 31, 6, "Orchard:Trail");
        hadError = MakeHex(15, 32, 6, "Clear:Pike");
        hadError = MakeHex(15, 33, 6, "Clear");
        hadError = MakeHex(15, 34, 6, "Clear");
        hadError = MakeHex(15, 35, 5, "Woods");
        hadError = MakeHex(15, 36, 5, "Woods:Trail");
        hadError = MakeHex(15, 37, 5, "Clear");
        hadError = MakeHex(15, 38, 4, "Clear");
        hadError = MakeHex(15, 39, 4, "Clear");
        hadError = MakeHex(15, 40, 4, "Clear");
        hadError = MakeHex(15, 41, 3, "Clear");
        hadError = MakeHex(15, 42, 2, "Clear:Road:Stream");
        hadError = MakeHex(15, 43, 2, "Woods:Stream");
        hadError = MakeHex(15, 44, 3, "Clear:Trail");
        hadError = MakeHex(15, 45, 3, "Clear");
        hadError = MakeHex(15, 46, 2, "Clear:Stream");
        hadError = MakeHex(15, 47, 2, "Woods:Creek:Stream");
        hadError = MakeHex(15, 48, 2, "Clear:Road:Bridge:Creek");
        hadError = MakeHex(15, 49, 3, "Clear");
        hadError = MakeHex(15, 50, 3, "Clear");
        hadError = MakeHex(15, 51, 3, "Clear:Road");
        hadError = MakeHex(15, 52, 3, "Clear:Road");
        // Column 16, rows 1 to 53. Third arguments reach 6 at rows 17, 31, 32 and 34.
        hadError = MakeHex(16, 1, 3, "Clear");
        hadError = MakeHex(16, 2, 4, "Clear");
        hadError = MakeHex(16, 3, 3, "Rough Woods:Run");
        hadError = MakeHex(16, 4, 3, "Rough Woods");
        hadError = MakeHex(16, 5, 3, "Rough Woods");
        hadError = MakeHex(16, 6, 2, "Clear:Road:Run");
        hadError = MakeHex(16, 7, 3, "Clear");
        hadError = MakeHex(16, 8, 3, "Clear");
        hadError = MakeHex(16, 9, 4, "Woods");
        hadError = MakeHex(16, 10, 4, "Clear");
        hadError = MakeHex(16, 11, 4, "Orchard:Road");
        hadError = MakeHex(16, 12, 3, "Clear:Run");
        hadError = MakeHex(16, 13, 4, "Woods");
        hadError = MakeHex(16, 14, 4, "Clear");
        hadError = MakeHex(16, 15, 5, "Clear");
        hadError = MakeHex(16, 16, 5, "Clear:Road");
        hadError = MakeHex(16, 17, 6, "Rocky");
        hadError = MakeHex(16, 18, 5, "Rocky");
        hadError = MakeHex(16, 19, 4, "Rocky:Run");
        hadError = MakeHex(16, 20, 4, "Rocky:Road:Run");
        hadError = MakeHex(16, 21, 4, "Marsh:Run");
        hadError = MakeHex(16, 22, 5, "Rocky");
        hadError = MakeHex(16, 23, 4, "Rough Woods");
        hadError = MakeHex(16, 24, 4, "Clear");
        hadError = MakeHex(16, 25, 4, "Clear");
        hadError = MakeHex(16, 26, 3, "Clear:Run");
        hadError = MakeHex(16, 27, 5, "Rough Woods");
        hadError = MakeHex(16, 28, 3, "Woods:Run");
        hadError = MakeHex(16, 29, 4, "Clear");
        hadError = MakeHex(16, 30, 5, "Clear:Building:Trail");
        hadError = MakeHex(16, 31, 6, "Orchard");
        hadError = MakeHex(16, 32, 6, "Clear:Pike");
        hadError = MakeHex(16, 33, 5, "Clear:Run");
        hadError = MakeHex(16, 34, 6, "Clear");
        hadError = MakeHex(16, 35, 5, "Clear");
        hadError = MakeHex(16, 36, 4, "Woods:Trail");
        hadError = MakeHex(16, 37, 5, "Clear");
        hadError = MakeHex(16, 38, 5, "Clear");
        hadError = MakeHex(16, 39, 4, "Clear");
        hadError = MakeHex(16, 40, 4, "Clear");
        hadError = MakeHex(16, 41, 3, "Clear");
        hadError = MakeHex(16, 42, 2, "Clear:Run");
        hadError = MakeHex(16, 43, 2, "Clear:Road:Stream:Run");
        hadError = MakeHex(16, 44, 2, "Woods:Stream");
        hadError = MakeHex(16, 45, 3, "Clear:Trail");
        hadError = MakeHex(16, 46, 3, "Clear");
        hadError = MakeHex(16, 47, 2, "Woods:Creek:Stream");
        hadError = MakeHex(16, 48, 2, "Clear:Creek");
        hadError = MakeHex(16, 49, 2, "Clear:Creek");
        hadError = MakeHex(16, 50, 3, "Clear");
        hadError = MakeHex(16, 51, 3, "Clear:Run");
        hadError = MakeHex(16, 52, 3, "Clear");
        hadError = MakeHex(16, 53, 4, "Clear:Road");
        // Column 17, rows 1 to 52. Third arguments reach 6 only at rows 17 and 33.
        hadError = MakeHex(17, 1, 3, "Orchard");
        hadError = MakeHex(17, 2, 3, "Clear");
        hadError = MakeHex(17, 3, 2, "Rough Woods:Run");
        hadError = MakeHex(17, 4, 3, "Rough Woods");
        hadError = MakeHex(17, 5, 2, "Rough Woods");
        hadError = MakeHex(17, 6, 2, "Clear:Road:Run");
        hadError = MakeHex(17, 7, 3, "Clear");
        hadError = MakeHex(17, 8, 3, "Clear");
        hadError = MakeHex(17, 9, 3, "Clear");
        hadError = MakeHex(17, 10, 4, "Orchard");
        hadError = MakeHex(17, 11, 4, "Clear:Building:Road");
        hadError = MakeHex(17, 12, 3, "Clear:Road:Run");
        hadError = MakeHex(17, 13, 4, "Woods");
        hadError = MakeHex(17, 14, 5, "Clear");
        hadError = MakeHex(17, 15, 5, "Clear");
        hadError = MakeHex(17, 16, 5, "Clear:Road");
        hadError = MakeHex(17, 17, 6, "Rough Woods:Road");
        hadError = MakeHex(17, 18, 5, "Rocky:Road");
        hadError = MakeHex(17, 19, 4, "Rocky:Road");
        hadError = MakeHex(17, 20, 4, "Marsh:Run");
        hadError = MakeHex(17, 21, 4, "Rocky");
        hadError = MakeHex(17, 22, 5, "Rocky");
        hadError = MakeHex(17, 23, 5, "Woods");
        hadError = MakeHex(17, 24, 4, "Clear");
        hadError = MakeHex(17, 25, 3, "Clear");
        hadError = MakeHex(17, 26, 3, "Clear:Run");
        hadError = MakeHex(17, 27, 3, "Rocky");
        hadError = MakeHex(17, 28, 3, "Clear:Run");
        hadError = MakeHex(17, 29, 4, "Clear:Run");
        hadError = MakeHex(17, 30, 5, "Orchard:Run");
        hadError = MakeHex(17, 31, 5, "Clear:Run");
        hadError = MakeHex(17, 32, 5, "Clear:Pike:Run");
        hadError = MakeHex(17, 33, 6, "Clear");
        hadError = MakeHex(17, 34, 5, "Clear");
        hadError = MakeHex(17, 35, 4, "Woods:Trail");
        hadError = MakeHex(17, 36, 4, "Clear:Run");
        hadError = MakeHex(17, 37, 5, "Clear");
        hadError = MakeHex(17, 38, 5, "Clear");
        hadError = MakeHex(17, 39, 5, "Clear");
        hadError = MakeHex(17, 40, 4, "Clear");
        hadError = MakeHex(17, 41, 3, "Clear:Run");
        hadError = MakeHex(17, 42, 3, "Clear");
        hadError = MakeHex(17, 43, 2, "Clear:Road:Stream");
        hadError = MakeHex(17, 44, 2, "Woods:Stream");
        hadError = MakeHex(17, 45, 3, "Clear:Trail");
        hadError = MakeHex(17, 46, 3, "Clear");
        hadError = MakeHex(17, 47, 2, "Woods:Creek");
        hadError = MakeHex(17, 48, 2, "Clear:Creek");
        hadError = MakeHex(17, 49, 2, "Clear:Creek");
        hadError = MakeHex(17, 50, 2, "Clear:Run");
        hadError = MakeHex(17, 51, 3, "Clear");
        hadError = MakeHex(17, 52, 4, "Clear");
        // Column 18, rows 1 to 53. Third arguments reach 6 at rows 18 and 30 to 33.
        hadError = MakeHex(18, 1, 3, "Clear");
        hadError = MakeHex(18, 2, 3, "Clear");
        hadError = MakeHex(18, 3, 3, "Clear");
        hadError = MakeHex(18, 4, 2, "Clear:Run");
        hadError = MakeHex(18, 5, 3, "Clear");
        hadError = MakeHex(18, 6, 2, "Clear:Road:Run");
        hadError = MakeHex(18, 7, 3, "Clear");
        hadError = MakeHex(18, 8, 3, "Clear");
        hadError = MakeHex(18, 9, 3, "Clear");
        hadError = MakeHex(18, 10, 3, "Clear");
        hadError = MakeHex(18, 11, 3, "Clear");
        hadError = MakeHex(18, 12, 3, "Clear:Run");
        hadError = MakeHex(18, 13, 4, "Clear:Road");
        hadError = MakeHex(18, 14, 5, "Clear:Road");
        hadError = MakeHex(18, 15, 5, "Clear:Road");
        hadError = MakeHex(18, 16, 5, "Clear:Road");
        hadError = MakeHex(18, 17, 5, "Rough Woods:Road");
        hadError = MakeHex(18, 18, 6, "Rough Woods");
        hadError = MakeHex(18, 19, 5, "Rocky");
        hadError = MakeHex(18, 20, 4, "Rocky");
        hadError = MakeHex(18, 21, 4, "Marsh:Run");
        hadError = MakeHex(18, 22, 4, "Rocky");
        hadError = MakeHex(18, 23, 4, "Rocky");
        hadError = MakeHex(18, 24, 5, "Rough Woods");
        hadError = MakeHex(18, 25, 4, "Rough Woods");
        hadError = MakeHex(18, 26, 3, "Rough Woods");
        hadError = MakeHex(18, 27, 3, "Rough Woods:Run");
        hadError = MakeHex(18, 28, 3, "Rough Woods:Run");
        hadError = MakeHex(18, 29, 4, "Clear");
        hadError = MakeHex(18, 30, 6, "Orchard");
        hadError = MakeHex(18, 31, 6, "Orchard");
        hadError = MakeHex(18, 32, 6, "Clear");
        hadError = MakeHex(18, 33, 6, "Clear:Pike");
        hadError = MakeHex(18, 34, 5, "Clear");
        hadError = MakeHex(18, 35, 4, "Woods:Trail");
        hadError = MakeHex(18, 36, 4, "Woods");
        hadError = MakeHex(18, 37, 4, "Clear:Run");
        hadError = MakeHex(18, 38, 4, "Clear");
        hadError = MakeHex(18, 39, 4, "Clear");
        hadError = MakeHex(18, 40, 5, "Clear:Building:Trail");
        hadError = MakeHex(18, 41, 4, "Clear");
        hadError = MakeHex(18, 42, 4, "Clear");
        hadError = MakeHex(18, 43, 3, "Clear");
        hadError = MakeHex(18, 44, 2, "Clear:Road:Stream");
        hadError = MakeHex(18, 45, 2, "Woods:Stream");
        hadError = MakeHex(18, 46, 3, "Clear:Trail");
        hadError = MakeHex(18, 47, 3, "Clear");
        hadError = MakeHex(18, 48, 2, "Woods:Creek");
        hadError = MakeHex(18, 49, 2, "Woods:Creek");
        hadError = MakeHex(18, 50, 2, "Woods:Creek:Run");
        hadError = MakeHex(18, 51, 3, "Clear");
        hadError = MakeHex(18, 52, 3, "Clear");
        hadError = MakeHex(18, 53, 4, "Clear");
        // Column 19, rows 1 to 52. It is the first column with a third argument of 7, at row 17.
        hadError = MakeHex(19, 1, 3, "Clear");
        hadError = MakeHex(19, 2, 3, "Clear");
        hadError = MakeHex(19, 3, 3, "Clear");
        hadError = MakeHex(19, 4, 2, "Clear:Run");
        hadError = MakeHex(19, 5, 2, "Clear:Road:Run");
        hadError = MakeHex(19, 6, 2, "Marsh:Run");
        hadError = MakeHex(19, 7, 3, "Clear");
        hadError = MakeHex(19, 8, 3, "Clear");
        hadError = MakeHex(19, 9, 2, "Clear:Run");
        hadError = MakeHex(19, 10, 2, "Clear:Run");
        hadError = MakeHex(19, 11, 3, "Clear:Run");
        hadError = MakeHex(19, 12, 4, "Clear");
        hadError = MakeHex(19, 13, 5, "Clear");
        hadError = MakeHex(19, 14, 4, "Clear:Run");
        hadError = MakeHex(19, 15, 4, "Clear:Run");
        hadError = MakeHex(19, 16, 5, "Woods:Road");
        hadError = MakeHex(19, 17, 7, "Rough Woods");
        hadError = MakeHex(19, 18, 6, "Rocky");
        hadError = MakeHex(19, 19, 5, "Rocky");
        hadError = MakeHex(19, 20, 4, "Rocky");
        hadError = MakeHex(19, 21, 4, "Marsh:Run");
        hadError = MakeHex(19, 22, 4, "Rocky");
        hadError = MakeHex(19, 23, 5, "Rocky");
        hadError = MakeHex(19, 24, 5, "Rough Woods");
        hadError = MakeHex(19, 25, 5, "Rough Woods");
        hadError = MakeHex(19, 26, 3, "Rough Woods:Run");
        hadError = MakeHex(19, 27, 3, "Rough Woods");
        hadError = MakeHex(19, 28, 6, "Woods");
        hadError = MakeHex(19, 29, 6, "Clear");
        hadError = MakeHex(19, 30, 6, "Orchard");
        hadError = MakeHex(19, 31, 6, "Clear");
        hadError = MakeHex(19, 32, 6, "Clear");
        hadError = MakeHex(19, 33, 6, "Clear:Pike");
        hadError = MakeHex(19, 34, 5, "Woods:Trail");
        hadError = MakeHex(19, 35, 4, "Woods");
        hadError = MakeHex(19, 36, 4, "Clear");
        hadError = MakeHex(19, 37, 4, "Clear:Run");
        hadError = MakeHex(19, 38, 4, "Clear");
        hadError = MakeHex(19, 39, 4, "Clear");
        hadError = MakeHex(19, 40, 4, "Clear:Trail");
        hadError = MakeHex(19, 41, 3, "Clear");
        hadError = MakeHex(19, 42, 3, "Clear");
        hadError = MakeHex(19, 43, 3, "Clear:Road");
        hadError = MakeHex(19, 44, 2, "Woods:Stream");
        hadError = MakeHex(19, 45, 2, "Clear:Stream");
        hadError = MakeHex(19, 46, 3, "Clear:Trail");
        hadError = MakeHex(19, 47, 3, "Clear");
        hadError = MakeHex(19, 48, 4, "Clear");
        hadError = MakeHex(19, 49, 2, "Woods:Creek");
        hadError = MakeHex(19, 50, 2, "Woods:Creek");
        hadError = MakeHex(19, 51, 3, "Woods");
        hadError = MakeHex(19, 52, 3, "Clear");
        // Column 20, rows 1 to 53. Row 18 takes 7, and row 34 combines Orchard with Building and
        // Trail.
        hadError = MakeHex(20, 1, 2, "Clear:Trail");
        hadError = MakeHex(20, 2, 2, "Clear:Trail");
        hadError = MakeHex(20, 3, 3, "Clear");
        hadError = MakeHex(20, 4, 2, "Clear");
        hadError = MakeHex(20, 5, 2, "Clear:Road");
        hadError = MakeHex(20, 6, 2, "Marsh:Run");
        hadError = MakeHex(20, 7, 3, "Clear");
        hadError = MakeHex(20, 8, 3, "Clear");
        hadError = MakeHex(20, 9, 2, "Clear:Run");
        hadError = MakeHex(20, 10, 3, "Clear");
        hadError = MakeHex(20, 11, 3, "Clear");
        hadError = MakeHex(20, 12, 3, "Clear");
        hadError = MakeHex(20, 13, 4, "Clear");
        hadError = MakeHex(20, 14, 4, "Clear:Run");
        hadError = MakeHex(20, 15, 5, "Clear");
        hadError = MakeHex(20, 16, 5, "Clear:Building:Road");
        hadError = MakeHex(20, 17, 4, "Orchard:Run");
        hadError = MakeHex(20, 18, 7, "Rough Woods");
        hadError = MakeHex(20, 19, 6, "Rocky");
        hadError = MakeHex(20, 20, 5, "Rocky");
        hadError = MakeHex(20, 21, 4, "Rocky");
        hadError = MakeHex(20, 22, 4, "Marsh:Run");
        hadError = MakeHex(20, 23, 4, "Rocky");
        hadError = MakeHex(20, 24, 5, "Rocky");
        hadError = MakeHex(20, 25, 4, "Woods");
        hadError = MakeHex(20, 26, 3, "Rough Woods:Run");
        hadError = MakeHex(20, 27, 3, "Rough Woods");
        hadError = MakeHex(20, 28, 3, "Rough Woods");
        hadError = MakeHex(20, 29, 5, "Rocky");
        hadError = MakeHex(20, 30, 6, "Clear");
        hadError = MakeHex(20, 31, 6, "Orchard");
        hadError = MakeHex(20, 32, 6, "Clear");
        hadError = MakeHex(20, 33, 6, "Clear:Pike:Trail");
        hadError = MakeHex(20, 34, 6, "Orchard:Building:Trail");
        hadError = MakeHex(20, 35, 5, "Woods");
        hadError = MakeHex(20, 36, 4, "Clear");
        hadError = MakeHex(20, 37, 4, "Clear");
        hadError = MakeHex(20, 38, 3, "Clear:Run");
        hadError = MakeHex(20, 39, 3, "Woods:Run");
        hadError = MakeHex(20, 40, 3, "Clear:Trail:Run");
        hadError = MakeHex(20, 41, 3, "Clear:Trail:Run");
        hadError = MakeHex(20, 42, 3, "Clear:Trail:Run");
        hadError = MakeHex(20, 43, 2, "Clear:Trail:Run");
        hadError = MakeHex(20, 44, 2, "Clear:Road:Trail:Run");
        hadError = MakeHex(20, 45, 2, "Woods:Trail:Ford:Stream:Run");
        hadError = MakeHex(20, 46, 2, "Clear:Stream");
        hadError = MakeHex(20, 47, 3, "Clear:Trail");
        hadError = MakeHex(20, 48, 4, "Clear");
        hadError = MakeHex(20, 49, 4, "Clear");
        hadError = MakeHex(20, 50, 2, "Woods:Creek");
        hadError = MakeHex(20, 51, 2, "Woods:Creek");
        hadError = MakeHex(20, 52, 2, "Woods");
        hadError = MakeHex(20, 53, 2, "Clear");
        // Column 21, rows 1 to 52. It has the sheet's first third argument of 1 (row 5) and its
        // first 8 (row 18).
        hadError = MakeHex(21, 1, 2, "Clear");
        hadError = MakeHex(21, 2, 2, "Clear:Trail");
        hadError = MakeHex(21, 3, 3, "Clear");
        hadError = MakeHex(21, 4, 2, "Clear");
        hadError = MakeHex(21, 5, 1, "Clear:Road:Run");
        hadError = MakeHex(21, 6, 2, "Clear");
        hadError = MakeHex(21, 7, 3, "Clear");
        hadError = MakeHex(21, 8, 3, "Clear");
        hadError = MakeHex(21, 9, 2, "Clear:Run");
        hadError = MakeHex(21, 10, 3, "Clear");
        hadError = MakeHex(21, 11, 3, "Clear");
        hadError = MakeHex(21, 12, 4, "Clear");
        hadError = MakeHex(21, 13, 4, "Clear:Run");
        hadError = MakeHex(21, 14, 5, "Clear");
        hadError = MakeHex(21, 15, 5, "Orchard:Road");
        hadError = MakeHex(21, 16, 4, "Rocky:Road:Run");
        hadError = MakeHex(21, 17, 4, "Rough Woods");
        hadError = MakeHex(21, 18, 8, "Rough Woods");
        hadError = MakeHex(21, 19, 6, "Rocky");
        hadError = MakeHex(21, 20, 5, "Rocky");
        hadError = MakeHex(21, 21, 4, "Rocky");
        hadError = MakeHex(21, 22, 4, "Marsh:Run");
        hadError = MakeHex(21, 23, 4, "Rocky");
        hadError = MakeHex(21, 24, 5, "Rocky");
        hadError = MakeHex(21, 25, 4, "Rocky");
        hadError = MakeHex(21, 26, 3, "Clear:Run");
        hadError = MakeHex(21, 27, 4, "Clear:Building");
        hadError = MakeHex(21, 28, 5, "Rocky");
        hadError = MakeHex(21, 29, 5, "Rough Woods");
        hadError = MakeHex(21, 30, 5, "Clear");
        hadError = MakeHex(21, 31, 5, "Clear");
        hadError = MakeHex(21, 32, 6, "Clear");
        hadError = MakeHex(21, 33, 6, "Orchard:Pike");
        hadError = MakeHex(21, 34, 5, "Woods");
        hadError = MakeHex(21, 35, 5, "Woods");
        hadError = MakeHex(21, 36, 4, "Clear");
        hadError = MakeHex(21, 37, 4, "Clear");
        hadError = MakeHex(21, 38, 3, "Clear");
        hadError = MakeHex(21, 39, 4, "Marsh:Run");
        hadError = MakeHex(21, 40, 4, "Clear:Trail");
        hadError = MakeHex(21, 41, 4, "Orchard");
        hadError = MakeHex(21, 42, 3, "Clear");
        hadError = MakeHex(21, 43, 3, "Clear");
        hadError = MakeHex(21, 44, 2, "Clear:Road:Stream");
        hadError = MakeHex(21, 45, 2, "Woods:Trail:Ford:Stream");
        hadError = MakeHex(21, 46, 3, "Clear");
        hadError = MakeHex(21, 47, 3, "Clear:Trail");
        hadError = MakeHex(21, 48, 4, "Clear");
        hadError = MakeHex(21, 49, 3, "Clear");
        hadError = MakeHex(21, 50, 2, "Woods:Creek");
        hadError = MakeHex(21, 51, 2, "Woods:Creek");
        hadError = MakeHex(21, 52, 2, "Woods:Stream");
        // Column 22, rows 1 to 53. Rows 1 and 5 take 1, and row 19 takes 8.
        hadError = MakeHex(22, 1, 1, "Clear");
        hadError = MakeHex(22, 2, 2, "Clear");
        hadError = MakeHex(22, 3, 2, "Clear:Trail");
        hadError = MakeHex(22, 4, 2, "Clear:Trail");
        hadError = MakeHex(22, 5, 1, "Clear:Road:Trail:Run");
        hadError = MakeHex(22, 6, 2, "Orchard:Building");
        hadError = MakeHex(22, 7, 2, "Clear:Run");
        hadError = MakeHex(22, 8, 2, "Clear:Run");
        hadError = MakeHex(22, 9, 2, "Clear:Run");
        hadError = MakeHex(22, 10, 3, "Clear");
        hadError = MakeHex(22, 11, 3, "Clear");
        hadError = MakeHex(22, 12, 3, "Clear");
        hadError = MakeHex(22, 13, 3, "Clear:Run");
        hadError = MakeHex(22, 14, 4, "Clear:Road");
        hadError = MakeHex(22, 15, 5, "Orchard:Building:Road");
        hadError = MakeHex(22, 16, 4, "Clear:Road:Run");
        hadError = MakeHex(22, 17, 4, "Clear");
        hadError = MakeHex(22, 18, 6, "Rough Woods");
        hadError = MakeHex(22, 19, 8, "Rough Woods");
        hadError = MakeHex(22, 20, 6, "Rocky");
        hadError = MakeHex(22, 21, 5, "Rocky");
        hadError = MakeHex(22, 22, 4, "Rocky");
        hadError = MakeHex(22, 23, 3, "Clear:Run");
        hadError = MakeHex(22, 24, 3, "Rocky:Run");
        hadError = MakeHex(22, 25, 4, "Rocky");
        hadError = MakeHex(22, 26, 3, "Clear:Run");
        hadError = MakeHex(22, 27, 5, "Rocky");
        hadError = MakeHex(22, 28, 4, "Rocky");
        hadError = MakeHex(22, 29, 4, "Rough Woods");
        hadError = MakeHex(22, 30, 5, "Rocky");
        hadError = MakeHex(22, 31, 5, "Clear:Trail");
        hadError = MakeHex(22, 32, 5, "Clear:Trail");
        hadError = MakeHex(22, 33, 6, "Clear:Trail");
        hadError = MakeHex(22, 34, 6, "Woods:Pike:Trail");
        hadError = MakeHex(22, 35, 5, "Woods");
        hadError = MakeHex(22, 36, 5, "Clear");
        hadError = MakeHex(22, 37, 4, "Clear");
        hadError = MakeHex(22, 38, 4, "Clear:Run");
        hadError = MakeHex(22, 39, 4, "Clear:Run");
        hadError = MakeHex(22, 40, 4, "Clear");
        hadError = MakeHex(22, 41, 4, "Orchard:Trail");
        hadError = MakeHex(22, 42, 4, "Clear");
        hadError = MakeHex(22, 43, 3, "Clear");
        hadError = MakeHex(22, 44, 3, "Clear");
        hadError = MakeHex(22, 45, 2, "Clear:Road:Stream");
        hadError = MakeHex(22, 46, 2, "Woods:Trail:Stream");
        hadError = MakeHex(22, 47, 3, "Clear:Building:Trail");
        hadError = MakeHex(22, 48, 3, "Orchard");
        hadError = MakeHex(22, 49, 4, "Clear");
        hadError = MakeHex(22, 50, 3, "Clear");
        hadError = MakeHex(22, 51, 2, "Woods:Creek");
        hadError = MakeHex(22, 52, 2, "Woods:Creek:Stream");
        hadError = MakeHex(22, 53, 2, "Woods:Stream");
        // Column 23, rows 1 to 52, which is reference hex A's column. Rows 1 to 6 all take 1, and
        // row 18 takes 7.
        hadError = MakeHex(23, 1, 1, "Clear:Stream");
        hadError = MakeHex(23, 2, 1, "Clear:Stream");
        hadError = MakeHex(23, 3, 1, "Orchard:Stream");
        hadError = MakeHex(23, 4, 1, "Orchard:Run");
        hadError = MakeHex(23, 5, 1, "Clear:Road:Run");
        hadError = MakeHex(23, 6, 1, "Clear:Run");
        hadError = MakeHex(23, 7, 2, "Clear");
        hadError = MakeHex(23, 8, 2, "Clear");
        hadError = MakeHex(23, 9, 3, "Clear");
        hadError = MakeHex(23, 10, 2, "Clear");
        hadError = MakeHex(23, 11, 2, "Clear:Run");
        hadError = MakeHex(23, 12, 3, "Clear:Road:Run");
        hadError = MakeHex(23, 13, 4, "Clear:Road");
        hadError = MakeHex(23, 14, 4, "Clear");
        hadError = MakeHex(23, 15, 4, "Clear:Run");
        hadError = MakeHex(23, 16, 5, "Clear:Building:Road");
        hadError = MakeHex(23, 17, 5, "Rough Woods");
        hadError = MakeHex(23, 18, 7, "Rough Woods");
        hadError = MakeHex(23, 19, 6, "Rocky");
        hadError = MakeHex(23, 20, 5, "Rocky");
        hadError = MakeHex(23, 21, 4, "Rocky");
        hadError = MakeHex(23, 22, 4, "Rocky");
        hadError = MakeHex(23, 23, 4, "Rocky");
        hadError = MakeHex(23, 24, 3, "Rocky:Run");
        hadError = MakeHex(23, 25, 3, "Clear:Run");
        // Reference hex A itself. colDiff and rowDiff are 0, so Generate3DMap puts its centre at
        // world X 180.18 (176.715 + 3.465) and Z 134 (132 + 2), with its UV starting corner at
        // pixel (886.5, 2079).
        hadError = MakeHex(23, 26, 3, "Rocky");
        hadError = MakeHex(23, 27, 3, "Rough Woods");
        hadError = MakeHex(23, 28, 4, "Rocky:Trail");
        hadError = MakeHex(23, 29, 5, "Rocky:Trail");
        hadError = MakeHex(23, 30, 5, "Clear:Trail");
        hadError = MakeHex(23, 31, 5, "Clear");
        hadError = MakeHex(23, 32, 5, "Clear");
        hadError = MakeHex(23, 33, 6, "Clear:Pike:Trail");
        hadError = MakeHex(23, 34, 5, "Woods");
        hadError = MakeHex(23, 35, 5, "Woods");
        hadError = MakeHex(23, 36, 4, "Clear");
        hadError = MakeHex(23, 37, 4, "Clear:Run");
        hadError = MakeHex(23, 38, 4, "Clear");
        hadError = MakeHex(23, 39, 4, "Clear:Run");
        hadError = MakeHex(23, 40, 5, "Clear");
        hadError = MakeHex(23, 41, 4, "Clear");
        hadError = MakeHex(23, 42, 4, "Clear");
        hadError = MakeHex(23, 43, 3, "Clear");
        hadError = MakeHex(23, 44, 3, "Clear");
        hadError = MakeHex(23, 45, 2, "Clear:Road:Stream");
        hadError = MakeHex(23, 46, 2, "Clear:Trail:Stream");
        hadError = MakeHex(23, 47, 3, "Clear:Trail");
        hadError = MakeHex(23, 48, 3, "Orchard:Trail");
        hadError = MakeHex(23, 49, 3, "Clear");
        hadError = MakeHex(23, 50, 3, "Orchard");
        hadError = MakeHex(23, 51, 2, "Woods:Creek");
        hadError = MakeHex(23, 52, 2, "Woods:Creek:Stream");
        // Column 24, rows 1 to 53. Rows 1 to 4 take 1, and nothing here goes above 6.
        hadError = MakeHex(24, 1, 1, "Clear:Stream");
        hadError = MakeHex(24, 2, 1, "Woods:Stream");
        hadError = MakeHex(24, 3, 1, "Clear:Stream");
        hadError = MakeHex(24, 4, 1, "Clear:Stream");
        hadError = MakeHex(24, 5, 2, "Clear:Road");
        hadError = MakeHex(24, 6, 2, "Clear");
        hadError = MakeHex(24, 7, 2, "Clear");
        hadError = MakeHex(24, 8, 3, "Clear");
        hadError = MakeHex(24, 9, 3, "Clear");
        hadError = MakeHex(24, 10, 2, "Clear:Run");
        hadError = MakeHex(24, 11, 2, "Clear:Run");
        hadError = MakeHex(24, 12, 3, "Clear:Road");
        hadError = MakeHex(24, 13, 4, "Clear");
        hadError = MakeHex(24, 14, 4, "Clear");
        hadError = MakeHex(24, 15, 4, "Clear:Run");
        hadError = MakeHex(24, 16, 5, "Clear:Road:Trail");
        hadError = MakeHex(24, 17, 5, "Clear:Trail");
        hadError = MakeHex(24, 18, 6, "Rough Woods:Trail");
        hadError = MakeHex(24, 19, 6, "Rocky");
        hadError = MakeHex(24, 20, 5, "Rocky");
        hadError = MakeHex(24, 21, 5, "Rocky");
        hadError = MakeHex(24, 22, 5, "Rocky");
        hadError = MakeHex(24, 23, 6, "Rocky");
        hadError = MakeHex(24, 24, 5, "Rocky");
        hadError = MakeHex(24, 25, 3, "Rocky:Run");
        // Reference hex B: colDiff 1, rowDiff 0, and an even column, so extraRowOffset is −3.465.
        // Its world centre is X 176.715, Z 140, which is 3.465 nearer row 0 and 6 further along Z
        // than A. Its UV corner is pixel (956.5, 2038.715), within 0.3 pixel of
        // refHexBYPixelsOffsetOriginal.
        hadError = MakeHex(24, 26, 3, "Rocky:Run");
        hadError = MakeHex(24, 27, 3, "Clear:Run");
        hadError = MakeHex(24, 28, 4, "Clear:Trail");
        hadError = MakeHex(24, 29, 4, "Clear");
        hadError = MakeHex(24, 30, 4, "Clear");
        hadError = MakeHex(24, 31, 5, "Clear");
        hadError = MakeHex(24, 32, 5, "Clear:Trail");
        hadError = MakeHex(24, 33, 6, "Clear:Trail");
        hadError = MakeHex(24, 34, 6, "Woods:Pike");
        hadError = MakeHex(24, 35, 5, "Woods");
        hadError = MakeHex(24, 36, 4, "Clear");
        hadError = MakeHex(24, 37, 4, "Clear:Run");
        hadError = MakeHex(24, 38, 5, "Clear");
        hadError = MakeHex(24, 39, 4, "Clear:Run");
        hadError = MakeHex(24, 40, 5, "Clear");
        hadError = MakeHex(24, 41, 5, "Clear");
        hadError = MakeHex(24, 42, 4, "Clear:Run");
        hadError = MakeHex(24, 43, 3, "Clear:Run");
        hadError = MakeHex(24, 44, 3, "Clear:Run");
        hadError = MakeHex(24, 45, 3, "Clear");
        hadError = MakeHex(24, 46, 2, "Clear:Road:Stream");
        hadError = MakeHex(24, 47, 2, "Clear:Stream");
        hadError = MakeHex(24, 48, 3, "Clear");
        hadError = MakeHex(24, 49, 3, "Clear:Trail");
        hadError = MakeHex(24, 50, 3, "Orchard");
        hadError = MakeHex(24, 51, 3, "Orchard");
        hadError = MakeHex(24, 52, 2, "Woods:Creek");
        hadError = MakeHex(24, 53, 2, "Woods:Creek:Stream");
        // Column 25, rows 1 to 52. Row 4 takes 1, and rows 19 to 22 take 7.
        hadError = MakeHex(25, 1, 3, "Woods:Stream");
        hadError = MakeHex(25, 2, 2, "Clear:Stream");
        hadError = MakeHex(25, 3, 2, "Clear:Stream");
        hadError = MakeHex(25, 4, 1, "Clear:Stream");
        hadError = MakeHex(25, 5, 2, "Clear:Road");
        hadError = MakeHex(25, 6, 2, "Clear");
        hadError = MakeHex(25, 7, 3, "Clear");
        hadError = MakeHex(25, 8, 3, "Clear");
        hadError = MakeHex(25, 9, 2, "Clear:Run");
        hadError = MakeHex(25, 10, 3, "Clear:Road");
        hadError = MakeHex(25, 11, 3, "Clear:Road");
        hadError = MakeHex(25, 12, 3, "Clear");
        hadError = MakeHex(25, 13, 3, "Clear");
        hadError = MakeHex(25, 14, 3, "Clear:Run");
        hadError = MakeHex(25, 15, 4, "Clear:Run");
        hadError = MakeHex(25, 16, 4, "Orchard:Road:Run");
        hadError = MakeHex(25, 17, 5, "Rocky:Run");
        hadError = MakeHex(25, 18, 6, "Rough Woods");
        hadError = MakeHex(25, 19, 7, "Rough Woods");
        hadError = MakeHex(25, 20, 7, "Rough Woods");
        hadError = MakeHex(25, 21, 7, "Rough Woods");
        hadError = MakeHex(25, 22, 7, "Rocky");
        hadError = MakeHex(25, 23, 6, "Rocky");
        hadError = MakeHex(25, 24, 5, "Rocky");
        hadError = MakeHex(25, 25, 3, "Clear:Run");
        hadError = MakeHex(25, 26, 3, "Clear:Building:Trail");
        hadError = MakeHex(25, 27, 3, "Clear:Trail");
        hadError = MakeHex(25, 28, 4, "Clear");
        hadError = MakeHex(25, 29, 4, "Clear");
        hadError = MakeHex(25, 30, 5, "Clear:Building:Trail");
        hadError = MakeHex(25, 31, 5, "Orchard:Trail");
        hadError = MakeHex(25, 32, 6, "Clear");
        hadError = MakeHex(25, 33, 6, "Woods");
        hadError = MakeHex(25, 34, 5, "Woods:Pike");
        hadError = MakeHex(25, 35, 5, "Clear");
        hadError = MakeHex(25, 36, 4, "Clear:Run");
        hadError = MakeHex(25, 37, 5, "Clear");
        hadError = MakeHex(25, 38, 5, "Clear:Run");
        hadError = MakeHex(25, 39, 5, "Clear");
        hadError = MakeHex(25, 40, 5, "Clear");
        hadError = MakeHex(25, 41, 5, "Clear");
        hadError = MakeHex(25, 42, 4, "Clear");
        hadError = MakeHex(25, 43, 3, "Clear");
        hadError = MakeHex(25, 44, 3, "Clear:Run");
        hadError = MakeHex(25, 45, 2, "Clear:Road:Stream:Run");
        hadError = MakeHex(25, 46, 2, "Clear:Stream");
        hadError = MakeHex(25, 47, 3, "Clear");
        hadError = MakeHex(25, 48, 3, "Clear");
        hadError = MakeHex(25, 49, 3, "Clear:Trail");
        hadError = MakeHex(25, 50, 3, "Clear:Trail:Ford:Creek");
        hadError = MakeHex(25, 51, 2, "Woods:Creek");
        hadError = MakeHex(25, 52, 2, "Woods:Creek:Stream");
        // Column 26, rows 1 to 53. Rows 3 to 5 take 1, and rows 20 and 21 take 8.
        hadError = MakeHex(26, 1, 3, "Woods");
        hadError = MakeHex(26, 2, 2, "Clear");
        hadError = MakeHex(26, 3, 1, "Clear:Stream");
        hadError = MakeHex(26, 4, 1, "Woods:Stream");
        hadError = MakeHex(26, 5, 1, "Clear:Road");
        hadError = MakeHex(26, 6, 2, "Clear");
        hadError = MakeHex(26, 7, 3, "Clear");
        hadError = MakeHex(26, 8, 3, "Clear");
        hadError = MakeHex(26, 9, 2, "Clear:Run");
        hadError = MakeHex(26, 10, 3, "Clear:Road");
        hadError = MakeHex(26, 11, 3, "Orchard");
        hadError = MakeHex(26, 12, 3, "Clear");
        hadError = MakeHex(26, 13, 3, "Clear");
        hadError = MakeHex(26, 14, 3, "Clear:Run");
        hadError = MakeHex(26, 15, 4, "Clear");
        hadError = MakeHex(26, 16, 5, "Clear:Building:Road");
        hadError = MakeHex(26, 17, 5, "Clear");
        hadError = MakeHex(26, 18, 5, "Woods");
        hadError = MakeHex(26, 19, 7, "Rough Woods");
        hadError = MakeHex(26, 20, 8, "Rough Woods");
        hadError = MakeHex(26, 21, 8, "Rough Woods");
        hadError = MakeHex(26, 22, 7, "Rough Woods");
        hadError = MakeHex(26, 23, 6, "Rough Woods");
        hadError = MakeHex(26, 24, 5, "Rough Woods");
        hadError = MakeHex(26, 25, 4, "Rough Woods:Trail");
        hadError = MakeHex(26, 26, 3, "Rocky:Trail:Run");
        hadError = MakeHex(26, 27, 3, "Clear");
        hadError = MakeHex(26, 28, 3, "Clear:Run");
        hadError = MakeHex(26, 29, 3, "Clear:Run");
        hadError = MakeHex(26, 30, 4, "Clear:Trail");
        hadError = MakeHex(26, 31, 5, "Orchard");
        hadError = MakeHex(26, 32, 5, "Clear");
        hadError = MakeHex(26, 33, 6, "Woods");
        hadError = MakeHex(26, 34, 5, "Woods");
        hadError = MakeHex(26, 35, 5, "Clear:Pike");
        hadError = MakeHex(26, 36, 4, "Woods:Run");
        hadError = MakeHex(26, 37, 5, "Clear");
        hadError = MakeHex(26, 38, 5, "Clear");
        hadError = MakeHex(26, 39, 5, "Clear");
        hadError = MakeHex(26, 40, 5, "Clear");
        hadError = MakeHex(26, 41, 5, "Clear");
        hadError = MakeHex(26, 42, 4, "Clear");
        hadError = MakeHex(26, 43, 4, "Clear");
        hadError = MakeHex(26, 44, 3, "Clear");
        hadError = MakeHex(26, 45, 2, "Clear:Road:Stream");
        hadError = MakeHex(26, 46, 2, "Woods:Stream");
        hadError = MakeHex(26, 47, 2, "Clear");
        hadError = MakeHex(26, 48, 3, "Clear");
        hadError = MakeHex(26, 49, 3, "Clear");
        hadError = MakeHex(26, 50, 3, "Clear:Creek");
        hadError = MakeHex(26, 51, 2, "Clear:Trail:Ford:Creek");
        hadError = MakeHex(26, 52, 2, "Clear:Trail:Creek:Stream");
        hadError = MakeHex(26, 53, 2, "Clear:Trail:Stream");
        // Column 27, rows 1 to 52. Row 20 takes 9, the highest third argument on the sheet, shared
        // only with column 28, row 21. Generate3DMap picks the stack prefab at level − 1, so a hex
        // whose level is 9 needs theStackPrefabList to hold at least nine entries.
        hadError = MakeHex(27, 1, 2, "Clear");
        hadError = MakeHex(27, 2, 1, "Clear");
        hadError = MakeHex(27, 3, 1, "Woods:Stream");
        hadError = MakeHex(27, 4, 2, "Clear:Stream");
        hadError = MakeHex(27, 5, 2, "Clear:Road");
        hadError = MakeHex(27, 6, 3, "Clear");
        hadError = MakeHex(27, 7, 3, "Clear");
        hadError = MakeHex(27, 8, 2, "Clear:Road:Trail:Run");
        hadError = MakeHex(27, 9, 3, "Clear:Road");
        hadError = MakeHex(27, 10, 3, "Orchard");
        hadError = MakeHex(27, 11, 3, "Orchard");
        hadError = MakeHex(27, 12, 2, "Clear:Run");
        hadError = MakeHex(27, 13, 3, "Clear:Run");
        hadError = MakeHex(27, 14, 3, "Clear:Run");
        hadError = MakeHex(27, 15, 4, "Clear:Run");
        hadError = MakeHex(27, 16, 4, "Orchard:Road");
        hadError = MakeHex(27, 17, 5, "Clear");
        hadError = MakeHex(27, 18, 7, "Rough Woods");
        hadError = MakeHex(27, 19, 8, "Rough Woods");
        hadError = MakeHex(27, 20, 9, "Rough Woods");
        hadError = MakeHex(27, 21, 8, "Rough Woods");
        hadError = MakeHex(27, 22, 7, "Rough Woods");
        hadError = MakeHex(27, 23, 6, "Rough Woods");
        hadError = MakeHex(27, 24, 5, "Rocky:Trail");
        hadError = MakeHex(27, 25, 4, "Rough Woods");
        hadError = MakeHex(27, 26, 3, "Rocky:Run");
        hadError = MakeHex(27, 27, 3, "Clear:Run");
        hadError = MakeHex(27, 28, 3, "Woods");
        hadError = MakeHex(27, 29, 3, "Clear:Run");
        hadError = MakeHex(27, 30, 4, "Clear:Trail");
        hadError = MakeHex(27, 31, 5, "Clear");
        hadError = MakeHex(27, 32, 6, "Clear");
        hadError = MakeHex(27, 33, 6, "Clear");
        hadError = MakeHex(27, 34, 5, "Clear:Pike");
        hadError = MakeHex(27, 35, 5, "Clear");
        hadError = MakeHex(27, 36, 5, "Clear");
        hadError = MakeHex(27, 37, 5, "Clear");
        hadError = MakeHex(27, 38, 5, "Clear");
        hadError = MakeHex(27, 39, 5, "Clear");
        hadError = MakeHex(27, 40, 4, "Woods");
        hadError = MakeHex(27, 41, 4, "Clear");
        hadError = MakeHex(27, 42, 4, "Clear");
        hadError = MakeHex(27, 43, 3, "Clear");
        hadError = MakeHex(27, 44, 3, "Clear");
        hadError = MakeHex(27, 45, 2, "Clear:Building:Road:Stream");
        hadError = MakeHex(27, 46, 2, "Woods:Stream");
        hadError = MakeHex(27, 47, 2, "Clear:Stream");
        hadError = MakeHex(27, 48, 2, "Clear");
        hadError = MakeHex(27, 49, 3, "Clear:Creek");
        hadError = MakeHex(27, 50, 2, "Clear:Trail:Creek");
        hadError = MakeHex(27, 51, 2, "Clear");
        hadError = MakeHex(27, 52, 3, "Clear");
        // Column 28, rows 1 to 53. Rows 1 to 3 take 1, and row 21 takes 9.
        hadError = MakeHex(28, 1, 1, "Woods:Stream");
        hadError = MakeHex(28, 2, 1, "Clear:Stream");
        hadError = MakeHex(28, 3, 1, "Woods:Stream");
        hadError = MakeHex(28, 4, 2, "Clear:Stream");
        hadError = MakeHex(28, 5, 2, "Clear:Road");
        hadError = MakeHex(28, 6, 3, "Clear");
        hadError = MakeHex(28, 7, 2, "Clear:Road");
        hadError = MakeHex(28, 8, 2, "Clear:Road:Run");
        hadError = MakeHex(28, 9, 3, "Clear:Trail");
        hadError = MakeHex(28, 10, 3, "Clear");
        hadError = MakeHex(28, 11, 3, "Clear");
        hadError = MakeHex(28, 12, 2, "Clear:Run");
        hadError = MakeHex(28, 13, 3, "Clear");
        hadError = MakeHex(28, 14, 3, "Clear");
        hadError = MakeHex(28, 15, 4, "Clear");
        hadError = MakeHex(28, 16, 4, "Clear:Road");
        hadError = MakeHex(28, 17, 5, "Clear");
        hadError = MakeHex(28, 18, 5, "Rough Woods");
        hadError = MakeHex(28, 19, 7, "Rough Woods");
        hadError = MakeHex(28, 20, 8, "Rough Woods");
        hadError = MakeHex(28, 21, 9, "Rough Woods");
        hadError = MakeHex(28, 22, 8, "Rough Woods");
        hadError = MakeHex(28, 23, 7, "Rough Woods");
        hadError = MakeHex(28, 24, 6, "Rocky");
        hadError = MakeHex(28, 25, 6, "Rough Woods");
        hadError = MakeHex(28, 26, 3, "Rocky:Run");
        hadError = MakeHex(28, 27, 3, "Clear");
        hadError = MakeHex(28, 28, 3, "Clear");
        hadError = MakeHex(28, 29, 4, "Rocky");
        hadError = MakeHex(28, 30, 4, "Woods");
        hadError = MakeHex(28, 31, 4, "Clear:Trail");
        hadError = MakeHex(28, 32, 5, "Clear");
        hadError = MakeHex(28, 33, 6, "Woods");
        hadError = MakeHex(28, 34, 5, "Clear");
        hadError = MakeHex(28, 35, 5, "Clear:Pike");
        hadError = MakeHex(28, 36, 5, "Clear");
        hadError = MakeHex(28, 37, 5, "Clear");
        hadError = MakeHex(28, 38, 5, "Clear");
        hadError = MakeHex(28, 39, 5, "Clear");
        hadError = MakeHex(28, 40, 4, "Clear:Run");
        hadError = MakeHex(28, 41, 4, "Clear");
        hadError = MakeHex(28, 42, 4, "Clear");
        hadError = MakeHex(28, 43, 4, "Clear");
        hadError = MakeHex(28, 44, 3, "Clear");
        hadError = MakeHex(28, 45, 2, "Clear:Run");
        hadError = MakeHex(28, 46, 2, "Clear:Road:Stream:Run");
        hadError = MakeHex(28, 47, 2, "Clear:Stream");
        hadError = MakeHex(28, 48, 2, "Clear:Stream");
        hadError = MakeHex(28, 49, 2, "Clear:Creek");
        hadError = MakeHex(28, 50, 2, "Woods:Trail:Creek");
        hadError = MakeHex(28, 51, 2, "Clear");
        hadError = MakeHex(28, 52, 2, "Clear");
        hadError = MakeHex(28, 53, 3, "Clear");
        // Column 29, rows 1 to 52. Rows 1 to 4 take 1, and rows 20 and 21 take 8.
        hadError = MakeHex(29, 1, 1, "Clear:Stream");
        hadError = MakeHex(29, 2, 1, "Woods:Stream");
        hadError = MakeHex(29, 3, 1, "Woods:Stream");
        hadError = MakeHex(29, 4, 1, "Clear:Road");
        hadError = MakeHex(29, 5, 2, "Clear:Road");
        hadError = MakeHex(29, 6, 3, "Clear:Building:Road");
        hadError = MakeHex(29, 7, 2, "Clear:Run");
        hadError = MakeHex(29, 8, 3, "Clear");
        hadError = MakeHex(29, 9, 3, "Clear:Trail");
        hadError = MakeHex(29, 10, 3, "Clear");
        hadError = MakeHex(29, 11, 2, "Clear:Run");
        hadError = MakeHex(29, 12, 3, "Clear");
        hadError = MakeHex(29, 13, 3, "Clear");
        hadError = MakeHex(29, 14, 3, "Clear");
        hadError = MakeHex(29, 15, 4, "Clear:Road");
        hadError = MakeHex(29, 16, 4, "Clear");
        hadError = MakeHex(29, 17, 5, "Clear");
        hadError = MakeHex(29, 18, 5, "Rough Woods");
        hadError = MakeHex(29, 19, 6, "Rough Woods");
        hadError = MakeHex(29, 20, 8, "Rough Woods");
        hadError = MakeHex(29, 21, 8, "Rough Woods");
        hadError = MakeHex(29, 22, 7, "Rough Woods");
        hadError = MakeHex(29, 23, 5, "Rough Woods");
        hadError = MakeHex(29, 24, 3, "Rough Woods");
        hadError = MakeHex(29, 25, 2, "Rough Woods:Run");
        hadError = MakeHex(29, 26, 4, "Rough Woods");
        hadError = MakeHex(29, 27, 4, "Rough Woods");
        hadError = MakeHex(29, 28, 4, "Rough Woods");
        hadError = MakeHex(29, 29, 5, "Rough Woods");
        hadError = MakeHex(29, 30, 4, "Clear:Trail");
        hadError = MakeHex(29, 31, 5, "Clear");
        hadError = MakeHex(29, 32, 6, "Woods");
        hadError = MakeHex(29, 33, 6, "Clear");
        hadError = MakeHex(29, 34, 5, "Clear");
        hadError = MakeHex(29, 35, 5, "Clear:Pike");
        hadError = MakeHex(29, 36, 5, "Clear");
        hadError = MakeHex(29, 37, 5, "Clear");
        hadError = MakeHex(29, 38, 5, "Clear");
        hadError = MakeHex(29, 39, 4, "Clear");
        hadError = MakeHex(29, 40, 3, "Clear:Run");
        hadError = MakeHex(29, 41, 3, "Clear");
        hadError = MakeHex(29, 42, 4, "Woods");
        hadError = MakeHex(29, 43, 3, "Woods:Run");
        hadError = MakeHex(29, 44, 2, "Clear:Run");
        hadError = MakeHex(29, 45, 3, "Orchard:Road");
        hadError = MakeHex(29, 46, 3, "Clear");
        hadError = MakeHex(29, 47, 2, "Clear:Stream");
        hadError = MakeHex(29, 48, 2, "Woods:Creek:Stream");
        hadError = MakeHex(29, 49, 2, "Woods:Trail:Creek:Stream");
        hadError = MakeHex(29, 50, 2, "Clear");
        hadError = MakeHex(29, 51, 2, "Clear");
        hadError = MakeHex(29, 52, 3, "Clear");
        // Column 30, rows 1 to 53. Its lowest third argument is 2 and its highest is 7, at rows 21
        // and 22.
        hadError = MakeHex(30, 1, 2, "Clear");
        hadError = MakeHex(30, 2, 3, "Clear");
        hadError = MakeHex(30, 3, 3, "Clear:Road");
        hadError = MakeHex(30, 4, 2, "Clear:Road");
        hadError = MakeHex(30, 5, 2, "Clear");
        hadError = MakeHex(30, 6, 3, "Clear");
        hadError = MakeHex(30, 7, 2, "Clear:Run");
        hadError = MakeHex(30, 8, 3, "Clear");
        hadError = MakeHex(30, 9, 3, "Clear:Building:Trail");
        hadError = MakeHex(30, 10, 2, "Clear:Run");
        hadError = MakeHex(30, 11, 2, "Clear:Run");
        hadError = MakeHex(30, 12, 3, "Clear");
        hadError = MakeHex(30, 13, 3, "Clear");
        hadError = MakeHex(30, 14, 3, "Clear:Run");
        hadError = MakeHex(30, 15, 3, "Clear:Run");
        hadError = MakeHex(30, 16, 4, "Clear:Road");
        hadError = MakeHex(30, 17, 5, "Clear:Trail");
        hadError = MakeHex(30, 18, 4, "Clear:Trail");
        hadError = MakeHex(30, 19, 4, "Rough Woods:Run");
        hadError = MakeHex(30, 20, 6, "Rough Woods");
        hadError = MakeHex(30, 21, 7, "Rough Woods");
        hadError = MakeHex(30, 22, 7, "Rough Woods");
        hadError = MakeHex(30, 23, 5, "Rough Woods");
        hadError = MakeHex(30, 24, 4, "Rough Woods");
        hadError = MakeHex(30, 25, 2, "Rough Woods:Run");
        hadError = MakeHex(30, 26, 4, "Rough Woods");
        hadError = MakeHex(30, 27, 5, "Rough Woods");
        hadError = MakeHex(30, 28, 4, "Rough Woods");
        hadError = MakeHex(30, 29, 5, "Rough Woods");
        hadError = MakeHex(30, 30, 4, "Clear:Trail");
        hadError = MakeHex(30, 31, 5, "Clear");
        hadError = MakeHex(30, 32, 6, "Clear");
        hadError = MakeHex(30, 33, 6, "Clear");
        hadError = MakeHex(30, 34, 5, "Woods");
        hadError = MakeHex(30, 35, 5, "Orchard");
        hadError = MakeHex(30, 36, 5, "Clear:Building:Pike");
        hadError = MakeHex(30, 37, 5, "Clear");
        hadError = MakeHex(30, 38, 5, "Clear");
        hadError = MakeHex(30, 39, 5, "Clear");
        hadError = MakeHex(30, 40, 4, "Clear:Run");
        hadError = MakeHex(30, 41, 3, "Woods:Run");
        hadError = MakeHex(30, 42, 3, "Woods:Run");
        hadError = MakeHex(30, 43, 3, "Woods:Run");
        hadError = MakeHex(30, 44, 3, "Clear");
        hadError = MakeHex(30, 45, 3, "Clear");
        hadError = MakeHex(30, 46, 3, "Clear:Road");
        hadError = MakeHex(30, 47, 2, "Clear:Road:Trail:Ford:Creek");
        hadError = MakeHex(30, 48, 2, "Marsh:Creek:Stream");
        hadError = MakeHex(30, 49, 3, "Clear:Road:Creek:Stream");
        hadError = MakeHex(30, 50, 2, "Clear:Road:Trail:Run");
        hadError = MakeHex(30, 51, 2, "Clear:Road:Run");
        hadError = MakeHex(30, 52, 2, "Clear:Road");
        hadError = MakeHex(30, 53, 3, "Clear:Road");
        // Column 31, rows 1 to 52. Third arguments reach 6 at rows 22, 26 and 32.
        hadError = MakeHex(31, 1, 3, "Clear:Road");
        hadError = MakeHex(31, 2, 3, "Clear:Road");
        hadError = MakeHex(31, 3, 3, "Clear");
        hadError = MakeHex(31, 4, 3, "Clear");
        hadError = MakeHex(31, 5, 3, "Clear");
        hadError = MakeHex(31, 6, 2, "Clear:Run");
        hadError = MakeHex(31, 7, 3, "Clear");
        hadError = MakeHex(31, 8, 2, "Clear:Run");
        hadError = MakeHex(31, 9, 2, "Clear:Run");
        hadError = MakeHex(31, 10, 3, "Clear");
        hadError = MakeHex(31, 11, 2, "Clear:Run");
        hadError = MakeHex(31, 12, 2, "Clear:Run");
        hadError = MakeHex(31, 13, 3, "Clear:Run");
        hadError = MakeHex(31, 14, 3, "Clear");
        hadError = MakeHex(31, 15, 4, "Clear:Road:Trail");
        hadError = MakeHex(31, 16, 4, "Clear:Trail");
        hadError = MakeHex(31, 17, 5, "Orchard:Trail");
        hadError = MakeHex(31, 18, 5, "Clear");
        hadError = MakeHex(31, 19, 4, "Woods:Run");
        hadError = MakeHex(31, 20, 5, "Rough Woods");
        hadError = MakeHex(31, 21, 5, "Rough Woods");
        hadError = MakeHex(31, 22, 6, "Rough Woods");
        hadError = MakeHex(31, 23, 4, "Rough Woods");
        hadError = MakeHex(31, 24, 2, "Rough Woods:Run");
        hadError = MakeHex(31, 25, 4, "Rough Woods");
        hadError = MakeHex(31, 26, 6, "Rough Woods");
        hadError = MakeHex(31, 27, 5, "Rough Woods");
        hadError = MakeHex(31, 28, 4, "Rough Woods");
        hadError = MakeHex(31, 29, 4, "Rough Woods");
        hadError = MakeHex(31, 30, 4, "Rough Woods");
        hadError = MakeHex(31, 31, 5, "Rough Woods");
        hadError = MakeHex(31, 32, 6, "Clear");
        hadError = MakeHex(31, 33, 5, "Woods");
        hadError = MakeHex(31, 34, 5, "Clear");
        hadError = MakeHex(31, 35, 5, "Orchard:Pike");
        hadError = MakeHex(31, 36, 5, "Clear");
        hadError = MakeHex(31, 37, 5, "Clear");
        hadError = MakeHex(31, 38, 4, "Clear:Run");
        hadError = MakeHex(31, 39, 4, "Clear:Run");
        hadError = MakeHex(31, 40, 4, "Clear");
        hadError = MakeHex(31, 41, 3, "Woods");
        hadError = MakeHex(31, 42, 4, "Woods");
        hadError = MakeHex(31, 43, 4, "Clear");
        hadError = MakeHex(31, 44, 3, "Clear");
        hadError = MakeHex(31, 45, 3, "Clear");
        hadError = MakeHex(31, 46, 2, "Clear:Trail:Creek");
        hadError = MakeHex(31, 47, 2, "Clear:Road:Ford:Creek");
        hadError = MakeHex(31, 48, 2, "Clear:Road:Trail:Creek");
        hadError = MakeHex(31, 49, 3, "Clear");
        hadError = MakeHex(31, 50, 3, "Clear");
        hadError = MakeHex(31, 51, 2, "Clear:Run");
        hadError = MakeHex(31, 52, 3, "Clear");
        // Column 32, rows 1 to 53. Third arguments reach 6 only at row 32.
        hadError = MakeHex(32, 1, 2, "Clear:Road");
        hadError = MakeHex(32, 2, 2, "Clear");
        hadError = MakeHex(32, 3, 3, "Clear");
        hadError = MakeHex(32, 4, 3, "Clear");
        hadError = MakeHex(32, 5, 2, "Clear");
        hadError = MakeHex(32, 6, 2, "Clear:Run");
        hadError = MakeHex(32, 7, 2, "Clear:Run");
        hadError = MakeHex(32, 8, 2, "Clear:Run");
        hadError = MakeHex(32, 9, 2, "Clear");
        hadError = MakeHex(32, 10, 2, "Clear");
        hadError = MakeHex(32, 11, 3, "Clear");
        hadError = MakeHex(32, 12, 3, "Clear");
        hadError = MakeHex(32, 13, 3, "Clear");
        hadError = MakeHex(32, 14, 3, "Clear:Trail");
        hadError = MakeHex(32, 15, 4, "Clear:Trail");
        hadError = MakeHex(32, 16, 4, "Clear:Road");
        hadError = MakeHex(32, 17, 4, "Clear");
        hadError = MakeHex(32, 18, 4, "Clear:Building:Trail");
        hadError = MakeHex(32, 19, 5, "Clear:Trail");
        hadError = MakeHex(32, 20, 3, "Rough Woods:Run");
        hadError = MakeHex(32, 21, 3, "Rough Woods:Run");
        hadError = MakeHex(32, 22, 3, "Rocky");
        hadError = MakeHex(32, 23, 4, "Rough Woods");
        hadError = MakeHex(32, 24, 3, "Rocky");
        hadError = MakeHex(32, 25, 2, "Rough Woods:Run");
        hadError = MakeHex(32, 26, 4, "Rough Woods");
        hadError = MakeHex(32, 27, 5, "Rough Woods");
        hadError = MakeHex(32, 28, 4, "Rough Woods");
        hadError = MakeHex(32, 29, 4, "Rough Woods");
        hadError = MakeHex(32, 30, 3, "Rough Woods:Run");
        hadError = MakeHex(32, 31, 4, "Rough Woods");
        hadError = MakeHex(32, 32, 6, "Clear");
        hadError = MakeHex(32, 33, 5, "Clear");
        hadError = MakeHex(32, 34, 4, "Clear");
        hadError = MakeHex(32, 35, 5, "Clear");
        hadError = MakeHex(32, 36, 5, "Clear:Pike");
        hadError = MakeHex(32, 37, 5, "Clear");
        hadError = MakeHex(32, 38, 5, "Clear");
        hadError = MakeHex(32, 39, 5, "Clear");
        hadError = MakeHex(32, 40, 5, "Clear");
        hadError = MakeHex(32, 41, 4, "Clear");
        hadError = MakeHex(32, 42, 4, "Woods");
        hadError = MakeHex(32, 43, 4, "Woods");
        hadError = MakeHex(32, 44, 4, "Clear");
        hadError = MakeHex(32, 45, 3, "Clear");
        hadError = MakeHex(32, 46, 2, "Clear:Trail:Creek");
        hadError = MakeHex(32, 47, 2, "Clear:Creek");
        hadError = MakeHex(32, 48, 4, "Clear:Building:Trail");
        hadError = MakeHex(32, 49, 4, "Orchard");
        hadError = MakeHex(32, 50, 3, "Clear");
        hadError = MakeHex(32, 51, 3, "Clear");
        hadError = MakeHex(32, 52, 2, "Clear:Run");
        hadError = MakeHex(32, 53, 3, "Clear");
        // Column 33, rows 1 to 52. Rows 1, 5 and 6 take 1, and nothing here goes above 5.
        hadError = MakeHex(33, 1, 1, "Clear");
        hadError = MakeHex(33, 2, 2, "Clear");
        hadError = MakeHex(33, 3, 2, "Clear");
        hadError = MakeHex(33, 4, 2, "Woods");
        hadError = MakeHex(33, 5, 1, "Clear:Run");
        hadError = MakeHex(33, 6, 1, "Clear:Run");
        hadError = MakeHex(33, 7, 2, "Clear");
        hadError = MakeHex(33, 8, 2, "Clear");
        hadError = MakeHex(33, 9, 3, "Clear");
        hadError = MakeHex(33, 10, 3, "Clear");
        hadError = MakeHex(33, 11, 3, "Clear");
        hadError = MakeHex(33, 12, 3, "Clear:Trail");
        hadError = MakeHex(33, 13, 3, "Clear:Trail:Run");
        hadError = MakeHex(33, 14, 3, "Clear");
        hadError = MakeHex(33, 15, 3, "Clear:Road");
        hadError = MakeHex(33, 16, 3, "Clear:Run");
        hadError = MakeHex(33, 17, 3, "Clear");
        hadError = MakeHex(33, 18, 4, "Clear");
        hadError = MakeHex(33, 19, 4, "Rough Woods");
        hadError = MakeHex(33, 20, 4, "Rocky");
        hadError = MakeHex(33, 21, 3, "Rough Woods:Run");
        hadError = MakeHex(33, 22, 3, "Rocky");
        hadError = MakeHex(33, 23, 4, "Rough Woods");
        hadError = MakeHex(33, 24, 2, "Clear:Run");
        hadError = MakeHex(33, 25, 2, "Rough Woods");
        hadError = MakeHex(33, 26, 4, "Rough Woods");
        hadError = MakeHex(33, 27, 4, "Rough Woods");
        hadError = MakeHex(33, 28, 3, "Rough Woods");
        hadError = MakeHex(33, 29, 3, "Rough Woods:Run");
        hadError = MakeHex(33, 30, 4, "Clear");
        hadError = MakeHex(33, 31, 5, "Woods");
        hadError = MakeHex(33, 32, 5, "Clear");
        hadError = MakeHex(33, 33, 4, "Clear");
        hadError = MakeHex(33, 34, 4, "Clear");
        hadError = MakeHex(33, 35, 5, "Clear");
        hadError = MakeHex(33, 36, 5, "Clear:Pike");
        hadError = MakeHex(33, 37, 5, "Clear");
        hadError = MakeHex(33, 38, 5, "Woods");
        hadError = MakeHex(33, 39, 5, "Clear:Building");
        hadError = MakeHex(33, 40, 5, "Clear");
        hadError = MakeHex(33, 41, 4, "Woods");
        hadError = MakeHex(33, 42, 5, "Woods");
        hadError = MakeHex(33, 43, 4, "Woods");
        hadError = MakeHex(33, 44, 3, "Clear");
        hadError = MakeHex(33, 45, 3, "Clear");
        hadError = MakeHex(33, 46, 2, "Clear:Trail:Creek");
        hadError = MakeHex(33, 47, 2, "Clear:Creek");
        hadError = MakeHex(33, 48, 4, "Clear:Trail");
        hadError = MakeHex(33, 49, 4, "Orchard");
        hadError = MakeHex(33, 50, 3, "Clear");
        hadError = MakeHex(33, 51, 3, "Clear");
        hadError = MakeHex(33, 52, 2, "Clear");
        // Column 34, rows 1 to 53. Rows 1 to 5 take 1, and the highest value is 5.
        hadError = MakeHex(34, 1, 1, "Clear:Stream");
        hadError = MakeHex(34, 2, 1, "Clear:Stream");
        hadError = MakeHex(34, 3, 1, "Woods:Stream");
        hadError = MakeHex(34, 4, 1, "Woods:Stream:Run");
        hadError = MakeHex(34, 5, 1, "Woods:Run");
        hadError = MakeHex(34, 6, 2, "Clear");
        hadError = MakeHex(34, 7, 2, "Clear");
        hadError = MakeHex(34, 8, 2, "Clear");
        hadError = MakeHex(34, 9, 3, "Clear");
        hadError = MakeHex(34, 10, 3, "Clear");
        hadError = MakeHex(34, 11, 3, "Clear");
        hadError = MakeHex(34, 12, 2, "Clear");
        hadError = MakeHex(34, 13, 2, "Clear:Run");
        hadError = MakeHex(34, 14, 3, "Clear");
        hadError = MakeHex(34, 15, 3, "Clear:Run");
        hadError = MakeHex(34, 16, 3, "Clear:Road:Run");
        hadError = MakeHex(34, 17, 3, "Clear");
        hadError = MakeHex(34, 18, 4, "Clear");
        hadError = MakeHex(34, 19, 5, "Orchard");
        hadError = MakeHex(34, 20, 4, "Rough Woods");
        hadError = MakeHex(34, 21, 3, "Rocky");
        hadError = MakeHex(34, 22, 2, "Rocky:Run");
        hadError = MakeHex(34, 23, 2, "Rocky:Run");
        hadError = MakeHex(34, 24, 2, "Rocky:Run");
        hadError = MakeHex(34, 25, 2, "Clear:Run");
        hadError = MakeHex(34, 26, 2, "Rocky");
        hadError = MakeHex(34, 27, 3, "Rough Woods");
        hadError = MakeHex(34, 28, 3, "Rough Woods");
        hadError = MakeHex(34, 29, 3, "Rough Woods:Run");
        hadError = MakeHex(34, 30, 4, "Clear");
        hadError = MakeHex(34, 31, 4, "Clear");
        hadError = MakeHex(34, 32, 5, "Clear");
        hadError = MakeHex(34, 33, 4, "Clear");
        hadError = MakeHex(34, 34, 4, "Clear:Run");
        hadError = MakeHex(34, 35, 5, "Clear");
        hadError = MakeHex(34, 36, 5, "Clear:Road");
        hadError = MakeHex(34, 37, 5, "Clear:Building:Pike:Road");
        hadError = MakeHex(34, 38, 5, "Woods");
        hadError = MakeHex(34, 39, 5, "Woods");
        hadError = MakeHex(34, 40, 5, "Orchard");
        hadError = MakeHex(34, 41, 5, "Clear");
        hadError = MakeHex(34, 42, 5, "Woods:Trail");
        hadError = MakeHex(34, 43, 4, "Woods:Trail");
        hadError = MakeHex(34, 44, 3, "Woods:Trail");
        hadError = MakeHex(34, 45, 3, "Woods");
        hadError = MakeHex(34, 46, 2, "Woods:Trail:Creek");
        hadError = MakeHex(34, 47, 2, "Clear:Creek");
        hadError = MakeHex(34, 48, 2, "Clear");
        hadError = MakeHex(34, 49, 4, "Clear:Trail");
        hadError = MakeHex(34, 50, 4, "Clear");
        hadError = MakeHex(34, 51, 3, "Clear");
        hadError = MakeHex(34, 52, 3, "Clear");
        hadError = MakeHex(34, 53, 3, "Clear");
        // Column 35, rows 1 to 52. Rows 1 to 3 take 1, and the highest value is 5.
        hadError = MakeHex(35, 1, 1, "Clear:Stream");
        hadError = MakeHex(35, 2, 1, "Clear:Stream");
        hadError = MakeHex(35, 3, 1, "Woods:Stream");
        hadError = MakeHex(35, 4, 2, "Woods:Stream");
        hadError = MakeHex(35, 5, 2, "Clear");
        hadError = MakeHex(35, 6, 2, "Clear");
        hadError = MakeHex(35, 7, 3, "Clear");
        hadError = MakeHex(35, 8, 3, "Clear");
        hadError = MakeHex(35, 9, 3, "Clear");
        hadError = MakeHex(35, 10, 3, "Clear");
        hadError = MakeHex(35, 11, 3, "Clear");
        hadError = MakeHex(35, 12, 2, "Marsh:Run");
        hadError = MakeHex(35, 13, 2, "Clear:Run");
        hadError = MakeHex(35, 14, 2, "Clear:Run");
        hadError = MakeHex(35, 15, 3, "Clear:Road");
        hadError = MakeHex(35, 16, 3, "Clear");
        hadError = MakeHex(35, 17, 4, "Clear");
        hadError = MakeHex(35, 18, 5, "Clear");
        hadError = MakeHex(35, 19, 5, "Rough Woods");
        hadError = MakeHex(35, 20, 4, "Rough Woods");
        hadError = MakeHex(35, 21, 4, "Rocky");
        hadError = MakeHex(35, 22, 3, "Rocky");
        hadError = MakeHex(35, 23, 3, "Rocky");
        hadError = MakeHex(35, 24, 2, "Clear:Run");
        hadError = MakeHex(35, 25, 2, "Clear:Run");
        hadError = MakeHex(35, 26, 2, "Rocky:Run");
        hadError = MakeHex(35, 27, 2, "Rough Woods:Run");
        hadError = MakeHex(35, 28, 3, "Rough Woods:Run");
        hadError = MakeHex(35, 29, 4, "Woods");
        hadError = MakeHex(35, 30, 4, "Clear:Trail");
        hadError = MakeHex(35, 31, 5, "Clear");
        hadError = MakeHex(35, 32, 4, "Clear");
        hadError = MakeHex(35, 33, 4, "Woods:Run");
        hadError = MakeHex(35, 34, 5, "Clear:Road");
        hadError = MakeHex(35, 35, 5, "Clear:Road");
        hadError = MakeHex(35, 36, 5, "Clear");
        hadError = MakeHex(35, 37, 5, "Clear:Pike:Trail");
        hadError = MakeHex(35, 38, 5, "Clear:Trail");
        hadError = MakeHex(35, 39, 5, "Clear:Trail");
        hadError = MakeHex(35, 40, 5, "Clear:Trail");
        hadError = MakeHex(35, 41, 5, "Clear:Trail");
        hadError = MakeHex(35, 42, 4, "Clear");
        hadError = MakeHex(35, 43, 4, "Clear");
        hadError = MakeHex(35, 44, 3, "Clear:Trail");
        hadError = MakeHex(35, 45, 2, "Woods:Trail:Creek");
        hadError = MakeHex(35, 46, 2, "Clear:Creek");
        hadError = MakeHex(35, 47, 2, "Clear");
        hadError = MakeHex(35, 48, 2, "Clear");
        hadError = MakeHex(35, 49, 3, "Clear:Trail");
        hadError = MakeHex(35, 50, 4, "Clear");
        hadError = MakeHex(35, 51, 3, "Clear");
        hadError = MakeHex(35, 52, 3, "Clear");
        // Column 36, rows 1 to 53. Rows 1 to 4 take 1, and rows 40 and 41 take 6.
        hadError = MakeHex(36, 1, 1, "Clear:Stream");
        hadError = MakeHex(36, 2, 1, "Clear:Stream");
        hadError = MakeHex(36, 3, 1, "Clear:Stream");
        hadError = MakeHex(36, 4, 1, "Woods:Stream");
        hadError = MakeHex(36, 5, 2, "Woods:Stream");
        hadError = MakeHex(36, 6, 3, "Clear");
        hadError = MakeHex(36, 7, 3, "Clear");
        hadError = MakeHex(36, 8, 2, "Woods");
        hadError = MakeHex(36, 9, 2, "Woods");
        hadError = MakeHex(36, 10, 2, "Clear");
        hadError = MakeHex(36, 11, 3, "Clear");
        hadError = MakeHex(36, 12, 2, "Marsh:Run");
        hadError = MakeHex(36, 13, 2, "Clear:Run");
        hadError = MakeHex(36, 14, 2, "Clear");
        hadError = MakeHex(36, 15, 3, "Clear:Road");
        hadError = MakeHex(36, 16, 3, "Clear");
        hadError = MakeHex(36, 17, 3, "Clear:Trail");
        hadError = MakeHex(36, 18, 4, "Clear:Trail");
        hadError = MakeHex(36, 19, 5, "Rough Woods");
        hadError = MakeHex(36, 20, 4, "Rough Woods");
        hadError = MakeHex(36, 21, 4, "Rough Woods");
        hadError = MakeHex(36, 22, 3, "Clear:Run");
        hadError = MakeHex(36, 23, 2, "Clear:Run");
        hadError = MakeHex(36, 24, 2, "Clear:Run");
        hadError = MakeHex(36, 25, 2, "Clear:Run");
        hadError = MakeHex(36, 26, 3, "Clear");
        hadError = MakeHex(36, 27, 2, "Clear");
        hadError = MakeHex(36, 28, 3, "Rocky");
        hadError = MakeHex(36, 29, 3, "Rocky:Run");
        hadError = MakeHex(36, 30, 3, "Rough Woods:Run");
        hadError = MakeHex(36, 31, 4, "Clear:Building:Trail");
        hadError = MakeHex(36, 32, 4, "Clear:Road:Trail");
        hadError = MakeHex(36, 33, 4, "Clear:Road:Run");
        hadError = MakeHex(36, 34, 4, "Clear:Road");
        hadError = MakeHex(36, 35, 5, "Woods");
        hadError = MakeHex(36, 36, 5, "Clear");
        hadError = MakeHex(36, 37, 5, "Clear");
        hadError = MakeHex(36, 38, 5, "Orchard:Pike");
        hadError = MakeHex(36, 39, 5, "Clear");
        hadError = MakeHex(36, 40, 6, "Clear");
        hadError = MakeHex(36, 41, 6, "Clear");
        hadError = MakeHex(36, 42, 5, "Woods");
        hadError = MakeHex(36, 43, 4, "Woods");
        hadError = MakeHex(36, 44, 3, "Woods");
        hadError = MakeHex(36, 45, 3, "Clear:Trail");
        hadError = MakeHex(36, 46, 2, "Woods:Creek");
        hadError = MakeHex(36, 47, 2, "Clear:Trail:Creek");
        hadError = MakeHex(36, 48, 2, "Clear:Trail");
        hadError = MakeHex(36, 49, 3, "Clear:Trail");
        hadError = MakeHex(36, 50, 3, "Clear");
        hadError = MakeHex(36, 51, 3, "Clear");
        hadError = MakeHex(36, 52, 2, "Clear");
        hadError = MakeHex(36, 53, 3, "Clear");
        // Column 37, rows 1 to 52. Rows 2 and 3 take 1, and rows 39 to 41 take 6.
        hadError = MakeHex(37, 1, 2, "Clear:Stream");
        hadError = MakeHex(37, 2, 1, "Clear:Stream");
        hadError = MakeHex(37, 3, 1, "Clear:Stream");
        hadError = MakeHex(37, 4, 2, "Woods:Stream");
        hadError = MakeHex(37, 5, 3, "Clear");
        hadError = MakeHex(37, 6, 3, "Clear");
        hadError = MakeHex(37, 7, 2, "Woods");
        hadError = MakeHex(37, 8, 2, "Woods");
        hadError = MakeHex(37, 9, 2, "Clear:Run");
        hadError = MakeHex(37, 10, 2, "Clear:Run");
        hadError = MakeHex(37, 11, 2, "Clear:Run");
        hadError = MakeHex(37, 12, 2, "Clear");
        hadError = MakeHex(37, 13, 3, "Clear");
        hadError = MakeHex(37, 14, 3, "Clear");
        hadError = MakeHex(37, 15, 3, "Clear:Road:Trail");
        hadError = MakeHex(37, 16, 3, "Clear:Trail");
        hadError = MakeHex(37, 17, 3, "Clear");
        hadError = MakeHex(37, 18, 4, "Rough Woods:Trail");
        hadError = MakeHex(37, 19, 4, "Clear");
        hadError = MakeHex(37, 20, 3, "Clear:Run");
        hadError = MakeHex(37, 21, 4, "Clear");
        hadError = MakeHex(37, 22, 3, "Clear");
        hadError = MakeHex(37, 23, 2, "Clear");
        hadError = MakeHex(37, 24, 2, "Woods:Run");
        hadError = MakeHex(37, 25, 3, "Rocky");
        hadError = MakeHex(37, 26, 3, "Clear");
        hadError = MakeHex(37, 27, 3, "Clear");
        hadError = MakeHex(37, 28, 4, "Clear");
        hadError = MakeHex(37, 29, 4, "Clear");
        hadError = MakeHex(37, 30, 3, "Rough Woods:Trail:Run");
        hadError = MakeHex(37, 31, 4, "Rough Woods:Road:Run");
        hadError = MakeHex(37, 32, 4, "Rocky:Run");
        hadError = MakeHex(37, 33, 4, "Clear");
        hadError = MakeHex(37, 34, 5, "Clear");
        hadError = MakeHex(37, 35, 5, "Clear");
        hadError = MakeHex(37, 36, 5, "Clear");
        hadError = MakeHex(37, 37, 5, "Orchard");
        hadError = MakeHex(37, 38, 5, "Clear:Pike:Trail");
        hadError = MakeHex(37, 39, 6, "Clear");
        hadError = MakeHex(37, 40, 6, "Clear");
        hadError = MakeHex(37, 41, 6, "Clear");
        hadError = MakeHex(37, 42, 5, "Woods");
        hadError = MakeHex(37, 43, 4, "Woods");
        hadError = MakeHex(37, 44, 4, "Clear:Trail");
        hadError = MakeHex(37, 45, 3, "Woods:Creek");
        hadError = MakeHex(37, 46, 2, "Woods:Creek");
        hadError = MakeHex(37, 47, 2, "Clear");
        hadError = MakeHex(37, 48, 3, "Clear");
        hadError = MakeHex(37, 49, 3, "Clear");
        hadError = MakeHex(37, 50, 3, "Clear");
        hadError = MakeHex(37, 51, 2, "Clear");
        hadError = MakeHex(37, 52, 2, "Clear");
        // Column 38, rows 1 to 53. Rows 3, 8 and 9 take 1, and rows 40 to 42 take 6.
        hadError = MakeHex(38, 1, 2, "Clear");
        hadError = MakeHex(38, 2, 2, "Clear");
        hadError = MakeHex(38, 3, 1, "Clear:Stream");
        hadError = MakeHex(38, 4, 2, "Woods:Stream");
        hadError = MakeHex(38, 5, 3, "Clear");
        hadError = MakeHex(38, 6, 2, "Clear");
        hadError = MakeHex(38, 7, 2, "Woods");
        hadError = MakeHex(38, 8, 1, "Clear:Run");
        hadError = MakeHex(38, 9, 1, "Clear:Run");
        hadError = MakeHex(38, 10, 2, "Clear");
        hadError = MakeHex(38, 11, 2, "Clear");
        hadError = MakeHex(38, 12, 2, "Woods");
        hadError = MakeHex(38, 13, 3, "Clear");
        hadError = MakeHex(38, 14, 3, "Clear");
        hadError = MakeHex(38, 15, 2, "Clear:Road");
        hadError = MakeHex(38, 16, 3, "Clear");
        hadError = MakeHex(38, 17, 2, "Clear:Run");
        hadError = MakeHex(38, 18, 3, "Clear");
        hadError = MakeHex(38, 19, 4, "Clear:Trail");
        hadError = MakeHex(38, 20, 4, "Clear:Trail");
        hadError = MakeHex(38, 21, 3, "Clear:Trail:Run");
        hadError = MakeHex(38, 22, 3, "Clear:Trail");
        hadError = MakeHex(38, 23, 3, "Clear:Building:Trail");
        hadError = MakeHex(38, 24, 2, "Woods:Trail:Run");
        hadError = MakeHex(38, 25, 3, "Rocky");
        hadError = MakeHex(38, 26, 2, "Clear:Run");
        hadError = MakeHex(38, 27, 2, "Clear:Run");
        hadError = MakeHex(38, 28, 3, "Clear:Run");
        hadError = MakeHex(38, 29, 3, "Clear");
        hadError = MakeHex(38, 30, 4, "Clear");
        hadError = MakeHex(38, 31, 4, "Rough Woods:Trail");
        hadError = MakeHex(38, 32, 5, "Woods:Road");
        hadError = MakeHex(38, 33, 4, "Rough Woods:Run");
        hadError = MakeHex(38, 34, 5, "Clear");
        hadError = MakeHex(38, 35, 5, "Clear");
        hadError = MakeHex(38, 36, 5, "Clear");
        hadError = MakeHex(38, 37, 4, "Clear:Trail:Run");
        hadError = MakeHex(38, 38, 5, "Clear:Building:Trail");
        hadError = MakeHex(38, 39, 5, "Clear:Pike");
        hadError = MakeHex(38, 40, 6, "Clear");
        hadError = MakeHex(38, 41, 6, "Clear");
        hadError = MakeHex(38, 42, 6, "Clear");
        hadError = MakeHex(38, 43, 5, "Clear:Trail");
        hadError = MakeHex(38, 44, 5, "Clear:Building:Trail");
        hadError = MakeHex(38, 45, 4, "Woods");
        hadError = MakeHex(38, 46, 4, "Woods:Creek");
        hadError = MakeHex(38, 47, 2, "Woods:Creek");
        hadError = MakeHex(38, 48, 2, "Clear");
        hadError = MakeHex(38, 49, 3, "Clear");
        hadError = MakeHex(38, 50, 3, "Clear");
        hadError = MakeHex(38, 51, 3, "Clear");
        hadError = MakeHex(38, 52, 2, "Clear");
        hadError = MakeHex(38, 53, 2, "Clear");
        // Column 39, rows 1 to 52. Rows 1, 2, 6 and 7 take 1, and rows 39 and 40 both carry Pike.
        hadError = MakeHex(39, 1, 1, "Clear:Stream");
        hadError = MakeHex(39, 2, 1, "Clear:Stream");
        hadError = MakeHex(39, 3, 2, "Clear:Stream");
        hadError = MakeHex(39, 4, 2, "Clear");
        hadError = MakeHex(39, 5, 2, "Clear");
        hadError = MakeHex(39, 6, 1, "Woods:Run");
        hadError = MakeHex(39, 7, 1, "Woods:Run");
        hadError = MakeHex(39, 8, 2, "Woods");
        hadError = MakeHex(39, 9, 2, "Woods:Run");
        hadError = MakeHex(39, 10, 2, "Clear");
        hadError = MakeHex(39, 11, 3, "Clear");
        hadError = MakeHex(39, 12, 3, "Clear");
        hadError = MakeHex(39, 13, 3, "Clear:Road");
        hadError = MakeHex(39, 14, 2, "Clear:Building:Road");
        hadError = MakeHex(39, 15, 2, "Clear:Run");
        hadError = MakeHex(39, 16, 2, "Clear:Run");
        hadError = MakeHex(39, 17, 3, "Clear");
        hadError = MakeHex(39, 18, 4, "Clear");
        hadError = MakeHex(39, 19, 5, "Rough Woods");
        hadError = MakeHex(39, 20, 4, "Rough Woods");
        hadError = MakeHex(39, 21, 3, "Clear:Run");
        hadError = MakeHex(39, 22, 3, "Clear");
        hadError = MakeHex(39, 23, 3, "Clear");
        hadError = MakeHex(39, 24, 2, "Rough Woods:Trail:Run");
        hadError = MakeHex(39, 25, 2, "Clear:Trail:Run");
        hadError = MakeHex(39, 26, 3, "Clear:Building:Trail");
        hadError = MakeHex(39, 27, 3, "Clear:Trail");
        hadError = MakeHex(39, 28, 3, "Clear:Trail");
        hadError = MakeHex(39, 29, 4, "Clear");
        hadError = MakeHex(39, 30, 4, "Clear:Trail");
        hadError = MakeHex(39, 31, 6, "Rough Woods:Road");
        hadError = MakeHex(39, 32, 5, "Rough Woods");
        hadError = MakeHex(39, 33, 4, "Rough Woods:Run");
        hadError = MakeHex(39, 34, 5, "Clear");
        hadError = MakeHex(39, 35, 5, "Clear");
        hadError = MakeHex(39, 36, 4, "Clear:Trail:Run");
        hadError = MakeHex(39, 37, 5, "Clear");
        hadError = MakeHex(39, 38, 5, "Clear");
        hadError = MakeHex(39, 39, 6, "Clear:Pike");
        hadError = MakeHex(39, 40, 6, "Clear:Pike");
        hadError = MakeHex(39, 41, 5, "Clear:Trail");
        hadError = MakeHex(39, 42, 5, "Clear:Trail");
        hadError = MakeHex(39, 43, 6, "Clear");
        hadError = MakeHex(39, 44, 6, "Woods");
        hadError = MakeHex(39, 45, 5, "Woods");
        hadError = MakeHex(39, 46, 4, "Woods:Creek");
        hadError = MakeHex(39, 47, 2, "Woods:Creek");
        hadError = MakeHex(39, 48, 2, "Woods:Creek");
        hadError = MakeHex(39, 49, 2, "Clear");
        hadError = MakeHex(39, 50, 2, "Clear");
        hadError = MakeHex(39, 51, 3, "Clear");
        hadError = MakeHex(39, 52, 2, "Clear");
        // Column 40, rows 1 to 53. Rows 2, 5 and 6 take 1.
        hadError = MakeHex(40, 1, 2, "Clear:Stream");
        hadError = MakeHex(40, 2, 1, "Clear:Stream");
        hadError = MakeHex(40, 3, 2, "Clear:Stream");
        hadError = MakeHex(40, 4, 2, "Clear");
        hadError = MakeHex(40, 5, 1, "Clear:Run");
        hadError = MakeHex(40, 6, 1, "Woods:Run");
        hadError = MakeHex(40, 7, 2, "Clear");
        hadError = MakeHex(40, 8, 2, "Woods:Run");
        hadError = MakeHex(40, 9, 3, "Woods");
        hadError = MakeHex(40, 10, 2, "Clear:Run");
        hadError = MakeHex(40, 11, 3, "Clear:Road:Trail");
        hadError = MakeHex(40, 12, 3, "Clear:Road:Trail");
        hadError = MakeHex(40, 13, 2, "Clear:Road:Run");
        hadError = MakeHex(40, 14, 2, "Clear");
        hadError = MakeHex(40, 15, 2, "Clear:Road:Run");
        hadError = MakeHex(40, 16, 2, "Clear");
        hadError = MakeHex(40, 17, 3, "Clear");
        hadError = MakeHex(40, 18, 4, "Rough Woods");
        hadError = MakeHex(40, 19, 5, "Rough Woods");
        hadError = MakeHex(40, 20, 5, "Rough Woods");
        hadError = MakeHex(40, 21, 4, "Rough Woods");
        hadError = MakeHex(40, 22, 3, "Rough Woods:Run");
        hadError = MakeHex(40, 23, 2, "Rough Woods:Trail:Run");
        hadError = MakeHex(40, 24, 2, "Rough Woods:Trail:Run");
        hadError = MakeHex(40, 25, 2, "Clear:Run");
        hadError = MakeHex(40, 26, 3, "Clear");
        hadError = MakeHex(40, 27, 3, "Clear");
        hadError = MakeHex(40, 28, 3, "Clear");
        hadError = MakeHex(40, 29, 3, "Clear:Trail");
        hadError = MakeHex(40, 30, 4, "Clear:Trail");
        hadError = MakeHex(40, 31, 6, "Woods:Road:Trail");
        hadError = MakeHex(40, 32, 5, "Rough Woods:Trail");
        hadError = MakeHex(40, 33, 4, "Rough Woods:Trail");
        hadError = MakeHex(40, 34, 4, "Rough Woods:Trail");
        hadError = MakeHex(40, 35, 5, "Clear:Trail");
        hadError = MakeHex(40, 36, 4, "Clear:Trail:Run");
        hadError = MakeHex(40, 37, 5, "Clear");
        hadError = MakeHex(40, 38, 5, "Clear");
        hadError = MakeHex(40, 39, 6, "Clear");
        hadError = MakeHex(40, 40, 6, "Clear");
        hadError = MakeHex(40, 41, 5, "Clear:Pike:Trail");
        hadError = MakeHex(40, 42, 4, "Clear");
        hadError = MakeHex(40, 43, 5, "Clear");
        hadError = MakeHex(40, 44, 6, "Clear");
        hadError = MakeHex(40, 45, 6, "Woods");
        hadError = MakeHex(40, 46, 4, "Clear");
        hadError = MakeHex(40, 47, 2, "Woods:Creek");
        hadError = MakeHex(40, 48, 2, "Woods:Creek");
        hadError = MakeHex(40, 49, 2, "Woods:Creek");
        hadError = MakeHex(40, 50, 2, "Clear");
        hadError = MakeHex(40, 51, 2, "Clear");
        hadError = MakeHex(40, 52, 3, "Clear");
        hadError = MakeHex(40, 53, 2, "Clear");
        // Column 41, rows 1 to 52. Rows 1 and 4 take 1, and row 41 carries Pike.
        hadError = MakeHex(41, 1, 1, "Clear:Stream");
        hadError = MakeHex(41, 2, 2, "Clear");
        hadError = MakeHex(41, 3, 2, "Clear");
        hadError = MakeHex(41, 4, 1, "Clear:Run");
        hadError = MakeHex(41, 5, 3, "Clear");
        hadError = MakeHex(41, 6, 3, "Clear");
        hadError = MakeHex(41, 7, 3, "Clear");
        hadError = MakeHex(41, 8, 2, "Woods:Run");
        hadError = MakeHex(41, 9, 3, "Woods:Road");
        hadError = MakeHex(41, 10, 2, "Clear:Road");
        hadError = MakeHex(41, 11, 3, "Clear:Trail");
        hadError = MakeHex(41, 12, 3, "Clear:Building:Trail");
        hadError = MakeHex(41, 13, 2, "Clear:Run");
        hadError = MakeHex(41, 14, 2, "Clear:Road:Run");
        hadError = MakeHex(41, 15, 2, "Clear");
        hadError = MakeHex(41, 16, 2, "Clear");
        hadError = MakeHex(41, 17, 3, "Clear");
        hadError = MakeHex(41, 18, 4, "Rough Woods");
        hadError = MakeHex(41, 19, 5, "Rough Woods");
        hadError = MakeHex(41, 20, 5, "Rough Woods");
        hadError = MakeHex(41, 21, 4, "Rough Woods");
        hadError = MakeHex(41, 22, 3, "Rough Woods");
        hadError = MakeHex(41, 23, 2, "Rough Woods:Trail:Stream:Run");
        hadError = MakeHex(41, 24, 2, "Clear:Building:Trail:Stream");
        hadError = MakeHex(41, 25, 3, "Clear:Trail");
        hadError = MakeHex(41, 26, 4, "Rough Woods");
        hadError = MakeHex(41, 27, 3, "Clear:Trail");
        hadError = MakeHex(41, 28, 4, "Clear:Trail");
        hadError = MakeHex(41, 29, 4, "Clear:Trail");
        hadError = MakeHex(41, 30, 6, "Rough Woods:Road:Trail");
        hadError = MakeHex(41, 31, 5, "Clear:Trail");
        hadError = MakeHex(41, 32, 5, "Clear");
        hadError = MakeHex(41, 33, 5, "Clear");
        hadError = MakeHex(41, 34, 5, "Clear");
        hadError = MakeHex(41, 35, 4, "Clear:Trail:Run");
        hadError = MakeHex(41, 36, 5, "Clear:Building:Trail");
        hadError = MakeHex(41, 37, 5, "Clear:Trail");
        hadError = MakeHex(41, 38, 6, "Clear:Trail");
        hadError = MakeHex(41, 39, 6, "Clear:Trail");
        hadError = MakeHex(41, 40, 5, "Clear:Trail");
        hadError = MakeHex(41, 41, 5, "Clear:Pike:Trail");
        hadError = MakeHex(41, 42, 4, "Clear:Run");
        hadError = MakeHex(41, 43, 5, "Clear");
        hadError = MakeHex(41, 44, 6, "Clear");
        hadError = MakeHex(41, 45, 6, "Woods");
        hadError = MakeHex(41, 46, 4, "Clear");
        hadError = MakeHex(41, 47, 4, "Clear");
        hadError = MakeHex(41, 48, 3, "Clear:Creek");
        hadError = MakeHex(41, 49, 2, "Woods:Creek");
        hadError = MakeHex(41, 50, 2, "Woods:Creek");
        hadError = MakeHex(41, 51, 2, "Clear");
        hadError = MakeHex(41, 52, 2, "Clear");
        // Column 42, rows 1 to 53. Rows 1, 4 and 15 take 1.
        hadError = MakeHex(42, 1, 1, "Clear");
        hadError = MakeHex(42, 2, 2, "Clear");
        hadError = MakeHex(42, 3, 2, "Clear");
        hadError = MakeHex(42, 4, 1, "Clear:Run");
        hadError = MakeHex(42, 5, 3, "Clear:Building");
        hadError = MakeHex(42, 6, 2, "Clear");
        hadError = MakeHex(42, 7, 2, "Clear:Road");
        hadError = MakeHex(42, 8, 3, "Clear:Road");
        hadError = MakeHex(42, 9, 3, "Clear:Road");
        hadError = MakeHex(42, 10, 3, "Clear");
        hadError = MakeHex(42, 11, 3, "Clear:Trail");
        hadError = MakeHex(42, 12, 2, "Woods:Run");
        hadError = MakeHex(42, 13, 3, "Clear");
        hadError = MakeHex(42, 14, 2, "Clear:Run");
        hadError = MakeHex(42, 15, 1, "Clear:Road:Run");
        hadError = MakeHex(42, 16, 2, "Clear");
        hadError = MakeHex(42, 17, 2, "Clear");
        hadError = MakeHex(42, 18, 3, "Clear");
        hadError = MakeHex(42, 19, 4, "Rocky");
        hadError = MakeHex(42, 20, 4, "Rough Woods");
        hadError = MakeHex(42, 21, 4, "Rough Woods");
        hadError = MakeHex(42, 22, 3, "Rough Woods");
        hadError = MakeHex(42, 23, 2, "Rough Woods:Trail:Stream");
        hadError = MakeHex(42, 24, 2, "Rough Woods:Stream:Run");
        hadError = MakeHex(42, 25, 2, "Rough Woods:Run");
        hadError = MakeHex(42, 26, 3, "Rocky:Trail:Run");
        hadError = MakeHex(42, 27, 3, "Clear:Trail:Run");
        hadError = MakeHex(42, 28, 3, "Clear");
        hadError = MakeHex(42, 29, 4, "Clear");
        hadError = MakeHex(42, 30, 6, "Clear:Road");
        hadError = MakeHex(42, 31, 5, "Clear");
        hadError = MakeHex(42, 32, 5, "Clear");
        hadError = MakeHex(42, 33, 5, "Clear");
        hadError = MakeHex(42, 34, 5, "Clear");
        hadError = MakeHex(42, 35, 5, "Clear");
        hadError = MakeHex(42, 36, 4, "Woods:Run");
        hadError = MakeHex(42, 37, 5, "Clear");
        hadError = MakeHex(42, 38, 5, "Clear");
        hadError = MakeHex(42, 39, 5, "Clear");
        hadError = MakeHex(42, 40, 5, "Clear");
        hadError = MakeHex(42, 41, 4, "Clear");
        hadError = MakeHex(42, 42, 4, "Clear:Pike:Trail:Run");
        hadError = MakeHex(42, 43, 5, "Clear");
        hadError = MakeHex(42, 44, 5, "Clear");
        hadError = MakeHex(42, 45, 6, "Clear");
        hadError = MakeHex(42, 46, 6, "Woods");
        hadError = MakeHex(42, 47, 4, "Clear");
        hadError = MakeHex(42, 48, 4, "Clear");
        hadError = MakeHex(42, 49, 3, "Woods:Creek");
        hadError = MakeHex(42, 50, 2, "Clear:Creek");
        hadError = MakeHex(42, 51, 2, "Woods:Creek");
        hadError = MakeHex(42, 52, 2, "Woods:Creek");
        hadError = MakeHex(42, 53, 2, "Clear");
        // Column 43, rows 1 to 52. Rows 1, 2, 3, 6, 14 and 23 take 1.
        hadError = MakeHex(43, 1, 1, "Clear");
        hadError = MakeHex(43, 2, 1, "Clear:Road");
        hadError = MakeHex(43, 3, 1, "Clear:Road:Run");
        hadError = MakeHex(43, 4, 2, "Clear:Road:Stream");
        hadError = MakeHex(43, 5, 2, "Clear:Road:Stream");
        hadError = MakeHex(43, 6, 1, "Woods:Road:Trail:Ford:Stream");
        hadError = MakeHex(43, 7, 2, "Woods:Stream");
        hadError = MakeHex(43, 8, 3, "Woods");
        hadError = MakeHex(43, 9, 2, "Clear");
        hadError = MakeHex(43, 10, 3, "Clear");
        hadError = MakeHex(43, 11, 2, "Woods:Trail:Run");
        hadError = MakeHex(43, 12, 3, "Clear");
        hadError = MakeHex(43, 13, 2, "Clear");
        hadError = MakeHex(43, 14, 1, "Clear:Road:Run");
        hadError = MakeHex(43, 15, 2, "Clear");
        hadError = MakeHex(43, 16, 2, "Clear");
        hadError = MakeHex(43, 17, 2, "Clear");
        hadError = MakeHex(43, 18, 3, "Clear");
        hadError = MakeHex(43, 19, 3, "Rocky");
        hadError = MakeHex(43, 20, 3, "Rough Woods");
        hadError = MakeHex(43, 21, 3, "Rough Woods");
        hadError = MakeHex(43, 22, 2, "Rocky:Trail:Ford:Stream");
        hadError = MakeHex(43, 23, 1, "Clear:Stream");
        hadError = MakeHex(43, 24, 2, "Clear");
        hadError = MakeHex(43, 25, 3, "Rough Woods");
        hadError = MakeHex(43, 26, 3, "Rough Woods");
        hadError = MakeHex(43, 27, 3, "Clear:Run");
        hadError = MakeHex(43, 28, 4, "Clear");
        hadError = MakeHex(43, 29, 4, "Clear");
        hadError = MakeHex(43, 30, 6, "Clear:Road");
        hadError = MakeHex(43, 31, 5, "Clear");
        hadError = MakeHex(43, 32, 5, "Clear");
        hadError = MakeHex(43, 33, 4, "Clear:Run");
        hadError = MakeHex(43, 34, 5, "Clear");
        hadError = MakeHex(43, 35, 4, "Clear");
        hadError = MakeHex(43, 36, 4, "Woods:Run");
        hadError = MakeHex(43, 37, 5, "Clear");
        hadError = MakeHex(43, 38, 4, "Woods");
        hadError = MakeHex(43, 39, 4, "Woods");
        hadError = MakeHex(43, 40, 4, "Woods");
        hadError = MakeHex(43, 41, 3, "Clear:Trail:Run");
        hadError = MakeHex(43, 42, 4, "Clear:Pike");
        hadError = MakeHex(43, 43, 5, "Clear");
        hadError = MakeHex(43, 44, 5, "Clear");
        hadError = MakeHex(43, 45, 6, "Woods");
        hadError = MakeHex(43, 46, 4, "Woods");
        hadError = MakeHex(43, 47, 4, "Clear");
        hadError = MakeHex(43, 48, 3, "Clear");
        hadError = MakeHex(43, 49, 2, "Clear");
        hadError = MakeHex(43, 50, 2, "Clear:Creek");
        hadError = MakeHex(43, 51, 2, "Clear:Creek");
        hadError = MakeHex(43, 52, 2, "Clear:Creek");
        // Column 44, rows 1 to 53. Rows 1 to 7, 15 and 23 take 1, and rows 43 and 44 both carry
        // Pike.
        hadError = MakeHex(44, 1, 1, "Clear:Road:Stream");
        hadError = MakeHex(44, 2, 1, "Clear:Road:Stream");
        hadError = MakeHex(44, 3, 1, "Clear:Stream");
        hadError = MakeHex(44, 4, 1, "Clear:Stream:Run");
        hadError = MakeHex(44, 5, 1, "Woods:Stream");
        hadError = MakeHex(44, 6, 1, "Woods:Stream");
        hadError = MakeHex(44, 7, 1, "Woods:Trail:Ford:Stream");
        hadError = MakeHex(44, 8, 2, "Woods:Stream");
        hadError = MakeHex(44, 9, 2, "Clear");
        hadError = MakeHex(44, 10, 2, "Clear:Building");
        hadError = MakeHex(44, 11, 2, "Woods:Trail:Run");
        hadError = MakeHex(44, 12, 2, "Clear");
        hadError = MakeHex(44, 13, 2, "Clear");
        hadError = MakeHex(44, 14, 2, "Clear");
        hadError = MakeHex(44, 15, 1, "Clear:Road:Run");
        hadError = MakeHex(44, 16, 2, "Clear");
        hadError = MakeHex(44, 17, 2, "Clear");
        hadError = MakeHex(44, 18, 2, "Clear");
        hadError = MakeHex(44, 19, 2, "Clear");
        hadError = MakeHex(44, 20, 2, "Clear");
        hadError = MakeHex(44, 21, 2, "Rough Woods:Stream");
        hadError = MakeHex(44, 22, 2, "Rough Woods:Stream");
        hadError = MakeHex(44, 23, 1, "Clear:Trail:Ford:Stream:Run");
        hadError = MakeHex(44, 24, 2, "Clear:Run");
        hadError = MakeHex(44, 25, 3, "Clear");
        hadError = MakeHex(44, 26, 4, "Rough Woods");
        hadError = MakeHex(44, 27, 4, "Rough Woods");
        hadError = MakeHex(44, 28, 3, "Clear:Run");
        hadError = MakeHex(44, 29, 4, "Clear");
        hadError = MakeHex(44, 30, 6, "Clear:Road");
        hadError = MakeHex(44, 31, 6, "Clear");
        hadError = MakeHex(44, 32, 5, "Woods");
        hadError = MakeHex(44, 33, 4, "Clear");
        hadError = MakeHex(44, 34, 4, "Clear:Run");
        hadError = MakeHex(44, 35, 4, "Clear");
        hadError = MakeHex(44, 36, 4, "Woods:Run");
        hadError = MakeHex(44, 37, 5, "Woods");
        hadError = MakeHex(44, 38, 5, "Clear");
        hadError = MakeHex(44, 39, 4, "Woods");
        hadError = MakeHex(44, 40, 3, "Clear");
        hadError = MakeHex(44, 41, 3, "Clear:Trail:Run");
        hadError = MakeHex(44, 42, 4, "Clear");
        hadError = MakeHex(44, 43, 4, "Clear:Pike");
        hadError = MakeHex(44, 44, 5, "Clear:Pike");
        hadError = MakeHex(44, 45, 5, "Clear");
        hadError = MakeHex(44, 46, 5, "Woods");
        hadError = MakeHex(44, 47, 4, "Clear");
        hadError = MakeHex(44, 48, 3, "Clear");
        hadError = MakeHex(44, 49, 3, "Clear");
        hadError = MakeHex(44, 50, 3, "Orchard:Building:Trail");
        hadError = MakeHex(44, 51, 2, "Clear:Creek");
        hadError = MakeHex(44, 52, 2, "Woods:Creek");
        hadError = MakeHex(44, 53, 2, "Woods:Run");
        // Column 45 covers only rows 7 to 48. Rows outside that span get no MakeHex call here, so
        // neighbour slots that point at them hold whatever the multi-sheet map returns for those
        // positions.
        hadError = MakeHex(45, 7, 1, "Woods:Trail:Stream");
        hadError = MakeHex(45, 8, 1, "Woods:Stream");
        hadError = MakeHex(45, 9, 1, "Clear");
        hadError = MakeHex(45, 10, 2, "Woods:Run");
        hadError = MakeHex(45, 11, 2, "Clear");
        hadError = MakeHex(45, 12, 2, "Clear:Trail");
        hadError = MakeHex(45, 13, 2, "Clear:Trail");
        hadError = MakeHex(45, 14, 2, "Clear:Trail");
        hadError = MakeHex(45, 15, 1, "Clear:Road:Trail:Run");
        hadError = MakeHex(45, 16, 2, "Clear");
        hadError = MakeHex(45, 17, 2, "Clear");
        hadError = MakeHex(45, 18, 2, "Clear");
        hadError = MakeHex(45, 19, 2, "Clear");
        hadError = MakeHex(45, 20, 1, "Rough Woods:Stream");
        hadError = MakeHex(45, 21, 1, "Clear:Building:Trail:Stream");
        hadError = MakeHex(45, 22, 1, "Clear:Trail:Stream");
        hadError = MakeHex(45, 23, 3, "Clear:Trail");
        hadError = MakeHex(45, 24, 3, "Clear:Run");
        hadError = MakeHex(45, 25, 3, "Clear");
        hadError = MakeHex(45, 26, 4, "Clear");
        hadError = MakeHex(45, 27, 4, "Clear");
        hadError = MakeHex(45, 28, 4, "Woods");
        hadError = MakeHex(45, 29, 6, "Woods:Road:Trail");
        hadError = MakeHex(45, 30, 5, "Clear");
        hadError = MakeHex(45, 31, 5, "Woods");
        hadError = MakeHex(45, 32, 5, "Woods");
        hadError = MakeHex(45, 33, 4, "Woods");
        hadError = MakeHex(45, 34, 4, "Woods:Run");
        hadError = MakeHex(45, 35, 4, "Woods:Run");
        hadError = MakeHex(45, 36, 4, "Clear");
        hadError = MakeHex(45, 37, 4, "Clear");
        hadError = MakeHex(45, 38, 4, "Clear");
        hadError = MakeHex(45, 39, 4, "Clear");
        hadError = MakeHex(45, 40, 3, "Clear:Trail");
        hadError = MakeHex(45, 41, 3, "Clear:Run");
        hadError = MakeHex(45, 42, 4, "Clear");
        hadError = MakeHex(45, 43, 4, "Clear:Run");
        hadError = MakeHex(45, 44, 4, "Clear:Building:Pike");
        hadError = MakeHex(45, 45, 5, "Clear");
        hadError = MakeHex(45, 46, 5, "Woods");
        hadError = MakeHex(45, 47, 4, "Clear");
        hadError = MakeHex(45, 48, 3, "Clear");
        // Column 46 covers rows 8 to 48. Rows 8, 9, 16 and 20 to 22 take 1.
        hadError = MakeHex(46, 8, 1, "Woods:Trail:Stream");
        hadError = MakeHex(46, 9, 1, "Woods:Stream:Run");
        hadError = MakeHex(46, 10, 2, "Woods:Run");
        hadError = MakeHex(46, 11, 2, "Clear:Building:Trail");
        hadError = MakeHex(46, 12, 2, "Woods:Trail");
        hadError = MakeHex(46, 13, 2, "Woods");
        hadError = MakeHex(46, 14, 2, "Woods");
        hadError = MakeHex(46, 15, 2, "Woods");
        hadError = MakeHex(46, 16, 1, "Clear:Road:Run");
        hadError = MakeHex(46, 17, 2, "Clear");
        hadError = MakeHex(46, 18, 2, "Clear");
        hadError = MakeHex(46, 19, 2, "Clear");
        hadError = MakeHex(46, 20, 1, "Clear:Stream");
        hadError = MakeHex(46, 21, 1, "Clear:Trail:Stream");
        hadError = MakeHex(46, 22, 1, "Clear");
        hadError = MakeHex(46, 23, 2, "Clear");
        hadError = MakeHex(46, 24, 3, "Clear:Trail");
        hadError = MakeHex(46, 25, 3, "Clear:Trail:Run");
        hadError = MakeHex(46, 26, 3, "Clear");
        hadError = MakeHex(46, 27, 4, "Clear");
        hadError = MakeHex(46, 28, 4, "Clear");
        hadError = MakeHex(46, 29, 4, "Woods:Trail");
        hadError = MakeHex(46, 30, 6, "Woods:Road");
        hadError = MakeHex(46, 31, 5, "Clear");
        hadError = MakeHex(46, 32, 5, "Clear");
        hadError = MakeHex(46, 33, 5, "Clear");
        hadError = MakeHex(46, 34, 4, "Clear");
        hadError = MakeHex(46, 35, 4, "Clear");
        hadError = MakeHex(46, 36, 3, "Woods:Run");
        hadError = MakeHex(46, 37, 4, "Clear");
        hadError = MakeHex(46, 38, 4, "Clear");
        hadError = MakeHex(46, 39, 4, "Clear:Trail");
        hadError = MakeHex(46, 40, 3, "Clear:Trail");
        hadError = MakeHex(46, 41, 3, "Clear:Run");
        hadError = MakeHex(46, 42, 3, "Clear");
        hadError = MakeHex(46, 43, 3, "Clear:Run");
        hadError = MakeHex(46, 44, 4, "Clear:Run");
        hadError = MakeHex(46, 45, 4, "Clear:Pike");
        hadError = MakeHex(46, 46, 5, "Clear");
        hadError = MakeHex(46, 47, 4, "Clear");
        hadError = MakeHex(46, 48, 4, "Clear:Trail");
        // Column 47 covers rows 15 to 47, with third arguments no higher than 4. Rows 25 to 34 are
        // all Clear:Road at 3.
        hadError = MakeHex(47, 15, 2, "Woods");
        hadError = MakeHex(47, 16, 1, "Clear:Road:Run");
        hadError = MakeHex(47, 17, 1, "Clear");
        hadError = MakeHex(47, 18, 1, "Clear");
        hadError = MakeHex(47, 19, 1, "Clear:Stream");
        hadError = MakeHex(47, 20, 1, "Clear:Trail:Stream");
        hadError = MakeHex(47, 21, 2, "Clear:Trail:Stream");
        hadError = MakeHex(47, 22, 2, "Clear:Trail:Stream");
        hadError = MakeHex(47, 23, 2, "Clear:Trail:Stream");
        hadError = MakeHex(47, 24, 3, "Clear:Trail");
        hadError = MakeHex(47, 25, 3, "Clear:Road");
        hadError = MakeHex(47, 26, 3, "Clear:Road");
        hadError = MakeHex(47, 27, 3, "Clear:Road");
        hadError = MakeHex(47, 28, 3, "Clear:Road");
        hadError = MakeHex(47, 29, 3, "Clear:Road");
        hadError = MakeHex(47, 30, 3, "Clear:Road");
        hadError = MakeHex(47, 31, 3, "Clear:Road");
        hadError = MakeHex(47, 32, 3, "Clear:Road");
        hadError = MakeHex(47, 33, 3, "Clear:Road");
        hadError = MakeHex(47, 34, 3, "Clear:Road");
        hadError = MakeHex(47, 35, 4, "Clear");
        hadError = MakeHex(47, 36, 3, "Clear:Run");
        hadError = MakeHex(47, 37, 3, "Clear:Run");
        hadError = MakeHex(47, 38, 3, "Clear:Trail");
        hadError = MakeHex(47, 39, 3, "Clear");
        hadError = MakeHex(47, 40, 3, "Clear:Run");
        hadError = MakeHex(47, 41, 3, "Clear");
        hadError = MakeHex(47, 42, 3, "Clear:Run");
        hadError = MakeHex(47, 43, 3, "Clear:Run");
        hadError = MakeHex(47, 44, 4, "Clear");
        hadError = MakeHex(47, 45, 4, "Clear:Pike:Road:Trail");
        hadError = MakeHex(47, 46, 4, "Clear:Trail");
        hadError = MakeHex(47, 47, 4, "Clear:Trail");
        // Column 48, the last one, covers rows 17 to 47. Rows 25 to 44 are all Clear:Road at 3,
        // and row 45 takes 4.
        hadError = MakeHex(48, 17, 2, "Clear:Road");
        hadError = MakeHex(48, 18, 2, "Clear:Road");
        hadError = MakeHex(48, 19, 2, "Clear:Road");
        hadError = MakeHex(48, 20, 2, "Clear:Road:Stream");
        hadError = MakeHex(48, 21, 2, "Clear:Road:Stream");
        hadError = MakeHex(48, 22, 2, "Clear:Road:Stream");
        hadError = MakeHex(48, 23, 2, "Clear:Building:Road:Stream");
        hadError = MakeHex(48, 24, 3, "Clear:Road:Trail:Stream");
        hadError = MakeHex(48, 25, 3, "Clear:Road");
        hadError = MakeHex(48, 26, 3, "Clear:Road");
        hadError = MakeHex(48, 27, 3, "Clear:Road");
        hadError = MakeHex(48, 28, 3, "Clear:Road");
        hadError = MakeHex(48, 29, 3, "Clear:Road");
        hadError = MakeHex(48, 30, 3, "Clear:Road");
        hadError = MakeHex(48, 31, 3, "Clear:Road");
        hadError = MakeHex(48, 32, 3, "Clear:Road");
        hadError = MakeHex(48, 33, 3, "Clear:Road");
        hadError = MakeHex(48, 34, 3, "Clear:Road");
        hadError = MakeHex(48, 35, 3, "Clear:Road");
        hadError = MakeHex(48, 36, 3, "Clear:Road");
        hadError = MakeHex(48, 37, 3, "Clear:Road");
        hadError = MakeHex(48, 38, 3, "Clear:Road");
        hadError = MakeHex(48, 39, 3, "Clear:Road");
        hadError = MakeHex(48, 40, 3, "Clear:Road");
        hadError = MakeHex(48, 41, 3, "Clear:Road");
        hadError = MakeHex(48, 42, 3, "Clear:Road");
        hadError = MakeHex(48, 43, 3, "Clear:Road");
        hadError = MakeHex(48, 44, 3, "Clear:Road");
        hadError = MakeHex(48, 45, 4, "Clear:Road");
        hadError = MakeHex(48, 46, 3, "Clear:Building:Pike");
        hadError = MakeHex(48, 47, 3, "Clear");

        }

        // Each call above overwrote hadError, so this returns the result of the final call, at
        // column 48, row 47.
        return hadError;
    }

	/// <summary>
	/// This four-argument override returns false without creating any objects. The overload below,
	/// with separate panels A and B, does the building.
	/// </summary>
	public override bool Generate3DMap(ArrayList theStackPrefabList, GameObject theHexagonPrefab, GameObject theMapPanelObject, GameObject theBaseObject) {

		bool hadError = false;

		return hadError;

	}

    /// <summary>
    /// For every entry in hexLocList, builds a terrain stack prefab chosen by the entry's level and
    /// places a hexagon face on top, textured with its own slice of the map image. After the loop
    /// it sizes and moves the base object and moves both map panels. If hexLocList is null or
    /// empty, or the prefab list is null, nothing is built or moved and false is returned.
    /// </summary>
    public bool Generate3DMap(ArrayList theStackPrefabList, GameObject theHexagonPrefab,
              GameObject theMapPanelObjectA, GameObject theMapPanelObjectB, GameObject theBaseObject) {

        bool hadError = false;

        // The loop also tests !hadError, so the first failure stops processing. Hexes built before
        // it stay in the scene, and the base and panels are then left where they were.
        if(hexLocList != null && hexLocList.Count > 0 && theStackPrefabList != null) {

            // Iterate through each hexLocation instance from hex list
            for(int i = 0; (!hadError && i < hexLocList.Count); i++) {

                // ArrayList holds plain objects, so this cast throws InvalidCastException if an
                // entry is not a HexLocation.
                HexLocation theHexLoc = (HexLocation)hexLocList[i];

            	// Calculate the X and Z offset in 3D space corresponding to this hex
                float baseZ = 0f;
				float baseX = 0f;
				// layerH stays 0, so every stack stands on the ground plane whatever its level.
				// Only the face height below depends on the level.
				float layerH = 0f;

				// colDiff and rowDiff count steps from reference hex A and can be negative: hex
				// (11, 1) gives −12 and −25.
				int colDiff = theHexLoc.column - refHexAColumn;
				int rowDiff = theHexLoc.row - refHexARow;

				float extraRowOffset = 0f;
				// Half-row shift for columns whose parity differs from A's. A's column 23 is odd,
				// so only the first branch can run: even columns move 3.465 toward row 0 and odd
				// columns stay put. The second branch takes effect only if refHexAColumn is
				// changed to an even column.
				if(theHexLoc.column % 2 == 0 && refHexAColumn % 2 == 1) {
					extraRowOffset = refHexHeight / 2 * -1;
				} else if(theHexLoc.column % 2 == 1 && refHexAColumn % 2 == 0) {
					extraRowOffset = refHexHeight / 2;
				}

				// Calculate the position based on reference hex and difference from reference hex
				baseZ = refHexAXOffset + colDiff * (refHexBXOffset - refHexAXOffset);
				// Traced for hex (11, 1), an odd column with no shift: baseZ = 132 + (−12 × 6) =
				// 60 and baseX = 176.715 + (−25 × 6.93) = 3.465.
				baseX = refHexAYOffset + rowDiff * refHexHeight + extraRowOffset;
				// Adjust to bottom left corner
				baseZ = baseZ + (refHexBXOffset - refHexAXOffset) / 3;
				// With the line before, this adds 2 to Z (a third of the 6-unit step) and 3.465 to
				// X. These are the same fractions that separate the UV starting corner from the
				// middle of the textured hexagon below, so the world point and the texture slice
				// line up. Hex (11, 1) ends at X 6.93, Z 62.
				baseX = baseX + refHexHeight / 2;

				// Shift the map for test purposes by a small amount
				baseZ = baseZ + mapZOffset;
				// Both offsets are zero in this class, so nothing shifts unless they are changed
				// before this runs.
				baseX = baseX + mapXOffset;

                // Instantiate a terrain stack for the level of this hex
                GameObject theTerrainStack = GameObject.Instantiate((GameObject)theStackPrefabList[theHexLoc.level - 1]);

				// The prefab above is indexed with level − 1, so level 1 picks index 0. A level of
				// 0, or one beyond the list's count, makes the ArrayList indexer throw instead of
				// setting hadError.
				if(theTerrainStack == null) {
					hadError = true;
				} else {
					// The stack shares the face's X and Z. The same 90-degree turn about Z is
					// applied to both the stack and the face.
					theTerrainStack.transform.position = new Vector3(baseX, layerH, baseZ);
					theTerrainStack.transform.Rotate(0, 0, 90);
				}

				if(!hadError) {

                    // Instantiate a terrain hex - location will be set below
                    GameObject theTerrainHex = GameObject.Instantiate(theHexagonPrefab);

					if(theTerrainHex == null) {
						hadError = true;
					} else {

		                // Set 3D position and surface mapping for terrain hex

						theTerrainHex.transform.position = new Vector3(baseX, theHexLoc.level + 0.01f, baseZ);
		                // Rotate so that hex points along x axis rather than y axis
						theTerrainHex.transform.Rotate(0, 0, 90);
						// Add hex location/map code for sensing which hex was clicked on
						HexFaceInterface theHexFaceIntf = theTerrainHex.GetComponent<HexFaceInterface>();
						// The face was placed 0.01 above its level value, at the stack's X and Z.
						// This link and the next one point both ways: a face can find its
						// HexLocation, and GenerateAdjHexLocLists relies on face.hexLoc to find
						// neighbours. If the face prefab lacks HexFaceInterface, neither link is
						// made.
						if(theHexFaceIntf != null) {
							theHexLoc.hexIntf = theHexFaceIntf;
	                        theHexFaceIntf.hexLoc = theHexLoc;
                        }
						// Link the stack to its hex face
						StackInterface theStackIntf = theTerrainStack.GetComponent<StackInterface>();
						// The stack is given the face interface even when it is null, so with a
						// StackInterface present, its hexFaceIntf is null exactly when the face
						// has no HexFaceInterface.
						if(theStackIntf != null) {
							theStackIntf.hexFaceIntf = theHexFaceIntf;
						}

						// One UV per hexagon vertex. The index order must match the vertex order
						// of the hexagon prefab's mesh, and Unity rejects a uv array whose length
						// differs from the mesh's vertex count.
						Vector2[] uvs = new Vector2[6];

						if(uvs == null) {
							hadError = true;
						} else {

							float baseZ1 = 0f;
							float baseX1 = 0f;
			                float extraRowOffset1 = 0f;
							float cornerZ1 = 0f;
							float cornerX1 = 0f;
							float finalFracXPos = 0f;
							float finalFracYPos = 0f;

							// The same parity shift as for world positions, in pixels: even
							// columns move 40.285 pixels (half of 80.57) up the image, toward row
							// 0.
							if(theHexLoc.column % 2 == 0 && refHexAColumn % 2 == 1) {
								extraRowOffset1 = refHexHeightPixelsOriginal / 2 * -1;
							} else if(theHexLoc.column % 2 == 1 && refHexAColumn % 2 == 0) {
								extraRowOffset1 = refHexHeightPixelsOriginal / 2;
							}

							// Calculate the position based on reference hex and difference from reference hex
							baseZ1 = refHexAXPixelsOffsetOriginal + colDiff * (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal);
							// baseZ1 is an image x and baseX1 an image y, following the world
							// naming. Together they give the corner from which all six vertices
							// are measured. For hex (11, 1): baseZ1 = 886.5 − 12 × 70 = 46.5 and
							// baseX1 = 2079 − 25 × 80.57 = 64.75.
							baseX1 = refHexAYPixelsOffsetOriginal + rowDiff * refHexHeightPixelsOriginal + extraRowOffset1;
							// For upper left hand corner
							finalFracXPos = baseZ1 / mapPixelsXOriginal;
							// Image y grows downward while UV v grows upward, so v = (height − y)
							// / height; x needs no flip. Hex (11, 1) gives u = 46.5 / 2751 ≈
							// 0.0169 and v = (4373 − 64.75) / 4373 ≈ 0.9852.
							finalFracYPos = (mapPixelsYOriginal - baseX1) / mapPixelsYOriginal;

							// uvs[3] is the starting corner. With w = 70 and h = 80.57, the other
							// five vertices form a hexagon spanning −w/3 to w across and 0 to h
							// down: 93.3 by 80.57 pixels, near the 2 / √3 ratio of a regular
							// flat-topped hexagon.
							uvs[3] = new Vector2(finalFracXPos, finalFracYPos);
							// This is for Unity co-ordinate system UpperLeft(0,1), LowerRight(1,0)
							// Original co-ordinate system UpperLeft(0,1), LowerRight (1,-1)

							// Middle
							cornerZ1 = baseZ1 + (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2 / 3;
							// uvs[0] is on the same image row as uvs[3], two thirds of a column
							// step (46.67 pixels) further right. The top edge runs between these
							// two.
							cornerX1 = baseX1;
							finalFracXPos = cornerZ1 / mapPixelsXOriginal;
							finalFracYPos = (mapPixelsYOriginal - cornerX1) / mapPixelsYOriginal;
							uvs[0] = new Vector2(finalFracXPos, finalFracYPos);

							// Upper right
							cornerZ1 = baseZ1 + (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal);
							// uvs[1] is the rightmost vertex, a full column step right of the
							// corner and half a hex height down.
							cornerX1 = baseX1 + refHexHeightPixelsOriginal / 2;
							finalFracXPos = cornerZ1 / mapPixelsXOriginal;
							finalFracYPos = (mapPixelsYOriginal - cornerX1) / mapPixelsYOriginal;
							uvs[1] = new Vector2(finalFracXPos, finalFracYPos);

							// Lower right
							cornerZ1 = baseZ1 + (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) * 2 / 3;
							// uvs[2] is straight below uvs[0], one full hex height down.
							cornerX1 = baseX1 + refHexHeightPixelsOriginal;
							finalFracXPos = cornerZ1 / mapPixelsXOriginal;
							finalFracYPos = (mapPixelsYOriginal - cornerX1) / mapPixelsYOriginal;
							uvs[2] = new Vector2(finalFracXPos, finalFracYPos);

							// Lower Left
							cornerZ1 = baseZ1;
							// uvs[4] is straight below the starting corner and closes the bottom
							// edge with uvs[2].
							cornerX1 = baseX1 + refHexHeightPixelsOriginal;
							finalFracXPos = cornerZ1 / mapPixelsXOriginal;
							finalFracYPos = (mapPixelsYOriginal - cornerX1) / mapPixelsYOriginal;
							uvs[4] = new Vector2(finalFracXPos, finalFracYPos);

							// Bottom middle
							cornerZ1 = baseZ1 - (refHexBXPixelsOffsetOriginal - refHexAXPixelsOffsetOriginal) / 3;
							// uvs[5] is the leftmost vertex, a third of a step left of the corner
							// and half a height down. It is the only vertex left of baseZ1: for
							// hex (11, 1) its u is (46.5 − 23.33) / 2751 ≈ 0.0084, still inside
							// the image.
							cornerX1 = baseX1 + refHexHeightPixelsOriginal / 2;
							finalFracXPos = cornerZ1 / mapPixelsXOriginal;
							finalFracYPos = (mapPixelsYOriginal - cornerX1) / mapPixelsYOriginal;
							uvs[5] = new Vector2(finalFracXPos, finalFracYPos);

							// Reading MeshFilter.mesh gives this object its own mesh instance, so
							// the uv change affects only this hex. The face prefab must carry a
							// MeshFilter, because GetComponent's result is used directly.
							Mesh terrainHexMesh = theTerrainHex.GetComponent<MeshFilter>().mesh;
							if(terrainHexMesh == null) {
								hadError = true;
							} else {
								// The whole array has to be assigned, because Mesh.uv returns a
								// copy; writing single elements of mesh.uv would never reach the
								// mesh.
								terrainHexMesh.uv = uvs;
							}
						}
					}
				}
            }

			// Runs only if every hex succeeded. mapXSize is 53 rows plus half a row for the
			// odd-column shift: 53 × 6.93 + 3.465 = 370.755. mapZSize is 39 columns of 6 plus a
			// third of a column: 236.
			if(!hadError && theBaseObject != null) {

	            // Calc 3D object centre given that YZ plane runs left to right, XZ plane runs up and down
	            float mapXSize = ((maxRow - firstRow + 1) * refHexHeight + refHexHeight / 2);
	            float mapZSize = ((lastColumn - firstColumn + 1) * (refHexBXOffset - refHexAXOffset) + (refHexBXOffset - refHexAXOffset) / 3);
	            // Translate adds to the base object's current world position instead of setting
	            // it, so running this method twice moves the base twice. With the values here the
	            // base moves by X 185.3775 and Z 176: half of each size, minus the 2-unit corner
	            // shift on Z, plus (firstColumn − 1) × 6 = 60.
	            theBaseObject.transform.Translate((mapXSize / 2) + (firstRow - 1) * refHexHeight + mapXOffset,
	                0f,
	                (mapZSize / 2) - (refHexBXOffset - refHexAXOffset) / 3 + (firstColumn - 1) * (refHexBXOffset - refHexAXOffset) + mapZOffset,
	                Space.World);

	            // Scale x and z so that base may be used to cover whole map
	            float baseHeight = mapXSize + refHexHeight;
	            // baseHeight adds one more row (6.93) and baseWidth adds two thirds of a column
	            // (4) as margins, giving 377.685 and 240. The row-direction size goes to the x
	            // scale and the column-direction size to the y scale, each times 50, so the scale
	            // becomes (18884.25, 12000, 50).
	            float baseWidth = mapZSize + ((refHexBXOffset - refHexAXOffset) * 2) / 3;
	            theBaseObject.transform.localScale = new Vector3(baseHeight * 50, baseWidth * 50, 50f);

			}

            // Move map panel A to x and z coordinates
            if(!hadError && theMapPanelObjectA != null) {
                // Panel A moves by fixed amounts plus the map offsets. Like the base, it moves
                // only when no hex failed, and Translate is relative here too.
                theMapPanelObjectA.transform.Translate(57f + mapXOffset, 0f, 278f + mapZOffset, Space.World);
            }

            // Move map panel B to x and z coordinates
            if(!hadError && theMapPanelObjectB != null) {
                // Panel B gets its own fixed move. Either panel may be null, in which case it is
                // skipped without an error.
                theMapPanelObjectB.transform.Translate(352f + mapXOffset, 0f, 269f + mapZOffset, Space.World);
            }
        }

        // True only when an Instantiate or the mesh came back null. Bad casts, out-of-range prefab
        // indices or a missing MeshFilter raise exceptions instead.
        return hadError;
    }
        // This function calculates the relative co-ordinates of a hex from the reference 
        // X and Z co-ordinates of the reference hex
    public override bool CalcRelativeCoordForHex(int column, int row, ref float coordX, ref float coordY) {
        // Computes the hex centre with the same steps as Generate3DMap but without mapXOffset or
        // mapZOffset, and returns world Z in coordX and world X in coordY. Both methods need to
        // change together to stay in agreement. Hex (24, 26) gives coordX 140 and coordY 176.715,
        // and the method returns false for every input.
        bool hadError = false;
        coordX = 0;
		coordY = 0;
		
		float baseZ = 0f;
		float baseX = 0f;
		int colDiff = column - refHexAColumn;
		int rowDiff = row - refHexARow;

		float extraRowOffset = 0f;
		// Any column and row are accepted, including ones off this sheet, and simply extend the
		// grid: row 0 of column 11 gives coordY 0.
		if(column % 2 == 0 && refHexAColumn % 2 == 1) {
			extraRowOffset = refHexHeight / 2 * -1;
		} else if(column % 2 == 1 && refHexAColumn % 2 == 0) {
			extraRowOffset = refHexHeight / 2;
		}
		baseZ = refHexAXOffset + colDiff * (refHexBXOffset - refHexAXOffset);
		baseX = refHexAYOffset + rowDiff * refHexHeight + extraRowOffset;
        baseZ = baseZ + (refHexBXOffset - refHexAXOffset) / 3;
	    baseX = baseX + refHexHeight / 2;
        coordX = baseZ;
        coordY = baseX;

        return hadError;

    }
    /// <summary>
    /// Gives each hex in hexLocList a list of six neighbouring HexLocations in a fixed direction
    /// order, replacing any earlier list, with null where no face is found. Neighbours come from
    /// the multi-sheet map by this sheet's id and the face's hexLoc, which Generate3DMap sets, so
    /// this must run after Generate3DMap to find them. Always returns false.
    /// </summary>
    public override bool GenerateAdjHexLocLists(MultiSheetHexMap theMultiSheetHexMap) {
        bool hadError = false;
        // These values assume odd columns are aligned west of even numbered columns
        // i.e. odd column hexes touch at bottom right corners
        int[] evenColArray = { 0, 1, 1, 0, -1, -1 };
        // Index i means the same direction in both parity tables. 0 is row − 1 in the same column
        // and 3 is row + 1; 1 and 2 are in the next column, 4 and 5 in the previous one. Even
        // columns meet neighbouring columns at rows r − 1 and r, and odd columns at r and r + 1,
        // because even columns sit half a hex nearer row 0.
        int[] evenRowArray = { -1, -1, 0, 1, 0, -1 };
        int[] oddColArray = { 0, 1, 1, 0, -1, -1 };
        // Traced: hex (24, 26), even, gets (24, 25), (25, 25), (25, 26), (24, 27), (23, 26), (23,
        // 25). Hex (23, 26), odd, gets (23, 25), (24, 26), (24, 27), (23, 27), (22, 27), (22, 26).
        // Each lists the other, in the opposite slots 4 and 1.
        int[] oddRowArray = { -1, 0, 1, 1, 1, 0 };
        

        if(hexLocList != null && hexLocList.Count > 0) {

            for(int hexLocListCt = 0; hexLocListCt < hexLocList.Count; hexLocListCt++) {

                HexLocation theHexLocation = (HexLocation)hexLocList[hexLocListCt];
                int[] theColArray = evenColArray;
                int[] theRowArray = evenRowArray;

                // Any non-zero remainder picks the odd tables, which also covers negative odd
                // columns, where C# gives −1.
                if(theHexLocation.column % 2 != 0) {
                    theColArray = oddColArray;
                    theRowArray = oddRowArray;
                }
                // Set up adjacent hex list
                ArrayList adjHexLocList = null;

                for(int i = 0; i < 6; i++) {

                    int adjColumn = theHexLocation.column + theColArray[i];
                    int adjRow = theHexLocation.row + theRowArray[i];
                    HexLocation newHexLoc = null;

                    HexFaceInterface theHexIntf = theMultiSheetHexMap.GetHexFaceInterface(this.id, adjColumn, adjRow);
                    if(theHexIntf != null) {
                        newHexLoc = theHexIntf.hexLoc;
                    }

                    // Null results are added too, so every list has exactly six entries and slot i
                    // always stands for direction i. The list is created on the first pass, which
                    // always runs.
                    if(adjHexLocList == null) {
                        adjHexLocList = new ArrayList();
                    }
                    if(adjHexLocList != null) {
                        adjHexLocList.Add(newHexLoc);
                    }

                }
                // The new list replaces whatever the HexLocation held before.
                theHexLocation.adjHexLocList = adjHexLocList;
            }
        }
        return hadError;
    }

    /// <summary>
    /// Returns false without changing anything; no ridges are listed for this sheet.
    /// </summary>
    public override bool GenerateRidges(MultiSheetHexMap theMultiSheetHexMap) {
        bool hadError = false;
		return hadError;
	}

	/// <summary>
	/// Marks faces steep through the multi-sheet map in 167 calls. Each call gives a column, a row
	/// and a face number of 1, 2 or 3, ordered by column (12 to 46), then row, then number. Only
	/// the last call's result is returned; the others are not checked.
	/// </summary>
	public override bool GenerateSteepFaces(MultiSheetHexMap theMultiSheetHexMap) {

		theMultiSheetHexMap.MakeHexFaceSteep(id,12,4,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,14,16,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,15,16,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,15,26,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,15,27,3);
		// (16, 27) is one of three hexes marked with all three numbers; the others are (22, 27)
		// and (40, 47). In Initialise, (16, 27) passes 5 to MakeHex, while (16, 26) and (16, 28)
		// pass 3.
		theMultiSheetHexMap.MakeHexFaceSteep(id,16,27,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,16,27,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,16,27,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,16,28,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,17,29,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,18,17,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,18,26,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,18,28,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,18,29,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,18,29,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,18,30,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,18,48,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,18,49,2);
		// Column 19 marks rows 17, 25, 26, 28 and 49. Row 17 is the hex that takes 7 in
		// Initialise.
		theMultiSheetHexMap.MakeHexFaceSteep(id,19,17,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,19,17,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,19,25,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,19,26,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,19,28,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,19,28,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,19,49,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,19,49,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,20,18,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,20,18,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,20,19,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,20,28,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,20,29,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,20,50,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,21,17,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,21,18,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,21,18,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,21,19,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,21,19,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,21,24,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,21,26,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,22,18,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,22,19,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,22,19,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,22,20,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,22,27,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,22,27,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,22,27,3);
		// Column 23's list includes (23, 18), the hex that takes 7 there.
		theMultiSheetHexMap.MakeHexFaceSteep(id,23,18,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,23,22,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,23,23,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,23,24,2);
		// (24, 1) and (24, 2) are among the few entries near row 1. The others are (29, 1) to (29,
		// 3) and, further on, column 40 to 42 rows 4 to 6.
		theMultiSheetHexMap.MakeHexFaceSteep(id,24,1,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,24,2,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,24,20,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,24,20,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,24,21,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,24,21,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,24,22,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,24,22,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,24,25,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,24,25,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,25,25,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,26,18,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,26,19,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,27,18,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,27,18,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,27,25,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,28,19,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,28,19,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,28,20,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,28,23,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,28,24,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,28,25,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,28,25,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,28,26,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,1,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,2,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,2,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,3,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,19,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,20,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,20,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,22,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,23,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,24,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,25,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,29,26,1);
		// Column 30 has eleven entries between rows 20 and 26, where Initialise's third arguments
		// run from 2 to 7.
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,20,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,20,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,21,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,21,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,22,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,23,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,24,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,25,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,25,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,26,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,30,26,3);
		// Column 31 is the densest: twelve entries across rows 20 to 26, then three more at rows
		// 47 and 48.
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,20,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,20,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,21,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,21,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,22,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,22,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,23,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,24,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,25,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,25,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,26,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,26,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,47,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,48,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,31,48,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,32,20,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,32,26,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,32,26,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,32,32,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,32,48,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,32,48,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,33,23,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,33,23,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,33,24,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,33,26,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,33,26,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,33,48,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,33,48,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,34,22,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,34,49,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,34,49,2);
		// From column 37 on, entries cluster around rows 29 to 31 and 45 to 48, plus a few near
		// rows 4 to 6 in columns 40 to 42.
		theMultiSheetHexMap.MakeHexFaceSteep(id,37,46,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,38,31,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,38,45,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,38,47,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,38,47,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,39,30,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,39,31,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,39,46,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,39,47,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,5,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,6,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,6,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,30,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,31,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,46,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,46,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,47,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,47,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,47,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,40,48,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,41,4,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,41,5,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,41,29,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,41,30,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,41,46,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,41,46,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,42,5,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,42,30,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,42,30,2);
		theMultiSheetHexMap.MakeHexFaceSteep(id,42,46,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,42,47,1);
		// Columns 43 to 46 mark only rows 29, 30 and 46, mostly with numbers 1 and 3.
		theMultiSheetHexMap.MakeHexFaceSteep(id,43,29,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,43,30,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,43,46,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,44,29,3);
		theMultiSheetHexMap.MakeHexFaceSteep(id,44,30,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,45,29,1);
		theMultiSheetHexMap.MakeHexFaceSteep(id,45,29,2);
		// This call's result is the method's return value.
		return theMultiSheetHexMap.MakeHexFaceSteep(id,46,30,1);
	}

}
