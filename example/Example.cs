/*
 * Runs the scene from a console: Main builds the scene for a sheet, runs one frame so Start
 * methods run, then reads lines from standard input and hands each to Act, printing any non-empty
 * answer. Act splits a line into words, looks up the named element in one of the scene's
 * documents, and carries out the action, running one or more engine frames after it. Show gathers
 * the visible state into a multi-line report: labels, open panels, disabled buttons, the
 * coordinate panel's state, button images, camera transforms, marker hexes, line of sight markers
 * and any requested scene.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;

// The start of the program. It does the engine's part: it builds the scene for the sheet named on
// the command line, runs the frames, passes the user's input in, one action a line, and prints
// what the screen would show.
public static class Example
{
	// frames run at 60 a second
	public const float frameTime = 1f / 60f;

	public static void Main(string[] args)
	{
		// With no argument the GB sheet is built.
		string sheetName = (args.Length > 0) ? args[0] : "GB";
		ExampleScene scene = ExampleScene.Build(sheetName);
		// Awake has run as the scene was built; Start runs in the first frame
		Engine.RunFrame(frameTime);
		Console.WriteLine("Sheet " + sheetName + " ready. Actions: click DOC ELEMENT, type DOC ELEMENT [TEXT], choose DOC ELEMENT INDEX, mouse X Y, drag X1 Y1 X2 Y2, frames N, show");
		string line;
		// The loop ends when input ends, as ReadLine then returns null.
		while ((line = Console.ReadLine()) != null)
		{
			string message = Act(scene, line);
			// An action that succeeds answers "", so nothing is printed for it.
			if (message != "")
			{
				Console.WriteLine(message);
			}
		}
	}


	// carry out one action and the frames it takes; what it answers is printed
	public static string Act(ExampleScene theScene, string theLine)
	{
		string result = "";
		// With a count of 4 the fourth word keeps the rest of the line, spaces included: "type
		// main Field hello world" sets "hello world", and "drag 1 2 3 4" leaves "3 4" in words[3].
		string[] words = theLine.Trim().Split(' ', 4, StringSplitOptions.RemoveEmptyEntries);
		string action = (words.Length > 0) ? words[0] : "";
		VisualElement element = null;
		if (((action == "click") || (action == "type") || (action == "choose")) && (words.Length >= 3))
		{
			element = FindElement(theScene, words[1], words[2]);
		}
		// A click, type or choose with fewer than three words skips this and falls through to the
		// unknown action answer.
		if ((element == null) && (words.Length >= 3) && ((action == "click") || (action == "type") || (action == "choose")))
		{
			result = "No element " + words[2] + " in " + words[1];
		}
		else if ((action == "click") && (words.Length == 3))
		{
			// as on a screen, only a shown element takes a click
			if (IsShown(element))
			{
				element.SendEvent(new ClickEvent());
				Engine.RunFrame(frameTime);
			}
			else
			{
				result = words[2] + " is not shown";
			}
		}
		else if ((action == "type") && (element is TextField))
		{
			((TextField)element).text = (words.Length == 4) ? words[3] : "";
			Engine.RunFrame(frameTime);
		}
		else if ((action == "choose") && (element is DropdownField) && (words.Length == 4))
		{
			((DropdownField)element).index = int.Parse(words[3], CultureInfo.InvariantCulture);
			Engine.RunFrame(frameTime);
		}
		else if ((action == "mouse") && (words.Length == 3))
		{
			Input.mousePosition = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), 0f);
			// The button is down for one frame and up in the next, so per-frame input code sees a
			// press and then a release.
			Input.PressLeftButton();
			Engine.RunFrame(frameTime);
			Input.ReleaseLeftButton();
			Engine.RunFrame(frameTime);
		}
		else if ((action == "drag") && (words.Length == 4) && (words[3].Split(' ').Length == 2))
		{
			string[] end = words[3].Split(' ');
			// Press at the start point, move to the end point in the second frame, release in the
			// third.
			Input.mousePosition = new Vector3(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture), 0f);
			Input.PressLeftButton();
			Engine.RunFrame(frameTime);
			Input.mousePosition = new Vector3(float.Parse(end[0], CultureInfo.InvariantCulture), float.Parse(end[1], CultureInfo.InvariantCulture), 0f);
			Engine.RunFrame(frameTime);
			Input.ReleaseLeftButton();
			Engine.RunFrame(frameTime);
		}
		else if ((action == "frames") && (words.Length == 2))
		{
			// Runs N frames; zero or a negative count runs none.
			for (int i = int.Parse(words[1], CultureInfo.InvariantCulture); i > 0; i--)
			{
				Engine.RunFrame(frameTime);
			}
		}
		else if (action == "show")
		{
			result = Show(theScene);
		}
		else if (action != "")
		{
			result = "Unknown action: " + theLine.Trim();
		}
		return result;
	}


	private static VisualElement FindElement(ExampleScene theScene, string theDocName, string theElementName)
	{
		VisualElement result = null;
		if (theScene.docs.ContainsKey(theDocName))
		{
			// Q returns the first descendant with that name, or null; an unknown document name
			// also leaves null.
			result = theScene.docs[theDocName].rootVisualElement.Q(theElementName);
		}
		return result;
	}


	private static bool IsShown(VisualElement theElement)
	{
		// Shown means the element and every ancestor up to the root are visible; the null parent
		// past the root ends the recursion with true.
		return (theElement == null) || (theElement.visible && IsShown(theElement.parent));
	}


	// what the screen would show
	public static string Show(ExampleScene theScene)
	{
		VisualElement mainRoot = theScene.docs["main"].rootVisualElement;
		List<string> lines = new List<string>();
		lines.Add(((Label)mainRoot.Q("LabelSrc")).text);
		lines.Add(((Label)mainRoot.Q("LabelTgt")).text);
		lines.Add("Status: " + ((Label)mainRoot.Q("LabelStatus")).text);

		List<string> openPanels = new List<string>();
		// These four panels are separate documents, judged by their roots; the basic movement
		// panel lives inside the main document.
		foreach (string docName in new string[] { "key", "coord", "help", "deadground" })
		{
			if (theScene.docs[docName].rootVisualElement.visible)
			{
				openPanels.Add(docName);
			}
		}
		if (mainRoot.Q("BasicMovementPanel").visible)
		{
			openPanels.Add("basic movement");
		}
		lines.Add("Open panels: " + string.Join(", ", openPanels));

		List<string> disabledButtons = new List<string>();
		AddDisabledButtons(mainRoot, disabledButtons);
		lines.Add("Disabled: " + string.Join(", ", disabledButtons));

		VisualElement coordRoot = theScene.docs["coord"].rootVisualElement;
		string coordState = "-";
		// Tick is tested first, so when both images and the StateBox are visible the report says
		// tick.
		if (coordRoot.Q("ImageTick").visible && coordRoot.Q("StateBox").visible)
		{
			coordState = "tick";
		}
		else if (coordRoot.Q("ImageExclaim").visible && coordRoot.Q("StateBox").visible)
		{
			coordState = "exclaim";
		}
		lines.Add("Coordinate panel: " + coordState);
		lines.Add("Crest button: " + ImageName(mainRoot.Q("ButtonCrest")) + ", arty button: " + ImageName(mainRoot.Q("ButtonArty")));

		lines.Add("CamBase: " + theScene.camBase.transform.position + " angles " + theScene.camBase.transform.eulerAngles);
		lines.Add("Camera: " + theScene.camera.transform.position + " angles " + theScene.camera.transform.eulerAngles);
		// Find returns null when no marker has been instantiated, which MarkerHex reports as "-".
		lines.Add("Source marker: " + MarkerHex(theScene, GameObject.Find("SourceMarker(Clone)")));
		lines.Add("Target marker: " + MarkerHex(theScene, GameObject.Find("TargetMarker(Clone)")));

		List<string> clearHexes = new List<string>();
		List<string> blockedHexes = new List<string>();
		// The LOS markers carry HexFaceInterface like the hex faces, so their clone names tell the
		// two kinds apart.
		foreach (HexFaceInterface marker in UnityEngine.Object.FindObjectsOfType<HexFaceInterface>())
		{
			if (marker.gameObject.name == "LOSClear(Clone)")
			{
				clearHexes.Add(marker.hexLoc.GetHexID());
			}
			else if (marker.gameObject.name == "LOSBlocked(Clone)")
			{
				blockedHexes.Add(marker.hexLoc.GetHexID());
			}
		}
		lines.Add("LOS markers clear (" + clearHexes.Count + "): " + string.Join(" ", clearHexes));
		lines.Add("LOS markers blocked (" + blockedHexes.Count + "): " + string.Join(" ", blockedHexes));
		lines.Add("Scene asked for: " + (SceneManager.requestedSceneName ?? "-"));
		return string.Join(Environment.NewLine, lines);
	}


	private static void AddDisabledButtons(VisualElement theElement, List<string> theNames)
	{
		VisualElementData eleData = theElement.userData as VisualElementData;
		// Disabled is read from the VisualElementData in userData; a button without that data is
		// never listed.
		if ((theElement is Button) && (eleData != null) && (eleData.enabled == false))
		{
			theNames.Add(theElement.name);
		}
		foreach (VisualElement child in theElement.Children())
		{
			AddDisabledButtons(child, theNames);
		}
	}


	private static string ImageName(VisualElement theElement)
	{
		Background image = theElement.style.backgroundImage.value;
		// A button with no background texture reports "default".
		return ((image != null) && (image.texture != null)) ? image.texture.name : "default";
	}


	// the hex under a marker, or - when it is not shown
	private static string MarkerHex(ExampleScene theScene, GameObject theMarker)
	{
		string result = "-";
		if (theMarker != null)
		{
			Vector3 pos = theMarker.transform.position;
			result = pos.ToString();
			foreach (HexFaceInterface face in UnityEngine.Object.FindObjectsOfType<HexFaceInterface>())
			{
				// Only x and z are compared, as the marker stands above the face; the match is
				// exact, the last matching face wins, and with no match the bare position is
				// reported.
				if ((face.gameObject.name == "Hexagon(Clone)") && (face.transform.position.x == pos.x) && (face.transform.position.z == pos.z))
				{
					result = face.hexLoc.GetHexID() + " at " + pos;
				}
			}
		}
		return result;
	}
}
