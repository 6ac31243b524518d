using System.Collections;
using System.Linq;
using Xunit;

// Lines of sight on sheet GB, as CameraControl works them out. Levels and terrain from the table:
// 4005 5 Clear, 4006 5, 4007 5 Road, 4008 6, 4009 5; 4105 5, 4106 4, 4205 4, 4207 5, 4208 6,
// 4305 3, 4308 6, 4405 3; 1214 3 Clear, 1215 3 Woods, 1216 3; 3716 to 3724 all 4 Town street.
public class LosTests : SceneTest
{
	private LOSAnalysisResult Los(int theSrc, int theTgt, out ArrayList theChain, out ArrayList theHits)
	{
		theChain = null;
		theHits = null;
		LOSAnalysisResult result = null;
		bool crestBlocksLOS = false;
		int crestDepth = 0;
		scene.cameraControl.DoLOSFromSrcToTgt(Hex(theSrc), Hex(theTgt), false, scene.map.theMultiSheetHexMap, ref theChain, ref theHits, ref result, ref crestBlocksLOS, ref crestDepth);
		return result;
	}

	private static string Ids(ArrayList theHexLocList)
	{
		return string.Join(" ", theHexLocList.Cast<HexLocation>().Select(hexLoc => hexLoc.GetHexID()));
	}

	[Fact]
	public void ChainFollowsAGrainAnAlternateGrainOrTheTracedLine()
	{
		ArrayList chain;
		ArrayList hits;

		// along the column: the grain scan, with no face geometry
		Los(4005, 4007, out chain, out hits);
		Assert.Equal("4005 4006 4007", Ids(chain));
		Assert.Null(((LOSHitInfo)hits[0]).intersectResult.intersectedLineSegment);

		// between the grains of faces 2 and 3: along the hexsides of 4104|4105 and 4304|4305
		Los(4005, 4405, out chain, out hits);
		Assert.Equal("4005 4105 4205 4305 4405", Ids(chain));
		HexLocation hexA = null;
		HexLocation dualHexLoc = null;
		bool overlapFlag = false;
		int overlapRidge = 0;
		LOSHitInfo.GetHexLocFromChainAtIndex(chain, 1, hits, ref hexA, ref dualHexLoc, ref overlapFlag, ref overlapRidge);
		Assert.Equal("4104", dualHexLoc.GetHexID());

		// on neither: traced face by face
		Los(4005, 4308, out chain, out hits);
		Assert.Equal("4005 4105 4106 4207 4208 4308", Ids(chain));
		Assert.NotNull(((LOSHitInfo)hits[0]).intersectResult.intersectedLineSegment);
	}

	[Fact]
	public void AnalyseLOSGivesClearOrTheBlockingReason()
	{
		ArrayList chain;
		ArrayList hits;

		Assert.Equal(0, Los(4005, 4007, out chain, out hits).losStatus);

		LOSAnalysisResult higher = Los(4007, 4009, out chain, out hits);
		Assert.Equal(1, higher.losStatus);
		Assert.Equal("4008", higher.blockingHexLoc.GetHexID());
		Assert.Equal("Intervening higher elevation at hex 4008 [SR 10.24: 1st bullet]", higher.blockingReason);

		// woods stand 2 above their hex
		LOSAnalysisResult woods = Los(1214, 1216, out chain, out hits);
		Assert.Equal("1214 1215 1216", Ids(chain));
		Assert.Equal("Blocking adjacent Woods or Town at hex 1215 [SR 10.24: Exception 2.a]", woods.blockingReason);
	}

	[Fact]
	public void TracedLOSThroughAHexCornerGoesOnIntoTheHexItCrosses()
	{
		ArrayList chain;
		ArrayList hits;

		// the line passes exactly through the corner (244, 38.115) of 4105, 4106 and 4206
		Assert.Equal(0, Los(4005, 4408, out chain, out hits).losStatus);
		Assert.Equal("4005 4105 4206 4207 4307 4408", Ids(chain));
		LOSHitInfo faceB = hits.Cast<LOSHitInfo>().Single(hit => (hit.hexLoc.GetHexID() == "4105") && (hit.hexFace == 3));
		LOSHitInfo faceA = hits.Cast<LOSHitInfo>().Single(hit => (hit.hexLoc.GetHexID() == "4105") && (hit.hexFace == 4));
		Assert.Equal(LineSegmentIntersectResult.intersectType_CoordB, faceB.intersectResult.intersectType);
		Assert.Equal(LineSegmentIntersectResult.intersectType_CoordA, faceA.intersectResult.intersectType);
		Assert.Equal(244f, faceA.intersectResult.intersectCoord.x, 0.001f);
		Assert.Equal(38.115f, faceA.intersectResult.intersectCoord.y, 0.001f);
		// 4105 is crossed from its face 6 to the corner, and 4005 from its centre to its face 3
		Assert.Equal(7.056f, LOSHitInfo.GetHexLocTraverseDistance(Hex(4105), hits), 0.001f);
		Assert.Equal(3.528f, LOSHitInfo.GetHexLocTraverseDistance(Hex(4005), hits), 0.001f);
		// 4106 is only touched at the corner
		Assert.False(LOSHitInfo.IsHexLocTraversedByLOS(Hex(4106), hits));
		Assert.True(LOSHitInfo.IsHexLocTraversedByLOS(Hex(4206), hits));
	}

	[Fact]
	public void RailroadSegmentsOfGB()
	{
		RRLOSSegmentList segments = scene.map.theMultiSheetHexMap.RRLOSSegments.GetSegmentListContainingHexLocs(Hex(2001), Hex(3006));

		Assert.Equal(1, segments.Count());
		Assert.Equal("2001 2101 2202 2302 2403 2503 2604 2704 2805 2905 3006", Ids(segments.AtIndex(0).hexLocList));
		Assert.Equal("2805 2704 2604 2503 2403", Ids(segments.AtIndex(0).ExtractHexLocChain(Hex(2805), Hex(2403))));
		Assert.Null(segments.AtIndex(0).ExtractHexLocChain(Hex(2805), Hex(2804)));
		Assert.Equal(0, scene.map.theMultiSheetHexMap.RRLOSSegments.GetSegmentListContainingHexLocs(Hex(4005), Hex(4007)).Count());
	}

	[Fact]
	public void TownStreetKeepsItsTownHexesAtGroundHeight()
	{
		ArrayList chain;
		ArrayList hits;

		// along the street the town hexes do not stand 2 above the ends
		Assert.Equal(0, Los(3716, 3724, out chain, out hits).losStatus);
		Assert.Equal(9, chain.Count);
		// off the street the town next to the source blocks
		Assert.Equal("Blocking adjacent Woods or Town at hex 3817 [SR 10.24: Exception 2.a]", Los(3716, 3918, out chain, out hits).blockingReason);
	}
}
