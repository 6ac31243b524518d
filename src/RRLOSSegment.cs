using System.Collections;

// a straight line of hexes along one hex grain, such as a railroad or a town street
public class RRLOSSegment
{
    // the line's hexes in order, each across the same face of the one before
    public ArrayList hexLocList;
    // from the centre of the first hex to the centre of the last, in LOS coordinates
    public LineSegment losLineSegment;

    public static RRLOSSegment MakeRRLOSSegment(ArrayList theHexLocList)
    {
        RRLOSSegment result = new RRLOSSegment();
        HexLocation firstHexLoc = (HexLocation)theHexLocList[0];
        HexLocation lastHexLoc = (HexLocation)theHexLocList[theHexLocList.Count - 1];

        result.hexLocList = theHexLocList;
        result.losLineSegment = LineSegment.MakeLineSegment(firstHexLoc.hexIntf.HexCentrePos().z, firstHexLoc.hexIntf.HexCentrePos().x, lastHexLoc.hexIntf.HexCentrePos().z, lastHexLoc.hexIntf.HexCentrePos().x);
        result.losLineSegment.CalcLineEquation();
        return result;
    }

    public bool ContainsAlignedHexLoc(HexLocation theHexLoc)
    {
        return HexLocation.FindHexLocInList(theHexLoc, hexLocList) != -1;
    }

    // the line's hexes from A to B inclusive, in that order, or null when either is not on it
    public ArrayList ExtractHexLocChain(HexLocation theHexLocA, HexLocation theHexLocB)
    {
        ArrayList result = null;
        int indexA = HexLocation.FindHexLocInList(theHexLocA, hexLocList);
        int indexB = HexLocation.FindHexLocInList(theHexLocB, hexLocList);

        if ((indexA != -1) && (indexB != -1))
        {
            int step = (indexB < indexA) ? -1 : 1;

            result = new ArrayList();
            for (int i = indexA; i != indexB + step; i += step)
            {
                result.Add(hexLocList[i]);
            }
        }
        return result;
    }

    // true when one of the hexes is on the line and its terrain holds that word
    public bool ContainsAlignedHexLocForTerrainInLocList(string theTerrain, ArrayList theHexLocList)
    {
        bool result = false;

        foreach (HexLocation hexLoc in theHexLocList)
        {
            if (ContainsAlignedHexLoc(hexLoc) && hexLoc.description.Contains(theTerrain))
            {
                result = true;
            }
        }
        return result;
    }
}
