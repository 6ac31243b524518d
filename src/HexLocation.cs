using System.Collections;
using UnityEngine;

// one hex of a map sheet: its place, elevation and terrain, and its links to the hexes around it
// Hex faces are numbered 1 to 6, and adjHexLocList[face - 1] is the hex across that face.
public class HexLocation
{
    public HexMap hexMap;
    public int column;
    public int row;
    public int level;
    // terrain words separated by colons, eg "Woods:Run"
    public string description;
    public HexFaceInterface hexIntf;
    public ArrayList adjHexLocList;

    // per face (index face - 1): is the hexside steep, and the level of a ridge along it (0 for none)
    public bool[] steepFaces = new bool[6];
    public int[] ridgeLevels = new int[6];

    // corners of a hex from its centre, in LOS coordinates; face f runs from corner f - 1 to corner f
    static private readonly float[] cornerX = { -2.0f, 2.0f, 4.0f, 2.0f, -2.0f, -4.0f };
    static private readonly float[] cornerY = { -3.465f, -3.465f, 0.0f, 3.465f, 3.465f, 0.0f };

    public int GetLevel()
    {
        return level;
    }

    // the hex number: the sheet id, then column and row of two digits each, eg "3516"
    public string GetHexID()
    {
        return hexMap.id + column.ToString("00") + row.ToString("00");
    }

    public override string ToString()
    {
        return GetHexID();
    }

    // index of that very HexLocation in the list, or -1
    static public int FindHexLocInList(HexLocation theHexLoc, ArrayList theList)
    {
        int result = -1;

        if (theList != null)
        {
            result = theList.IndexOf(theHexLoc);
        }
        return result;
    }

    // true when the HexLocation is not in the list
    static public bool RemoveHexLocFromList(HexLocation theHexLoc, ArrayList theList)
    {
        bool result = true;
        int index = FindHexLocInList(theHexLoc, theList);

        if (index != -1)
        {
            theList.RemoveAt(index);
            result = false;
        }
        return result;
    }

    // one of the six faces as a LineSegment in LOS coordinates (world z, world x), from its coordA, the
    // corner it shares with the face before, to its coordB, the corner it shares with the face after
    public LineSegment GetFaceLineSegment(int theHexFace)
    {
        Vector3 centrePos = hexIntf.HexCentrePos();
        int cornerA = theHexFace - 1;
        int cornerB = theHexFace % 6;
        LineSegment result = LineSegment.MakeLineSegment(centrePos.z + cornerX[cornerA], centrePos.x + cornerY[cornerA], centrePos.z + cornerX[cornerB], centrePos.x + cornerY[cornerB]);

        result.CalcLineEquation();
        return result;
    }

    // A LOSHitInfo for each face of each hex that the line meets. The trace starts at this hex and
    // goes on into the hex across every face met (at a corner, into both hexes that share it). It
    // never enters a hex of theDoneHexLocList, nor theStartHexLoc again, and adds each hex it enters
    // to the list; it goes no further than theEndHexLoc when one is given.
    public ArrayList TraceLineSegment(LineSegment theLineSegment, ArrayList theDoneHexLocList, HexLocation theStartHexLoc, HexLocation theEndHexLoc)
    {
        ArrayList result = new ArrayList();
        ArrayList enteredHexLocList = new ArrayList();

        enteredHexLocList.Add(this);
        theDoneHexLocList.Add(this);
        if ((theStartHexLoc != null) && (FindHexLocInList(theStartHexLoc, theDoneHexLocList) == -1))
        {
            theDoneHexLocList.Add(theStartHexLoc);
        }

        for (int i = 0; i < enteredHexLocList.Count; i++)
        {
            HexLocation currHexLoc = (HexLocation)enteredHexLocList[i];

            for (int hexFace = 1; hexFace <= 6; hexFace++)
            {
                LineSegmentIntersectResult intersectResult = theLineSegment.IntersectLineSegment(currHexLoc.GetFaceLineSegment(hexFace));

                if (intersectResult.intersectType != LineSegmentIntersectResult.intersectType_None)
                {
                    result.Add(LOSHitInfo.MakeLOSHitInfo(currHexLoc, hexFace, intersectResult));

                    HexLocation adjHexLoc = (HexLocation)currHexLoc.adjHexLocList[hexFace - 1];

                    if ((currHexLoc != theEndHexLoc) && (adjHexLoc != null) && (FindHexLocInList(adjHexLoc, theDoneHexLocList) == -1))
                    {
                        enteredHexLocList.Add(adjHexLoc);
                        theDoneHexLocList.Add(adjHexLoc);
                    }
                }
            }
        }
        return result;
    }

    // is the hexside towards that adjacent hex steep?
    public bool IsSteepForDestLoc(HexLocation theDestHexLoc)
    {
        int index = FindHexLocInList(theDestHexLoc, adjHexLocList);

        return (index != -1) && steepFaces[index];
    }

    public int GetRidgeForFace(int theHexFace)
    {
        return ridgeLevels[theHexFace - 1];
    }

    // ridge level of the hexside towards that adjacent hex, 0 for none
    public int GetRidgeForDestLoc(HexLocation theDestHexLoc)
    {
        int result = 0;
        int index = FindHexLocInList(theDestHexLoc, adjHexLocList);

        if (index != -1)
        {
            result = ridgeLevels[index];
        }
        return result;
    }
}
