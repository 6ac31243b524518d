// Stand-in for the Unity engine: objects, components, transforms and the life cycle (Awake,
// Start, Update) that the engine runs for the scripts. Engine is the stand-in's own host side:
// the scene, the frames and the user's input, which the example drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public enum Space
    {
        World,
        Self
    }

    public class Object
    {
        public string name;

        public static T Instantiate<T>(T original) where T : Object
        {
            return (T)Instantiate((Object)original);
        }

        // a clone of the game object, in the scene, with its own copy of each component
        public static Object Instantiate(Object original)
        {
            GameObject originalObject = original as GameObject;
            // In this stub only a game object can be cloned and anything else throws, unlike
            // Unity, which clones a component's game object and returns the copy of that
            // component.
            if (originalObject == null)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }
            GameObject clone = new GameObject(originalObject.name + "(Clone)");
            clone.active = originalObject.active;
            clone.transform.localPosition = originalObject.transform.localPosition;
            clone.transform.localRotation = originalObject.transform.localRotation;
            clone.transform.localScale = originalObject.transform.localScale;
            // Only this object's own components are copied and its child transforms are left out,
            // unlike Unity, which clones the whole hierarchy under the object.
            foreach (Component component in originalObject.components)
            {
                if (component != originalObject.transform)
                {
                    clone.components.Add(component.CloneFor(clone));
                }
            }
            clone.AwakeAll();
            return clone;
        }

        // the components of that type on the scene's active objects
        public static T[] FindObjectsOfType<T>() where T : Component
        {
            List<T> result = new List<T>();
            foreach (GameObject theObject in Engine.ActiveObjects())
            {
                foreach (Component component in theObject.components)
                {
                    if (component is T)
                    {
                        result.Add((T)component);
                    }
                }
            }
            return result.ToArray();
        }

        // the game object and its children leave the scene
        public static void Destroy(Object obj)
        {
            // Removal happens at once here and a component argument throws, unlike Unity, which
            // destroys at the end of the frame and removes just the component when given one; no
            // OnDestroy is called, and the removed object does not then compare equal to null as a
            // destroyed Unity object does.
            GameObject theObject = (GameObject)obj;
            foreach (Transform child in theObject.transform.children.ToArray())
            {
                Destroy(child.gameObject);
            }
            theObject.transform.parent = null;
            Engine.sceneObjects.Remove(theObject);
        }
    }

    public class GameObject : Object
    {
        internal List<Component> components = new List<Component>();
        internal bool active = true;

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string theName)
        {
            name = theName;
            transform = new Transform();
            transform.gameObject = this;
            components.Add(transform);
            Engine.sceneObjects.Add(this);
        }

        public Transform transform { get; private set; }

        // the active object of that name in the scene, or null
        public static GameObject Find(string theName)
        {
            // Only an exact name matches in this stub; Unity also takes a path with slashes to
            // reach an object under its parents.
            return Engine.ActiveObjects().Find(theObject => theObject.name == theName);
        }

        public bool activeSelf { get { return active; } }

        public bool activeInHierarchy
        {
            get { return active && ((transform.parent == null) || transform.parent.gameObject.activeInHierarchy); }
        }

        internal bool inScene { get { return Engine.sceneObjects.Contains(this); } }

        public T AddComponent<T>() where T : Component, new()
        {
            T result = new T();
            result.gameObject = this;
            components.Add(result);
            AwakeAll();
            return result;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return component as T;
                }
            }
            return null;
        }

        public void SetActive(bool value)
        {
            // No OnEnable or OnDisable is called here, unlike Unity; activating only runs Awake
            // for behaviours not yet awoken.
            active = value;
            AwakeAll();
        }

        // Stand-in: the object stands for a prefab asset, outside the scene. It gets no Awake,
        // Start or Update and no physics query meets it; Instantiate puts its clones in the scene.
        public GameObject AsPrefab()
        {
            Engine.sceneObjects.Remove(this);
            return this;
        }

        internal void AwakeAll()
        {
            if (activeInHierarchy && inScene)
            {
                foreach (Component component in components.ToArray())
                {
                    MonoBehaviour behaviour = component as MonoBehaviour;
                    if ((behaviour != null) && !behaviour.awoken)
                    {
                        behaviour.awoken = true;
                        Engine.CallMessage(behaviour, "Awake");
                    }
                }
                foreach (Transform child in transform.children)
                {
                    child.gameObject.AwakeAll();
                }
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>() where T : class
        {
            return gameObject.GetComponent<T>();
        }

        internal virtual Component CloneFor(GameObject theObject)
        {
            Component result = (Component)MemberwiseClone();
            result.gameObject = theObject;
            return result;
        }
    }

    public class MonoBehaviour : Component
    {
        internal bool awoken;
        internal bool started;

        internal override Component CloneFor(GameObject theObject)
        {
            MonoBehaviour result = (MonoBehaviour)base.CloneFor(theObject);
            result.awoken = false;
            result.started = false;
            return result;
        }

        // Stand-in: the coroutine runs to its end at once, so each wait passes at once.
        public void StartCoroutine(IEnumerator routine)
        {
            // A yielded IEnumerator is not run as a nested coroutine here, and no Coroutine is
            // returned to stop it with, unlike Unity.
            while (routine.MoveNext())
            {
            }
        }
    }

    public class Transform : Component
    {
        private Vector3 myLocalPosition = Vector3.zero;
        private Quaternion myLocalRotation = Quaternion.identity;
        private Transform myParent;
        internal List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get { return myLocalPosition; } set { myLocalPosition = value; } }
        public Quaternion localRotation { get { return myLocalRotation; } set { myLocalRotation = value; } }
        public Vector3 localScale { get; set; } = Vector3.one;

        // setting the parent keeps the world position and rotation
        public Transform parent
        {
            get
            {
                return myParent;
            }
            set
            {
                // Only world position and rotation are kept here; localScale is left as it was,
                // unlike Unity, which also changes it to keep the world scale.
                Vector3 worldPosition = position;
                Quaternion worldRotation = rotation;
                if (myParent != null)
                {
                    myParent.children.Remove(this);
                }
                myParent = value;
                if (myParent != null)
                {
                    myParent.children.Add(this);
                }
                position = worldPosition;
                rotation = worldRotation;
            }
        }

        public Vector3 position
        {
            get { return (myParent == null) ? myLocalPosition : myParent.TransformPoint(myLocalPosition); }
            set { myLocalPosition = (myParent == null) ? value : myParent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return (myParent == null) ? myLocalRotation : myParent.rotation * myLocalRotation; }
            set { myLocalRotation = (myParent == null) ? value : Quaternion.Inverse(myParent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 forward { get { return rotation * Vector3.forward; } }
        public Vector3 up { get { return rotation * Vector3.up; } }

        public Vector3 TransformPoint(Vector3 thePoint)
        {
            Vector3 result = myLocalPosition + myLocalRotation * Vector3.Scale(localScale, thePoint);
            return (myParent == null) ? result : myParent.TransformPoint(result);
        }

        public Vector3 InverseTransformPoint(Vector3 thePoint)
        {
            Vector3 local = (myParent == null) ? thePoint : myParent.InverseTransformPoint(thePoint);
            Vector3 unscaled = Quaternion.Inverse(myLocalRotation) * (local - myLocalPosition);
            return new Vector3(unscaled.x / localScale.x, unscaled.y / localScale.y, unscaled.z / localScale.z);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            myLocalRotation = myLocalRotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }

        // about an axis given in local space
        public void Rotate(Vector3 axis, float angle)
        {
            myLocalRotation = myLocalRotation * Quaternion.AngleAxis(angle, axis);
        }

        public void Translate(float x, float y, float z)
        {
            position = position + rotation * new Vector3(x, y, z);
        }

        public void Translate(float x, float y, float z, Space relativeTo)
        {
            if (relativeTo == Space.World)
            {
                position = position + new Vector3(x, y, z);
            }
            else
            {
                Translate(x, y, z);
            }
        }

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            Quaternion turn = Quaternion.AngleAxis(angle, axis);
            position = point + turn * (position - point);
            rotation = turn * rotation;
        }

        public void LookAt(Transform target)
        {
            Vector3 direction = target.position - position;
            if (direction != Vector3.zero)
            {
                rotation = Quaternion.LookRotation(direction, Vector3.up);
            }
        }

        public void GetPositionAndRotation(out Vector3 thePosition, out Quaternion theRotation)
        {
            thePosition = position;
            theRotation = rotation;
        }

        public void SetPositionAndRotation(Vector3 thePosition, Quaternion theRotation)
        {
            position = thePosition;
            rotation = theRotation;
        }

        public void GetLocalPositionAndRotation(out Vector3 theLocalPosition, out Quaternion theLocalRotation)
        {
            theLocalPosition = myLocalPosition;
            theLocalRotation = myLocalRotation;
        }

        public void SetLocalPositionAndRotation(Vector3 theLocalPosition, Quaternion theLocalRotation)
        {
            myLocalPosition = theLocalPosition;
            myLocalRotation = theLocalRotation;
        }
    }

    public class WaitForSeconds
    {
        /// <summary>
        /// The seconds are ignored in this stub, so nothing waits, unlike Unity, where the
        /// coroutine pauses for that long.
        /// </summary>
        public WaitForSeconds(float seconds)
        {
        }
    }

    public static class Debug
    {
        // the engine's console: standard error here, so that it stays apart from what the example shows
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        // Stand-in: the host moves the mouse and presses or releases the left button; the press
        // and the release are seen in the next frame only.
        public static Vector3 mousePosition { get; set; }
        internal static bool buttonDown;
        internal static bool buttonUp;

        public static bool GetMouseButtonDown(int button)
        {
            // Only the left button is modelled, so any other button reads false here, unlike
            // Unity.
            return (button == 0) && buttonDown;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return (button == 0) && buttonUp;
        }

        public static void PressLeftButton()
        {
            buttonDown = true;
        }

        public static void ReleaseLeftButton()
        {
            buttonUp = true;
        }
    }

    // Stand-in host: the scene's objects and the frames that the engine would run.
    public static class Engine
    {
        internal static List<GameObject> sceneObjects = new List<GameObject>();

        // an empty scene, with no input pending
        public static void NewScene()
        {
            sceneObjects.Clear();
            Input.buttonDown = false;
            Input.buttonUp = false;
            SceneManagement.SceneManager.requestedSceneName = null;
        }

        // one frame: Start for each behaviour that has not started, then Update for each
        public static void RunFrame(float theDeltaTime)
        {
            Time.deltaTime = theDeltaTime;
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject theObject in sceneObjects.ToArray())
            {
                if (theObject.activeInHierarchy)
                {
                    foreach (Component component in theObject.components)
                    {
                        if (component is MonoBehaviour)
                        {
                            behaviours.Add((MonoBehaviour)component);
                        }
                    }
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (!behaviour.started)
                {
                    behaviour.started = true;
                    CallMessage(behaviour, "Start");
                }
            }
            foreach (MonoBehaviour behaviour in behaviours)
            {
                if (behaviour.gameObject.activeInHierarchy && behaviour.gameObject.inScene)
                {
                    CallMessage(behaviour, "Update");
                }
            }
            Input.buttonDown = false;
            Input.buttonUp = false;
        }

        // the engine calls these methods by name, private or not
        internal static void CallMessage(MonoBehaviour theBehaviour, string theMethodName)
        {
            MethodInfo method = theBehaviour.GetType().GetMethod(theMethodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (method != null)
            {
                try
                {
                    method.Invoke(theBehaviour, null);
                }
                catch (TargetInvocationException e)
                {
                    // The behaviour's exception leaves RunFrame here, whereas Unity logs it and
                    // goes on with the frame.
                    System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                }
            }
        }

        // the active objects of the scene
        internal static List<GameObject> ActiveObjects()
        {
            return sceneObjects.FindAll(theObject => theObject.activeInHierarchy);
        }
    }
}
