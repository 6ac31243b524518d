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
