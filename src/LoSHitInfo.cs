/*
 * Decides whether a sight line across a hex map is blocked, working from the faces of each hex the
 * line crosses. Each LOSHitInfo record pairs a hex with one crossed face and says how it was
 * crossed: at an interior point, at either end of the face, or running along it. Search helpers
 * filter lists of these records. CalcFaceTotal turns a traced list, or the synthetic lists built
 * by the two grain scanners, into an ordered chain of adjacent hexes. AnalyseLOS walks that chain
 * testing terrain, ridges and average height. The crest-depth methods measure level ground at the
 * higher end, and the shared static activeModule changes how slopes are graded.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

// this class is used celarely within CalcLOS() to keep track of hex face intersections.
// Hex faces: 
//
// 1 2
// 6 3
// 5 4
//

public class LOSHitInfo
{
    /// <summary>
    /// Slope directions set by CalcSlope. Down means the from hex stands higher than the to hex (a
    /// positive level difference), Up means the reverse, and Level means no difference was found.
    /// </summary>
    const int gradientDirection_Level = 0;
    const int gradientDirection_Up = 1;
    const int gradientDirection_Down = 2;

    /// <summary>
    /// Gradient grades in increasing severity, None &lt; Gradual &lt; Minor &lt; Steep &lt; Sheer;
    /// the comparison helpers below depend on exactly this order. CalcGradientType never returns
    /// None, so None only appears as the default before a slope is graded.
    /// </summary>
    const int gradientType_None = 0;
    const int gradientType_Gradual = 1;
    const int gradientType_Minor = 2;
    const int gradientType_Steep = 3;
    const int gradientType_Sheer = 4;

    // these values don't really matter. they're only used for more readable code!
    public const int module_generic = 0;
    /// <summary>
    /// Compared with activeModule in CalcGradientType only. Module value 1 grades a 3 or 4 level
    /// change as Steep instead of Minor. Module value 2 ignores the level delta altogether.
    /// </summary>
    public const int module_DeathValley = 1;
    public const int module_3DaysOfGettysburg3rdEdition = 2;

    /// <summary>
    /// Static, so it is shared by every analysis in the process and must be set before one runs.
    /// CalcGradientType reads it on each slope, and any value other than 1 or 2 gives the generic
    /// grading.
    /// </summary>
    public static int activeModule;

    /// <summary>
    /// The hex whose face the line crossed.
    /// </summary>
    public HexLocation hexLoc;
    /// <summary>
    /// Face number 1 to 6, laid out as in the diagram above. It is used as adjHexLocList[hexFace -
    /// 1], so a value of 0 or above 6 would index outside the six neighbours.
    /// </summary>
    public int hexFace;
    /// <summary>
    /// How the face was crossed. intersectType is Coord, CoordA, CoordB or Line, and the helpers
    /// read intersectCoord or the ends of intersectedLineSegment according to that type. The grain
    /// scanners build these with null arguments, so for their records only intersectType is read.
    /// </summary>
    public LineSegmentIntersectResult intersectResult;

    // levels and terrain flags of a single hex as seen along the LOS
    private struct HexLevelInfo
    {
        /// <summary>
        /// Height used in blocking tests. It is the hex level plus any woods, town, fort, sloping
        /// or cornfield additions made by CalcHexLevelInfo.
        /// </summary>
        public int level;
        /// <summary>
        /// Ground height. It includes the railroad cut drop and the sloping ground step, but not
        /// the cover, fort or cornfield additions. CalcSlope grades gradients from the difference
        /// in this value.
        /// </summary>
        public int baseLevel;
        /// <summary>
        /// Set when woods or town raised level. CalcSlope passes it, together with fortFlag, as the
        /// penalty that forces CalcGradientType to Steep or Sheer.
        /// </summary>
        public bool coverFlag;
        public bool fortFlag;
        /// <summary>
        /// Marks a sloping-ground hex that was raised by 1 because both endpoints share a level.
        /// CalcSlope uses it to apply a one-level correction.
        /// </summary>
        public bool slopingFlag;

        /// <summary>
        /// Replaces the hex values with the hexside ridge height, so slopes are measured from or to
        /// the ridge crest. The cover, fort and sloping flags describe the hex, not the ridge, so
        /// they are cleared. Because HexLevelInfo is a struct, only the variable it is called on,
        /// such as fromInfo, changes; the value it was copied from is untouched.
        /// </summary>
        public void SetToRidge(int theRidge)
        {
            level = theRidge;
            baseLevel = theRidge;
            coverFlag = false;
            slopingFlag = false;
            fortFlag = false;
        }
    }

    // += API =========================================================

    public static LOSHitInfo MakeLOSHitInfo(HexLocation theHexLoc, int theHexFace, LineSegmentIntersectResult theIntersectResult)
    {
        // Stores the three arguments as given. hexFace is later used as adjHexLocList[hexFace -
        // 1], so callers must pass 1 to 6.
        LOSHitInfo result = new LOSHitInfo();

        if(result != null)
        {
            result.hexLoc = theHexLoc;
            result.hexFace = theHexFace;
            result.intersectResult = theIntersectResult;
        }
        return result;
    }

    /// <summary>
    /// Scales both values by 1000 and truncates toward zero before comparing. So 1.2341 and 1.2349
    /// both give 1234 and match, while 0.9999 and 1.0001 give 999 and 1000 and do not. Values
    /// closer than 0.001 can therefore still fail when they sit on either side of a step.
    /// </summary>
    public static bool FloatEqualsTo3dp(float theValueA, float theValueB)
    {
        bool result = false;

        if((int)(theValueA * 1000) == (int)(theValueB * 1000))
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// The same truncating test at one decimal place: 3.14 and 3.19 both give 31 and match.
    /// Truncation goes toward zero, so -0.05 and 0.05 both give 0 and also match. Every coordinate
    /// match in FindAllHitInfoForCoord goes through this test.
    /// </summary>
    public static bool FloatApproxEquals(float theValueA, float theValueB)
    {
        bool result = false;

        if((int)(theValueA * 10) == (int)(theValueB * 10))
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Both components must pass FloatApproxEquals, so two points are equal when their x values and
    /// their y values each fall in the same 0.1 step.
    /// </summary>
    public static bool Vector2ApproxEquals(Vector2 theVectorA, Vector2 theVectorB)
    {
        bool result = false;

        if(FloatApproxEquals(theVectorA.x, theVectorB.x) && FloatApproxEquals(theVectorA.y, theVectorB.y))
        {
            result = true;
        }
        return result;
    }

/// <summary>
/// Returns the index of the first record crossed at theFace, or -1. The loop stops as soon as
/// result is set. Every element is cast to LOSHitInfo, so the list must hold nothing else and must
/// not be null.
/// </summary>
static public int FindFaceInLOSHitInfoList(int theFace, ArrayList theList)
    {
        int result = -1;

        for (int i = 0; result == -1 && i < theList.Count; i++)
        {
            if (((LOSHitInfo)theList[i]).hexFace == theFace)
            {
                result = i;
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the index of the first record of the given intersect type, or -1 when none matches
    /// or the list is empty. CalcFaceTotal and GetHexLocFromChainAtIndex test this against -1 to
    /// learn whether the line runs along one of a hex's faces.
    /// </summary>
    static public int FindIntersectResultTypeInLOSHitInfoList(int theIntersectResultType, ArrayList theList)
    {
        int result = -1;

        for (int i = 0; result == -1 && i < theList.Count; i++)
        {
            if (((LOSHitInfo)theList[i]).intersectResult.intersectType == theIntersectResultType)
            {
               result = i;
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the index of the first record for theHexLoc, or -1. Hexes are compared with the ==
    /// operator.
    /// </summary>
    static public int FindHexLocInLOSHitInfoList(HexLocation theHexLoc, ArrayList theList)
    {
        int result = -1;

        for (int i = 0; result == -1 && i < theList.Count; i++)
        {
            if (((LOSHitInfo)theList[i]).hexLoc == theHexLoc)
            {
                result = i;
            }
        }
        return result;
    }

    /// <summary>
    /// Collects every record of the given type, in list order. It returns null rather than an empty
    /// list when nothing matches, which is why callers test for null before reading Count.
    /// </summary>
    static public ArrayList FindAllIntersectResultTypeInLOSHitInfoList(int theIntersectResultType, ArrayList theList)
    {
        ArrayList result = null;

        for (int i = 0; i < theList.Count; i++)
        {
            LOSHitInfo li = (LOSHitInfo)theList[i];

            if (li.intersectResult.intersectType == theIntersectResultType)
            {
                // The list is created only on the first match, and that is what makes the result
                // null when nothing matches.
                if (result == null)
                {
                    result = new ArrayList();
                }

                if (result != null)
                {
                    result.Add(li);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Gathers every record for one hex, one per face that hex had crossed, with the same
    /// null-on-no-match rule. Most other helpers filter this per-hex list further by intersect
    /// type.
    /// </summary>
    static public ArrayList FindAllSingleHexLocInLOSHitInfoList(HexLocation theHexLoc, ArrayList theList)
    {
        ArrayList result = null;

        for (int i = 0; i < theList.Count; i++)
        {
            LOSHitInfo li = (LOSHitInfo)theList[i];

            if (li.hexLoc == theHexLoc)
            {
                if (result == null)
                {
                    result = new ArrayList();
                }

                if (result != null)
                {
                    result.Add(li);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the records whose crossing point equals theCoord to one decimal place. Coord records
    /// compare intersectCoord, CoordA and CoordB records compare the matching end of the crossed
    /// segment, and Line records match on either end. Records of any other type are never chosen.
    /// Returns null when nothing matches, and logs the searched point on every call.
    /// </summary>
    static public ArrayList FindAllHitInfoForCoord(ArrayList theLOSHitInfoList, Vector2 theCoord)
    {
        ArrayList result = null;

        Debug.Log("FindAllHitInfoForCoord: searching for coord (" + theCoord.x.ToString() + "," + theCoord.y.ToString() + ")");

        for (int i = 0; i < theLOSHitInfoList.Count; i++)
        {
            LOSHitInfo li = (LOSHitInfo)theLOSHitInfoList[i];
            bool isChosenLOSHitInfoFlag = false;

            if (li.intersectResult.intersectType == LineSegmentIntersectResult.intersectType_Coord)
            {
                if (Vector2ApproxEquals(theCoord, li.intersectResult.intersectCoord))
                {
                    isChosenLOSHitInfoFlag = true;
                }
            }
            else if (li.intersectResult.intersectType == LineSegmentIntersectResult.intersectType_CoordA)
            {
                if (Vector2ApproxEquals(theCoord, li.intersectResult.intersectedLineSegment.coordA))
                {
                    isChosenLOSHitInfoFlag = true;
                }
            }
            else if (li.intersectResult.intersectType == LineSegmentIntersectResult.intersectType_CoordB)
            {
                if (Vector2ApproxEquals(theCoord, li.intersectResult.intersectedLineSegment.coordB))
                {
                    isChosenLOSHitInfoFlag = true;
                }
            }
            else if (li.intersectResult.intersectType == LineSegmentIntersectResult.intersectType_Line)
            {
                if (Vector2ApproxEquals(theCoord, li.intersectResult.intersectedLineSegment.coordA) ||
                    Vector2ApproxEquals(theCoord, li.intersectResult.intersectedLineSegment.coordB))
                {
                    isChosenLOSHitInfoFlag = true;
                }
            }

            if (isChosenLOSHitInfoFlag)
            {
                if (result == null)
                {
                    result = new ArrayList();
                }

                if (result != null)
                {
                    result.Add(li);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Builds a new list of every record not of the given type, in order, and leaves theList
    /// unchanged. Returns null when every record is of that type or the input is empty.
    /// </summary>
    static public ArrayList RemoveAllIntersectResultTypeInLOSHitInfoList(int theIntersectResultType, ArrayList theList)
    {
        ArrayList result = null;

        for (int i = 0; i < theList.Count; i++)
        {
            LOSHitInfo li = (LOSHitInfo)theList[i];

            if (li.intersectResult.intersectType != theIntersectResultType)
            {
                if (result == null)
                {
                    result = new ArrayList();
                }

                if (result != null)
                {
                    result.Add(li);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// A hex counts as crossed when the line runs along one of its faces, crosses any face at an
    /// interior point, or meets exactly two CoordA ends. A hex touched only at a single corner (one
    /// CoordA) is not traversed, so CalcFaceTotal will not step into it.
    /// </summary>
    public static bool IsHexLocTraversedByLOS(HexLocation theTraversedHexLoc, ArrayList theLOSHitInfoList)
    {
        bool result = false;

        ArrayList tempAL = FindAllSingleHexLocInLOSHitInfoList(theTraversedHexLoc, theLOSHitInfoList);

        if ((tempAL != null) && (tempAL.Count > 0))
        {
            if (FindIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_Line, tempAL) != -1)
            {
                result = true;
            }
            else
            {
                ArrayList tempAL2 = FindAllIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_Coord, tempAL);

                if ((tempAL2 != null) && (tempAL2.Count > 0))
                {
                    result = true;
                }
                else
                {
                    ArrayList tempAL3 = FindAllIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_CoordA, tempAL);

                    if ((tempAL3 != null) && (tempAL3.Count == 2))
                    {
                        result = true;
                    }
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the length of the line's path inside the hex; CalcFaceTotal uses it to choose the
    /// neighbour the line cuts through most deeply. The cases are tried in order. A Line record
    /// gives the length of its face segment. Two Coord records give the distance between them, so
    /// (0,0) and (3,4) give 5. One Coord with one CoordA gives the distance from the crossing to
    /// that end. One Coord alone measures to the hex centre. Two CoordA records give the distance
    /// between their ends. Anything else returns 0.
    /// </summary>
    public static float GetHexLocTraverseDistance(HexLocation theTraversedHexLoc, ArrayList theLOSHitInfoList)
    {
        float result = 0.0f;

        ArrayList allHexInfo = FindAllSingleHexLocInLOSHitInfoList(theTraversedHexLoc, theLOSHitInfoList);
        int tempNum = FindIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_Line, allHexInfo);

        if (tempNum != -1)
        {
            LOSHitInfo tempLOSHitInfo = (LOSHitInfo)allHexInfo[tempNum];
            float xDelta = tempLOSHitInfo.intersectResult.intersectedLineSegment.coordB.x - tempLOSHitInfo.intersectResult.intersectedLineSegment.coordA.x;
            float yDelta = tempLOSHitInfo.intersectResult.intersectedLineSegment.coordB.y - tempLOSHitInfo.intersectResult.intersectedLineSegment.coordA.y;

            result = Mathf.Sqrt(xDelta * xDelta + yDelta * yDelta);
        }
        else
        {
            ArrayList allHexInfo2 = FindAllIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_Coord, allHexInfo);

            if ((allHexInfo2 != null) && (allHexInfo2.Count > 0))
            {
                if (allHexInfo2.Count == 2)
                {
                    LOSHitInfo tempLOSHitInfo = (LOSHitInfo)allHexInfo2[0];
                    LOSHitInfo tempLOSHitInfo2 = (LOSHitInfo)allHexInfo2[1];
                    float xDelta = tempLOSHitInfo2.intersectResult.intersectCoord.x - tempLOSHitInfo.intersectResult.intersectCoord.x;
                    float yDelta = tempLOSHitInfo2.intersectResult.intersectCoord.y - tempLOSHitInfo.intersectResult.intersectCoord.y;

                    result = Mathf.Sqrt(xDelta * xDelta + yDelta * yDelta);
                }
                else if (allHexInfo2.Count == 1)
                {
                    LOSHitInfo tempLOSHitInfo = (LOSHitInfo)allHexInfo2[0];

                    ArrayList allHexInfo3 = FindAllIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_CoordA, allHexInfo);

                    if ((allHexInfo3 != null) && (allHexInfo3.Count == 1))
                    {
                        LOSHitInfo tempLOSHitInfo2 = (LOSHitInfo)allHexInfo3[0];
                        float xDelta = tempLOSHitInfo2.intersectResult.intersectedLineSegment.coordA.x - tempLOSHitInfo.intersectResult.intersectCoord.x;
                        float yDelta = tempLOSHitInfo2.intersectResult.intersectedLineSegment.coordA.y - tempLOSHitInfo.intersectResult.intersectCoord.y;

                        result = Mathf.Sqrt(xDelta * xDelta + yDelta * yDelta);
                    }
                    else
                    {
                        // Pairs world z of the hex centre with the 2D x and world x with the 2D y,
                        // which puts the centre in the same plane as intersectCoord before the
                        // distance is taken.
                        Vector3 hexCentrePos = theTraversedHexLoc.hexIntf.HexCentrePos();
                        float xDelta = hexCentrePos.z - tempLOSHitInfo.intersectResult.intersectCoord.x;
                        float yDelta = hexCentrePos.x - tempLOSHitInfo.intersectResult.intersectCoord.y;

                        result = Mathf.Sqrt(xDelta * xDelta + yDelta * yDelta);
                    }
                }
            }
            else
            {
                ArrayList allHexInfo4 = FindAllIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_CoordA, allHexInfo);

                if ((allHexInfo4 != null) && (allHexInfo4.Count == 2))
                {
                    LOSHitInfo tempLOSHitInfo = (LOSHitInfo)allHexInfo4[0];
                    LOSHitInfo tempLOSHitInfo2 = (LOSHitInfo)allHexInfo4[1];
                    float xDelta = tempLOSHitInfo2.intersectResult.intersectedLineSegment.coordA.x - tempLOSHitInfo.intersectResult.intersectedLineSegment.coordA.x;
                    float yDelta = tempLOSHitInfo2.intersectResult.intersectedLineSegment.coordA.y - tempLOSHitInfo.intersectResult.intersectedLineSegment.coordA.y;

                    result = Mathf.Sqrt(xDelta * xDelta + yDelta * yDelta);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// True when A is a strictly higher grade than B in the order None &lt; Gradual &lt; Minor &lt;
    /// Steep &lt; Sheer; equal grades give false. For example, Steep against Minor gives true,
    /// Minor against Steep gives false, and Sheer against Sheer gives false.
    /// </summary>
    static public bool IsGradAGreaterThanGradB(int theGradTypeA, int theGradTypeB)
    {
        bool result = false;

        if (theGradTypeB == gradientType_None && theGradTypeA != gradientType_None)
        {
            result = true;
        }
        else
        {
            if (theGradTypeB == gradientType_Gradual)
            {
                if (theGradTypeA == gradientType_Minor || theGradTypeA == gradientType_Steep || theGradTypeA == gradientType_Sheer)
                {
                    result = true;
                }
            }

            if (theGradTypeB == gradientType_Minor)
            {
                if (theGradTypeA == gradientType_Steep || theGradTypeA == gradientType_Sheer)
                {
                    result = true;
                }
            }

            if (theGradTypeB == gradientType_Steep && theGradTypeA == gradientType_Sheer)
            {
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Mirror of the test above: true when A is a strictly lower grade than B. Gradual against
    /// Steep gives true, and Steep against Steep gives false.
    /// </summary>
    static public bool IsGradALessThanGradB(int theGradTypeA, int theGradTypeB)
    {
        bool result = false;

        if (theGradTypeB == gradientType_Sheer && theGradTypeA != gradientType_Sheer)
        {
            result = true;
        }
        else
        {
            if (theGradTypeB == gradientType_Steep)
            {
                if (theGradTypeA == gradientType_Minor || theGradTypeA == gradientType_Gradual || theGradTypeA == gradientType_None)
                {
                    result = true;
                }
            }

            if (theGradTypeB == gradientType_Minor)
            {
                if (theGradTypeA == gradientType_Gradual || theGradTypeA == gradientType_None)
                {
                    result = true;
                }
            }

            if (theGradTypeB == gradientType_Gradual && theGradTypeA == gradientType_None)
            {
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Built as the negation of the strict less-than test, so equal grades give true.
    /// CheckShadowSlope uses it to require a slope at least as severe as a minimum grade.
    /// </summary>
    static public bool IsGradAGreaterThanOrEqualToGradB(int theGradTypeA, int theGradTypeB)
    {
        return !IsGradALessThanGradB(theGradTypeA, theGradTypeB);
    }

    /// <summary>
    /// Negation of IsGradAGreaterThanGradB, so equal grades give true.
    /// </summary>
    static public bool IsGradALessThanOrEqualToGradB(int theGradTypeA, int theGradTypeB)
    {
        return !IsGradAGreaterThanGradB(theGradTypeA, theGradTypeB);
    }

    // calc total faces traversed by LOS, and a HexLocation anonymous chain (ArrayList) representing the traversed LOS
    // handles coincidental line terminations (eg where the linesegments actually end on a hexpoint) 
    // guranteed not to enter cyclic loop thanks to the excludedHexLocList
    static public int CalcFaceTotal(ArrayList theLOSHitInfoList, HexLocation theStartHexLoc, HexLocation theLastHexLoc, ArrayList excludedHexLocList, ArrayList losHexLocChainList, ref bool theChainFoundFlag)
    {
        // Returns the number of steps from one hex to the next, which is one less than the number
        // of hexes this call appends to losHexLocChainList. For example, start, two middle hexes
        // and the last hex give 3. losHexLocChainList is filled in place and must not be null.
        // theChainFoundFlag is set only when theLastHexLoc is reached, so a null theLastHexLoc
        // walks on until no exit qualifies.
        int result = 0;
        theChainFoundFlag = false;

        if ((theLOSHitInfoList != null) && (theLOSHitInfoList.Count > 0) && (theStartHexLoc != null))
        {
            HexLocation currHexLoc = theStartHexLoc;
            // A private copy, so the caller's exclusion list is left unchanged while this call
            // adds every visited hex to the copy.
            ArrayList excludedHexLocList2 = new ArrayList();

            if ((excludedHexLocList != null) && (excludedHexLocList.Count > 0))
            {
                excludedHexLocList2.AddRange(excludedHexLocList);
            }

            bool seekingCompleteFlag = false;

            while (!seekingCompleteFlag)
            {
                HexLocation nextHexLoc = null;

                // Each hex is excluded before its neighbours are considered, and every candidate
                // below must either be unexcluded or be theLastHexLoc, which ends the walk. So no
                // hex is entered twice.
                excludedHexLocList2.Add(currHexLoc);
                losHexLocChainList.Add(currHexLoc);

                ArrayList tempHitInfoList = FindAllSingleHexLocInLOSHitInfoList(currHexLoc, theLOSHitInfoList);
                int temp = FindIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_Line, tempHitInfoList);

                // The line runs along a face of this hex. The hex across that face lies beside the
                // line, not ahead of it, so it is excluded, and the faces on either side of the
                // shared face are tried as exits.
                if (temp != -1)
                {
                    LOSHitInfo lhi = (LOSHitInfo)tempHitInfoList[temp];
                    HexLocation neutralHexLoc = (HexLocation)currHexLoc.adjHexLocList[lhi.hexFace - 1];

                    if (neutralHexLoc != null)
                    {
                        excludedHexLocList2.Add(neutralHexLoc);
                    }

                    // get the alternate hex face (-1) and iterate us from there
                    int altHexFace = lhi.hexFace;
                    altHexFace--;

                    if (altHexFace < 1)
                    {
                        altHexFace = 6;
                    }

                    // Tries face hexFace - 1 first and then hexFace + 1, both wrapped into 1 to 6.
                    // For hexFace 1 that means faces 6 then 2; for hexFace 3, faces 2 then 4. A
                    // neighbour qualifies if it is theLastHexLoc, or if it is not excluded and
                    // IsHexLocTraversedByLOS says the line really passes through it.
                    for (int j = 0; ((nextHexLoc == null) && (j < 2)); j++)
                    {
                        neutralHexLoc = (HexLocation)currHexLoc.adjHexLocList[altHexFace - 1];

                        if (neutralHexLoc != null)
                        {
                            if ((neutralHexLoc == theLastHexLoc) ||
                                ((HexLocation.FindHexLocInList(neutralHexLoc, excludedHexLocList2) == -1) && (IsHexLocTraversedByLOS(neutralHexLoc, theLOSHitInfoList))))
                            {
                                nextHexLoc = neutralHexLoc;
                            }
                        }
                        // advance altHexFace by 2, and convert to hexFace
                        altHexFace += 2;

                        if (altHexFace > 6)
                        {
                            altHexFace -= 6;
                        }
                    }

                    // Neither neighbour beside the shared face qualifies, so the chain ends here
                    // without reaching the last hex.
                    if (nextHexLoc == null)
                    {
                        seekingCompleteFlag = true;
                    }
                }
                else
                {
                    // No face of this hex carries the line along it, so the exit is found from
                    // crossings. With two interior crossings, one is the entry and the other the
                    // exit.
                    ArrayList tempArrayList = FindAllIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_Coord, tempHitInfoList);

                    if (tempArrayList != null)
                    {
                        if (tempArrayList.Count == 2)
                        {
                            // Takes the first crossed face whose neighbour is not yet excluded. A
                            // null neighbour (off the map) leaves nextHexLoc null, so the loop
                            // goes on to the other face.
                            for (int j = 0; ((nextHexLoc == null) && (j < tempArrayList.Count)); j++)
                            {
                                LOSHitInfo lhi = (LOSHitInfo)tempArrayList[j];
                                HexLocation neutralHexLoc = (HexLocation)currHexLoc.adjHexLocList[lhi.hexFace - 1];

                                // we seek out the first hex that does not result in an entry into an infinite loop
                                if ((neutralHexLoc == null) || (HexLocation.FindHexLocInList(neutralHexLoc, excludedHexLocList2) == -1))
                                {
                                    nextHexLoc = neutralHexLoc;
                                }
                            }

                            if (nextHexLoc == null)
                            {
                                seekingCompleteFlag = true;
                            }
                        }
                        else if (tempArrayList.Count == 1)
                        {
                            // A single interior crossing. At the start hex that crossing is the
                            // exit, so its neighbour is taken when not excluded. Otherwise it was
                            // the entry, and the exit is sought from the CoordA records.
                            LOSHitInfo lhi = (LOSHitInfo)tempArrayList[0];
                            HexLocation neutralHexLoc = (HexLocation)currHexLoc.adjHexLocList[lhi.hexFace - 1];

                            if ((neutralHexLoc == null) || (HexLocation.FindHexLocInList(neutralHexLoc, excludedHexLocList2) == -1))
                            {
                                nextHexLoc = neutralHexLoc;
                            }
                            else
                            {
                                // Only the first CoordA record is used. The candidates are the
                                // neighbours across its face and across the face before it
                                // (hexFace, then hexFace - 1, wrapped). The one
                                // GetHexLocTraverseDistance measures as crossed further wins; on a
                                // tie the first is kept, because the comparison is strict.
                                ArrayList lsArrayList = FindAllIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_CoordA, tempHitInfoList);

                                if (lsArrayList != null)
                                {
                                    LOSHitInfo lhi2 = (LOSHitInfo)lsArrayList[0];
                                    float furthestHexDist = 0.0f;

                                    // iterate along altHexFace from lsHexFace until we reach the last hex (ie -1 to 6)
                                    int altHexFace = lhi2.hexFace;

                                    for (int j = 0; (j < 2); j++)
                                    {
                                        neutralHexLoc = (HexLocation)currHexLoc.adjHexLocList[altHexFace - 1];

                                        if (neutralHexLoc != null)
                                        {
                                            if ((neutralHexLoc == theLastHexLoc) ||
                                                ((HexLocation.FindHexLocInList(neutralHexLoc, excludedHexLocList2) == -1) && (IsHexLocTraversedByLOS(neutralHexLoc, theLOSHitInfoList))))
                                            {
                                                float tempHexDist = 0.0f;
                                                tempHexDist = GetHexLocTraverseDistance(neutralHexLoc, theLOSHitInfoList);

                                                if ((nextHexLoc == null) || (tempHexDist > furthestHexDist))
                                                {
                                                    nextHexLoc = neutralHexLoc;
                                                    furthestHexDist = tempHexDist;
                                                }
                                            }
                                        }
                                        // devance altHexFace by 1, and convert to hexFace
                                        altHexFace--;

                                        if (altHexFace < 1)
                                        {
                                            altHexFace = 6;
                                        }
                                    }

                                    if (nextHexLoc == null)
                                    {
                                        seekingCompleteFlag = true;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Three or more interior crossings on one hex end the walk.
                            seekingCompleteFlag = true;
                        }
                    }
                    else
                    {
                        // No interior crossing, so the line can only pass through corners. Each
                        // CoordA record whose neighbour is free or off the map becomes a starting
                        // face, and the neighbours across it and across the face before it are
                        // tried in that order.
                        ArrayList tempArrayList2 = FindAllIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_CoordA, tempHitInfoList);

                        if (tempArrayList2 == null)
                        {
                            seekingCompleteFlag = true;
                        }
                        else
                        {
                            for (int j = 0; ((nextHexLoc == null) && (!seekingCompleteFlag) && (j < tempArrayList2.Count)); j++)
                            {
                                LOSHitInfo lhi = (LOSHitInfo)tempArrayList2[j];
                                HexLocation neutralHexLoc = (HexLocation)currHexLoc.adjHexLocList[lhi.hexFace - 1];

                                if ((neutralHexLoc == null) || (HexLocation.FindHexLocInList(neutralHexLoc, excludedHexLocList2) == -1))
                                {
                                    // iterate along altHexFace from lsHexFace until we reach the last hex (ie -1 to 6)
                                    int altHexFace = lhi.hexFace;

                                    for (int k = 0; ((nextHexLoc == null) && (k < 2)); k++)
                                    {
                                        neutralHexLoc = (HexLocation)currHexLoc.adjHexLocList[altHexFace - 1];

                                        if (neutralHexLoc != null)
                                        {
                                            if ((neutralHexLoc == theLastHexLoc) ||
                                                ((HexLocation.FindHexLocInList(neutralHexLoc, excludedHexLocList2) == -1) && (IsHexLocTraversedByLOS(neutralHexLoc, theLOSHitInfoList))))
                                            {
                                                nextHexLoc = neutralHexLoc;
                                            }
                                        }
                                        // decrement altHexFace by 1, and convert to hexFace
                                        altHexFace--;

                                        if (altHexFace < 1)
                                        {
                                            altHexFace = 6;
                                        }
                                    }
                                }
                            }

                            if (nextHexLoc == null)
                            {
                                seekingCompleteFlag = true;
                            }
                        }
                    }
                }

                // Covers every branch that found no next hex, including the Line branch, so the
                // loop ends at its next test.
                if (nextHexLoc == null)
                {
                    seekingCompleteFlag = true;
                }

                // increment the result
                if (nextHexLoc != null)
                {
                    // result counts steps rather than hexes, and it grows only when a next hex was
                    // found.
                    result++;

                    // The last hex is appended here because the loop ends before the next pass
                    // would append it at the top.
                    if (nextHexLoc == theLastHexLoc)
                    {
                        excludedHexLocList2.Add(nextHexLoc);
                        losHexLocChainList.Add(nextHexLoc);

                        seekingCompleteFlag = true;
                        theChainFoundFlag = true;
                    }
                }
                // When nextHexLoc is null the completion flag is already set, so the null
                // currHexLoc is never read.
                currHexLoc = nextHexLoc;
            }
        }
        return result;
    }

    // levels of a hex including woods, town, sloping ground, fort and (optionally) cornfield adjustments
    static private HexLevelInfo CalcHexLevelInfo(HexLocation theHexLoc, HexLocation theStartHex, HexLocation theEndHex, bool theSameLevelFlag, bool theCornfieldLevelFlag, bool theUseRRCuttingBaseElevationFlag, bool theUseTownBaseElevationFlag, RRLOSSegment theRRLOSSegment, RRLOSSegment theTownLOSSegment)
    {
        // Returns zeros and false for a null hex, so a missing next or dual hex compares as level
        // 0. Example: a middle hex of level 3 with woods and a fort gets level 3 + 2 + 1 = 6 and
        // baseLevel 3, with coverFlag and fortFlag set. A description holding both Woods and Town
        // adds 4.
        HexLevelInfo result = new HexLevelInfo();

        if (theHexLoc != null)
        {
            // The woods, town, fort and cornfield additions are skipped for the start and end
            // hexes; sloping ground still applies to them.
            bool isEndHexFlag = (theHexLoc == theStartHex) || (theHexLoc == theEndHex);

            result.level = theHexLoc.GetLevel();

            // A railroad cut lowers both level and baseLevel by 2, but only when the option is on
            // and the hex lies on theRRLOSSegment. The segment is consulted only after the first
            // two tests pass.
            if (theUseRRCuttingBaseElevationFlag && theHexLoc.description.Contains("Railroad Cut") && theRRLOSSegment.ContainsAlignedHexLoc(theHexLoc))
            {
                result.level -= 2;
            }

            // baseLevel is fixed here, so the woods, town, fort and cornfield additions below
            // change only level.
            result.baseLevel = result.level;

            if (!isEndHexFlag && theHexLoc.description.Contains("Woods"))
            {
                result.level += 2;
                result.coverFlag = true;
            }

            if (!isEndHexFlag && theHexLoc.description.Contains("Town"))
            {
                // Town adds 2 unless the town base elevation option is on and the hex lies on
                // theTownLOSSegment; in that case the hex counts as bare ground. The segment is
                // only consulted when the option is set.
                if (!theUseTownBaseElevationFlag || !theTownLOSSegment.ContainsAlignedHexLoc(theHexLoc))
                {
                    result.level += 2;
                    result.coverFlag = true;
                }
            }

            // theSameLevelFlag is true when both endpoints share a level. Sloping ground then
            // raises both level and baseLevel by 1, matching the raise given to sloping endpoints
            // by the callers.
            if (theSameLevelFlag && theHexLoc.description.Contains("Sloping Ground"))
            {
                result.slopingFlag = true;
                result.level++;
                result.baseLevel++;
            }

            if (!isEndHexFlag && theHexLoc.description.Contains("Fort"))
            {
                result.level++;
                result.fortFlag = true;
            }

            // theCornfieldLevelFlag comes from AnalyseLOS when the endpoints are level and
            // cornfields are not ignored; CheckShadowSlope always passes false.
            if (theCornfieldLevelFlag && !isEndHexFlag && theHexLoc.description.Contains("Cornfield"))
            {
                result.level++;
            }
        }
        return result;
    }

    /// <summary>
    /// Grades a climb or drop of theLevelDelta base levels. Under the generic rules, a penalty
    /// (cover or fort on the higher hex) gives Steep, or Sheer above 6. Without a penalty, up to 2
    /// is Gradual, 3 to 4 is Minor, 5 to 6 is Steep, and 7 or more is Sheer. Examples: delta 3
    /// gives Minor, delta 5 gives Steep, and delta 1 with a penalty gives Steep. Zero and negative
    /// deltas fall into Gradual.
    /// </summary>
    static private int CalcGradientType(int theLevelDelta, bool thePenaltyFlag, HexLocation theFromHex, HexLocation theToHex)
    {
        int result = gradientType_None;

        // Module value 2 ignores the delta. Every slope is Gradual unless a penalty applies or
        // IsSteepForDestLoc reports steep from theFromHex to theToHex.
        if (activeModule == module_3DaysOfGettysburg3rdEdition)
        {
            result = gradientType_Gradual;

            if (thePenaltyFlag || theFromHex.IsSteepForDestLoc(theToHex))
            {
                result = gradientType_Steep;
            }
        }
        else if (thePenaltyFlag)
        {
            result = gradientType_Steep;

            if (theLevelDelta > 6)
            {
                result = gradientType_Sheer;
            }
        }
        else if (theLevelDelta <= 2)
        {
            result = gradientType_Gradual;
        }
        else if (theLevelDelta <= 4)
        {
            result = gradientType_Minor;

            // Module value 1 raises the 3 to 4 band to Steep, so there only deltas of 2 or less
            // stay below Steep.
            if (activeModule == module_DeathValley)
            {
                result = gradientType_Steep;
            }
        }
        else if (theLevelDelta <= 6)
        {
            result = gradientType_Steep;
        }
        else
        {
            result = gradientType_Sheer;
        }
        return result;
    }

    /// <summary>
    /// Sets the direction and grade of the step from the from hex to the to hex. It also sets a
    /// level correction of -1, 0 or +1, which AnalyseLOS reuses for hexside heights. Direction
    /// comes from the level difference, cover included; grade comes from the baseLevel difference,
    /// with the higher hex's cover or fort as the penalty. Example: from level 5 in woods
    /// (baseLevel 3) to a bare level 2 hex gives difference 3, so Down; the delta is 1, and the
    /// woods penalty makes it Steep under the generic rules.
    /// </summary>
    static private void CalcSlope(bool theSameLevelFlag, int theFromCompareLevel, int theToCompareLevel, HexLevelInfo theFromInfo, HexLevelInfo theToInfo, HexLocation theFromHex, HexLocation theToHex, out int theSlopeDirection, out int theSlopeGradient, out int theLevelCorrection)
    {
        int levelDifference = 0;

        theSlopeDirection = gradientDirection_Level;
        theSlopeGradient = gradientType_None;
        theLevelCorrection = 0;

        // With level endpoints and different compare levels, only a sloping higher hex produces a
        // slope, corrected one level toward the lower hex. If the higher side is not sloping,
        // levelDifference stays 0 and the result is Level. Example: from compare 3 to compare 2
        // with the from hex sloping, from.level 4 and to.level 2 give 2 - 1 = 1, a Down step.
        if (theSameLevelFlag && (theFromCompareLevel != theToCompareLevel))
        {
            if ((theFromCompareLevel > theToCompareLevel) && theFromInfo.slopingFlag)
            {
                theLevelCorrection = -1;
                levelDifference = (theFromInfo.level - theToInfo.level) + theLevelCorrection;
            }
            else if ((theToCompareLevel > theFromCompareLevel) && theToInfo.slopingFlag)
            {
                theLevelCorrection = 1;
                levelDifference = (theFromInfo.level - theToInfo.level) + theLevelCorrection;
            }
        }
        else
        {
            // Used when the endpoints differ in level, or when they match and the two compare
            // levels are equal. In both cases cover-only height differences still count.
            levelDifference = theFromInfo.level - theToInfo.level;
        }

        if (levelDifference != 0)
        {
            // Grade is measured on baseLevel, so cover height decides the direction but not the
            // grade. For an Up step the delta is negated so that CalcGradientType always receives
            // a positive rise.
            int levelDelta = theFromInfo.baseLevel - theToInfo.baseLevel + theLevelCorrection;

            if (levelDifference > 0)
            {
                theSlopeDirection = gradientDirection_Down;
                theSlopeGradient = CalcGradientType(levelDelta, theFromInfo.coverFlag || theFromInfo.fortFlag, theFromHex, theToHex);
            }
            else
            {
                levelDelta = -levelDelta; // flip upside down

                theSlopeDirection = gradientDirection_Up;
                theSlopeGradient = CalcGradientType(levelDelta, theToInfo.coverFlag || theToInfo.fortFlag, theFromHex, theToHex);
            }
        }
    }

    /// <summary>
    /// Walks pairs of consecutive chain hexes starting at theChainIndex, stepping by theIndexStep.
    /// It returns true at the first pair, or dual pairing, whose slope is not in
    /// theMinSlopeDirection or is graded below theMinSlopeGradient. False means the whole stretch
    /// keeps that slope. Each pair is (lcv, lcv + 1) in chain order whatever the step, and the walk
    /// ends when lcv drops below 0 or reaches the last index. In a 6-hex chain, starting at 1 with
    /// step -1 checks (1,2) then (0,1); starting at 3 with step +1 checks (3,4) then (4,5).
    /// </summary>
    static public bool CheckShadowSlope(ArrayList theLOSHexLocChainList, int theChainIndex, int theIndexStep, int theMinSlopeDirection, int theMinSlopeGradient, bool theUseRRCuttingBaseElevationFlag, bool theUseTownBaseElevationFlag, RRLOSSegment theRRLOSSegment, RRLOSSegment theTownLOSSegment, ArrayList theLOSHitInfoList)
    {
        bool isBlockedFlag = false;
        HexLocation startHex = null;
        HexLocation endHex = null;

        startHex = (HexLocation)theLOSHexLocChainList[0];
        endHex = (HexLocation)theLOSHexLocChainList[theLOSHexLocChainList.Count - 1];

        int startLevel = startHex.GetLevel();
        int endLevel = endHex.GetLevel();


        // The endpoint levels are adjusted as in AnalyseLOS so that tempBool3, the level-endpoint
        // flag passed to CalcHexLevelInfo and CalcSlope, agrees with the main analysis.
        if (theUseRRCuttingBaseElevationFlag)
        {
            if ((startHex.description.Contains("Railroad Cut")) && (theRRLOSSegment.ContainsAlignedHexLoc(startHex)))
            {
                startLevel -= 2;
            }

            if ((endHex.description.Contains("Railroad Cut")) && (theRRLOSSegment.ContainsAlignedHexLoc(endHex)))
            {
                endLevel -= 2;
            }
        }

        bool tempBool1 = false;
        bool tempBool2 = false;

        if (startHex.description.Contains("Sloping Ground"))
        {
            tempBool1 = true;
        }

        if (endHex.description.Contains("Sloping Ground"))
        {
            tempBool2 = true;
        }

        bool tempBool3 = false;

        if (startLevel == endLevel)
        {
            tempBool3 = true;

            if (tempBool1)
            {
                startLevel++;
            }

            if (tempBool2)
            {
                endLevel++;
            }
        }

        bool chainSearchEndFlag = false;
        int lcv = theChainIndex;

        while(!isBlockedFlag && !chainSearchEndFlag)
        {
            HexLocation tempCurrHexLoc1 = null;
            HexLocation tempDualHexLoc1 = null;
            bool overlapFlag1 = false;
            int overlapRidge1 = 0;

            // The current pair: the hex at lcv, with its dual and the ridge on the face the line
            // runs along, and the hex at lcv + 1 with its own dual.
            GetHexLocFromChainAtIndex(theLOSHexLocChainList, lcv, theLOSHitInfoList, ref tempCurrHexLoc1, ref tempDualHexLoc1, ref overlapFlag1, ref overlapRidge1);

            // add 1 to lcv
            HexLocation tempCurrHexLoc2 = null;
            HexLocation tempDualHexLoc2 = null;
            bool overlapFlag2 = false;
            int overlapRidge2 = 0;

            GetHexLocFromChainAtIndex(theLOSHexLocChainList, (lcv + 1), theLOSHitInfoList, ref tempCurrHexLoc2, ref tempDualHexLoc2, ref overlapFlag2, ref overlapRidge2);

            HexLevelInfo nextInfo = CalcHexLevelInfo(tempCurrHexLoc2, startHex, endHex, tempBool3, false, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment);
            int nextRidge = 0;
            int nextRawLevel = 0;

            // The ridge on the hexside between the two hexes, 0 when there is none. It is read
            // only when the second hex exists.
            if (tempCurrHexLoc2 != null)
            {
                nextRidge = tempCurrHexLoc1.GetRidgeForDestLoc(tempCurrHexLoc2);
                nextRawLevel = tempCurrHexLoc2.GetLevel();
            }

            HexLevelInfo dualInfo = CalcHexLevelInfo(tempDualHexLoc2, startHex, endHex, tempBool3, false, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment);
            int dualRidge = 0;

            if (tempDualHexLoc2 != null)
            {
                dualRidge = tempCurrHexLoc1.GetRidgeForDestLoc(tempDualHexLoc2);
            }

            HexLevelInfo currInfo = CalcHexLevelInfo(tempCurrHexLoc1, startHex, endHex, tempBool3, false, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment);

            // From and to start as the two hexes and may then be replaced by ridge heights. An
            // overlap ridge higher than the hexside ridge becomes the from height. Otherwise a
            // hexside ridge replaces the from side when a Down slope is required, and the to side
            // for Up.
            HexLevelInfo fromInfo = currInfo;
            HexLevelInfo toInfo = nextInfo;
            bool overlapUsedFlag = false;

            if (overlapFlag1 && (overlapRidge1 > 0) && (nextRidge < overlapRidge1))
            {
                overlapUsedFlag = true;
                fromInfo.level = overlapRidge1;
                fromInfo.baseLevel = overlapRidge1;
                fromInfo.slopingFlag = false;
            }

            if (!overlapUsedFlag && (nextRidge != 0))
            {
                if (theMinSlopeDirection == gradientDirection_Down)
                {
                    fromInfo.SetToRidge(nextRidge);
                }
                else
                {
                    toInfo.SetToRidge(nextRidge);
                }
            }

            int slopeDirection;
            int slopeGradient;
            int levelCorrection;

            // The compare levels are raw GetLevel values, with 0 when the next hex is missing.
            // With level endpoints they decide whether sloping ground corrects the step.
            CalcSlope(tempBool3, tempCurrHexLoc1.GetLevel(), nextRawLevel, fromInfo, toInfo, tempCurrHexLoc1, tempCurrHexLoc2, out slopeDirection, out slopeGradient, out levelCorrection);

            int dualSlopeDirection = gradientDirection_Level;
            int dualSlopeGradient = gradientType_None;
            int dualLevelCorrection = 0;

            // When the next hex has a dual, the step from the current hex into that dual must also
            // keep the slope, or the stretch counts as broken.
            if (tempDualHexLoc2 != null)
            {
                HexLevelInfo fromDualInfo = currInfo;
                HexLevelInfo toDualInfo = dualInfo;

                if (dualRidge != 0)
                {
                    if (theMinSlopeDirection == gradientDirection_Down)
                    {
                        fromDualInfo.SetToRidge(dualRidge);
                    }
                    else
                    {
                        toDualInfo.SetToRidge(dualRidge);
                    }
                }

                CalcSlope(tempBool3, tempCurrHexLoc1.GetLevel(), tempDualHexLoc2.GetLevel(), fromDualInfo, toDualInfo, tempCurrHexLoc1, tempDualHexLoc2, out dualSlopeDirection, out dualSlopeGradient, out dualLevelCorrection);
            }

            if ((slopeDirection != theMinSlopeDirection) ||
                    (IsGradAGreaterThanOrEqualToGradB(slopeGradient, theMinSlopeGradient) == false) ||
                    ((tempDualHexLoc2 != null) && ((dualSlopeDirection != theMinSlopeDirection) || ((IsGradAGreaterThanOrEqualToGradB(dualSlopeGradient, theMinSlopeGradient) == false)))))
            {
                isBlockedFlag = true;
            }

            // When the current hex has a dual, the step from that dual into the next hex is
            // checked as well. The overlap ridge takes the from side if it tops the dual's ridge
            // toward the next hex.
            if ((tempDualHexLoc1 != null) && !isBlockedFlag)
            {
                HexLevelInfo dualCurrInfo = CalcHexLevelInfo(tempDualHexLoc1, startHex, endHex, tempBool3, false, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment);
                int dualCurrRidge = tempDualHexLoc1.GetRidgeForDestLoc(tempCurrHexLoc2);

                fromInfo = dualCurrInfo;
                toInfo = nextInfo;
                overlapUsedFlag = false;

                if ((overlapRidge1 > 0) && (dualCurrRidge < overlapRidge1))
                {
                    overlapUsedFlag = true;
                    fromInfo.level = overlapRidge1;
                    fromInfo.baseLevel = overlapRidge1;
                    fromInfo.slopingFlag = false;
                }

                if (!overlapUsedFlag && (dualRidge != 0))
                {
                    if (theMinSlopeDirection == gradientDirection_Down)
                    {
                        fromInfo.SetToRidge(dualRidge);
                    }
                    else
                    {
                        toInfo.SetToRidge(dualRidge);
                    }
                }

                CalcSlope(tempBool3, tempDualHexLoc1.GetLevel(), nextRawLevel, fromInfo, toInfo, tempDualHexLoc1, tempCurrHexLoc2, out slopeDirection, out slopeGradient, out levelCorrection);

                if ((slopeDirection != theMinSlopeDirection) || (IsGradAGreaterThanOrEqualToGradB(slopeGradient, theMinSlopeGradient) == false))
                {
                    isBlockedFlag = true;
                }
            }

            // step (maybe 1 or 2 depending on if we iterate both ways)
            lcv += theIndexStep;

            // ensure not out of range
            if ((lcv < 0) || (lcv == theLOSHexLocChainList.Count - 1))
            {
                chainSearchEndFlag = true;
            }
        }
        return isBlockedFlag;
    }

    /// <summary>
    /// Fetches the chain hex at theChainIndex as theHexA. When the hit list shows the line running
    /// along one of its faces, it also returns the neighbour across that face as theHexB, sets
    /// theOverlapFlag, and puts that face's ridge height in theOverlapRidge. All outputs are reset
    /// first, so an index outside the chain yields nulls, false and 0. Returns true only in that
    /// out-of-range or null-chain case.
    /// </summary>
    public static bool GetHexLocFromChainAtIndex(ArrayList theLOSHexLocChainList, int theChainIndex, ArrayList theLOSHitInfoList, ref HexLocation theHexA, ref HexLocation theHexB, ref bool theOverlapFlag, ref int theOverlapRidge)
    {
        bool result = false;

        theHexA = null;
        theHexB = null;

        theOverlapFlag = false;
        theOverlapRidge = 0;

        if ((theLOSHexLocChainList != null) && (theChainIndex >= 0) && (theChainIndex < theLOSHexLocChainList.Count))
        {
            theHexA = (HexLocation)theLOSHexLocChainList[theChainIndex];

            if (theLOSHitInfoList != null)
            {
                ArrayList lhi2List = FindAllSingleHexLocInLOSHitInfoList(theHexA, theLOSHitInfoList);

                int tempNum = FindIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_Line, lhi2List);

                if (tempNum != -1)
                {
                    theOverlapFlag = true;
                    LOSHitInfo lhi = (LOSHitInfo)lhi2List[tempNum];
                    // theHexB is null when that face is on the map edge, which leaves
                    // theOverlapFlag true with no dual hex.
                    theHexB = (HexLocation)theHexA.adjHexLocList[lhi.hexFace - 1];

                    theOverlapRidge = theHexA.GetRidgeForFace(lhi.hexFace);
                }
            }
        } // we should really error report if this happens
        else
        {
            result = true;
        }
        return result;
    }

    // checks the slope at the middle of the chain; returns true once the slope condition has been evaluated
    static private bool CheckMidChainSlope(ArrayList theLOSHexLocChainList, int theChainIndex, int theMidIndex, bool theStartIsHigherFlag, int theSlopeDirection, int theSlopeGradient, HexLevelInfo theFromInfo, HexLevelInfo theToInfo, int theStartLevel, int theEndLevel, bool theUseRRCuttingBaseElevationFlag, bool theUseTownBaseElevationFlag, RRLOSSegment theRRLOSSegment, RRLOSSegment theTownLOSSegment, ArrayList theLOSHitInfoList, ref bool theCheckFlag, ref bool theSteepFlag)
    {
        // Decides, only for the chain hex at theMidIndex, whether a non-gradual slope falling away
        // from the higher end makes that hex count in the higher-than-average test. It returns
        // true whenever the slope qualifies, even if theCheckFlag stays false, and AnalyseLOS then
        // skips the dual pairing. theCheckFlag and theSteepFlag are only ever set to true here,
        // never cleared.
        bool result = false;

        if (theStartIsHigherFlag)
        {
            // Start higher: the step must go Down, and the from hex must have cover or stand more
            // than 2 above the end level. For example, from level 6 against end level 3 qualifies,
            // since 6 - 3 = 3.
            if ((theChainIndex == theMidIndex) && (theSlopeDirection == gradientDirection_Down) && (theSlopeGradient != gradientType_Gradual))
            {
                if (theFromInfo.coverFlag || (theFromInfo.level - theEndLevel > 2))
                {
                    result = true;

                    // A Minor slope, or a middle hex that is the start itself, is checked
                    // outright. A steeper slope is checked, and marked steep, only if
                    // CheckShadowSlope finds that the run back toward the start breaks the slope
                    // somewhere.
                    if ((theSlopeGradient == gradientType_Minor) || (theChainIndex == 0))
                    {
                        theCheckFlag = true;
                    }
                    else if ((theChainIndex > 0) && CheckShadowSlope(theLOSHexLocChainList, theChainIndex - 1, -1, theSlopeDirection, theSlopeGradient, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment, theLOSHitInfoList))
                    {
                        theCheckFlag = true;
                        theSteepFlag = true;
                    }
                }
            }
        }
        else
        {
            // End higher: the mirror case, needing an Up step, comparing the to hex with the start
            // level, and running the shadow walk forward toward the end. At index Count - 2 or
            // later nothing is left to walk, so the hex is checked outright.
            if ((theChainIndex == theMidIndex) && (theSlopeDirection == gradientDirection_Up) && (theSlopeGradient != gradientType_Gradual))
            {
                if (theToInfo.coverFlag || (theToInfo.level - theStartLevel > 2))
                {
                    result = true;

                    if ((theSlopeGradient == gradientType_Minor) || (theChainIndex >= theLOSHexLocChainList.Count - 2))
                    {
                        theCheckFlag = true;
                    }
                    else if ((theChainIndex < theLOSHexLocChainList.Count - 2) && CheckShadowSlope(theLOSHexLocChainList, theChainIndex + 1, 1, theSlopeDirection, theSlopeGradient, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment, theLOSHitInfoList))
                    {
                        theCheckFlag = true;
                        theSteepFlag = true;
                    }
                }
            }
        }
        return result;
    }

    // theLOSHexLocChainList contains a chain of hexes traversed by LOS, which are adj to one another
    public static LOSAnalysisResult AnalyseLOS(ArrayList theLOSHexLocChainList, int theFaceTotal, ArrayList theLOSHitInfoList, bool theIgnoreCornfieldFlag, bool theUseRRCuttingBaseElevationFlag, bool theUseTownBaseElevationFlag, RRLOSSegment theRRLOSSegment, RRLOSSegment theTownLOSSegment)
    {
        // Returns null for a chain shorter than 2 or a zero face total. Otherwise it returns a
        // result from MakeBlockedLOSAnalysisResult: reason code 1 with the blocking hex and rule
        // text, or 0 with nulls when nothing blocks. The chain must come from CalcFaceTotal over
        // the same hit list, since dual hexes and overlap ridges are looked up in
        // theLOSHitInfoList.
        LOSAnalysisResult result = null;

        if ((theLOSHexLocChainList != null) && (theLOSHexLocChainList.Count >= 2) && (theFaceTotal > 0))
        {
            HexLocation startHex;
            HexLocation endHex;

            startHex = (HexLocation)theLOSHexLocChainList[0];
            endHex = (HexLocation)theLOSHexLocChainList[theLOSHexLocChainList.Count - 1];

            int startLevel = startHex.GetLevel();
            int endLevel = endHex.GetLevel();

            // A railroad cut on the aligned segment lowers an endpoint by 2. Only if the two
            // levels are then equal does sloping ground raise each sloping endpoint by 1. For
            // example, levels 3 and 3 with a sloping start become 4 and 3, so the line is treated
            // as sloped while tempBool3 stays true.
            if (theUseRRCuttingBaseElevationFlag)
            {
                if ((startHex.description.Contains("Railroad Cut")) && (theRRLOSSegment.ContainsAlignedHexLoc(startHex)))
                {
                    startLevel -= 2;
                }

                if ((endHex.description.Contains("Railroad Cut")) && (theRRLOSSegment.ContainsAlignedHexLoc(endHex)))
                {
                    endLevel -= 2;
                }
            }

            bool tempBool1 = false;

            if (startHex.description.Contains("Sloping Ground"))
            {
                tempBool1 = true;
            }

            bool tempBool2 = false;

            if (endHex.description.Contains("Sloping Ground"))
            {
                tempBool2 = true;
            }

            bool tempBool3 = false;

            if (startLevel == endLevel)
            {
                tempBool3 = true;

                if (tempBool1)
                {
                    startLevel++;
                }

                if (tempBool2)
                {
                    endLevel++;
                }
            }

            bool cornfieldLevelFlag = false;
            bool cornfieldBlocksFlag = false;

            // Cornfields either raise hex levels by 1 (when the endpoints are level) or block
            // outright (when the higher endpoint stands in a cornfield). When cornfields are
            // ignored, neither applies.
            if (!theIgnoreCornfieldFlag)
            {
                if (startLevel == endLevel)
                {
                    cornfieldLevelFlag = true;
                }
                else if (((startLevel > endLevel) && (startHex.description.Contains("Cornfield"))) ||
                        ((endLevel > startLevel) && (endHex.description.Contains("Cornfield"))))
                {
                    cornfieldBlocksFlag = true;
                }
            }

            // Average of the adjusted endpoint levels, so 5 and 2 give 3.5. Hexes or hexsides
            // strictly above it, beyond the middle on the lower end's side, block.
            float averageLevel = (startLevel + endLevel) / 2.0f;
            bool startIsHigherFlag = false;

            if (endLevel < startLevel)
            {
                startIsHigherFlag = true;
            }

            // State carried between passes: the current hex and its dual with their overlap data,
            // and the previous hex's values, which the end-hex canopy and hill-exception checks
            // use.
            HexLocation aHex = startHex;
            HexLocation aDualHex = null;
            bool aOverlapFlag = false;
            int aOverlapRidge = 0;

            HexLocation prevHex = null;
            HexLocation prevDualHex = null;
            bool prevOverlapFlag = false;
            int prevOverlapRidge = 0;
            int prevBaseLevel = 0;
            int prevDualBaseLevel = 0;

            int chainIndex = 0;
            // hillExceptionFlag is set once a hex below the maximum follows a point where the
            // maximum was reached. maxLevelReachedFlag is set once a hex or ridge reaches the
            // maximum. Both stay set for the rest of the walk.
            bool hillExceptionFlag = false;
            bool maxLevelReachedFlag = false;

            int maxLevel = startLevel;

            if (endLevel > maxLevel)
            {
                maxLevel = endLevel;
            }

            int lastReasonCode = 0;
            HexLocation blockingHexLoc = null;
            string reasonComment = "";
            bool chainEndFlag = false;

            // Two hexes are adjacent, so the loop is skipped and the result is not blocked.
            if (theLOSHexLocChainList.Count == 2)
            {
                chainEndFlag = true;
            }

            // Without the railroad base elevation option, a line of more than two hexes from or to
            // a railroad cut is blocked at once, at the start hex or at the hex before the end.
            // Setting lastReasonCode stops the loop from running.
            if ((!chainEndFlag) && (theLOSHexLocChainList.Count > 2) && (!theUseRRCuttingBaseElevationFlag) && (startHex.description.Contains("Railroad Cut") || endHex.description.Contains("Railroad Cut")))
            {
                lastReasonCode = 1;

                if (startHex.description.Contains("Railroad Cut"))
                {
                    blockingHexLoc = startHex;
                }
                else
                {
                    blockingHexLoc = (HexLocation)theLOSHexLocChainList[theLOSHexLocChainList.Count - 2];
                }

                reasonComment = "Railroad cutting blocked at " + blockingHexLoc.GetHexID() + " [BB 9.83, bullet 3]";
            }

            // Each pass examines aHex, and its dual, against the next chain hex. Checks run in a
            // fixed order and later ones are mostly skipped once lastReasonCode is set, so the
            // earliest rule that fires usually names the blocking hex.
            while (!chainEndFlag && (lastReasonCode == 0))
            {
                HexLocation nextHex = null;
                HexLocation nextDualHex = null;
                int nextOverlapRidge = 0;
                bool nextOverlapFlag = false;

                // The end hex has no next hex, so nextHex stays null and its level info comes back
                // as zeros. That null also ends the loop after this pass.
                if (aHex != endHex)
                {
                    GetHexLocFromChainAtIndex(theLOSHexLocChainList, chainIndex + 1, theLOSHitInfoList, ref nextHex, ref nextDualHex, ref nextOverlapFlag, ref nextOverlapRidge);
                }

                HexLevelInfo nextInfo = CalcHexLevelInfo(nextHex, startHex, endHex, tempBool3, cornfieldLevelFlag, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment);
                int nextRidge = 0;

                if (nextHex != null)
                {
                    nextRidge = aHex.GetRidgeForDestLoc(nextHex);
                }

                HexLevelInfo nextDualInfo = CalcHexLevelInfo(nextDualHex, startHex, endHex, tempBool3, cornfieldLevelFlag, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment);
                int nextDualRidge = 0;

                if (nextDualHex != null)
                {
                    nextDualRidge = aHex.GetRidgeForDestLoc(nextDualHex);
                }

                // Per-pass copies, so that both this hex and its dual can set the flags; they are
                // merged back into the shared flags at the end of the pass.
                bool aHillExceptionFlag = hillExceptionFlag;
                bool aDualHillExceptionFlag = hillExceptionFlag;
                bool aMaxLevelFlag = maxLevelReachedFlag;
                bool aDualMaxLevelFlag = maxLevelReachedFlag;

                HexLevelInfo aInfo = CalcHexLevelInfo(aHex, startHex, endHex, tempBool3, cornfieldLevelFlag, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment);
                // Cornfield blocking applies only to hexes strictly between the endpoints.
                bool aCornfieldFlag = !theIgnoreCornfieldFlag && (aHex != startHex) && (aHex != endHex) && aHex.description.Contains("Cornfield");

                // canopy of trees around the start hex
                if ((lastReasonCode == 0) && (aHex == startHex) && aHex.description.Contains("Woods"))
                {
                    // Start in woods: a lower woods hex next to it blocks when its ground is still
                    // at or above the end level, or when it is exactly 2 lower with no ridge and
                    // no steep step between them. For example, start base 4, next woods base 2 and
                    // end level 1 block by the first test.
                    if (nextHex.description.Contains("Woods") && (nextInfo.baseLevel < aInfo.baseLevel))
                    {
                        if ((nextInfo.baseLevel >= endLevel) || ((nextRidge == 0) && (aInfo.baseLevel - nextInfo.baseLevel == 2) && !aHex.IsSteepForDestLoc(nextHex)))
                        {
                            lastReasonCode = 1;
                            blockingHexLoc = nextHex;
                        }
                    }

                    if ((lastReasonCode == 0) && (nextDualHex != null) && nextDualHex.description.Contains("Woods") && (nextDualInfo.baseLevel < aInfo.baseLevel))
                    {
                        if ((nextDualInfo.baseLevel >= endLevel) || ((nextDualRidge == 0) && (aInfo.baseLevel - nextDualInfo.baseLevel == 2) && !aHex.IsSteepForDestLoc(nextDualHex)))
                        {
                            lastReasonCode = 1;
                            blockingHexLoc = nextDualHex;
                        }
                    }

                    // When the next hex carries the line along a face, that face's ridge is tested
                    // instead. A ridge lower than the start that is at or above the end level, or
                    // exactly 2 lower, blocks if either hex beside it is woods.
                    if ((lastReasonCode == 0) && nextOverlapFlag && (nextOverlapRidge > 0))
                    {
                        if (nextHex.description.Contains("Woods") || ((nextDualHex != null) && nextDualHex.description.Contains("Woods")))
                        {
                            if (nextOverlapRidge < aInfo.baseLevel)
                            {
                                if ((nextOverlapRidge >= endLevel) || (aInfo.baseLevel - nextOverlapRidge == 2))
                                {
                                    lastReasonCode = 1;

                                    if (nextHex.description.Contains("Woods"))
                                    {
                                        blockingHexLoc = nextHex;
                                    }
                                    else
                                    {
                                        blockingHexLoc = nextDualHex;
                                    }
                                }
                            }
                        }
                    }

                    if (lastReasonCode != 0)
                    {
                        reasonComment = "Canopy of trees at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: 2nd bullet]";
                    }
                }

                int prevRidge = 0;
                int prevDualRidge = 0;

                if (prevHex != null)
                {
                    prevRidge = aHex.GetRidgeForDestLoc(prevHex);
                }

                if (prevDualHex != null)
                {
                    prevDualRidge = aHex.GetRidgeForDestLoc(prevDualHex);
                }

                // canopy of trees around the end hex
                if ((lastReasonCode == 0) && (aHex == endHex) && aHex.description.Contains("Woods"))
                {
                    // End in woods: the same three tests mirrored, comparing the previous hex, its
                    // dual and its overlap ridge against the start level.
                    if (prevHex.description.Contains("Woods") && (prevBaseLevel < aInfo.baseLevel))
                    {
                        if ((prevBaseLevel >= startLevel) || ((prevRidge == 0) && (aInfo.baseLevel - prevBaseLevel == 2) && !aHex.IsSteepForDestLoc(prevHex)))
                        {
                            lastReasonCode = 1;
                            blockingHexLoc = prevHex;
                        }
                    }

                    if ((lastReasonCode == 0) && (prevDualHex != null) && prevDualHex.description.Contains("Woods") && (prevDualBaseLevel < aInfo.baseLevel))
                    {
                        if ((prevDualBaseLevel >= startLevel) || ((prevDualRidge == 0) && (aInfo.baseLevel - prevDualBaseLevel == 2) && !aHex.IsSteepForDestLoc(prevDualHex)))
                        {
                            lastReasonCode = 1;
                            blockingHexLoc = prevDualHex;
                        }
                    }

                    if ((lastReasonCode == 0) && prevOverlapFlag && (prevOverlapRidge > 0))
                    {
                        if (prevHex.description.Contains("Woods") || ((prevDualHex != null) && prevDualHex.description.Contains("Woods")))
                        {
                            if (prevOverlapRidge < aInfo.baseLevel)
                            {
                                if ((prevOverlapRidge >= startLevel) || (aInfo.baseLevel - prevOverlapRidge == 2))
                                {
                                    lastReasonCode = 1;

                                    if (prevHex.description.Contains("Woods"))
                                    {
                                        blockingHexLoc = prevHex;
                                    }
                                    else
                                    {
                                        blockingHexLoc = prevDualHex;
                                    }
                                }
                            }
                        }
                    }

                    if (lastReasonCode != 0)
                    {
                        reasonComment = "Canopy of trees at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: 2nd bullet]";
                    }
                }

                // Woods or town next to an endpoint block when they rise above that endpoint.
                // Chain index 1 is beside the start, and Count - 2 is beside the end.
                if ((lastReasonCode == 0) && aInfo.coverFlag)
                {
                    if (((chainIndex == 1) && (aHex != endHex) && (aInfo.level > startLevel)) || ((chainIndex == theLOSHexLocChainList.Count - 2) && (aHex != startHex) && (aInfo.level > endLevel)))
                    {
                        lastReasonCode = 1;
                        blockingHexLoc = aHex;
                        reasonComment = "Blocking adjacent Woods or Town at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: Exception 2.a]";
                    }
                }

                if (lastReasonCode == 0)
                {
                    // maxLevel is the higher endpoint, so a ridge out of this hex toward the next
                    // hex or its dual that exceeds it is above both endpoints and blocks wherever
                    // it lies.
                    if ((nextRidge > maxLevel) || ((nextDualHex != null) && (nextDualRidge > maxLevel)))
                    {
                        lastReasonCode = 1;
                        blockingHexLoc = aHex;
                        reasonComment = "Intervening higher elevation ridge at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: 1st bullet]";
                    }
                }

                if ((lastReasonCode == 0) && aCornfieldFlag && cornfieldBlocksFlag && (aHex != startHex) && (aHex != endHex))
                {
                    lastReasonCode = 1;
                    blockingHexLoc = aHex;
                    reasonComment = "Intervening cornfield at hex " + blockingHexLoc.GetHexID() + " [BB 2W9.48 Cornfields]";
                }

                if ((lastReasonCode == 0) && (aHex != startHex))
                {
                    // A hex whose level, cover included, is above both endpoints blocks, and so
                    // does an overlap ridge above both. For example, endpoints 3 and 5 with a
                    // middle woods hex of base 4 (level 6) block here.
                    if (((aInfo.level > startLevel) && (aInfo.level > endLevel)) || (aOverlapFlag && (aOverlapRidge > startLevel) && (aOverlapRidge > endLevel)))
                    {
                        lastReasonCode = 1;
                        blockingHexLoc = aHex;
                        reasonComment = "Intervening higher elevation at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: 1st bullet]";
                    }
                    else if ((aInfo.baseLevel < maxLevel) && aMaxLevelFlag)
                    {
                        // Once the maximum has been reached, a hex below it starts a dip. With
                        // unequal endpoints the line is then blocked if the end is the high point,
                        // naming the previous hex or its higher dual. It is also blocked if a
                        // ridge ahead returns to the maximum, naming this hex.
                        aHillExceptionFlag = true;

                        if ((startLevel != endLevel) && ((endLevel == maxLevel) || (nextRidge == maxLevel) || ((nextDualHex != null) && (nextDualRidge == maxLevel))))
                        {
                            lastReasonCode = 1;

                            if (endLevel == maxLevel)
                            {
                                blockingHexLoc = prevHex;

                                if ((prevDualHex != null) && (prevDualBaseLevel > prevBaseLevel))
                                {
                                    blockingHexLoc = prevDualHex;
                                }
                            }
                            else
                            {
                                blockingHexLoc = aHex;
                            }

                            reasonComment = "Intervening hill exception at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: Exception 1]";
                        }
                    }
                    else if ((startLevel != endLevel) && aHillExceptionFlag && (startLevel == maxLevel) && (aHex != endHex))
                    {
                        // After a dip, a start at the maximum is blocked when the ground, a ridge
                        // ahead or the overlap ridge climbs back to it before the end. Example
                        // with bare hexes of levels 5, 4, 5, 3: index 0 sets the max flag, index 1
                        // starts the dip, and index 2 blocks.
                        if ((aInfo.baseLevel == maxLevel) || (nextRidge == maxLevel) || ((nextDualHex != null) && (nextDualRidge == maxLevel)) || (aOverlapFlag && (aOverlapRidge == maxLevel)))
                        {
                            lastReasonCode = 1;

                            if (aInfo.baseLevel == maxLevel)
                            {
                                blockingHexLoc = aHex;
                            }
                            else if (nextRidge == maxLevel)
                            {
                                blockingHexLoc = nextHex;
                            }
                            else
                            {
                                blockingHexLoc = nextDualHex;
                            }

                            reasonComment = "Intervening hill exception at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: Exception 1]";
                        }
                    }
                }

                // The maximum counts as reached after this hex when its ground, its overlap ridge
                // or a ridge toward the next hex equals maxLevel. The flag takes effect only for
                // later hexes.
                if (!aMaxLevelFlag)
                {
                    if ((aInfo.baseLevel == maxLevel) || (aOverlapFlag && (aOverlapRidge == maxLevel)))
                    {
                        aMaxLevelFlag = true;
                    }
                }

                if (!aMaxLevelFlag)
                {
                    if ((nextRidge == maxLevel) || ((nextDualHex != null) && (nextDualRidge == maxLevel)))
                    {
                        aMaxLevelFlag = true;
                    }
                }

                // higher than average elevation
                if ((lastReasonCode == 0) && (aHex != endHex) && (startLevel != endLevel))
                {
                    // Runs only for sloped lines and not at the end hex. From and to are this hex
                    // and the next, with ridge heights substituted as in CheckShadowSlope;
                    // startIsHigherFlag decides which side a hexside ridge replaces.
                    HexLevelInfo fromInfo = aInfo;
                    HexLevelInfo toInfo = nextInfo;
                    HexLevelInfo fromDualInfo = aInfo;
                    HexLevelInfo toDualInfo = nextDualInfo;
                    bool overlapUsedFlag = false;

                    if (aOverlapFlag && (aOverlapRidge > 0) && (nextRidge < aOverlapRidge))
                    {
                        overlapUsedFlag = true;
                        fromInfo.level = aOverlapRidge;
                        fromInfo.baseLevel = aOverlapRidge;
                        fromInfo.slopingFlag = false;
                    }

                    if (!overlapUsedFlag && (nextRidge != 0))
                    {
                        if (startIsHigherFlag)
                        {
                            fromInfo.SetToRidge(nextRidge);
                        }
                        else
                        {
                            toInfo.SetToRidge(nextRidge);
                        }
                    }

                    int slopeDirection;
                    int slopeGradient;
                    int levelCorrection;

                    CalcSlope(tempBool3, aInfo.baseLevel, nextInfo.baseLevel, fromInfo, toInfo, aHex, nextHex, out slopeDirection, out slopeGradient, out levelCorrection);

                    int dualSlopeDirection = gradientDirection_Level;
                    int dualSlopeGradient = gradientType_None;
                    int dualLevelCorrection = 0;

                    if (nextDualHex != null)
                    {
                        if (nextDualRidge != 0)
                        {
                            if (startIsHigherFlag)
                            {
                                fromDualInfo.SetToRidge(nextDualRidge);
                            }
                            else
                            {
                                toDualInfo.SetToRidge(nextDualRidge);
                            }
                        }

                        CalcSlope(tempBool3, aInfo.baseLevel, nextDualInfo.baseLevel, fromDualInfo, toDualInfo, aHex, nextDualHex, out dualSlopeDirection, out dualSlopeGradient, out dualLevelCorrection);
                    }

                    // The middle of a chain built by CalcFaceTotal. With an even face total there
                    // is a central hex, at Count / 2 when the start is higher or one earlier when
                    // the end is. With an odd total the middle is the hexside after index Count /
                    // 2 - 1. Examples: 4 faces and 5 hexes give index 2 or 1; 3 faces and 4 hexes
                    // give 1.
                    int midIndex;

                    if (theFaceTotal % 2 == 0)
                    {
                        midIndex = theLOSHexLocChainList.Count / 2;

                        if (!startIsHigherFlag)
                        {
                            midIndex--;
                        }
                    }
                    else
                    {
                        midIndex = theLOSHexLocChainList.Count / 2 - 1;
                    }

                    bool checkFlag = false;
                    bool dualCheckFlag = false;
                    bool steepFlag = false;

                    // Hexes past the middle on the lower end's side are always tested against the
                    // average. The middle hex is tested only when CheckMidChainSlope says so, and
                    // hexes on the higher end's side are never tested. The dual pairing is
                    // consulted only when the main slope did not qualify.
                    if (((chainIndex > midIndex) && startIsHigherFlag) || ((chainIndex < midIndex) && !startIsHigherFlag))
                    {
                        checkFlag = true;
                        dualCheckFlag = true;
                    }
                    else if (!CheckMidChainSlope(theLOSHexLocChainList, chainIndex, midIndex, startIsHigherFlag, slopeDirection, slopeGradient, fromInfo, toInfo, startLevel, endLevel, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment, theLOSHitInfoList, ref checkFlag, ref steepFlag) && (nextDualHex != null))
                    {
                        CheckMidChainSlope(theLOSHexLocChainList, chainIndex, midIndex, startIsHigherFlag, dualSlopeDirection, dualSlopeGradient, fromDualInfo, toDualInfo, startLevel, endLevel, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment, theLOSHitInfoList, ref dualCheckFlag, ref steepFlag);
                    }

                    bool isHexsideHigherFlag = false;

                    // At an odd face total the middle is a hexside, whose height is the mean of
                    // its two sides plus the sloping correction. Levels 4 and 3 give 3.5, which
                    // blocks against an average of 3 but not against 3.5.
                    if ((theFaceTotal % 2 != 0) && (chainIndex == midIndex))
                    {
                        float hexsideLevel = (fromInfo.level + toInfo.level + levelCorrection) / 2.0f;
                        float dualHexsideLevel = 0.0f;

                        if (nextDualHex != null)
                        {
                            dualHexsideLevel = (fromDualInfo.level + toDualInfo.level + dualLevelCorrection) / 2.0f;
                        }

                        isHexsideHigherFlag = ((hexsideLevel > averageLevel) && checkFlag) || ((nextDualHex != null) && (dualHexsideLevel > averageLevel) && dualCheckFlag);
                    }

                    // The checked side is the from hex for a higher start and the to hex for a
                    // higher end. It blocks when strictly above the average, and either the main
                    // or the dual pairing can trigger it.
                    bool isHexHigherFlag = (startIsHigherFlag && (((fromInfo.level > averageLevel) && checkFlag) || ((nextDualHex != null) && (fromDualInfo.level > averageLevel) && dualCheckFlag))) ||
                                           (!startIsHigherFlag && ((checkFlag && (toInfo.level > averageLevel)) || ((nextDualHex != null) && dualCheckFlag && (toDualInfo.level > averageLevel))));

                    if (isHexsideHigherFlag || isHexHigherFlag)
                    {
                        lastReasonCode = 1;
                        blockingHexLoc = aHex;

                        // For a higher end the blocking hex is a next hex: the main one if its
                        // pairing was checked, otherwise the next dual.
                        if (!startIsHigherFlag)
                        {
                            if (checkFlag)
                            {
                                blockingHexLoc = nextHex;
                            }
                            else
                            {
                                blockingHexLoc = nextDualHex;
                            }
                        }

                        // A steep flag from the shadow walk selects the steep-slope rule text.
                        // Otherwise the hexside or hex wording follows whichever test triggered.
                        if (steepFlag)
                        {
                            reasonComment = "Steep/sheer slope blocking at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: Exception 2.b]";
                        }
                        else if (isHexsideHigherFlag)
                        {
                            reasonComment = "Higher than average hexside elevation at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: 3rd bullet]";
                        }
                        else
                        {
                            reasonComment = "Higher than average hex elevation at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: 3rd bullet]";
                        }
                    }
                }

                int aDualBaseLevel = 0;

                // The dual of the current hex, the one across the face the line runs along, gets
                // the same sequence of checks against the main next hex. Its ridge toward nextHex
                // and the shared overlap ridge stand in for its own hexside data.
                if ((aDualHex != null) && (lastReasonCode == 0))
                {
                    HexLevelInfo aDualInfo = CalcHexLevelInfo(aDualHex, startHex, endHex, tempBool3, cornfieldLevelFlag, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment);
                    bool aDualCornfieldFlag = !theIgnoreCornfieldFlag && (aDualHex != startHex) && (aDualHex != endHex) && aDualHex.description.Contains("Cornfield");

                    // Saved before any blocking test so that the next pass can compare the
                    // previous dual's base level when choosing a hill-exception blocker.
                    aDualBaseLevel = aDualInfo.baseLevel;

                    int aDualNextRidge = aDualHex.GetRidgeForDestLoc(nextHex);

                    if (aDualInfo.coverFlag)
                    {
                        if (((chainIndex == 1) && (aDualHex != endHex) && (aDualInfo.level > startLevel)) || ((chainIndex == theLOSHexLocChainList.Count - 2) && (aDualHex != startHex) && (aDualInfo.level > endLevel)))
                        {
                            lastReasonCode = 1;
                            blockingHexLoc = aDualHex;
                            reasonComment = "Blocking adjacent Woods or Town at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: Exception 2.a]";
                        }
                    }

                    // Unlike the later tests, this one and the cornfield test run even if the
                    // adjacent-cover test just set a reason, so a later match replaces the
                    // blocking hex and text.
                    if (aDualNextRidge > maxLevel)
                    {
                        lastReasonCode = 1;
                        blockingHexLoc = aDualHex;
                        reasonComment = "Intervening higher elevation ridge at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: 1st bullet]";
                    }

                    if (aDualCornfieldFlag && cornfieldBlocksFlag && (aDualHex != startHex) && (aDualHex != endHex))
                    {
                        lastReasonCode = 1;
                        blockingHexLoc = aDualHex;
                        reasonComment = "Intervening cornfield at hex " + blockingHexLoc.GetHexID() + " [BB 2W9.48 Cornfields]";
                    }

                    // The higher-elevation and hill-exception tests, as for the main hex, using
                    // the dual's levels and its ridge toward nextHex. A dual exists only when an
                    // overlap was found, so the overlap ridge needs no flag test here.
                    if ((lastReasonCode == 0) && (aDualHex != startHex))
                    {
                        if (((aDualInfo.level > startLevel) && (aDualInfo.level > endLevel)) || ((aOverlapRidge > startLevel) && (aOverlapRidge > endLevel)))
                        {
                            lastReasonCode = 1;
                            blockingHexLoc = aDualHex;
                            reasonComment = "Intervening higher elevation at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: 1st bullet]";
                        }
                        else if ((aDualInfo.baseLevel < maxLevel) && aDualMaxLevelFlag)
                        {
                            aDualHillExceptionFlag = true;

                            if ((startLevel != endLevel) && ((endLevel == maxLevel) || (aDualNextRidge == maxLevel)))
                            {
                                lastReasonCode = 1;

                                if (endLevel == maxLevel)
                                {
                                    blockingHexLoc = prevHex;

                                    if ((prevDualHex != null) && (prevDualBaseLevel > prevBaseLevel))
                                    {
                                        blockingHexLoc = prevDualHex;
                                    }
                                }
                                else
                                {
                                    blockingHexLoc = aDualHex;
                                }

                                reasonComment = "Intervening hill exception at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: Exception 1]";
                            }
                        }
                        else if ((startLevel != endLevel) && aDualHillExceptionFlag && (startLevel == maxLevel) && (aDualHex != endHex))
                        {
                            if ((aDualInfo.baseLevel == maxLevel) || (aDualNextRidge == maxLevel) || (aOverlapRidge == maxLevel))
                            {
                                lastReasonCode = 1;
                                // The overlap ridge lies along the dual hex, so that hex is
                                // reported when only the ridge matched.
                                blockingHexLoc = aDualHex;

                                if (aDualInfo.baseLevel == maxLevel)
                                {
                                    blockingHexLoc = aDualHex;
                                }
                                else if (aDualNextRidge == maxLevel)
                                {
                                    blockingHexLoc = nextHex;
                                }

                                reasonComment = "Intervening hill exception at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: Exception 1]";
                            }
                        }
                    }

                    // Dual max-level tracking mirrors the main hex and feeds maxLevelReachedFlag
                    // at the end of the pass.
                    if (!aDualMaxLevelFlag)
                    {
                        if ((aDualInfo.baseLevel == maxLevel) || (aOverlapRidge == maxLevel))
                        {
                            aDualMaxLevelFlag = true;
                        }
                    }

                    if (!aDualMaxLevelFlag && (aDualNextRidge == maxLevel))
                    {
                        aDualMaxLevelFlag = true;
                    }

                    // The average test for the step from the dual into the main next hex, with the
                    // overlap ridge standing in when it tops the dual's ridge toward nextHex.
                    if ((lastReasonCode == 0) && (aDualHex != endHex) && (startLevel != endLevel))
                    {
                        HexLevelInfo fromInfo = aDualInfo;
                        HexLevelInfo toInfo = nextInfo;
                        bool overlapUsedFlag = false;

                        if ((aOverlapRidge > 0) && (aDualNextRidge < aOverlapRidge))
                        {
                            overlapUsedFlag = true;
                            fromInfo.level = aOverlapRidge;
                            fromInfo.baseLevel = aOverlapRidge;
                            fromInfo.slopingFlag = false;
                        }

                        if (!overlapUsedFlag && (nextDualRidge != 0))
                        {
                            if (startIsHigherFlag)
                            {
                                fromInfo.SetToRidge(nextDualRidge);
                            }
                            else
                            {
                                toInfo.SetToRidge(nextDualRidge);
                            }
                        }

                        int slopeDirection;
                        int slopeGradient;
                        int levelCorrection;

                        CalcSlope(tempBool3, aDualInfo.baseLevel, nextInfo.baseLevel, fromInfo, toInfo, aDualHex, nextHex, out slopeDirection, out slopeGradient, out levelCorrection);

                        // midIndex is recomputed with the same rule as above, so both tests agree
                        // on the middle.
                        int midIndex;

                        if (theFaceTotal % 2 == 0)
                        {
                            midIndex = theLOSHexLocChainList.Count / 2;

                            if (!startIsHigherFlag)
                            {
                                midIndex--;
                            }
                        }
                        else
                        {
                            midIndex = theLOSHexLocChainList.Count / 2 - 1;
                        }

                        bool checkFlag = false;
                        bool steepFlag = false;

                        if (((chainIndex > midIndex) && startIsHigherFlag) || ((chainIndex < midIndex) && !startIsHigherFlag))
                        {
                            checkFlag = true;
                        }
                        else
                        {
                            CheckMidChainSlope(theLOSHexLocChainList, chainIndex, midIndex, startIsHigherFlag, slopeDirection, slopeGradient, fromInfo, toInfo, startLevel, endLevel, theUseRRCuttingBaseElevationFlag, theUseTownBaseElevationFlag, theRRLOSSegment, theTownLOSSegment, theLOSHitInfoList, ref checkFlag, ref steepFlag);
                        }

                        bool isHexsideHigherFlag = false;

                        if ((theFaceTotal % 2 != 0) && (chainIndex == midIndex))
                        {
                            float hexsideLevel = (fromInfo.level + toInfo.level + levelCorrection) / 2.0f;

                            isHexsideHigherFlag = (hexsideLevel > averageLevel) && checkFlag;
                        }

                        // Only the single dual pairing is tested here, and for a higher end the
                        // block is always reported at nextHex.
                        bool isHexHigherFlag = (startIsHigherFlag && (fromInfo.level > averageLevel) && checkFlag) || (!startIsHigherFlag && checkFlag && (toInfo.level > averageLevel));

                        if (isHexsideHigherFlag || isHexHigherFlag)
                        {
                            lastReasonCode = 1;
                            blockingHexLoc = aHex;

                            if (!startIsHigherFlag)
                            {
                                blockingHexLoc = nextHex;
                            }

                            if (steepFlag)
                            {
                                reasonComment = "Steep/sheer slope blocking at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: Exception 2.b]";
                            }
                            else if (isHexsideHigherFlag)
                            {
                                reasonComment = "Higher than average hexside elevation at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: 3rd bullet]";
                            }
                            else
                            {
                                reasonComment = "Higher than average hex elevation at hex " + blockingHexLoc.GetHexID() + " [SR 10.24: 3rd bullet]";
                            }
                        }
                    }
                }

                // Flags found by either hex in this pass carry into every later pass.
                if (aHillExceptionFlag || aDualHillExceptionFlag)
                {
                    hillExceptionFlag = true;
                }

                if (aMaxLevelFlag || aDualMaxLevelFlag)
                {
                    maxLevelReachedFlag = true;
                }

                // Shifts the window: the current hex and its dual become the previous pair, and
                // the next pair becomes current, reusing the overlap data already fetched for it.
                prevHex = aHex;
                prevDualHex = aDualHex;
                prevOverlapFlag = aOverlapFlag;
                prevOverlapRidge = aOverlapRidge;
                prevBaseLevel = aInfo.baseLevel;
                prevDualBaseLevel = aDualBaseLevel;

                chainIndex++;

                aHex = nextHex;
                aDualHex = nextDualHex;
                aOverlapFlag = nextOverlapFlag;
                aOverlapRidge = nextOverlapRidge;

                // aHex becomes null only after the end hex, whose next hex was never fetched.
                if (aHex == null)
                {
                    chainEndFlag = true;
                }
            }

            // A clear line still comes from MakeBlockedLOSAnalysisResult, with code 0 and no hex
            // or text.
            if (lastReasonCode != 0)
            {
                result = LOSAnalysisResult.MakeBlockedLOSAnalysisResult(lastReasonCode, blockingHexLoc, reasonComment);
            }
            else
            {
                result = LOSAnalysisResult.MakeBlockedLOSAnalysisResult(lastReasonCode, null, null);
            }
        }
        return result;
    }

    /// <summary>
    /// Looks for the end hex straight along one of the six face directions from the start. On
    /// success it builds the hit list that straight line would produce: each hex after the start is
    /// entered through the face opposite the direction, and each hex before the end is left through
    /// the direction face, all as Coord crossings. Directions are tried from face 1 to 6, and the
    /// first that reaches the end is kept. Walking off the map (a null neighbour) abandons a
    /// direction. CalcFaceTotal accepts the result like a traced hit list.
    /// </summary>
    static public ArrayList ScanHexGrainsForHexLoc(HexLocation theStartLocation, HexLocation theEndLocation)
    {
        ArrayList result = null;

        bool found = false;

        for (int i = 1; !found && i <= 6; i++)
        {
            // A fresh list for each direction, so records from a failed direction are dropped.
            result = new ArrayList();

            HexLocation currentHexLoc = theStartLocation;

            while (!found && (currentHexLoc != null))
            {
                if (currentHexLoc != theStartLocation)
                {
                    LineSegmentIntersectResult tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_Coord);

                    // The face opposite i is i + 3 wrapped into 1 to 6, so direction 2 enters each
                    // hex through face 5 and direction 5 through face 2.
                    int altFace = i + 3;

                    if (altFace > 6)
                    {
                        altFace -= 6;
                    }

                    LOSHitInfo lhi = MakeLOSHitInfo(currentHexLoc, altFace, tempLineSegIR);
                    result.Add(lhi);
                }

                // check first (ie starting hex is last)
                if (currentHexLoc == theEndLocation)
                {
                    // The end is tested after its entry record is added, so the end hex gets an
                    // entry but no exit, while the start hex, skipped above, gets an exit but no
                    // entry.
                    found = true;
                }
                else // move to next hex
                {
                    LineSegmentIntersectResult tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_Coord);

                    LOSHitInfo lhi = MakeLOSHitInfo(currentHexLoc, i, tempLineSegIR);
                    result.Add(lhi);

                    currentHexLoc = (HexLocation)currentHexLoc.adjHexLocList[i - 1];
                }
            }
        }

        // not found - revoke the chain as it's worse than no chain at all which would then then trigger LineSegment scanning
        if (!found || ((result != null) && (result.Count == 0)))
        {
            // A start equal to the end is found on the first pass with no records, so it also
            // comes back as null.
            result = null;
        }
        return result;
    }

    /// <summary>
    /// Looks for the end hex along one of six directions lying between two faces, i and i + 1. Each
    /// step goes to the neighbour across face i and then on across face i + 1 from there. The line
    /// passes through hex corners and runs along the face shared by the two hexes flanking each
    /// corner, so the records mix CoordA, CoordB and Line types rather than Coord. The first
    /// direction that reaches the end is kept; null is returned if none does.
    /// </summary>
    static public ArrayList ScanAlternateHexGrainsForHexLoc(HexLocation theStartLocation, HexLocation theEndLocation)
    {
        ArrayList result = null;

        bool found = false;

        for (int i = 1; !found && i <= 6; i++)
        {
            result = new ArrayList();

            HexLocation currentHexLoc = theStartLocation;

            while (!found && (currentHexLoc != null))
            {
                // altFace is i + 1, the second face of the pair. tempFace and tempFace2 are the
                // opposite faces i + 3 and i + 4, through whose shared corner the line enters each
                // hex after the start. Example: i = 6 gives altFace 1, tempFace 3 and tempFace2 4.
                int altFace = i + 1;

                if (altFace > 6)
                {
                    altFace -= 6;
                }

                int tempFace = i + 3;

                if (tempFace > 6)
                {
                    tempFace -= 6;
                }

                int tempFace2 = tempFace + 1;

                if (tempFace2 > 6)
                {
                    tempFace2 -= 6;
                }
                HexLocation tempHexLoc2;
                HexLocation tempHexLoc3;

                // The entry corner of every hex except the start, recorded as the B end of face
                // tempFace and the A end of face tempFace2.
                if (currentHexLoc != theStartLocation)
                {
                    // add left border LineHits
                    LineSegmentIntersectResult tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_CoordB);

                    LOSHitInfo lhi = MakeLOSHitInfo(currentHexLoc, tempFace, tempLineSegIR);
                    result.Add(lhi);

                    // add right border LineHits
                    tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_CoordA);

                    lhi = MakeLOSHitInfo(currentHexLoc, tempFace2, tempLineSegIR);
                    result.Add(lhi);
                }

                // The two neighbours flanking the exit corner, across faces i and i + 1. Either
                // can be null at a map edge.
                tempHexLoc2 = (HexLocation)currentHexLoc.adjHexLocList[i - 1];
                tempHexLoc3 = (HexLocation)currentHexLoc.adjHexLocList[altFace - 1];

                // add adjacent left LineHits
                if (tempHexLoc2 != null)
                {
                    // The flank across face i has the line running along its face i + 2 and
                    // touches the ends of its faces i + 1 and i + 3. Face i + 2 is opposite the
                    // other flank's face i - 1, so both flanks record the same shared face.
                    int altFace2 = i + 2;

                    if (altFace2 > 6)
                    {
                        altFace2 -= 6;
                    }

                    LineSegmentIntersectResult tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_CoordB);

                    // add adjacent opposite right border LineHit
                    LOSHitInfo lhi = MakeLOSHitInfo(tempHexLoc2, altFace, tempLineSegIR);
                    result.Add(lhi);

                    tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_Line);

                    // add adjacent across LineHit
                    lhi = MakeLOSHitInfo(tempHexLoc2, altFace2, tempLineSegIR);
                    result.Add(lhi);

                    tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_CoordA);

                    // add adjacent along left LineHit
                    lhi = MakeLOSHitInfo(tempHexLoc2, tempFace, tempLineSegIR);
                    result.Add(lhi);
                }

                // add adjacent right LineHits
                if (tempHexLoc3 != null)
                {
                    // The other flank runs along its face i - 1, wrapped so that i = 1 gives 6,
                    // and touches the ends of its faces i and i + 4.
                    int altFace2 = i - 1;

                    if (altFace2 < 1)
                    {
                        altFace2 += 6;
                    }

                    LineSegmentIntersectResult tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_CoordA);

                    // add adjacent opposite left border LineHit
                    LOSHitInfo lhi = MakeLOSHitInfo(tempHexLoc3, i, tempLineSegIR);
                    result.Add(lhi);

                    tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_Line);

                    // add adjacent across LineHit
                    lhi = MakeLOSHitInfo(tempHexLoc3, altFace2, tempLineSegIR);
                    result.Add(lhi);


                    tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_CoordB);

                    // add adjacent along right LineHit
                    lhi = MakeLOSHitInfo(tempHexLoc3, tempFace2, tempLineSegIR);
                    result.Add(lhi);
                }

                // check first (ie starting hex is last)
                if (currentHexLoc == theEndLocation)
                {
                    found = true;
                }
                else // move to the next hex
                {
                    // unless we'll loop for ever
                    if ((tempHexLoc2 != null) || (tempHexLoc3 != null))
                    {
                        // The exit corner is recorded only when a flank exists to step through.
                        // The end hex gets no exit because this branch is skipped for it, although
                        // its flanks were already recorded above.
                        LineSegmentIntersectResult tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_CoordB);

                        // add opposite left border LineHit
                        LOSHitInfo lhi = MakeLOSHitInfo(currentHexLoc, i, tempLineSegIR);
                        result.Add(lhi);


                        tempLineSegIR = LineSegmentIntersectResult.MakeLineSegmentIntersectResult(null, null, LineSegmentIntersectResult.intersectType_CoordA);

                        // add opposite right border LineHits
                        lhi = MakeLOSHitInfo(currentHexLoc, altFace, tempLineSegIR);
                        result.Add(lhi);
                    }

                    // Both routes lead to the hex beyond the corner. If both flanks are null the
                    // walk stops and this direction fails.
                    currentHexLoc = null;

                    if (tempHexLoc2 != null)
                    {
                        currentHexLoc = (HexLocation)tempHexLoc2.adjHexLocList[altFace - 1];
                    }
                    else if ((tempHexLoc3 != null))
                    {
                        currentHexLoc = (HexLocation)tempHexLoc3.adjHexLocList[i - 1];
                    }
                }
            }
        }

        // not found - revoke the array as it's worse than no array at all which would then then trigger LineSegment scanning
        if (!found || ((result != null) && (result.Count == 0)))
        {
            // Same failure rule as ScanHexGrainsForHexLoc: no direction found, or an empty list,
            // gives null.
            result = null;
        }
        return result;
    }

    // true means ONLY need check line segments terrain for blockage (distinguishes if construction from LOS canvases is legitemate,
    // which would be tested otherwise in AnalyseLOS)
    static public bool IsSlopedLOS(ArrayList theLOSHexLocChainList, bool theUseRRCuttingBaseElevationFlag, bool theUseTownBaseElevationFlag, RRLOSSegment theRRLOSSegment, RRLOSSegment theTownLOSSegment, ref bool theStartIsHigherFlag)
    {
        // True when the adjusted endpoint levels differ, with theStartIsHigherFlag telling which
        // end is higher. Both stay false for a null or one-hex chain or for level endpoints. The
        // adjustments match AnalyseLOS: -2 for a railroad cut when the option is on, then +1 for
        // sloping ground only if the levels were equal. Example: levels 2 and 2 with only the end
        // sloping become 2 and 3, so the line is sloped with the end higher.
        bool result = false;
        theStartIsHigherFlag = false;

        if ((theLOSHexLocChainList != null) && (theLOSHexLocChainList.Count >= 2))
        {
            HexLocation startHex;
            HexLocation endHex;

            startHex = (HexLocation)theLOSHexLocChainList[0];
            endHex = (HexLocation)theLOSHexLocChainList[theLOSHexLocChainList.Count - 1];

            int startLevel = startHex.GetLevel();
            int endLevel = endHex.GetLevel();

            if (theUseRRCuttingBaseElevationFlag)
            {
                if ((startHex.description.Contains("Railroad Cut")) && (theRRLOSSegment.ContainsAlignedHexLoc(startHex)))
                {
                    startLevel -= 2;
                }

                if ((endHex.description.Contains("Railroad Cut")) && (theRRLOSSegment.ContainsAlignedHexLoc(endHex)))
                {
                    endLevel -= 2;
                }
            }

            bool tempBool1 = false;

            if (startHex.description.Contains("Sloping Ground"))
            {
                tempBool1 = true;
            }

            bool tempBool2 = false;

            if (endHex.description.Contains("Sloping Ground"))
            {
                tempBool2 = true;
            }

            if (startLevel == endLevel)
            {
                if (tempBool1)
                {
                    startLevel++;
                }

                if (tempBool2)
                {
                    endLevel++;
                }
            }

            if (startLevel != endLevel)
            {
                result = true;

                if (startLevel > endLevel)
                {
                    theStartIsHigherFlag = true;
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Counts how many chain hexes after the higher endpoint stay at its level with no ridge in the
    /// way, walking toward the lower end. theStartIsHigherFlag must match the chain, as IsSlopedLOS
    /// reports it. The lower endpoint is never examined. Returns true only for a null or one-hex
    /// chain; theCrestDepth is 0 then, and also for two-hex chains, whose loop is skipped. Example:
    /// levels 4, 4, 4, 2 with a higher start give depth 2.
    /// </summary>
    static public bool CalcCrestDepth(ArrayList theLOSHexLocChainList, bool theStartIsHigherFlag, ArrayList theLOSHitInfoList, bool theUseRRCuttingBaseElevationFlag, bool theUseTownBaseElevationFlag, RRLOSSegment theRRLOSSegment, RRLOSSegment theTownLOSSegment, ref int theCrestDepth)
    {
        bool result = false;
        theCrestDepth = 0;

        if ((theLOSHexLocChainList != null) && (theLOSHexLocChainList.Count >= 2))
        {
            HexLocation startHex;
            HexLocation endHex;

            startHex = (HexLocation)theLOSHexLocChainList[0];
            endHex = (HexLocation)theLOSHexLocChainList[theLOSHexLocChainList.Count - 1];

            int startLevel = startHex.GetLevel();
            int endLevel = endHex.GetLevel();

            if (theUseRRCuttingBaseElevationFlag)
            {
                if ((startHex.description.Contains("Railroad Cut")) && (theRRLOSSegment.ContainsAlignedHexLoc(startHex)))
                {
                    startLevel -= 2;
                }

                if ((endHex.description.Contains("Railroad Cut")) && (theRRLOSSegment.ContainsAlignedHexLoc(endHex)))
                {
                    endLevel -= 2;
                }
            }

            bool tempBool1 = false;

            if (startHex.description.Contains("Sloping Ground"))
            {
                tempBool1 = true;
            }

            bool tempBool2 = false;

            if (endHex.description.Contains("Sloping Ground"))
            {
                tempBool2 = true;
            }

            bool tempBool3 = false;

            if (startLevel == endLevel)
            {
                tempBool3 = true;

                if (tempBool1)
                {
                    startLevel++;
                }

                if (tempBool2)
                {
                    endLevel++;
                }
            }

            HexLocation currHex = null;
            HexLocation currDualHex = null;
            bool tempBool5 = false;
            int tempInt1 = 0;

            int iVal = 0;
            int crestLevel = 0;
            int changeAmt = 1;

            // Walks from the higher end: from index 0 stepping +1 for a higher start, or from the
            // last index stepping -1 for a higher end.
            if (!theStartIsHigherFlag)
            {
                iVal = theLOSHexLocChainList.Count - 1;
                changeAmt = -1;
            }

            bool loopFlag = false;

            if (theLOSHexLocChainList.Count == 2)
            {
                loopFlag = true;
            }

            while (!loopFlag)
            {
                int currLevel = 0;
                int currDualLevel = 0;

                GetHexLocFromChainAtIndex(theLOSHexLocChainList, iVal, theLOSHitInfoList, ref currHex, ref currDualHex, ref tempBool5, ref tempInt1);

                // Sloping ground adds 1 only for level endpoints, and a railroad cut on the
                // aligned segment subtracts 2, as in CalcHexLevelInfo. Woods and other cover are
                // not added, so the crest is measured on bare ground.
                currLevel = currHex.GetLevel();

                if (tempBool3 && currHex.description.Contains("Sloping Ground"))
                {
                    currLevel++;
                }

                if (currDualHex != null)
                {
                    currDualLevel = currDualHex.GetLevel();

                    if (tempBool3 && currDualHex.description.Contains("Sloping Ground"))
                    {
                        currDualLevel++;
                    }
                }

                if (theUseRRCuttingBaseElevationFlag && currHex.description.Contains("Railroad Cut") && theRRLOSSegment.ContainsAlignedHexLoc(currHex))
                {
                    currLevel -= 2;
                }

                if (theUseRRCuttingBaseElevationFlag && currDualHex != null && currDualHex.description.Contains("Railroad Cut") && theRRLOSSegment.ContainsAlignedHexLoc(currDualHex))
                {
                    currDualLevel -= 2;
                }

                HexLocation nextHex = null;
                HexLocation nextDualHex = null;
                bool nextOverlapFlag = false;
                int nextOverlapRidge = 0;

                GetHexLocFromChainAtIndex(theLOSHexLocChainList, iVal + changeAmt, theLOSHitInfoList, ref nextHex, ref nextDualHex, ref nextOverlapFlag, ref nextOverlapRidge);

                int nextRidge = 0;

                if (nextHex != null)
                {
                    nextRidge = currHex.GetRidgeForDestLoc(nextHex);
                }

                int nextDualRidge = 0;

                if (nextDualHex != null)
                {
                    nextDualRidge = currHex.GetRidgeForDestLoc(nextDualHex);
                }

                // Ridge from the current hex's dual into the next hex, used when the dual is the
                // hex lying at crest level.
                int dualNextRidge = 0;

                if ((currDualHex != null) && (nextHex != null))
                {
                    dualNextRidge = currDualHex.GetRidgeForDestLoc(nextHex);
                }

                // At the higher endpoint only the crest level is recorded. A ridge leaving it
                // toward the next hex or that hex's dual makes the depth 0.
                if ((iVal == 0 && theStartIsHigherFlag) || (iVal == theLOSHexLocChainList.Count - 1 && !theStartIsHigherFlag))
                {
                    crestLevel = currLevel;

                    if ((nextRidge > 0) || (nextDualRidge > 0))
                    {
                        loopFlag = true;
                    }
                }
                else if ((((currLevel == crestLevel) && (nextRidge == 0) && (nextDualRidge == 0)) || ((currDualHex != null) && (currDualLevel == crestLevel) && (dualNextRidge == 0))) &&
                         (!tempBool5 || (tempInt1 == 0) || (tempInt1 == crestLevel)))
                {
                    // A middle hex adds to the depth when it, or its dual, is at crest level with
                    // no ridge toward the next hex, and any ridge on the face the line runs along
                    // is absent or at crest level. The first hex that fails ends the count.
                    theCrestDepth++;
                }
                else
                {
                    loopFlag = true;
                }

                iVal += changeAmt;

                // Stops on arriving at the far endpoint, which is never examined.
                if ((iVal == 0) || (iVal == theLOSHexLocChainList.Count - 1))
                {
                    loopFlag = true;
                }
            }
        }
        else
        {
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Walks straight away from the higher endpoint, out of the chain, through the face opposite
    /// the one toward the next chain hex. It sets theCrestIsBlockingFlag when the ground drops
    /// below the endpoint's level before theCrestDepth hexes at that level have been passed. The
    /// return value is false on every path; the answer is in the flag.
    /// </summary>
    static public bool CalcHexGrainReverseCrestDepth(ArrayList theLOSHexLocChainList, bool theStartIsHigherFlag, int theCrestDepth, ref bool theCrestIsBlockingFlag)
    {
        bool result = false;
        theCrestIsBlockingFlag = false;

        if ((theLOSHexLocChainList != null) && (theLOSHexLocChainList.Count >= 2))
        {
            HexLocation startHex;
            HexLocation endHex;

            startHex = (HexLocation)theLOSHexLocChainList[0];
            endHex = (HexLocation)theLOSHexLocChainList[theLOSHexLocChainList.Count - 1];

            int startLevel = startHex.GetLevel();
            int endLevel = endHex.GetLevel();

            bool tempBool1 = false;

            if (startHex.description.Contains("Sloping Ground"))
            {
                tempBool1 = true;
            }

            bool tempBool2 = false;

            if (endHex.description.Contains("Sloping Ground"))
            {
                tempBool2 = true;
            }

            bool tempBool3 = false;

            if (startLevel == endLevel)
            {
                tempBool3 = true;

                if (tempBool1)
                {
                    startLevel++;
                }

                if (tempBool2)
                {
                    endLevel++;
                }
            }

            int chainIndex = 0;
            int changeAmt = 1;

            if (!theStartIsHigherFlag)
            {
                chainIndex = theLOSHexLocChainList.Count - 1;
                changeAmt = -1;
            }

            HexLocation currHex = (HexLocation)theLOSHexLocChainList[chainIndex];

            // The face toward the next chain hex is its adjacency index + 1, and adding 3 gives
            // the opposite face, wrapped into 1 to 6. Example: a next hex at index 1 (face 2)
            // sends the walk out through face 5.
            int hexFace = HexLocation.FindHexLocInList((HexLocation)theLOSHexLocChainList[chainIndex + changeAmt], currHex.adjHexLocList) + 1 + 3;

            if (hexFace > 6)
            {
                hexFace -= 6;
            }

            int currLevel = 0;

            bool loopFlag = false;

            if (theLOSHexLocChainList.Count == 2)
            {
                loopFlag = true;
            }

            currLevel = currHex.GetLevel();

            if (tempBool3 && currHex.description.Contains("Sloping Ground"))
            {
                currLevel++;
            }

            int currCrestDepth = 0;

            // A ridge on the endpoint's own back face ends the walk before it starts, leaving the
            // flag false.
            int tempInt1 = currHex.GetRidgeForFace(hexFace);

            if (tempInt1 > 0)
            {
                loopFlag = true;
            }

            currHex = (HexLocation)currHex.adjHexLocList[hexFace - 1];

            while (!loopFlag && (currHex != null))
            {
                int temp = 0;
                temp = currHex.GetLevel();

                if (tempBool3 && currHex.description.Contains("Sloping Ground"))
                {
                    temp++;
                }

                tempInt1 = currHex.GetRidgeForFace(hexFace);

                // Higher ground behind stops the walk without blocking. Equal ground extends the
                // run until it reaches theCrestDepth or the hex has a ridge on the same face.
                // Lower ground sets the blocking flag. Example with endpoint level 4 and
                // theCrestDepth 2: levels 4 then 3 behind block, while 4 then 4 stop without
                // blocking. A null neighbour at the map edge also ends the walk.
                if (temp > currLevel)
                {
                    loopFlag = true;
                }
                else if (temp == currLevel)
                {
                    currCrestDepth++;

                    if ((currCrestDepth >= theCrestDepth) || (tempInt1 > 0))
                    {
                        loopFlag = true;
                    }
                }
                else
                {
                    theCrestIsBlockingFlag = true;
                    loopFlag = true;
                }

                // march to next loop
                currHex = (HexLocation)currHex.adjHexLocList[hexFace - 1];
            }
        }
        return result;
    }

    /// <summary>
    /// Backward crest walk for lines that pass through hex corners. From the higher endpoint it
    /// walks away from the chain through the corner opposite the one the line left by. It checks
    /// the two hexes flanking each step and then the hex beyond them, and lower ground sets
    /// theCrestIsBlockingFlag. Returns true when the second chain hex has no Line record, and also
    /// when that hex is not among the endpoint's neighbours.
    /// </summary>
    static public bool CalcAlternateHexGrainReverseCrestDepth(ArrayList theLOSHexLocChainList, bool theStartIsHigherFlag, int theCrestDepth, ArrayList theLOSHitInfoList, ref bool theCrestIsBlockingFlag)
    {
        bool result = false;
        theCrestIsBlockingFlag = false;

        if ((theLOSHexLocChainList != null) && (theLOSHexLocChainList.Count >= 2) && (theLOSHitInfoList != null) && (theLOSHitInfoList.Count > 0))
        {
            HexLocation startHex;
            HexLocation endHex;

            startHex = (HexLocation)theLOSHexLocChainList[0];
            endHex = (HexLocation)theLOSHexLocChainList[theLOSHexLocChainList.Count - 1];

            int startLevel = startHex.GetLevel();
            int endLevel = endHex.GetLevel();

            bool tempBool1 = false;

            if (startHex.description.Contains("Sloping Ground"))
            {
                tempBool1 = true;
            }

            bool tempBool2 = false;

            if (endHex.description.Contains("Sloping Ground"))
            {
                tempBool2 = true;
            }

            bool tempBool3 = false;

            if (startLevel == endLevel)
            {
                tempBool3 = true;

                if (tempBool1)
                {
                    startLevel++;
                }

                if (tempBool2)
                {
                    endLevel++;
                }
            }

            int chainIndex = 0;
            int changeAmt = 1;

            if (!theStartIsHigherFlag)
            {
                chainIndex = theLOSHexLocChainList.Count - 1;
                changeAmt = -1;
            }

            HexLocation currHex = (HexLocation)theLOSHexLocChainList[chainIndex];
            HexLocation nextHex = (HexLocation)theLOSHexLocChainList[chainIndex + changeAmt];

            // The Line record of the next chain hex tells which of its faces the line runs along,
            // and that face fixes which corner of the endpoint the line left by.
            ArrayList tempHitInfoList = FindAllSingleHexLocInLOSHitInfoList(nextHex, theLOSHitInfoList);
            int temp = FindIntersectResultTypeInLOSHitInfoList(LineSegmentIntersectResult.intersectType_Line, tempHitInfoList);

            if (temp != -1)
            {
                int altFace = ((LOSHitInfo)tempHitInfoList[temp]).hexFace;

                // hexFace is the endpoint's face toward the next hex. When the next hex's line
                // face is hexFace + 4 wrapped (for example face 3 with line face 1), hexFace drops
                // by one. After the 0-to-6 wrap, the exit corner lies between faces hexFace and
                // hexFace + 1. A zero face from an unmatched neighbour sets result and is wrapped
                // to 6.
                int hexFace = HexLocation.FindHexLocInList(nextHex, currHex.adjHexLocList) + 1;

                switch (hexFace)
                {
                    case 1:
                        if (altFace == 5)
                        {
                            hexFace--;
                        }
                        break;
                    case 2:
                        if (altFace == 6)
                        {
                            hexFace--;
                        }
                        break;
                    case 3:
                        if (altFace == 1)
                        {
                            hexFace--;
                        }
                        break;
                    case 4:
                        if (altFace == 2)
                        {
                            hexFace--;
                        }
                        break;
                    case 5:
                        if (altFace == 3)
                        {
                            hexFace--;
                        }
                        break;
                    case 6:
                        if (altFace == 4)
                        {
                            hexFace--;
                        }
                        break;
                    default: // next hex not adjacent, which shouldn't happen, as tempHitInfoList only goes through intersected hexes
                        result = true;
                        break;
                }

                if (hexFace == 0)
                {
                    hexFace = 6;
                }

                // tempFace2 and tempFace3, hexFace + 3 and hexFace + 4, are the faces opposite
                // that pair; the backward walk leaves by the corner between them. Example: hexFace
                // 2 gives 5 and 6.
                int tempFace2 = hexFace + 3;

                if (tempFace2 > 6)
                {
                    tempFace2 -= 6;
                }

                int tempFace3 = tempFace2 + 1;

                if (tempFace3 > 6)
                {
                    tempFace3 -= 6;
                }


                int currLevel = 0;

                bool loopFlag = false;

                if (theLOSHexLocChainList.Count == 2)
                {
                    loopFlag = true;
                }

                currLevel = currHex.GetLevel();

                if (tempBool3 && currHex.description.Contains("Sloping Ground"))
                {
                    currLevel++;
                }

                int currCrestDepth = 0;

                int tempInt1;
                int tempInt2;

                tempInt1 = currHex.GetRidgeForFace(tempFace2);
                tempInt2 = currHex.GetRidgeForFace(tempFace3);

                // A ridge on either back face of the endpoint ends the walk at once without
                // blocking.
                if ((tempInt1 > 0) || (tempInt2 > 0))
                {
                    loopFlag = true;
                }

                HexLocation currHex2 = (HexLocation)currHex.adjHexLocList[tempFace2 - 1];
                HexLocation currHex3 = (HexLocation)currHex.adjHexLocList[tempFace3 - 1];
                HexLocation tempCurrHex;

                while (!loopFlag && ((currHex2 != null) || (currHex3 != null)))
                {
                    int temp2 = 0;
                    int temp3 = 0;

                    if (currHex2 != null)
                    {
                        temp2 = currHex2.GetLevel();

                        if (tempBool3 && currHex2.description.Contains("Sloping Ground"))
                        {
                            temp2++;
                        }
                    }

                    if (currHex3 != null)
                    {
                        temp3 = currHex3.GetLevel();

                        if (tempBool3 && currHex3.description.Contains("Sloping Ground"))
                        {
                            temp3++;
                        }
                    }

                    tempInt1 = 0;

                    if (currHex2 != null)
                    {
                        tempInt1 = currHex2.GetRidgeForFace(tempFace3);
                    }

                    tempInt2 = 0;

                    if (currHex3 != null)
                    {
                        tempInt2 = currHex3.GetRidgeForFace(tempFace2);
                    }

                    // Each step first compares the two flanking hexes, ignoring a missing one. If
                    // every present flank is above the crest, the walk stops; if every present
                    // flank is at or above it, the run grows; anything lower blocks.
                    if ((((currHex2 != null) && (temp2 > currLevel)) && (((currHex3 == null) || (temp3 > currLevel)))) || ((currHex2 == null) && (temp3 > currLevel)))
                    {
                        loopFlag = true;
                    }
                    else if ((((currHex2 != null) && (temp2 >= currLevel)) && (((currHex3 == null) || (temp3 >= currLevel)))) || ((currHex2 == null) && (temp3 >= currLevel)))
                    {
                        currCrestDepth++;

                        if ((currCrestDepth >= theCrestDepth) || (tempInt1 > 0) || (tempInt2 > 0))
                        {
                            loopFlag = true;
                        }
                    }
                    else
                    {
                        theCrestIsBlockingFlag = true;
                        loopFlag = true;
                    }

                    // march down generation
                    if (!loopFlag)
                    {
                        // Next the hex straight beyond the corner, reached through whichever flank
                        // exists, gets the same three-way test, with ridges read from currHex's
                        // two back faces. If it passes, it becomes the new currHex and the flanks
                        // are recomputed from it.
                        if (currHex2 != null)
                        {
                            tempCurrHex = (HexLocation)currHex2.adjHexLocList[tempFace3 - 1];
                        }
                        else
                        {
                            tempCurrHex = (HexLocation)currHex3.adjHexLocList[tempFace2 - 1];
                        }

                        // A null hex beyond the corner means the map edge, so the walk stops
                        // without blocking.
                        if (tempCurrHex == null)
                        {
                            loopFlag = true;
                        }
                        else
                        {
                            temp2 = tempCurrHex.GetLevel();

                            if (tempBool3 && tempCurrHex.description.Contains("Sloping Ground"))
                            {
                                temp2++;
                            }

                            tempInt1 = currHex.GetRidgeForFace(tempFace2);
                            tempInt2 = currHex.GetRidgeForFace(tempFace3);

                            if (temp2 > currLevel)
                            {
                                loopFlag = true;
                            }
                            else if (temp2 == currLevel)
                            {
                                currCrestDepth++;

                                if ((currCrestDepth >= theCrestDepth) || (tempInt1 > 0) || (tempInt2 > 0))
                                {
                                    loopFlag = true;
                                }
                            }
                            else
                            {
                                theCrestIsBlockingFlag = true;
                                loopFlag = true;
                            }
                        }

                        if (!loopFlag)
                        {
                            currHex = tempCurrHex;

                            currHex2 = (HexLocation)currHex.adjHexLocList[tempFace2 - 1];
                            currHex3 = (HexLocation)currHex.adjHexLocList[tempFace3 - 1];
                        }
                    }
                }
            }
            else
            {
                result = true;
            }
        }
        return result;
    }

    /// <summary>
    /// Backward crest walk for an arbitrary line. The LOS segment is copied, made unbounded and
    /// traced from the higher endpoint with the rest of the chain excluded, and CalcFaceTotal turns
    /// the returned records into a backward chain. That chain is walked like CalcCrestDepth, and
    /// lower ground sets theCrestIsBlockingFlag. Returns true when the trace or the backward chain
    /// comes back empty; the flag stays false then.
    /// </summary>
    static public bool CalcLineSegmentReverseCrestDepth(ArrayList theLOSHexLocChainList, bool theStartIsHigherFlag, int theCrestDepth, LineSegment theIntersectingLineSegment, bool theUseRRCuttingBaseElevationFlag, bool theUseTownBaseElevationFlag, RRLOSSegment theRRLOSSegment, RRLOSSegment theTownLOSSegment, ref bool theCrestIsBlockingFlag)
    {
        bool result = false;
        theCrestIsBlockingFlag = false;

        if ((theLOSHexLocChainList != null) && (theLOSHexLocChainList.Count >= 2) && (theIntersectingLineSegment != null))
        {
            HexLocation startHex;
            HexLocation endHex;

            startHex = (HexLocation)theLOSHexLocChainList[0];
            endHex = (HexLocation)theLOSHexLocChainList[theLOSHexLocChainList.Count - 1];

            int startLevel = startHex.GetLevel();
            int endLevel = endHex.GetLevel();

            if (theUseRRCuttingBaseElevationFlag)
            {
                if ((startHex.description.Contains("Railroad Cut")) && (theRRLOSSegment.ContainsAlignedHexLoc(startHex)))
                {
                    startLevel -= 2;
                }

                if ((endHex.description.Contains("Railroad Cut")) && (theRRLOSSegment.ContainsAlignedHexLoc(endHex)))
                {
                    endLevel -= 2;
                }
            }

            bool tempBool1 = false;

            if (startHex.description.Contains("Sloping Ground"))
            {
                tempBool1 = true;
            }

            bool tempBool2 = false;

            if (endHex.description.Contains("Sloping Ground"))
            {
                tempBool2 = true;
            }

            bool tempBool3 = false;

            if (startLevel == endLevel)
            {
                tempBool3 = true;

                if (tempBool1)
                {
                    startLevel++;
                }

                if (tempBool2)
                {
                    endLevel++;
                }
            }

            int chainIndex = 0;

            if (!theStartIsHigherFlag)
            {
                chainIndex = theLOSHexLocChainList.Count - 1;
            }

            HexLocation currHex = (HexLocation)theLOSHexLocChainList[chainIndex];

            LineSegment altLOSLine = theIntersectingLineSegment.Copy();
            altLOSLine.unbounded = true;

            ArrayList tempHitInfoList = null;

            // remove the current hex from the cloned chain so it doesn't lead us back over our tracks backwards - Note the currHex MUST be set to the OTHER end of the
            // chain from the source hex!
            ArrayList alternateLOSHexLocChainList = new ArrayList(theLOSHexLocChainList);

            HexLocation.RemoveHexLocFromList(currHex, alternateLOSHexLocChainList);

            tempHitInfoList = currHex.TraceLineSegment(altLOSLine, alternateLOSHexLocChainList, startHex, null);

            // No records back means there is no backward line to test, which is reported as true.
            if ((tempHitInfoList == null) || (tempHitInfoList.Count == 0))
            {
                result = true;
            }
            else
            {
                // copy the entire chain
                alternateLOSHexLocChainList = new ArrayList(theLOSHexLocChainList);

                // remove the current hex from the cloned chain so it doesn't lead us back over our tracks backwards - Note the currHex MUST be set to the OTHER end of the
                // chain from the source hex!
                HexLocation.RemoveHexLocFromList(currHex, alternateLOSHexLocChainList);

                // re-travel the LineSegment BACKWARDS, setting the lastHexLoc=null every time we enter a hex.
                // this will chain the LOSHitInfo Objects into a neat anonymous ArrayList of HexLocations with a distinct
                // chain of Hexes that the LOSHitInfo Array intersects the Hexes in. Store this ArrayList-converted LOSHtiInfo.
                ArrayList alternateLOSHexLocChainList2 = new ArrayList();
                bool tempBool4 = false;

                // theLastHexLoc is null, so CalcFaceTotal never reports a found chain and walks
                // until no exit qualifies. The original chain is excluded, so the walk cannot turn
                // back into it. The new chain starts with currHex.
                CalcFaceTotal(tempHitInfoList, currHex, null, alternateLOSHexLocChainList, alternateLOSHexLocChainList2, ref tempBool4);

                if ((alternateLOSHexLocChainList2 == null) || (alternateLOSHexLocChainList2.Count == 0))
                {
                    result = true;
                }
                else
                {
                    bool loopFlag = false;

                    // The crest level of the higher endpoint, with the same railroad cut and
                    // sloping adjustments as the hexes walked below.
                    int currLevel = currHex.GetLevel();

                    if (theUseRRCuttingBaseElevationFlag && currHex.description.Contains("Railroad Cut") && theRRLOSSegment.ContainsAlignedHexLoc(currHex))
                    {
                        currLevel -= 2;
                    }

                    if (tempBool3 && currHex.description.Contains("Sloping Ground"))
                    {
                        currLevel++;
                    }

                    int currCrestDepth = 0;
                    HexLocation tempHex1 = null;
                    HexLocation tempHex2 = null;
                    bool tempBool5 = false;
                    int tempInt4 = 0;
                    int tempInt4b = 0;

                    // A two-hex backward chain is not walked, leaving the flag false.
                    if (alternateLOSHexLocChainList2.Count == 2)
                    {
                        loopFlag = true;
                    }

                    while (!loopFlag && (tempInt4 < alternateLOSHexLocChainList2.Count))
                    {
                        int temp = 0;
                        int temp2 = 0;

                        GetHexLocFromChainAtIndex(alternateLOSHexLocChainList2, tempInt4, tempHitInfoList, ref tempHex1, ref tempHex2, ref tempBool5, ref tempInt4b);

                        temp = tempHex1.GetLevel();

                        if (theUseRRCuttingBaseElevationFlag && tempHex1.description.Contains("Railroad Cut") && theRRLOSSegment.ContainsAlignedHexLoc(tempHex1))
                        {
                            temp -= 2;
                        }

                        if (tempBool3 && tempHex1.description.Contains("Sloping Ground"))
                        {
                            temp++;
                        }

                        if (tempHex2 != null)
                        {
                            temp2 = tempHex2.GetLevel();

                            if (theUseRRCuttingBaseElevationFlag && tempHex2.description.Contains("Railroad Cut") && theRRLOSSegment.ContainsAlignedHexLoc(tempHex2))
                            {
                                temp2 -= 2;
                            }

                            if (tempBool3 && tempHex2.description.Contains("Sloping Ground"))
                            {
                                temp2++;
                            }
                        }

                        HexLocation tempHex3 = null;
                        HexLocation tempHex4 = null;
                        bool tempBool6 = false;
                        int tempInt5b = 0;

                        if (tempInt4 < alternateLOSHexLocChainList2.Count - 1)
                        {
                            GetHexLocFromChainAtIndex(alternateLOSHexLocChainList2, tempInt4 + 1, tempHitInfoList, ref tempHex3, ref tempHex4, ref tempBool6, ref tempInt5b);
                        }

                        int tempInt2;
                        int tempInt3;

                        tempInt2 = 0;

                        if (tempHex3 != null)
                        {
                            tempInt2 = tempHex1.GetRidgeForDestLoc(tempHex3);
                        }

                        tempInt3 = 0;

                        if (tempHex4 != null)
                        {
                            tempInt3 = tempHex1.GetRidgeForDestLoc(tempHex4);
                        }

                        int tempInt6 = 0;

                        if ((tempHex2 != null) && (tempHex3 != null))
                        {
                            tempInt6 = tempHex2.GetRidgeForDestLoc(tempHex3);
                        }

                        // Index 0 is the endpoint itself. A ridge from it toward the next backward
                        // hex, or toward that hex's dual, ends the walk without blocking.
                        if (tempInt4 == 0)
                        {
                            if ((tempInt2 > 0) || (tempInt3 > 0))
                            {
                                loopFlag = true;
                            }
                        }
                        else if ((temp > currLevel) || (tempInt2 > currLevel) || ((tempInt3 > currLevel) && ((tempHex2 == null) || (temp2 > currLevel) || (tempInt6 > currLevel))))
                        {
                            // Stops without blocking when the hex, or its ridge toward the next
                            // hex, is above the crest. A ridge toward the next dual above the
                            // crest also stops the walk, unless a current dual exists whose ground
                            // and ridge toward the next hex are both not above it.
                            loopFlag = true;
                        }
                        else if ((temp >= currLevel) && ((tempHex2 == null) || (temp2 >= currLevel)))
                        {
                            // Ground at or above the crest, on the hex and on its dual if any,
                            // adds to the run. Reaching this branch means tempInt2 is not above
                            // currLevel, so the test below reduces to stopping once currCrestDepth
                            // reaches theCrestDepth.
                            currCrestDepth++;

                            if (!((currCrestDepth < theCrestDepth) && ((tempInt2 <= currLevel) || ((tempHex4 != null) && (tempInt3 <= currLevel)) || ((tempHex2 != null) && (tempInt6 <= currLevel)))))
                            {
                                loopFlag = true;
                            }
                        }
                        else
                        {
                            // Ground dropping below the crest before the run is complete means the
                            // crest blocks.
                            theCrestIsBlockingFlag = true;
                            loopFlag = true;
                        }

                        // march down generation
                        tempInt4++;
                    }
                }
            }
        }
        return result;
    }
}
