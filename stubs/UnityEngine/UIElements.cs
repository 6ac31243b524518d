// Stand-in for the Unity engine: the UI Toolkit elements, styles and click events that the
// project calls, the views read from UXML files, the scene manager and the event system.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace UnityEngine.UIElements
{
    public enum PropagationPhase
    {
        None,
        TrickleDown,
        AtTarget,
        BubbleUp
    }

    public delegate void EventCallback<in TEventType>(TEventType evt);

    public class EventBase
    {
        public PropagationPhase propagationPhase { get; internal set; }
        public VisualElement currentTarget { get; internal set; }
    }

    public class ClickEvent : EventBase
    {
    }

    public class Background
    {
        public Texture2D texture;

        public static Background FromTexture2D(Texture2D t)
        {
            Background result = new Background();
            result.texture = t;
            return result;
        }
    }

    public struct StyleColor
    {
        public Color value;

        public StyleColor(Color v)
        {
            value = v;
        }
    }

    public struct StyleFloat
    {
        public float value;

        public StyleFloat(float v)
        {
            value = v;
        }
    }

    public struct StyleBackground
    {
        public Background value;

        public StyleBackground(Background v)
        {
            value = v;
        }
    }

    public class Style
    {
        public StyleColor unityBackgroundImageTintColor = new StyleColor(new Color(1f, 1f, 1f));
        public StyleFloat opacity = new StyleFloat(1f);
        public StyleBackground backgroundImage;
    }

    public class VisualElement
    {
        private List<VisualElement> myChildren = new List<VisualElement>();
        private List<Delegate> myCallbacks = new List<Delegate>();

        public string name;
        public bool visible = true;
        public object userData;
        public Style style = new Style();
        public bool enabledSelf { get; private set; } = true;
        public VisualElement parent { get; private set; }

        public void Add(VisualElement child)
        {
            child.parent = this;
            myChildren.Add(child);
        }

        public IEnumerable<VisualElement> Children()
        {
            return myChildren;
        }

        // the first element of that name, this one or below it
        public VisualElement Q(string theName)
        {
            if (name == theName)
            {
                return this;
            }
            foreach (VisualElement child in myChildren)
            {
                VisualElement result = child.Q(theName);
                if (result != null)
                {
                    return result;
                }
            }
            return null;
        }

        public void SetEnabled(bool value)
        {
            enabledSelf = value;
        }

        public void RegisterCallback<TEventType>(EventCallback<TEventType> callback) where TEventType : EventBase
        {
            myCallbacks.Add(callback);
        }

        // the event reaches this element at its target, as a click on it does
        public void SendEvent(EventBase e)
        {
            e.currentTarget = this;
            e.propagationPhase = PropagationPhase.AtTarget;
            foreach (Delegate callback in myCallbacks.ToArray())
            {
                if (callback.GetType().GetGenericArguments()[0].IsInstanceOfType(e))
                {
                    callback.DynamicInvoke(e);
                }
            }
        }
    }

    public class TextElement : VisualElement
    {
        public string text = "";
    }

    public class Label : TextElement
    {
    }

    public class Button : TextElement
    {
    }

    public class TextField : VisualElement
    {
        public string text = "";
    }

    public class DropdownField : VisualElement
    {
        public List<string> choices = new List<string>();
        public int index = -1;

        public string value { get { return ((index >= 0) && (index < choices.Count)) ? choices[index] : null; } }
    }

    // a view's element tree, read from UXML text
    public class VisualTreeAsset : Object
    {
        private XElement myRoot;

        public VisualTreeAsset(string theUxml)
        {
            myRoot = XElement.Parse(theUxml);
        }

        /// <summary>
        /// Unity's CloneTree returns a TemplateContainer with every UXML attribute applied. This
        /// stub reads only name and text, and any other tag becomes a plain VisualElement.
        /// </summary>
        public VisualElement CloneTree()
        {
            VisualElement result = new VisualElement();
            foreach (XElement child in myRoot.Elements())
            {
                result.Add(MakeElement(child));
            }
            return result;
        }

        private static VisualElement MakeElement(XElement theXml)
        {
            VisualElement result;
            switch (theXml.Name.LocalName)
            {
                case "Button":
                    result = new Button();
                    break;
                case "Label":
                    result = new Label();
                    break;
                case "TextField":
                    result = new TextField();
                    break;
                case "DropdownField":
                    result = new DropdownField();
                    break;
                default:
                    result = new VisualElement();
                    break;
            }
            if (result is TextElement)
            {
                ((TextElement)result).text = (string)theXml.Attribute("text") ?? "";
            }
            result.name = (string)theXml.Attribute("name");
            foreach (XElement child in theXml.Elements())
            {
                result.Add(MakeElement(child));
            }
            return result;
        }
    }

    public class UIDocument : MonoBehaviour
    {
        private VisualElement myRoot;

        public VisualTreeAsset visualTreeAsset;

        public VisualElement rootVisualElement
        {
            get
            {
                if ((myRoot == null) && (visualTreeAsset != null))
                {
                    myRoot = visualTreeAsset.CloneTree();
                }
                return myRoot;
            }
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // Stand-in: no other scene is part of this program, so the scene asked for is recorded.
        public static string requestedSceneName { get; internal set; }

        public static void LoadScene(string sceneName)
        {
            requestedSceneName = sceneName;
        }
    }
}

namespace UnityEngine.EventSystems
{
    public class EventSystem
    {
        public static EventSystem current { get; } = new EventSystem();

        // Stand-in: the host says whether the pointer is over a UI element that takes the click.
        public bool pointerOverGameObject;

        public bool IsPointerOverGameObject()
        {
            return pointerOverGameObject;
        }
    }
}

namespace UnityEngine.UI
{
    // GCHexMap.cs names this namespace but calls nothing in it.
    internal static class NamespaceAnchor
    {
    }
}
