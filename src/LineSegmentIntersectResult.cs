using UnityEngine;

// how a line of sight meets a hex face
public class LineSegmentIntersectResult
{
    // no meeting
    public const int intersectType_None = 0;
    // the LOS crosses the face between its ends, at intersectCoord
    public const int intersectType_Coord = 1;
    // the LOS passes through coordA of the face
    public const int intersectType_CoordA = 2;
    // the LOS passes through coordB of the face
    public const int intersectType_CoordB = 3;
    // the LOS runs along the face
    public const int intersectType_Line = 4;

    public int intersectType;
    public Vector2 intersectCoord;
    // the face met
    public LineSegment intersectedLineSegment;

    public static LineSegmentIntersectResult MakeLineSegmentIntersectResult(LineSegment theIntersectedLineSegment, Vector2? theIntersectCoord, int theIntersectType)
    {
        LineSegmentIntersectResult result = new LineSegmentIntersectResult();

        result.intersectedLineSegment = theIntersectedLineSegment;
        result.intersectCoord = theIntersectCoord ?? new Vector2(0.0f, 0.0f);
        result.intersectType = theIntersectType;
        return result;
    }
}
