// Stand-in for the Unity engine: meshes, convex mesh colliders, the ray and box casts against
// the colliders of the scene's active objects, and a perspective camera's screen rays. Nothing
// is rendered.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Copy gives the same name as Unity, which also adds " Instance" to the name of the mesh that
    /// MeshFilter.mesh makes, but this stub does not have the setter that Unity's MeshFilter.mesh
    /// has.
    /// </summary>
    public class Mesh : Object
    {
        private Vector2[] myUV = new Vector2[0];

        public Vector3[] vertices = new Vector3[0];
        /// <summary>
        /// Unity refuses a triangles array whose indices point past the vertices, but this stub
        /// does no such check.
        /// </summary>
        public int[] triangles = new int[0];

        // as in the engine, an array of another length than the vertices is refused
        public Vector2[] uv
        {
            get
            {
                return (Vector2[])myUV.Clone();
            }
            set
            {
                if ((value == null) || (value.Length != vertices.Length))
                {
                    Debug.Log("Mesh.uv is out of bounds. The supplied array needs to be the same size as the Mesh.vertices array.");
                }
                else
                {
                    myUV = (Vector2[])value.Clone();
                }
            }
        }

        internal Mesh Copy()
        {
            Mesh result = new Mesh();
            result.name = name + " Instance";
            result.vertices = (Vector3[])vertices.Clone();
            result.triangles = (int[])triangles.Clone();
            result.myUV = (Vector2[])myUV.Clone();
            return result;
        }
    }

    public class MeshFilter : Component
    {
        private Mesh myMesh;
        private bool myMeshIsOwn;

        public Mesh sharedMesh { get { return myMesh; } set { myMesh = value; myMeshIsOwn = false; } }

        // this object's own copy of the mesh, made on first use
        public Mesh mesh
        {
            get
            {
                if ((myMesh != null) && !myMeshIsOwn)
                {
                    myMesh = myMesh.Copy();
                    myMeshIsOwn = true;
                }
                return myMesh;
            }
        }

        internal override Component CloneFor(GameObject theObject)
        {
            MeshFilter result = (MeshFilter)base.CloneFor(theObject);
            result.myMeshIsOwn = false;
            return result;
        }
    }

    public class Collider : Component
    {
        // the convex shape in world space, kept while the transform stays as it was
        private Vector3[] worldPoints;
        private List<Vector3> worldAxes;
        private Vector3 centre;
        private float radius;
        private Vector3 keyPosition;
        private Quaternion keyRotation;
        private Vector3 keyScale;

        internal virtual Mesh ShapeMesh()
        {
            return null;
        }

        internal override Component CloneFor(GameObject theObject)
        {
            Collider result = (Collider)base.CloneFor(theObject);
            result.worldPoints = null;
            return result;
        }

        // Distance that a box of the given half extents travels along the unit direction before it
        // meets this convex shape (a ray when the extents are zero). A cast that starts inside the
        // shape does not meet it, as in the engine.
        internal bool Sweep(Vector3 theOrigin, Vector3 theHalfExtents, Vector3 theDirection, out float theDistance)
        {
            theDistance = 0f;
            if (!UpdateWorldShape())
            {
                return false;
            }
            float reach = radius + theHalfExtents.magnitude;
            Vector3 toCentre = centre - theOrigin;
            float along = Vector3.Dot(toCentre, theDirection);
            if ((toCentre.sqrMagnitude - along * along > reach * reach) || (along < -reach))
            {
                return false;
            }
            double enter = 0.0;
            double exit = double.MaxValue;
            bool inside = true;
            foreach (Vector3 axis in worldAxes)
            {
                for (int sign = -1; sign <= 1; sign += 2)
                {
                    Vector3 n = axis * sign;
                    double support = double.MinValue;
                    foreach (Vector3 point in worldPoints)
                    {
                        support = Math.Max(support, Vector3.Dot(point, n));
                    }
                    support += Math.Abs(n.x) * theHalfExtents.x + Math.Abs(n.y) * theHalfExtents.y + Math.Abs(n.z) * theHalfExtents.z + 1e-4;
                    double gap = support - Vector3.Dot(theOrigin, n);
                    double rate = Vector3.Dot(theDirection, n);
                    if (gap < 0.0)
                    {
                        inside = false;
                    }
                    if (Math.Abs(rate) < 1e-9)
                    {
                        if (gap < 0.0)
                        {
                            return false;
                        }
                    }
                    else if (rate > 0.0)
                    {
                        exit = Math.Min(exit, gap / rate);
                    }
                    else
                    {
                        enter = Math.Max(enter, gap / rate);
                    }
                }
            }
            theDistance = (float)enter;
            return !inside && (enter <= exit);
        }

        private bool UpdateWorldShape()
        {
            Mesh shape = ShapeMesh();
            if ((shape == null) || (shape.vertices.Length == 0))
            {
                return false;
            }
            if ((worldPoints != null) && (keyPosition == transform.position) && (keyRotation.Equals(transform.rotation)) && (keyScale == transform.localScale))
            {
                return true;
            }
            keyPosition = transform.position;
            keyRotation = transform.rotation;
            keyScale = transform.localScale;
            worldPoints = new Vector3[shape.vertices.Length];
            centre = Vector3.zero;
            for (int i = 0; i < worldPoints.Length; i++)
            {
                worldPoints[i] = transform.TransformPoint(shape.vertices[i]);
                centre = centre + worldPoints[i] / worldPoints.Length;
            }
            radius = 0f;
            foreach (Vector3 point in worldPoints)
            {
                radius = Math.Max(radius, (point - centre).magnitude);
            }
            // Separating axes: the faces' normals, the box's axes, and the cross products of the
            // edges with both; together they bound the shape swept by the box exactly.
            List<Vector3> normals = new List<Vector3>();
            List<Vector3> edges = new List<Vector3>();
            for (int i = 0; i + 2 < shape.triangles.Length; i += 3)
            {
                Vector3 a = worldPoints[shape.triangles[i]];
                Vector3 b = worldPoints[shape.triangles[i + 1]];
                Vector3 c = worldPoints[shape.triangles[i + 2]];
                AddAxis(normals, Vector3.Cross(b - a, c - a));
                AddAxis(edges, b - a);
                AddAxis(edges, c - b);
                AddAxis(edges, a - c);
            }
            worldAxes = new List<Vector3>(normals);
            AddAxis(worldAxes, Vector3.right);
            AddAxis(worldAxes, Vector3.up);
            AddAxis(worldAxes, Vector3.forward);
            List<Vector3> others = new List<Vector3>(worldAxes);
            foreach (Vector3 edge in edges)
            {
                foreach (Vector3 other in others)
                {
                    AddAxis(worldAxes, Vector3.Cross(edge, other));
                }
            }
            return true;
        }

        private static void AddAxis(List<Vector3> theAxes, Vector3 theDirection)
        {
            if (theDirection.sqrMagnitude > 1e-10f)
            {
                Vector3 unit = theDirection.normalized;
                foreach (Vector3 axis in theAxes)
                {
                    if (Math.Abs(Vector3.Dot(axis, unit)) > 0.99999f)
                    {
                        return;
                    }
                }
                theAxes.Add(unit);
            }
        }
    }

    // a convex collider in the shape of its mesh
    public class MeshCollider : Collider
    {
        public Mesh sharedMesh;

        internal override Mesh ShapeMesh()
        {
            return sharedMesh;
        }
    }

    public struct Ray
    {
        public Vector3 origin;
        public Vector3 direction;

        public Ray(Vector3 theOrigin, Vector3 theDirection)
        {
            origin = theOrigin;
            direction = theDirection.normalized;
        }
    }

    public struct RaycastHit
    {
        public Collider collider;
        public float distance;
        public Vector3 point;
    }

    /// <summary>
    /// Unity casts take a distance, a layer mask and a trigger option, and they ignore disabled
    /// colliders and triggers. These casts reach without end and test every Collider component on
    /// the active objects.
    /// </summary>
    public static class Physics
    {
        // the nearest collider that the ray meets
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            return Cast(ray.origin, Vector3.zero, ray.direction, out hitInfo);
        }

        // the nearest collider that the box, swept along the direction, meets
        public static bool BoxCast(Vector3 center, Vector3 halfExtents, Vector3 direction, out RaycastHit hitInfo)
        {
            return Cast(center, halfExtents, direction, out hitInfo);
        }

        private static bool Cast(Vector3 theOrigin, Vector3 theHalfExtents, Vector3 theDirection, out RaycastHit theHit)
        {
            theHit = new RaycastHit();
            Vector3 direction = theDirection.normalized;
            bool result = false;
            foreach (GameObject theObject in Engine.ActiveObjects())
            {
                foreach (Component component in theObject.components)
                {
                    float distance;
                    if ((component is Collider) && ((Collider)component).Sweep(theOrigin, theHalfExtents, direction, out distance) && (!result || (distance < theHit.distance)))
                    {
                        result = true;
                        theHit.collider = (Collider)component;
                        theHit.distance = distance;
                        // Unity's RaycastHit.point for a BoxCast is the point of contact with the
                        // collider. This stub gives the box centre where the box stops, which is
                        // the same point only for a ray.
                        theHit.point = theOrigin + direction * distance;
                    }
                }
            }
            return result;
        }
    }

    // a perspective camera looking along its forward axis
    public class Camera : Component
    {
        public float fieldOfView = 60f;
        public float nearClipPlane = 0.3f;
        // Stand-in: the screen's size in pixels, which the host sets.
        public int pixelWidth;
        public int pixelHeight;

        // screen point in pixels, from the bottom left corner, to a ray from the near plane
        public Ray ScreenPointToRay(Vector3 pos)
        {
            float tanHalf = (float)Math.Tan(fieldOfView * Mathf.Deg2Rad / 2f);
            float aspect = (float)pixelWidth / pixelHeight;
            Vector3 local = new Vector3((pos.x / pixelWidth * 2f - 1f) * tanHalf * aspect, (pos.y / pixelHeight * 2f - 1f) * tanHalf, 1f);
            Vector3 world = transform.rotation * local;
            return new Ray(transform.position + world * nearClipPlane, world);
        }
    }

    // blank: nothing is drawn
    public class Texture2D : Object
    {
        /// <summary>
        /// Unity's Texture2D keeps the width and height it is given, but this stub ignores both.
        /// </summary>
        public Texture2D(int theWidth, int theHeight)
        {
        }
    }
}
