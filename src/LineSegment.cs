using System;
using UnityEngine;

// a straight line from coordA to coordB in LOS coordinates: x along the columns (world z), y along
// the rows (world x)
public class LineSegment
{
    // how close, in world units, a point must be to count as on a line
    const float onLineTolerance = 0.001f;

    public Vector2 coordA;
    public Vector2 coordB;
    // true: the segment stands for the whole line through its two points
    public bool unbounded;

    // the line's equation: lineA * x + lineB * y = lineC, with (lineA, lineB) of length 1
    public float lineA;
    public float lineB;
    public float lineC;

    public static LineSegment MakeLineSegment(float theAX, float theAY, float theBX, float theBY)
    {
        LineSegment result = new LineSegment();

        result.coordA = new Vector2(theAX, theAY);
        result.coordB = new Vector2(theBX, theBY);
        return result;
    }

    public void CalcLineEquation()
    {
        float normalX = coordB.y - coordA.y;
        float normalY = coordA.x - coordB.x;
        float length = Mathf.Sqrt(normalX * normalX + normalY * normalY);

        if (length > 0.0f)
        {
            lineA = normalX / length;
            lineB = normalY / length;
            lineC = lineA * coordA.x + lineB * coordA.y;
        }
    }

    public LineSegment Copy()
    {
        return (LineSegment)MemberwiseClone();
    }

    // how this line (its equation must be calculated) meets a hex face
    public LineSegmentIntersectResult IntersectLineSegment(LineSegment theFace)
    {
        int intersectType = LineSegmentIntersectResult.intersectType_None;
        Vector2 intersectCoord = new Vector2(0.0f, 0.0f);

        // distances of the face's ends from this line, on either side
        float distA = lineA * theFace.coordA.x + lineB * theFace.coordA.y - lineC;
        float distB = lineA * theFace.coordB.x + lineB * theFace.coordB.y - lineC;
        bool onLineA = Math.Abs(distA) <= onLineTolerance;
        bool onLineB = Math.Abs(distB) <= onLineTolerance;

        if (onLineA && onLineB)
        {
            // runs along the face, if the two overlap
            float faceAlongA = AlongLine(theFace.coordA);
            float faceAlongB = AlongLine(theFace.coordB);

            if (unbounded || (Math.Max(Math.Min(faceAlongA, faceAlongB), 0.0f) < Math.Min(Math.Max(faceAlongA, faceAlongB), AlongLine(coordB)) - onLineTolerance))
            {
                intersectType = LineSegmentIntersectResult.intersectType_Line;
            }
        }
        else if (onLineA || onLineB || ((distA < 0.0f) != (distB < 0.0f)))
        {
            intersectType = LineSegmentIntersectResult.intersectType_Coord;
            intersectCoord = theFace.coordA;

            if (onLineA)
            {
                intersectType = LineSegmentIntersectResult.intersectType_CoordA;
            }
            else if (onLineB)
            {
                intersectType = LineSegmentIntersectResult.intersectType_CoordB;
                intersectCoord = theFace.coordB;
            }
            else
            {
                float share = distA / (distA - distB);

                intersectCoord = new Vector2(theFace.coordA.x + (theFace.coordB.x - theFace.coordA.x) * share, theFace.coordA.y + (theFace.coordB.y - theFace.coordA.y) * share);
            }

            float along = AlongLine(intersectCoord);

            // a bounded segment meets the face only between its own ends
            if (!unbounded && ((along < -onLineTolerance) || (along > AlongLine(coordB) + onLineTolerance)))
            {
                intersectType = LineSegmentIntersectResult.intersectType_None;
            }
        }

        return LineSegmentIntersectResult.MakeLineSegmentIntersectResult(theFace, intersectCoord, intersectType);
    }

    // distance of a point's foot on this line from coordA, towards coordB
    private float AlongLine(Vector2 thePoint)
    {
        return (thePoint.x - coordA.x) * -lineB + (thePoint.y - coordA.y) * lineA;
    }
}
