using System;
using System.Collections;

/// <summary>
/// This holds the loaded map sheets by id, so that a hex can be found on its own sheet or, past
/// the sheet's edge, on another one.
/// </summary>
public class MultiSheetHexMap {

	// The loaded HexMaps, in the order they were added.
	public ArrayList hexMapList = new ArrayList();
	// Railroad and town-street LOS lines, made from the terrain once the sheets are built; null when
	// there are none.
	public RRLOSSegmentList RRLOSSegments;
	public RRLOSSegmentList TownStreetLOSSegments;

	/// <summary>
	/// This adds a sheet. It returns true when the sheet is missing or its id is already taken.
	/// </summary>
	public bool AddHexMap(HexMap theHexMap) {
		bool hadError = (theHexMap == null) || (FindHexMap(theHexMap.id) != null);
		if(!hadError) {
			hexMapList.Add(theHexMap);
		}
		return hadError;
	}

	/// <summary>
	/// This gives the face of the hex at column and row on the sheet with that id or, failing
	/// that, on another sheet. It is null where there is no such hex.
	/// </summary>
	public HexFaceInterface GetHexFaceInterface(string theId, int theColumn, int theRow) {
		HexFaceInterface theHexFaceIntf = null;
		HexLocation theHexLoc = FindHexLocation(theId, theColumn, theRow);
		if(theHexLoc != null) {
			theHexFaceIntf = theHexLoc.hexIntf;
		}
		return theHexFaceIntf;
	}

	/// <summary>
	/// This marks one hexside steep, as seen from both hexes: the face of the named hex and the
	/// facing face of the hex across it. It returns true when there is no such hex.
	/// </summary>
	public bool MakeHexFaceSteep(string theId, int theColumn, int theRow, int theFace) {
		bool hadError = false;
		HexLocation theHexLoc = FindHexLocation(theId, theColumn, theRow);
		if(theHexLoc == null) {
			hadError = true;
		} else {
			theHexLoc.steepFaces[theFace - 1] = true;
			HexLocation theAdjHexLoc = (HexLocation)theHexLoc.adjHexLocList[theFace - 1];
			if(theAdjHexLoc != null) {
				// Face f faces face f + 3 of the hex across it.
				theAdjHexLoc.steepFaces[(theFace + 2) % 6] = true;
			}
		}
		return hadError;
	}

	/// <summary>
	/// This makes the railroad lines (terrain holding "Railroad") and the town streets ("Town" with
	/// "Road" or "Pike") from the built sheets. It always returns false.
	/// </summary>
	public bool GenerateLOSSegments() {
		bool hadError = false;
		RRLOSSegments = MakeLOSSegmentList(theHexLoc => theHexLoc.description.Contains("Railroad"));
		TownStreetLOSSegments = MakeLOSSegmentList(theHexLoc => theHexLoc.description.Contains("Town") && (theHexLoc.description.Contains("Road") || theHexLoc.description.Contains("Pike")));
		return hadError;
	}

	/// <summary>
	/// Each longest straight run of two or more adjacent hexes that pass the test, along each of
	/// the three hex grains, becomes a segment. The list is null when there is no such run.
	/// </summary>
	private RRLOSSegmentList MakeLOSSegmentList(Predicate<HexLocation> theTerrainTest) {
		RRLOSSegmentList theSegmentList = null;
		foreach(HexMap theHexMap in hexMapList) {
			foreach(HexLocation theHexLoc in theHexMap.hexLocList) {
				for(int face = 1; (face <= 3) && theTerrainTest(theHexLoc); face++) {
					// A run starts where the hex behind, across the opposite face, does not pass.
					HexLocation theBehindHexLoc = (HexLocation)theHexLoc.adjHexLocList[face + 2];
					if((theBehindHexLoc == null) || !theTerrainTest(theBehindHexLoc)) {
						ArrayList runHexLocList = new ArrayList();
						HexLocation theRunHexLoc = theHexLoc;
						while((theRunHexLoc != null) && theTerrainTest(theRunHexLoc)) {
							runHexLocList.Add(theRunHexLoc);
							theRunHexLoc = (HexLocation)theRunHexLoc.adjHexLocList[face - 1];
						}
						if(runHexLocList.Count >= 2) {
							if(theSegmentList == null) {
								theSegmentList = new RRLOSSegmentList();
							}
							theSegmentList.Add(RRLOSSegment.MakeRRLOSSegment(runHexLocList));
						}
					}
				}
			}
		}
		return theSegmentList;
	}

	/// <summary>
	/// This is the largest range in hexes between two hexes of the map.
	/// </summary>
	public int MaxRange {
		get {
			int maxRange = 0;
			ArrayList allHexLocList = new ArrayList();
			foreach(HexMap theHexMap in hexMapList) {
				allHexLocList.AddRange(theHexMap.hexLocList);
			}
			for(int i = 0; i < allHexLocList.Count; i++) {
				for(int j = i + 1; j < allHexLocList.Count; j++) {
					maxRange = Math.Max(maxRange, CalcRange((HexLocation)allHexLocList[i], (HexLocation)allHexLocList[j]));
				}
			}
			return maxRange;
		}
	}

	/// <summary>
	/// This is the range in hexes between two hexes. Odd columns sit half a row further on, so
	/// each column is turned into cube coordinates first.
	/// </summary>
	private static int CalcRange(HexLocation theHexLocA, HexLocation theHexLocB) {
		int deltaX = theHexLocB.column - theHexLocA.column;
		int deltaZ = (theHexLocB.row - (theHexLocB.column - (theHexLocB.column & 1)) / 2) - (theHexLocA.row - (theHexLocA.column - (theHexLocA.column & 1)) / 2);
		return Math.Max(Math.Abs(deltaX), Math.Max(Math.Abs(deltaZ), Math.Abs(deltaX + deltaZ)));
	}

	private HexMap FindHexMap(string theId) {
		HexMap theHexMap = null;
		foreach(HexMap loopHexMap in hexMapList) {
			if(loopHexMap.id == theId) {
				theHexMap = loopHexMap;
			}
		}
		return theHexMap;
	}

	// The hex on the named sheet comes first, then the other sheets are tried.
	private HexLocation FindHexLocation(string theId, int theColumn, int theRow) {
		ArrayList searchList = new ArrayList(hexMapList);
		HexMap theHexMap = FindHexMap(theId);
		if(theHexMap != null) {
			searchList.Remove(theHexMap);
			searchList.Insert(0, theHexMap);
		}
		foreach(HexMap loopHexMap in searchList) {
			if(loopHexMap.hexLocList != null) {
				foreach(HexLocation theHexLoc in loopHexMap.hexLocList) {
					if((theHexLoc.column == theColumn) && (theHexLoc.row == theRow)) {
						return theHexLoc;
					}
				}
			}
		}
		return null;
	}
}
