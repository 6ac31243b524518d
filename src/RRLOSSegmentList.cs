/*
 * Keeps RRLOSSegments in the order they were added; callers read them back with Count and AtIndex.
 * GetSegmentListContainingHexLocs builds a new list of the segments holding both hexes, and that
 * list is empty, not null, when no segment holds both.
 */
using System.Collections;

// a list of RRLOSSegments
public class RRLOSSegmentList
{
    private ArrayList segmentList = new ArrayList();

    public void Add(RRLOSSegment theSegment)
    {
        segmentList.Add(theSegment);
    }

    public int Count()
    {
        return segmentList.Count;
    }

    public RRLOSSegment AtIndex(int theIndex)
    {
        return (RRLOSSegment)segmentList[theIndex];
    }

    // a new list of the segments that hold both hexes
    public RRLOSSegmentList GetSegmentListContainingHexLocs(HexLocation theHexLocA, HexLocation theHexLocB)
    {
        RRLOSSegmentList result = new RRLOSSegmentList();

        foreach (RRLOSSegment segment in segmentList)
        {
            if (segment.ContainsAlignedHexLoc(theHexLocA) && segment.ContainsAlignedHexLoc(theHexLocB))
            {
                result.Add(segment);
            }
        }
        return result;
    }
}
