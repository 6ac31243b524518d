using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UIElements;

public class CameraControl : MonoBehaviour
{

	[SerializeField] public GameObject selectionMarkerPrefab;
	[SerializeField] public GameObject selectionAMarkerPrefab;
	[SerializeField] public Map mapObj;
	[SerializeField] public GameObject helpPanelObj;
	[SerializeField] public UIDocument mainUIDoc;
	[SerializeField] public UIDocument keyUIDoc;
	[SerializeField] public UIDocument coordTextUIDoc;
	[SerializeField] public UIDocument helpUIDoc;
	[SerializeField] public UIDocument deadgroundUIDoc;
	[SerializeField] public GameObject camBase;
	[SerializeField] public GameObject losBlockedHexagonPrefab;
	[SerializeField] public GameObject losClearHexagonPrefab;
	[SerializeField] public Texture2D crestButtonTexture2D;
	[SerializeField] public Texture2D noCrestButtonTexture2D;
	[SerializeField] public Texture2D artyButtonTexture2D;
	[SerializeField] public Texture2D noArtyButtonTexture2D;

	// mode codes
	private const int flyMode_Pointer = 0;
	private const int flyMode_Move = 1;
	private const int flyMode_Rotate = 2;
	private const int flyMode_Zoom = 3;
	private const int flyMode_Tilt = 4;
	private const int flyMode_Orbit = 5;
	private const int flyMode_Pointer_Target = 6;
	private const int flyMode_Strafe = 7;

	// animation mode codes
	private const int animateMode_None = 0;
	private const int animateMode_MoveForwards = 1;
	private const int animateMode_MoveBackwards = 2;
	private const int animateMode_MoveLeft = 3;
	private const int animateMode_MoveRight = 4;
	private const int animateMode_TurnRight = 5;
	private const int animateMode_TurnLeft = 6;
	private const int animateMode_Up = 7;
	private const int animateMode_Down = 8;

	// animation distances/angles
	private const float animateMoveDistance = 5;
	private const float animateTurnAngle = 15;

	// animation velocity
	private const float animateDistancePerSec = 15;
	private const float animateAnglePerSec = 45;

	// line of sight types
	private const int losType_grain = 0;
	private const int losType_altGrain = 1;
	private const int losType_general = 2;

	// current camera parameters
	private bool flying;
	private int flyMode;

	// are we currently moving mouse with mouse button down
	private bool dragging;
	// mouse position at last processing
	private Vector3 lastDragPos;

	// object on which source of LOS is posted
	private GameObject selectionObj;
	// HexFaceInterface for source object
	private HexFaceInterface selectionHexFaceIntf;
	// object on which target of LOS is posted
	private GameObject selectionTargetObj;
	// HexFaceInterface for target object
	private HexFaceInterface selectionTargetHexFaceIntf;

	// fake object for easy calculation of forward moves/tilts
	private GameObject fakeObj;

	// control panel only kept open with a modal emulation (in lieu of the ability to locate a clickable control under other controls)
	private bool controlPanelOpen;
	private bool helpPanelOpen;

	// the currently pressed mode button, if any
	private VisualElement lastModeElement;
	// tint colour of last mode button pressed
	private StyleColor lastModeTint;

	// stand on tint colour
	private StyleColor lastStandOnModeTint;
	// stand on view active?
	private bool standOnActive;
	// camBase position when standing on with LOS data
	private Vector3 lastStandOnCamBasePosition;
	// camBase rotation when standing on with LOS data
	private Quaternion lastStandOnCamBaseRotation;
	// camera local position when standing on with LOS data
	private Vector3 lastStandOnCameraPosition;
	// camera local rotation when standing on with LOS data
	private Quaternion lastStandOnCameraRotation;

	// animation mode
	private int animateMode;
	// animation distance remaining
	private float animateDistanceRemaining;
	// animation angle remaining
	private float animateAngleRemaining;

	// game objects generated in LOS calcs
	private ArrayList losHexObjList;

	// tint colour of last crest mode button pressed
	private StyleColor lastCrestModeTint;
	// flag indicating we should check for crests during LOS calcs
	private bool checkCrest;
	// flag indicating we should check LOS as asset is an arty unit
	private bool checkAsArty;

	// was the left mouse button down on the previous Update?
	public bool leftMouseDown;
	// where was the left mouse button clicked down?
	public Vector3 leftMouseDownPos;


	// add a hex location to the deadground list at the given range unless it's already there at the same or a shorter range, then spread out to adjacent hexes
	public static bool ProcessDeadgroundLoc(HexLocation theLoc, int theCurrentRange, int theMaxRange, ArrayList theLocList, ArrayList theLocRangeList)
	{
		// Recursive flood fill over adjacent hexes, depth first. A hex is kept with the shortest
		// range found so far. When a later path reaches it more cheaply, its range is lowered and
		// it is spread again, so the final ranges are minimal whatever order neighbours are
		// visited in. Example: the source is stored at range 0, its neighbours at 1, their
		// neighbours at 2, and so on.
		bool result = false;
		bool needsProcessing = true;
		int locIndex = HexLocation.FindHexLocInList(theLoc, theLocList);
		// A hex already stored at an equal or lower range is a dead end. This is what stops the
		// recursion looping forever between adjacent hexes.
		if ((locIndex != -1) && ((int)theLocRangeList[locIndex] <= theCurrentRange))
		{
			// already reached by an equal or shorter path
			needsProcessing = false;
		}
		if (needsProcessing == true)
		{
			if (locIndex == -1)
			{
				theLocList.Add(theLoc);
				theLocRangeList.Add(theCurrentRange);
			}
			else
			{
				// A shorter path was found, so overwrite the range in place and keep the two lists
				// index-aligned.
				theLocRangeList[locIndex] = theCurrentRange;
			}
			// 0 max range means no limit
			if ((theCurrentRange < theMaxRange) || (theMaxRange == 0))
			{
				ArrayList adjHexLocList = theLoc.adjHexLocList;
				if ((adjHexLocList != null) && (adjHexLocList.Count > 0))
				{
					// Stops walking neighbours as soon as any recursive call reports true.
					for (int i = 0; (result == false) && (i < adjHexLocList.Count); i++)
					{
						HexLocation adjHexLoc = (HexLocation)adjHexLocList[i];
						if (adjHexLoc != null)
						{
							result = ProcessDeadgroundLoc(adjHexLoc, theCurrentRange + 1, theMaxRange, theLocList, theLocRangeList);
						}
					}
				}
			}
		}
		return result;
	}


	// build the list of hex locations within range of the source hex, with the range of each
	public static bool GenerateDeadgroundTgtLocList(HexLocation theSrcLoc, int theHexRange, ref ArrayList theTgtLocList, ref ArrayList theTgtLocRangeList)
	{
		bool result = false;
		// Both lists are created fresh here, so anything the caller passed in through the refs is
		// replaced.
		theTgtLocList = new ArrayList();
		theTgtLocRangeList = new ArrayList();
		// The search starts at range 0 on the source itself, so the source is always the first
		// entry.
		result = ProcessDeadgroundLoc(theSrcLoc, 0, theHexRange, theTgtLocList, theTgtLocRangeList);
		return result;
	}


	// sort a hex location list into ascending order of the matching entries in an int list
	public static bool OrderLocListByAscIntList(ArrayList theLocList, ArrayList theIntList)
	{
		bool result = false;
		// Both lists must be non-null and non-empty. They are also treated as parallel, with entry
		// i of one matching entry i of the other, so they must be the same length.
		if ((theLocList != null) && (theLocList.Count > 0) && (theIntList != null) && (theIntList.Count > 0))
		{
			bool sorted = false;
			// Bubble sort driven by the int list. Each pass moves the largest remaining value to
			// the end, and a pass with no swaps ends the sort early. Equal values are never
			// swapped, so hexes with the same range keep their discovery order. Example: ranges
			// [2,0,1] become [0,1,2] after two passes.
			for (int last = theIntList.Count - 2; (sorted == false) && (last >= 0); last--)
			{
				bool swapped = false;
				for (int i = 0; i <= last; i++)
				{
					HexLocation thisHexLoc = (HexLocation)theLocList[i];
					HexLocation nextHexLoc = (HexLocation)theLocList[i + 1];
					int thisValue = (int)theIntList[i];
					int nextValue = (int)theIntList[i + 1];
					if (nextValue < thisValue)
					{
						// Swap both lists together so each hex stays paired with its range.
						theLocList[i] = nextHexLoc;
						theIntList[i] = nextValue;
						theLocList[i + 1] = thisHexLoc;
						theIntList[i + 1] = thisValue;
						swapped = true;
					}
				}
				if (swapped == false)
				{
					sorted = true;
				}
			}
		}
		// Nothing in this method sets the result, so it returns false.
		return result;
	}


	// Start is called before the first frame update
	void Start()
	{
		// initialise instance variables
		dragging = false;
		// The viewer starts in fly mode with Move as the drag mode, which matches the ButtonMove
		// highlight set further down.
		flying = true;
		flyMode = flyMode_Move;
		animateMode = animateMode_None;
		animateDistanceRemaining = 0;
		animateAngleRemaining = 0;
		controlPanelOpen = false;
		helpPanelOpen = false;
		lastModeElement = null;
		standOnActive = false;
		selectionHexFaceIntf = null;
		selectionTargetHexFaceIntf = null;
		losHexObjList = null;
		// Crest checks start on, matching the crest button texture's default state. Artillery
		// rules start off.
		checkCrest = true;
		checkAsArty = false;
		leftMouseDown = false;
		leftMouseDownPos = new Vector3(0, 0, 0);
		// instantiate the selection marker for the source of the LOS
		selectionObj = Instantiate(selectionAMarkerPrefab);
		if (selectionObj != null)
		{
			selectionObj.SetActive(false);
		}
		else
		{
			Debug.Log("Failed to create selection marker");
		}
		// instantiate the selection marker for the target of the LOS
		selectionTargetObj = Instantiate(selectionMarkerPrefab);
		if (selectionTargetObj != null)
		{
			selectionTargetObj.SetActive(false);
		}
		else
		{
			Debug.Log("Failed to create target selection marker");
		}

		// manufacture a fake object to help calculate the effect of moving in a given direction from the current position and direction
		fakeObj = new GameObject();

		// initialise some UI elements
		SetLabelText(mainUIDoc, "LabelSrc", "Src: -");
		SetLabelText(mainUIDoc, "LabelTgt", "Tgt: -");
		SetLabelText(mainUIDoc, "LabelStatus", "Ready");
		// move to the home hex position
		OnHome();

		// set up the click handlers for the buttons on this UI
		if (mainUIDoc != null)
		{
			VisualElement root = mainUIDoc.rootVisualElement;
			Button theButton = root.Q("ButtonHome") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIHomeClicked);
			}
			theButton = root.Q("ButtonLookAt") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUILookAtClicked);
			}
			theButton = root.Q("ButtonLookDown") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUILookDownClicked);
			}
			theButton = root.Q("ButtonStandOn") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIStandOnClicked);
			}
			theButton = root.Q("ButtonCoordText") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIOpenCoordPanelClicked);
			}
			theButton = root.Q("ButtonCalcLOS") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUICalcLOSClicked);
			}
			theButton = root.Q("ButtonClearLOS") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIClearLOSClicked);
			}
			theButton = root.Q("ButtonDeadground") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIOpenDeadgroundPanelClicked);
			}
			theButton = root.Q("ButtonCrest") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUICrestClicked);
			}
			theButton = root.Q("ButtonArty") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIArtyClicked);
			}
			theButton = root.Q("ButtonMove") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIMoveClicked);
			}
			theButton = root.Q("ButtonZoom") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIZoomClicked);
			}
			theButton = root.Q("ButtonPointerSrc") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIPointerSrcClicked);
			}
			theButton = root.Q("ButtonPointerTgt") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIPointerTgtClicked);
			}
			theButton = root.Q("ButtonOrbit") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIOrbitClicked);
			}
			theButton = root.Q("ButtonRotate") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIRotateClicked);
			}
			theButton = root.Q("ButtonStrafe") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIStrafeClicked);
			}
			theButton = root.Q("ButtonTilt") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUITiltClicked);
			}
			theButton = root.Q("ButtonLevelOff") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUILevelOffClicked);
			}
			// Highlight Move so the button state matches the flyMode set above.
			SetModeButton("ButtonMove");

			theButton = root.Q("ButtonSlide") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUISlideClicked);
			}
			theButton = root.Q("ButtonHelp") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIHelpClicked);
			}
			theButton = root.Q("ButtonMenu") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIMenuClicked);
			}
			theButton = root.Q("ButtonBasicMovementPanel") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIBasicMovementPanelClicked);
			}
			theButton = root.Q("ButtonForward") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIForwardClicked);
			}
			theButton = root.Q("ButtonBackwards") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIBackwardsClicked);
			}
			theButton = root.Q("ButtonLeft") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUILeftClicked);
			}
			theButton = root.Q("ButtonRight") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIRightClicked);
			}
			theButton = root.Q("ButtonTurnRight") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUITurnRightClicked);
			}
			theButton = root.Q("ButtonTurnLeft") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUITurnLeftClicked);
			}
			theButton = root.Q("ButtonUp") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIUpClicked);
			}
			theButton = root.Q("ButtonDown") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIDownClicked);
			}

			// some controls are disabled/enabled according to whether they have a current use or not
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonLookAt", false));
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonLookDown", false));
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonStandOn", false));
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonCalcLOS", false));
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonClearLOS", false));
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonDeadground", false));
		}
		// set up the click handlers for the buttons on the Key UI
		if (keyUIDoc != null)
		{
			VisualElement root = keyUIDoc.rootVisualElement;
			// Secondary panels start hidden and are shown by their own open handlers.
			root.visible = false;
			Button theButton = root.Q("ButtonKey") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIKeyClicked);
			}
		}

		// set up the click handlers for the buttons on the Coordinate Select UI
		if (coordTextUIDoc != null)
		{
			VisualElement root = coordTextUIDoc.rootVisualElement;
			root.visible = false;
			Button theButton = root.Q("ButtonClose") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUICloseCoordPanelClicked);
			}
			theButton = root.Q("ButtonPointerGo") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUISetSrcFromCoordClicked);
			}
			theButton = root.Q("ButtonPointerTargetGo") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUISetTgtFromCoordClicked);
			}
			ShowVisualElement(coordTextUIDoc, "StateBox", false);
			ShowVisualElement(coordTextUIDoc, "ImageTick", false);
			ShowVisualElement(coordTextUIDoc, "ImageExclaim", false);
		}

		// set up the click handler for the button on the Help UI
		if (helpUIDoc != null)
		{
			VisualElement root = helpUIDoc.rootVisualElement;
			root.visible = false;
			Button theButton = root.Q("ButtonClose") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUICloseHelpPanelClicked);
			}
		}
		// set up the click handlers for the button on the Deadground UI
		if (deadgroundUIDoc != null)
		{
			VisualElement root = deadgroundUIDoc.rootVisualElement;
			root.visible = false;
			Button theButton = root.Q("ButtonClose") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUICloseDeadgroundPanelClicked);
			}
			theButton = root.Q("ButtonAction") as Button;
			if (theButton != null)
			{
				theButton.RegisterCallback<ClickEvent>(OnUIDeadgroundActionClicked);
			}
		}
	}

	// Update is called once per frame
	void Update()
	{
		// handle mouse down/up as a fallback from touch screen mode
		bool foundMouseDown = false;
		bool foundMouseUp = false;
		bool foundMouseClick = false;
		Vector3 mousePos = new Vector3(0, 0, 0);
		// only register the mouse if it's not over a UI element that may intercept screen clicks
		if (leftMouseDown == true || !UnityEngine.EventSystems.EventSystem.current.IsPointerOverGameObject())
		{
			mousePos = Input.mousePosition;
			if (!leftMouseDown && Input.GetMouseButtonDown(0) == true)
			{
				leftMouseDown = true;
				leftMouseDownPos = mousePos;
				foundMouseDown = true;
			}
			else if (leftMouseDown == true && Input.GetMouseButtonUp(0) == true)
			{
				leftMouseDown = false;
				foundMouseUp = true;
				// A click needs the release at exactly the press position. Any pixel of movement
				// makes it a drag, and pointer modes then ignore it.
				if (mousePos == leftMouseDownPos)
				{
					// a normal mouse click - not a drag
					foundMouseClick = true;
				}
			}
		}


		// some stuff can only happen in fly mode or when neither of the control panels will take button inputs
		if ((flying == true) && (controlPanelOpen == false) && (helpPanelOpen == false))
		{
			float moveDistance, turnAngle;
			// handle move mode animations
			if (animateMode != animateMode_None)
			{
				switch (animateMode)
				{
					case animateMode_MoveForwards:
						// Each frame moves at most animateDistancePerSec * deltaTime and clamps
						// the last step to what remains. Example: at 60 fps a step is 15/60 =
						// 0.25, so the 5-unit move takes 20 frames, about a third of a second.
						moveDistance = animateDistancePerSec * Time.deltaTime;
						if (moveDistance >= animateDistanceRemaining)
						{
							moveDistance = animateDistanceRemaining;
							animateDistanceRemaining = 0;
							animateMode = animateMode_None;
						}
						else
						{
							animateDistanceRemaining -= moveDistance;
						}
						DoMoveForward(moveDistance);
						break;
					case animateMode_MoveBackwards:
						moveDistance = animateDistancePerSec * Time.deltaTime;
						if (moveDistance >= animateDistanceRemaining)
						{
							moveDistance = animateDistanceRemaining;
							animateDistanceRemaining = 0;
							animateMode = animateMode_None;
						}
						else
						{
							animateDistanceRemaining -= moveDistance;
						}
						DoMoveBackwards(moveDistance);
						break;
					case animateMode_MoveLeft:
						moveDistance = animateDistancePerSec * Time.deltaTime;
						if (moveDistance >= animateDistanceRemaining)
						{
							moveDistance = animateDistanceRemaining;
							animateDistanceRemaining = 0;
							animateMode = animateMode_None;
						}
						else
						{
							animateDistanceRemaining -= moveDistance;
						}
						DoMoveLeft(moveDistance);
						break;
					case animateMode_MoveRight:
						moveDistance = animateDistancePerSec * Time.deltaTime;
						if (moveDistance >= animateDistanceRemaining)
						{
							moveDistance = animateDistanceRemaining;
							animateDistanceRemaining = 0;
							animateMode = animateMode_None;
						}
						else
						{
							animateDistanceRemaining -= moveDistance;
						}
						DoMoveRight(moveDistance);
						break;
					case animateMode_TurnRight:
						// Turns use the same clamping. At 45 degrees per second, a 15-degree turn
						// takes a third of a second.
						turnAngle = animateAnglePerSec * Time.deltaTime;
						if (turnAngle >= animateAngleRemaining)
						{
							turnAngle = animateAngleRemaining;
							animateAngleRemaining = 0;
							animateMode = animateMode_None;
						}
						else
						{
							animateAngleRemaining -= turnAngle;
						}
						DoTurnRight(turnAngle);
						break;
					case animateMode_TurnLeft:
						turnAngle = animateAnglePerSec * Time.deltaTime;
						if (turnAngle >= animateAngleRemaining)
						{
							turnAngle = animateAngleRemaining;
							animateAngleRemaining = 0;
							animateMode = animateMode_None;
						}
						else
						{
							animateAngleRemaining -= turnAngle;
						}
						DoTurnLeft(turnAngle);
						break;
					case animateMode_Up:
						moveDistance = animateDistancePerSec * Time.deltaTime;
						if (moveDistance >= animateDistanceRemaining)
						{
							moveDistance = animateDistanceRemaining;
							animateDistanceRemaining = 0;
							animateMode = animateMode_None;
						}
						else
						{
							animateDistanceRemaining -= moveDistance;
						}
						DoUp(moveDistance);
						break;
					case animateMode_Down:
						moveDistance = animateDistancePerSec * Time.deltaTime;
						if (moveDistance >= animateDistanceRemaining)
						{
							moveDistance = animateDistanceRemaining;
							animateDistanceRemaining = 0;
							animateMode = animateMode_None;
						}
						else
						{
							animateDistanceRemaining -= moveDistance;
						}
						DoDown(moveDistance);
						break;
					default:
						break;
				}
			}

			// only (some) non-pointer modes are dragging modes
			if ((flyMode != flyMode_Pointer) && (flyMode != flyMode_Pointer_Target))
			{
				// are we processing a mouse button up event?
				if (foundMouseUp == true)
				{
					// no longer dragging
					dragging = false;
					// skip over everything else
				}
				else
				{
					// are we processing a mouse button down event?
					if ((foundMouseDown == true) && (dragging == false))
					{
						lastDragPos = mousePos;
						dragging = true;

						// cancel animations
						animateMode = animateMode_None;
					}
					if (dragging == true)
					{
						Vector3 currDragPos = mousePos;
						switch (flyMode)
						{
							case flyMode_Move:
								// calc change in x and y position
								float posMagY = (currDragPos.y - lastDragPos.y);
								float posMagX = (currDragPos.x - lastDragPos.x);
								// Screen X maps to world X and screen Y maps to world Z before the
								// heading is taken. A drag straight up the screen therefore moves
								// forward.
								Vector3 posMag = new Vector3(posMagX, 0f, posMagY);
								// only move if it's big enough to count as definitely not a fluke
								if ((posMagY > 0.5f) || (posMagX > 0.5f) || (posMagY < -0.5f) || (posMagX < -0.5f))
								{
									// use 'fake' object pointing in the direction we want to traverse to check for collisions
									Quaternion camBaseRotation = new Quaternion();
									camBaseRotation.SetLookRotation(camBase.transform.forward, camBase.transform.up);
									fakeObj.transform.SetPositionAndRotation(camBase.transform.position, camBaseRotation);

									// rotate it to point in the appropriate direction
									float headingAngle = 0;
									// The drag direction is turned into a yaw relative to the
									// camBase heading. Example: a drag to the right gives about
									// +90, so the move goes sideways right.
									headingAngle = Vector3.SignedAngle(Vector3.forward, posMag, Vector3.up);
									if ((headingAngle > 0.5f) || (headingAngle < -0.5f))
									{
										fakeObj.transform.Rotate(0f, headingAngle, 0f);
									}

									// check for collision - move up 1 unit for each collision found
									// (don't need to move down if there's no collision because no units)
									bool collisionFound = true;
									RaycastHit hit;
									Vector3 aDim = new Vector3(0.5f, 0.5f, 0.5f);
									// Raise the trial position 1 unit at a time until nothing lies
									// within the move distance plus 1 along the heading. The loop
									// only ends when the cast misses or the first hit is far
									// enough away.
									while (collisionFound == true)
									{
										// check for collision at new position
										collisionFound = Physics.BoxCast(fakeObj.transform.position, aDim, fakeObj.transform.forward, out hit);
										if (collisionFound == true)
										{
											if (hit.distance >= (posMag.magnitude + 1f))
											{
												// nothing close enough to get in the way of the proposed move so we stop checking
												collisionFound = false;
											}
											else
											{
												// move up 1 unit to try and beat the collision
												fakeObj.transform.position = new Vector3(fakeObj.transform.position.x, fakeObj.transform.position.y + 1, fakeObj.transform.position.z);
											}
										}
									}
									// change position of object normally
									fakeObj.transform.Translate(0, 0, posMag.magnitude);
									camBase.transform.position = fakeObj.transform.position;
								}
								break;
							case flyMode_Rotate:
								{
									float turnAmount = 0, tiltAmount = 0;
									turnAmount = currDragPos.x - lastDragPos.x;
									tiltAmount = currDragPos.y - lastDragPos.y;
									if ((turnAmount < -0.5f) || (turnAmount > 0.5f))
									{
										// Yaw goes on camBase and pitch goes on the camera, which
										// keeps turning and tilting independent.
										camBase.transform.Rotate(0f, turnAmount, 0f);
									}
									if ((tiltAmount < -0.5f) || (tiltAmount > 0.5f))
									{
										// tilt the camera itself so only the one rotation is applied
										transform.Rotate(tiltAmount, 0f, 0f);
									}
									break;
								}
							case flyMode_Zoom:
								if (GetComponent<Camera>() != null)
								{
									float zoomAmount = 0;
									zoomAmount = currDragPos.y - lastDragPos.y;
									// should we ignore fluke values
									if ((zoomAmount < -0.5f) || (zoomAmount > 0.5f))
									{
										// use 'fake' object pointing the way we intend to offset to check we're not going to collide with a building
										Quaternion cameraRotation = new Quaternion();
										// The trial starts from the camera's own position and
										// facing, including its pitch, so the zoom moves along the
										// view direction.
										cameraRotation.SetLookRotation(transform.forward, transform.up);
										fakeObj.transform.SetPositionAndRotation(transform.position, cameraRotation);

										// scroll up is toward the viewer so rotate 180 degrees to achieve
										if (zoomAmount < 0)
										{
											// A negative drag zooms back, done by flipping the
											// trial 180 degrees and using a positive distance.
											fakeObj.transform.Rotate(0, 180, 0);
											zoomAmount *= -1;
										}

										// check for collision
										bool collisionFound = false;
										RaycastHit hit;
										Vector3 aDim = new Vector3(0.5f, 0.5f, 0.5f);
										collisionFound = Physics.BoxCast(fakeObj.transform.position, aDim, fakeObj.transform.forward, out hit);
										// Unlike Move, a blocked zoom is simply skipped rather
										// than lifted over the obstacle.
										if ((collisionFound == true) && (hit.distance >= (zoomAmount + 1f)))
										{
											// nothing close enough to get in the way of the proposed move
											collisionFound = false;
										}
										if (collisionFound == false)
										{
											fakeObj.transform.Translate(0, 0, zoomAmount);
											// camBase takes the trial position, which started from
											// the camera's world position.
											camBase.transform.position = fakeObj.transform.position;

											// potentially visibility toggling in flyMode_Orbit
											if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
											{
												StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
											}
											else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
											{
												StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
											}
										}
									}
								}
								break;
							case flyMode_Tilt:
								{
									float tiltAmount = 0;
									// tilt to the right = clockwise rotation = negative rotation around the Z axis = leaning right
									tiltAmount = currDragPos.x - lastDragPos.x;
									// No jitter threshold here, so every frame's horizontal delta
									// rolls the camera.
									gameObject.transform.Rotate(0f, 0f, tiltAmount);
									break;
								}
							case flyMode_Orbit:
								// Orbit needs the source marker, because it is the pivot. The
								// enabled flag guarantees CanOrbit held when the mode was chosen.
								if (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true)
								{
									float orbitAmount = 0;
									// orbit to the right = clockwise rotation = positive rotation around the Y axis = camera moves right
									orbitAmount = currDragPos.x - lastDragPos.x;
									if ((orbitAmount < -0.5f) || (orbitAmount > 0.5f))
									{
										camBase.transform.RotateAround(selectionObj.transform.position, Vector3.up, orbitAmount);
									}
								}
								break;
							case flyMode_Strafe:
								{
									float turnAmount = 0;
									turnAmount = currDragPos.x - lastDragPos.x;
									if ((turnAmount < -0.5f) || (turnAmount > 0.5f))
									{
										camBase.transform.Rotate(0f, turnAmount, 0f);
									}
									break;
								}
							default:
								break;
						}

						// Deltas are measured frame to frame, so each case applies only the
						// movement since the last frame.
						lastDragPos = currDragPos;
					}
				}
			}
			else
			{
				if (foundMouseClick == true)
				{
					// trigger animations to be cancelled on next Update
					animateMode = animateMode_None;

					Camera theCamera = GetComponent<Camera>();
					if (theCamera != null)
					{
						// The ray uses the press position. For a click this is the same point as
						// the release.
						Ray theRay = theCamera.ScreenPointToRay(leftMouseDownPos);

						bool foundHit = false;
						RaycastHit theHit;

						foundHit = Physics.Raycast(theRay, out theHit);

						if (foundHit == true)
						{
							bool clickOnActiveSelectionObj = false;
							// A click on a marker that is showing counts as handled and changes
							// nothing. This stops the marker from being picked as terrain or
							// cleared.
							if (((selectionHexFaceIntf != null) && (theHit.collider.gameObject == selectionObj)) || ((selectionTargetHexFaceIntf != null) && (theHit.collider.gameObject == selectionTargetObj)))
							{
								// an active selection marker was clicked
								clickOnActiveSelectionObj = true;
							}
							HexFaceInterface hexFaceIntf = null;
							StackInterface stackInterface = null;

							// use the hex the stack object sits on if the stack object is clicked first
							// stack should be in front except around edges
							if (clickOnActiveSelectionObj == false)
							{
								// A stack sits in front of its hex, so a click on it resolves to
								// the hex underneath.
								stackInterface = theHit.collider.gameObject.GetComponent<StackInterface>();
								if (stackInterface != null)
								{
									hexFaceIntf = stackInterface.hexFaceIntf;
								}
							}

							// otherwise check whether a hex face itself was clicked
							if ((clickOnActiveSelectionObj == false) && (hexFaceIntf == null))
							{
								hexFaceIntf = theHit.collider.gameObject.GetComponent<HexFaceInterface>();
							}

							if (clickOnActiveSelectionObj == false)
							{
								// did we find an object of interest we registered an click event on previously, and so are switching off/on?
								if ((hexFaceIntf != null) && (selectionObj != null) && (selectionTargetObj != null))
								{
									GameObject possibleChangeObject = selectionObj;
									HexFaceInterface oldLocationHexFaceInterface = selectionTargetHexFaceIntf;
									// In target mode the target marker moves, and the hex is
									// compared with the source. Otherwise the reverse. This keeps
									// source and target on different hexes.
									if (flyMode == flyMode_Pointer_Target)
									{
										possibleChangeObject = selectionTargetObj;
										oldLocationHexFaceInterface = selectionHexFaceIntf;
									}
									// if we clicked on something different to the previous location, move to it and describe it
									if (hexFaceIntf.hexLoc.hexIntf != oldLocationHexFaceInterface)
									{
										Vector3 markerPos = hexFaceIntf.HexCentrePos();
										if (possibleChangeObject == selectionObj)
										{
											// Stores the hex's own interface from hexLoc rather
											// than the clicked component, so stack and face clicks
											// give the same reference that other comparisons use.
											selectionHexFaceIntf = hexFaceIntf.hexLoc.hexIntf;
										}
										else
										{
											selectionTargetHexFaceIntf = hexFaceIntf.hexLoc.hexIntf;
										}
										possibleChangeObject.transform.position = new Vector3(markerPos.x, markerPos.y, markerPos.z);
										possibleChangeObject.SetActive(true);
										HexLocation hexLoc = hexFaceIntf.hexLoc;
										if (hexLoc != null)
										{
											string labelName = "LabelSrc";
											string labelPrefix = "Src: ";
											if (flyMode == flyMode_Pointer_Target)
											{
												labelName = "LabelTgt";
												labelPrefix = "Tgt: ";
											}
											string selectDesc = hexLoc.ToString();
											selectDesc = labelPrefix + selectDesc;
											// The description is appended after a colon only when
											// it is non-empty.
											if (hexLoc.description != "")
											{
												selectDesc = selectDesc + ":" + hexLoc.description;
											}
											SetLabelText(mainUIDoc, labelName, selectDesc);
										}
										// The look, stand-on and deadground actions all work from
										// the source, so only a source change enables them.
										if (possibleChangeObject == selectionObj)
										{
											StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonLookAt", true));
											StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonLookDown", true));
											StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonStandOn", true));
											StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonDeadground", true));
											// potentially visibility toggling in flyMode_Orbit
											if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
											{
												StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
											}
											else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
											{
												StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
											}
										}
										// LOS can be calculated only once both ends are set.
										if ((selectionHexFaceIntf != null) && (selectionTargetHexFaceIntf != null))
										{
											StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonCalcLOS", true));
										}
									}
								}
								else
								{
									// A hit on something that is not a hex is treated the same as
									// a miss, so the branch below clears the current marker.
									foundHit = false;
								}
							}
						}
						// if we clicked in a place where there was no suitable object, and we've previously registered an object of interest, negate it all
						if ((foundHit == false) && (selectionObj != null) && (selectionTargetObj != null))
						{
							GameObject possibleChangeObject = selectionObj;
							if (flyMode == flyMode_Pointer_Target)
							{
								possibleChangeObject = selectionTargetObj;
							}
							if (possibleChangeObject == selectionObj)
							{
								selectionHexFaceIntf = null;
							}
							else
							{
								selectionTargetHexFaceIntf = null;
							}
							// remove location markers
							possibleChangeObject.SetActive(false);
							// remove associated UI elements
							string labelName = "LabelSrc";
							string labelPrefix = "Src: -";
							if (flyMode == flyMode_Pointer_Target)
							{
								labelName = "LabelTgt";
								labelPrefix = "Tgt: -";
							}
							SetLabelText(mainUIDoc, labelName, labelPrefix);
							if (possibleChangeObject == selectionObj)
							{
								StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonLookAt", false));
								StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonLookDown", false));
								StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonStandOn", false));
								StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
								StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonDeadground", false));
							}
							// Clearing one end while the other is still set disables Calc LOS,
							// because it now has only one end.
							if ((selectionHexFaceIntf != null) || (selectionTargetHexFaceIntf != null))
							{
								StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonCalcLOS", false));
							}
						}
					}
				}
			}
		}
	}


	public void MoveUp()
	{
		// These step methods act only when fly mode is off. In fly mode, movement comes from drags
		// and animations.
		if (flying == false)
		{
			gameObject.transform.position += new Vector3(0, 1, 0);
		}
	}


	public void MoveDown()
	{
		if (flying == false)
		{
			gameObject.transform.position += new Vector3(0, -1, 0);
		}
	}


	public void MoveLeft()
	{
		if (flying == false)
		{
			gameObject.transform.position += new Vector3(-1, 0, 0);
		}
	}


	public void MoveRight()
	{
		if (flying == false)
		{
			gameObject.transform.position += new Vector3(1, 0, 0);
		}
	}


	public void TiltUp()
	{
		if (flying == false)
		{
			gameObject.transform.Rotate(Vector3.left, 15f);
		}
	}


	public void TiltDown()
	{
		if (flying == false)
		{
			gameObject.transform.Rotate(Vector3.right, 15f);
		}
	}


	public void MoveForward()
	{
		if (flying == false)
		{
			gameObject.transform.position += new Vector3(0, 0, 1);
		}
	}


	public void MoveBackward()
	{
		if (flying == false)
		{
			gameObject.transform.position += new Vector3(0, 0, -1);
		}
	}


	public void RotateLeft()
	{
		if (flying == false)
		{
			gameObject.transform.Rotate(0, -15, 0);
		}
	}


	public void RotateRight()
	{
		if (flying == false)
		{
			gameObject.transform.Rotate(0, 15, 0);
		}
	}


	public void ChangeFlyMode()
	{
		flying = !flying;

		if (flying == true)
		{
			// reset to pointer mode
			flyMode = flyMode_Pointer;
		}
	}


	public void OnPointerModeClick()
	{
		if ((flying == true) && (flyMode != flyMode_Pointer))
		{
			flyMode = flyMode_Pointer;
		}
	}


	public void OnPointerTargetModeClick()
	{
		if ((flying == true) && (flyMode != flyMode_Pointer_Target))
		{
			flyMode = flyMode_Pointer_Target;
		}
	}


	public void OnZoomModeClick()
	{
		if (flying == true)
		{
			flyMode = flyMode_Zoom;
		}
	}


	public void OnMoveModeClick()
	{
		if (flying == true)
		{
			flyMode = flyMode_Move;
		}
	}


	public void OnRotateModeClick()
	{
		if (flying == true)
		{
			flyMode = flyMode_Rotate;
		}
	}


	public void OnTiltModeClick()
	{
		if (flying == true)
		{
			flyMode = flyMode_Tilt;
		}
	}


	public void OnOrbitModeClick()
	{
		if (flying == true)
		{
			flyMode = flyMode_Orbit;
		}
	}

	public void OnStrafeModeClick()
	{
		if (flying == true)
		{
			flyMode = flyMode_Strafe;
		}
	}


	// aim camera at selected pointer
	public void OnLookAt()
	{
		if ((flying == true) && (selectionObj != null) && (selectionObj.activeSelf == true))
		{
			// mostly come from direction camera usually points
			camBase.transform.LookAt(selectionObj.transform);
			// keep only the y rotation of the camBase
			Vector3 cameraEulerAngles = camBase.transform.eulerAngles;
			camBase.transform.eulerAngles = new Vector3(0, cameraEulerAngles.y, 0);
			// and the camera should point the same way too...
			gameObject.transform.LookAt(selectionObj.transform);

			// cancel current moves
			animateMode = animateMode_None;
		}
	}


	// aim camera at selected pointer from 80 m up
	public void OnLookDown()
	{
		if ((flying == true) && (selectionObj != null) && (selectionObj.activeSelf == true))
		{
			Vector3 selectionPos = selectionObj.transform.position;
			// camera directly above pointer
			camBase.transform.position = new Vector3(selectionPos.x, (selectionPos.y + 80), selectionPos.z);
			// straight along z axis
			camBase.transform.eulerAngles = new Vector3(0f, 0f, 0f);
			// camera pointing straight along z axis parallel with forward direction
			gameObject.transform.eulerAngles = new Vector3(0f, 0f, 0f);
			// rotate camBase to face -z direction
			camBase.transform.Rotate(0f, -90f, 0f);
			// then aim camera at the ground
			gameObject.transform.Rotate(90f, 0f, 0f);

			// potentially visibility toggling in flyMode_Orbit
			if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
			{
				StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
			}
			else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
			{
				StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
			}

			// cancel current moves
			animateMode = animateMode_None;
		}
	}


	// aim camera at centre of map from 80 m up
	public void OnHome()
	{
		if (flying == true)
		{
			// mapObj must be set. A map with no centre hex leaves the camera where it is.
			HexFaceInterface hexFaceIntf = mapObj.GetCentreHexFaceInterface();
			if (hexFaceIntf != null)
			{
				Vector3 pos = hexFaceIntf.HexCentrePos();
				// camera directly above middle hex
				camBase.transform.position = new Vector3(pos.x, (pos.y + 80), pos.z);
				// straight along z axis
				camBase.transform.eulerAngles = new Vector3(0f, 0f, 0f);
				// camera pointing straight along z axis parallel with forward direction
				gameObject.transform.eulerAngles = new Vector3(0f, 0f, 0f);
				// rotate camBase to face -z direction
				camBase.transform.Rotate(0f, -90f, 0f);
				// then aim camera at the ground
				gameObject.transform.Rotate(90f, 0f, 0f);

				// potentially visibility toggling in flyMode_Orbit
				if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
				{
					StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
				}
				else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
				{
					StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
				}

				// cancel current moves
				animateMode = animateMode_None;
			}
		}
	}


	// open the Key UI
	public void OnOpenKey()
	{
		if (keyUIDoc != null)
		{
			keyUIDoc.rootVisualElement.visible = true;
		}
	}


	// close the Key UI
	public void OnCloseKey()
	{
		if (keyUIDoc != null)
		{
			keyUIDoc.rootVisualElement.visible = false;
		}
	}


	// open the Coordinate Select panel
	public void OnOpenCoordPanel()
	{
		// Setting this flag suspends Update's camera handling while the panel is open.
		controlPanelOpen = true;
		if (coordTextUIDoc != null)
		{
			VisualElement root = coordTextUIDoc.rootVisualElement;
			DropdownField theDropdownField = root.Q("DropdownFieldSheet") as DropdownField;
			if (theDropdownField != null)
			{
				ArrayList sheetIDList;
				sheetIDList = mapObj.GetMapSheetIdList();
				List<string> choicesList = new List<string>();
				if ((sheetIDList != null) && (sheetIDList.Count > 0))
				{
					for (int i = 0; i < sheetIDList.Count; i++)
					{
						string aSheetID = (string)sheetIDList[i];
						choicesList.Add(aSheetID);
					}
				}
				else
				{
					// if there's no valid list, just give one option
					choicesList.Add("");
				}
				// populate the choices
				if (choicesList != null)
				{
					theDropdownField.choices = choicesList;
					// Each open resets the selection to the first sheet.
					theDropdownField.index = 0;
					if (choicesList.Count == 1)
					{
						theDropdownField.SetEnabled(false);
					}
				}
			}
			root.visible = true;
		}
	}


	// close the Coordinate Select panel
	public void OnCloseCoordPanel()
	{
		controlPanelOpen = false;
		ShowVisualElement(coordTextUIDoc, "StateBox", false);
		ShowVisualElement(coordTextUIDoc, "ImageTick", false);
		ShowVisualElement(coordTextUIDoc, "ImageExclaim", false);
		if (coordTextUIDoc != null)
		{
			coordTextUIDoc.rootVisualElement.visible = false;
		}
	}


	// set the LOS source hex from hex in the Coordinate Select UI
	public void SetSrcFromCoord()
	{
		bool foundUIError = false;
		string sheetStr = "";
		string input = "";
		if (coordTextUIDoc != null)
		{
			VisualElement root = coordTextUIDoc.rootVisualElement;
			DropdownField theDropdownField = root.Q("DropdownFieldSheet") as DropdownField;
			// The sheet is read only when there is a real choice. With a single entry the sheet
			// string stays empty.
			if ((theDropdownField != null) && (theDropdownField.choices.Count > 1))
			{
				sheetStr = theDropdownField.value;
			}
			TextField theInputField = root.Q("InputField") as TextField;
			if (theInputField != null)
			{
				input = theInputField.text;
			}
		}
		int result = 0;
		// NumberStyles.None rejects signs, spaces and separators, so only plain digits are
		// accepted.
		if (Int32.TryParse(input, NumberStyles.None, null, out result))
		{
			// At most four digits, split as column then sub-column. Example: "1234" gives column
			// 12 and sub-column 34, and "507" gives column 5 and sub-column 7.
			if (result > 9999)
			{
				foundUIError = true;
			}
			else
			{
				int subColumn = result % 100;
				int column = result / 100;
				HexFaceInterface theHexFaceIntf = mapObj.GetHexFaceInterface(sheetStr, column, subColumn);
				if (theHexFaceIntf == null)
				{
					foundUIError = true;
				}
				else
				{
					if (selectionObj != null)
					{
						// The source may not be placed on the current target hex. Doing so shows
						// the error state.
						if (theHexFaceIntf != selectionTargetHexFaceIntf)
						{
							selectionHexFaceIntf = theHexFaceIntf.hexLoc.hexIntf;
							Vector3 markerPos = theHexFaceIntf.HexCentrePos();
							selectionObj.transform.position = new Vector3(markerPos.x, markerPos.y, markerPos.z);
							selectionObj.SetActive(true);
							// OnLookDown runs after the marker is active, because it requires an
							// active marker to move the camera.
							OnLookDown();
							HexLocation hexLoc = theHexFaceIntf.hexLoc;
							if (hexLoc != null)
							{
								string labelName = "LabelSrc";
								string labelPrefix = "Src: ";
								string selectDesc = hexLoc.ToString();
								selectDesc = labelPrefix + selectDesc;
								if (hexLoc.description != "")
								{
									selectDesc = selectDesc + ":" + hexLoc.description;
								}
								SetLabelText(mainUIDoc, labelName, selectDesc);
								StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonLookAt", true));
								StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonLookDown", true));
								StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonStandOn", true));
								StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonDeadground", true));
								// potentially visibility toggling in flyMode_Orbit
								if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
								{
									StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
								}
								else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
								{
									StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
								}
								if ((selectionHexFaceIntf != null) && (selectionTargetHexFaceIntf != null))
								{
									StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonCalcLOS", true));
								}
							}
							else
							{
								foundUIError = true;
							}
						}
						else
						{
							foundUIError = true;
						}
					}
					else
					{
						foundUIError = true;
					}
				}
			}
		}
		else
		{
			foundUIError = true;
		}
		// Success or failure is shown by a tick or exclamation image in the panel, and the panel
		// stays open.
		if (foundUIError == true)
		{
			ShowVisualElement(coordTextUIDoc, "StateBox", true);
			ShowVisualElement(coordTextUIDoc, "ImageTick", false);
			ShowVisualElement(coordTextUIDoc, "ImageExclaim", true);
		}
		else
		{
			ShowVisualElement(coordTextUIDoc, "StateBox", true);
			ShowVisualElement(coordTextUIDoc, "ImageTick", true);
			ShowVisualElement(coordTextUIDoc, "ImageExclaim", false);
		}
	}


	// set the LOS target hex from hex in the Coordinate Select UI
	public void SetTgtFromCoord()
	{
		bool foundUIError = false;
		string sheetStr = "";
		string input = "";
		if (coordTextUIDoc != null)
		{
			VisualElement root = coordTextUIDoc.rootVisualElement;
			DropdownField theDropdownField = root.Q("DropdownFieldSheet") as DropdownField;
			if ((theDropdownField != null) && (theDropdownField.choices.Count > 1))
			{
				sheetStr = theDropdownField.value;
			}
			TextField theInputField = root.Q("InputField") as TextField;
			if (theInputField != null)
			{
				input = theInputField.text;
			}
		}
		int result = 0;
		if (Int32.TryParse(input, NumberStyles.None, null, out result))
		{
			if (result > 9999)
			{
				foundUIError = true;
			}
			else
			{
				int subColumn = result % 100;
				int column = result / 100;
				HexFaceInterface theHexFaceIntf = mapObj.GetHexFaceInterface(sheetStr, column, subColumn);
				if (theHexFaceIntf == null)
				{
					foundUIError = true;
				}
				else
				{
					if (selectionTargetObj != null)
					{
						if (theHexFaceIntf != selectionHexFaceIntf)
						{
							selectionTargetHexFaceIntf = theHexFaceIntf.hexLoc.hexIntf;
							Vector3 markerPos = theHexFaceIntf.HexCentrePos();
							selectionTargetObj.transform.position = new Vector3(markerPos.x, markerPos.y, markerPos.z);
							selectionTargetObj.SetActive(true);
							if (selectionTargetObj.activeSelf == true)
							{
								Vector3 selectionTargetPos = selectionTargetObj.transform.position;
								// camera directly above pointer
								camBase.transform.position = new Vector3(selectionTargetPos.x, selectionTargetPos.y + 80, selectionTargetPos.z);
								// straight along z axis
								camBase.transform.eulerAngles = new Vector3(0f, 0f, 0f);
								// camera pointing straight along z axis parallel with forward direction
								gameObject.transform.eulerAngles = new Vector3(0f, 0f, 0f);
								// rotate camBase to face -z direction
								camBase.transform.Rotate(0f, -90f, 0f);
								// then aim camera at the ground
								gameObject.transform.Rotate(90f, 0f, 0f);
							}
							HexLocation hexLoc = theHexFaceIntf.hexLoc;
							if (hexLoc != null)
							{
								string labelName = "LabelTgt";
								string labelPrefix = "Tgt: ";
								string selectDesc = hexLoc.ToString();
								selectDesc = labelPrefix + selectDesc;
								if (hexLoc.description != "")
								{
									selectDesc = selectDesc + ":" + hexLoc.description;
								}
								SetLabelText(mainUIDoc, labelName, selectDesc);
								if ((selectionHexFaceIntf != null) && (selectionTargetHexFaceIntf != null))
								{
									StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonCalcLOS", true));
								}
							}
							else
							{
								foundUIError = true;
							}
						}
						else
						{
							foundUIError = true;
						}
					}
					else
					{
						foundUIError = true;
					}
				}
			}
		}
		else
		{
			foundUIError = true;
		}
		if (foundUIError == true)
		{
			ShowVisualElement(coordTextUIDoc, "StateBox", true);
			ShowVisualElement(coordTextUIDoc, "ImageTick", false);
			ShowVisualElement(coordTextUIDoc, "ImageExclaim", true);
		}
		else
		{
			ShowVisualElement(coordTextUIDoc, "StateBox", true);
			ShowVisualElement(coordTextUIDoc, "ImageTick", true);
			ShowVisualElement(coordTextUIDoc, "ImageExclaim", false);
		}
	}


	// open the Help UI
	public void OnOpenHelp()
	{
		if (helpUIDoc != null)
		{
			helpUIDoc.rootVisualElement.visible = true;
		}
	}


	// close the Help UI
	public void OnCloseHelp()
	{
		if (helpUIDoc != null)
		{
			helpUIDoc.rootVisualElement.visible = false;
		}
	}


	public void OnLevel()
	{
		Vector3 cameraEulerAngles = gameObject.transform.eulerAngles;
		// don't mess with x rotation so we don't get thrown by special view points
		cameraEulerAngles.z = 0f;
		gameObject.transform.eulerAngles = cameraEulerAngles;
	}


	// aim camera at selected pointer from elevation 1 above ground
	public void OnStandOn()
	{
		if ((flying == true) && (selectionObj != null) && (selectionObj.activeSelf == true))
		{
			Vector3 selectionPos = selectionObj.transform.position;
			// camera 1m above pointer
			camBase.transform.position = new Vector3(selectionPos.x, (selectionPos.y + 1), selectionPos.z);
			// straight along z axis
			camBase.transform.eulerAngles = new Vector3(0f, 0f, 0f);
			// camera pointing along z axis with a slight downward tilt
			gameObject.transform.eulerAngles = new Vector3(15f, 0f, 0f);

			// potentially visibility toggling in flyMode_Orbit
			if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
			{
				StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
			}
			else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
			{
				StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
			}

			// cancel current moves
			animateMode = animateMode_None;
		}
	}


	// go to menu
	public void OnMenu()
	{
		// Loads the scene by name, so a scene called "Title" must be in the build.
		SceneManager.LoadScene("Title");
	}


	// move forward by the given distance
	public void DoMoveForward(float distance)
	{
		// use 'fake' object pointing the way we intend to move to check we're not going to end up running through a building
		Quaternion camBaseRotation = new Quaternion();
		// The trial copies camBase's heading, and camBase has no pitch, so forward moves stay
		// horizontal apart from the climb below.
		camBaseRotation.SetLookRotation(camBase.transform.forward, camBase.transform.up);
		fakeObj.transform.SetPositionAndRotation(camBase.transform.position, camBaseRotation);

		// check for collision - move up 1 unit for each collision found
		// (don't need to move down if there's no collision because no units)
		bool collisionFound = true;
		RaycastHit hit;
		Vector3 aDim = new Vector3(0.5f, 0.5f, 0.5f);
		// Climbs 1 unit per obstacle closer than distance + 1, then moves the full distance. The
		// camera can rise but never descend here.
		while (collisionFound == true)
		{
			// check for collision at new position
			collisionFound = Physics.BoxCast(fakeObj.transform.position, aDim, fakeObj.transform.forward, out hit);
			if (collisionFound == true)
			{
				if (hit.distance >= (distance + 1f))
				{
					// nothing close enough to get in the way of the proposed move so we stop checking
					collisionFound = false;
				}
				else
				{
					// move up 1 unit to try and beat the collision
					fakeObj.transform.position = new Vector3(fakeObj.transform.position.x, fakeObj.transform.position.y + 1, fakeObj.transform.position.z);
				}
			}
		}
		// NOTE: not checking for collision going down because there are no units there so position is fine
		fakeObj.transform.Translate(0f, 0f, distance);
		camBase.transform.position = fakeObj.transform.position;

		// potentially visibility toggling in flyMode_Orbit
		if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
		{
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
		}
		else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
		{
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
		}
	}


	// do animate move forward
	public void OnMoveForward()
	{
		if (flying == true)
		{
			animateMode = animateMode_MoveForwards;
			animateDistanceRemaining = animateMoveDistance;
		}
	}


	// move backwards by the given distance
	public void DoMoveBackwards(float distance)
	{
		// use 'fake' object pointing the way we intend to move to check we're not going to end up running through a building
		Quaternion camBaseRotation = new Quaternion();
		camBaseRotation.SetLookRotation(camBase.transform.forward, camBase.transform.up);
		fakeObj.transform.SetPositionAndRotation(camBase.transform.position, camBaseRotation);

		// rotate it to point in the appropriate direction; reverse angle of forward in this case
		fakeObj.transform.Rotate(0f, 180f, 0f);

		// check for collision - move up 1 unit for each collision found
		// (don't need to move down if there's no collision because no units)
		bool collisionFound = true;
		RaycastHit hit;
		Vector3 aDim = new Vector3(0.5f, 0.5f, 0.5f);
		while (collisionFound == true)
		{
			// check for collision at new position
			collisionFound = Physics.BoxCast(fakeObj.transform.position, aDim, fakeObj.transform.forward, out hit);
			if (collisionFound == true)
			{
				if (hit.distance >= (distance + 1f))
				{
					// nothing close enough to get in the way of the proposed move so we stop checking
					collisionFound = false;
				}
				else
				{
					// move up 1 unit to try and beat the collision
					fakeObj.transform.position = new Vector3(fakeObj.transform.position.x, fakeObj.transform.position.y + 1, fakeObj.transform.position.z);
				}
			}
		}
		// NOTE: not checking for collision going down because there are no units there so position is fine
		fakeObj.transform.Translate(0f, 0f, distance);
		camBase.transform.position = fakeObj.transform.position;

		// potentially visibility toggling in flyMode_Orbit
		if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
		{
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
		}
		else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
		{
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
		}
	}


	// do animate move backwards
	public void OnMoveBackwards()
	{
		if (flying == true)
		{
			animateMode = animateMode_MoveBackwards;
			animateDistanceRemaining = animateMoveDistance;
		}
	}


	// move left by the given distance
	public void DoMoveLeft(float distance)
	{
		// use 'fake' object pointing the way we intend to move to check we're not going to end up running through a building
		Quaternion camBaseRotation = new Quaternion();
		camBaseRotation.SetLookRotation(camBase.transform.forward, camBase.transform.up);
		fakeObj.transform.SetPositionAndRotation(camBase.transform.position, camBaseRotation);

		// rotate it to point in the appropriate direction; turn left from forward
		fakeObj.transform.Rotate(0f, -90f, 0f);

		// check for collision - move up 1 unit for each collision found
		// (don't need to move down if there's no collision because no units)
		bool collisionFound = true;
		RaycastHit hit;
		Vector3 aDim = new Vector3(0.5f, 0.5f, 0.5f);
		while (collisionFound == true)
		{
			// check for collision at new position
			collisionFound = Physics.BoxCast(fakeObj.transform.position, aDim, fakeObj.transform.forward, out hit);
			if (collisionFound == true)
			{
				if (hit.distance >= (distance + 1f))
				{
					// nothing close enough to get in the way of the proposed move so we stop checking
					collisionFound = false;
				}
				else
				{
					// move up 1 unit to try and beat the collision
					fakeObj.transform.position = new Vector3(fakeObj.transform.position.x, fakeObj.transform.position.y + 1, fakeObj.transform.position.z);
				}
			}
		}
		// NOTE: not checking for collision going down because there are no units there so position is fine
		fakeObj.transform.Translate(0f, 0f, distance);
		camBase.transform.position = fakeObj.transform.position;

		// potentially visibility toggling in flyMode_Orbit
		if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
		{
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
		}
		else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
		{
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
		}
	}


	// do animate move left
	public void OnMoveLeft()
	{
		if (flying == true)
		{
			animateMode = animateMode_MoveLeft;
			animateDistanceRemaining = animateMoveDistance;
		}
	}


	// move right by the given distance
	public void DoMoveRight(float distance)
	{
		// use 'fake' object pointing the way we intend to move to check we're not going to end up running through a building
		Quaternion camBaseRotation = new Quaternion();
		camBaseRotation.SetLookRotation(camBase.transform.forward, camBase.transform.up);
		fakeObj.transform.SetPositionAndRotation(camBase.transform.position, camBaseRotation);

		// rotate it to point in the appropriate direction; turn right from forward
		fakeObj.transform.Rotate(0f, 90f, 0f);

		// check for collision - move up 1 unit for each collision found
		// (don't need to move down if there's no collision because no units)
		bool collisionFound = true;
		RaycastHit hit;
		Vector3 aDim = new Vector3(0.5f, 0.5f, 0.5f);
		while (collisionFound == true)
		{
			// check for collision at new position
			collisionFound = Physics.BoxCast(fakeObj.transform.position, aDim, fakeObj.transform.forward, out hit);
			if (collisionFound == true)
			{
				if (hit.distance >= (distance + 1f))
				{
					// nothing close enough to get in the way of the proposed move so we stop checking
					collisionFound = false;
				}
				else
				{
					// move up 1 unit to try and beat the collision
					fakeObj.transform.position = new Vector3(fakeObj.transform.position.x, fakeObj.transform.position.y + 1, fakeObj.transform.position.z);
				}
			}
		}
		// NOTE: not checking for collision going down because there are no units there so position is fine
		fakeObj.transform.Translate(0f, 0f, distance);
		camBase.transform.position = fakeObj.transform.position;

		// potentially visibility toggling in flyMode_Orbit
		if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
		{
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
		}
		else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
		{
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
		}
	}


	// do animate move right
	public void OnMoveRight()
	{
		if (flying == true)
		{
			animateMode = animateMode_MoveRight;
			animateDistanceRemaining = animateMoveDistance;
		}
	}


	// turn right by the given angle
	public void DoTurnRight(float angle)
	{
		camBase.transform.Rotate(0f, angle, 0f);
	}


	// do animate turn right
	public void OnTurnRight()
	{
		if (flying == true)
		{
			animateMode = animateMode_TurnRight;
			animateAngleRemaining = animateTurnAngle;
		}
	}


	// turn left by the given angle
	public void DoTurnLeft(float angle)
	{
		// The angle is negated, so both turn animations pass a positive remaining angle.
		camBase.transform.Rotate(0f, (angle * -1), 0f);
	}


	// do animate turn left
	public void OnTurnLeft()
	{
		if (flying == true)
		{
			animateMode = animateMode_TurnLeft;
			animateAngleRemaining = animateTurnAngle;
		}
	}


	// move straight up with a tilt
	public void DoUp(float distance)
	{
		// use 'fake' object pointing the way we intend to move to check we're not going to collide with something
		Quaternion camBaseRotation = new Quaternion();
		camBaseRotation.SetLookRotation(camBase.transform.forward, camBase.transform.up);
		fakeObj.transform.SetPositionAndRotation(camBase.transform.position, camBaseRotation);

		// rotate it to point in the appropriate direction; up 90 degrees and reverse rotate 180 degrees
		fakeObj.transform.Rotate(-90f, 180f, 0f);

		// check for collision
		bool collisionFound = false;
		RaycastHit hit;
		Vector3 aDim = new Vector3(0.5f, 0.5f, 0.5f);
		collisionFound = Physics.BoxCast(fakeObj.transform.position, aDim, fakeObj.transform.forward, out hit);
		// A blocked climb is skipped entirely rather than shortened.
		if ((collisionFound == true) && (hit.distance >= (distance + 1f)))
		{
			// nothing close enough to get in the way of the proposed move
			collisionFound = false;
		}
		if (collisionFound == false)
		{
			camBase.transform.Translate(0f, distance, 0f);

			// potentially visibility toggling in flyMode_Orbit
			if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
			{
				StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
			}
			else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
			{
				StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
			}

			// add tilt similar to moving up via gestures
			Vector3 cameraEulerAngles = gameObject.transform.eulerAngles;
			// 5 metres = 15 degrees; 1 metre = 3 degrees
			float dAngle = distance / 5 * 15;
			float newX;
			// Pitch is capped at 90, straight down, so climbing never tips the view past vertical.
			if ((cameraEulerAngles.x <= 90) && (cameraEulerAngles.x + dAngle >= 90))
			{
				// would have been a lean-over
				newX = 90f;
			}
			else
			{
				newX = cameraEulerAngles.x + dAngle;
			}
			gameObject.transform.eulerAngles = new Vector3(newX, cameraEulerAngles.y, cameraEulerAngles.z);
		}
	}


	// do animate move up
	public void OnUp()
	{
		if (flying == true)
		{
			animateMode = animateMode_Up;
			animateDistanceRemaining = animateMoveDistance;
		}
	}


	// move straight down with a tilt
	public void DoDown(float distance)
	{
		// use 'fake' object pointing the way we intend to move to check we're not going to collide with something
		Quaternion camBaseRotation = new Quaternion();
		camBaseRotation.SetLookRotation(camBase.transform.forward, camBase.transform.up);
		fakeObj.transform.SetPositionAndRotation(camBase.transform.position, camBaseRotation);

		// rotate it to point in the appropriate direction; down 90 degrees and reverse rotate 180 degrees
		fakeObj.transform.Rotate(90f, 180f, 0f);

		// check for collision
		bool collisionFound = false;
		RaycastHit hit;
		Vector3 aDim = new Vector3(0.5f, 0.5f, 0.5f);
		collisionFound = Physics.BoxCast(fakeObj.transform.position, aDim, fakeObj.transform.forward, out hit);
		if ((collisionFound == true) && (hit.distance >= (distance + 1f)))
		{
			// nothing close enough to get in the way of the proposed move
			collisionFound = false;
		}
		if (collisionFound == false)
		{
			camBase.transform.Translate(0f, -distance, 0f);

			// potentially visibility toggling in flyMode_Orbit
			if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
			{
				StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
			}
			else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
			{
				StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
			}

			// remove tilt similar to moving down via gestures
			Vector3 cameraEulerAngles = gameObject.transform.eulerAngles;
			// 5 metres = 15 degrees; 1 metre = 3 degrees
			float dAngle = distance / 5 * 15;
			float newX;
			if (cameraEulerAngles.x - dAngle < 0)
			{
				// don't tilt up past level
				newX = 0;
			}
			else
			{
				newX = cameraEulerAngles.x - dAngle;
			}
			gameObject.transform.eulerAngles = new Vector3(newX, cameraEulerAngles.y, cameraEulerAngles.z);
		}
	}


	// do animate move down
	public void OnDown()
	{
		if (flying == true)
		{
			animateMode = animateMode_Down;
			animateDistanceRemaining = animateMoveDistance;
		}
	}


	// try for a LOS source to target and describe result
	public void OnCalcLOS()
	{
		if ((flying == true) && (selectionHexFaceIntf != null) &&(selectionTargetHexFaceIntf != null))
		{
			// Uses the current crest setting and the map's multi-sheet data, and shows the result
			// in the status label.
			CheckLOSFromSrcToTgt(selectionHexFaceIntf.hexLoc, selectionTargetHexFaceIntf.hexLoc, checkCrest, mapObj.theMultiSheetHexMap);
		}
	}


	// stop displaying LOS info
	public void OnClearLOS()
	{
		if (flying == true)
		{
			ClearLOSGameObjects();
		}
	}

	// open the Deadground panel
	public void OnOpenDeadgroundPanel()
	{
		if ((flying == true) && (selectionHexFaceIntf != null))
		{
			// This is modal like the coordinate panel, so it needs a source selected before it
			// opens.
			controlPanelOpen = true;
			if (deadgroundUIDoc != null)
			{
				deadgroundUIDoc.rootVisualElement.visible = true;
			}
		}
	}


	// close the Deadground panel
	public void OnCloseDeadgroundPanel()
	{
		controlPanelOpen = false;
		if (deadgroundUIDoc != null)
		{
			deadgroundUIDoc.rootVisualElement.visible = false;
		}
	}


	// handle a potentially valid deadground range indication in the the Deadground UI
	public void OnDeadgroundAction()
	{
		bool result = false;
		if (flying == true)
		{
			// Old markers are removed before the range is read, so invalid input still clears the
			// display.
			ClearLOSGameObjects();
			string input = "";
			if (deadgroundUIDoc != null)
			{
				VisualElement root = deadgroundUIDoc.rootVisualElement;
				TextField theInputField = root.Q("InputField") as TextField;
				if (theInputField != null)
				{
					input = theInputField.text;
				}
			}
			int indicatedRange = 0;
			// Accepts digits only, from 0 to 9999.
			if (Int32.TryParse(input, NumberStyles.None, null, out indicatedRange) && (indicatedRange >= 0) && (indicatedRange <= 9999))
			{
				HexLocation srcHexLoc = selectionHexFaceIntf.hexLoc;
				// 0 becomes max range entry on map sheet
				if (indicatedRange == 0)
				{
					// 0 means the map's maximum range. ProcessDeadgroundLoc never receives its own
					// "0 = unlimited" meaning from here.
					indicatedRange = mapObj.theMultiSheetHexMap.MaxRange;
				}
				ArrayList tgtHexLocList = null;
				ArrayList tgtHexLocRangeList = null;
				result = GenerateDeadgroundTgtLocList(srcHexLoc, indicatedRange, ref tgtHexLocList, ref tgtHexLocRangeList);
				// Each stage runs only while the previous one returned false, so false means
				// success.
				if (result == false)
				{
					// order the hexes by ascending range
					result = OrderLocListByAscIntList(tgtHexLocList, tgtHexLocRangeList);
				}
				if (result == false)
				{
					for (int i = 0; i < tgtHexLocList.Count; i++)
					{
						bool isClear = true;
						HexLocation tgtHexLoc = (HexLocation)tgtHexLocList[i];
						// the source hex can always see itself so don't check
						if (tgtHexLoc != srcHexLoc)
						{
							SetLabelText(mainUIDoc, "LabelStatus", "Ready");
							ArrayList losHexLocChainList = null;
							ArrayList losHitInfoList = null;
							LOSAnalysisResult theLOSResult = null;
							bool crestBlocksLOS = false;
							int crestDepth = 0;
							// A full LOS check per target hex, with the crest flag applied. A
							// blocked status or a blocking crest turns the hex red.
							result = DoLOSFromSrcToTgt(srcHexLoc, tgtHexLoc, checkCrest, mapObj.theMultiSheetHexMap, ref losHexLocChainList, ref losHitInfoList, ref theLOSResult, ref crestBlocksLOS, ref crestDepth);
							if ((result == false) && (theLOSResult != null))
							{
								if ((theLOSResult.losStatus != 0) || (crestBlocksLOS == true))
								{
									isClear = false;
								}
							}
						}
						// A true result from any check or failed instantiation stops marker
						// creation for all later hexes.
						if (result == false)
						{
							GameObject clearRedHexPrefabObject = null;
							if (isClear == true)
							{
								clearRedHexPrefabObject = losClearHexagonPrefab;
							}
							else
							{
								clearRedHexPrefabObject = losBlockedHexagonPrefab;
							}
							GameObject hexObject = Instantiate(clearRedHexPrefabObject);
							if (hexObject == null)
							{
								result = true;
							}
							else
							{
								Vector3 markerPos = tgtHexLoc.hexIntf.HexCentrePos();
								// The marker is raised 0.01 so it sits just above the hex surface.
								hexObject.transform.position = new Vector3(markerPos.x, (markerPos.y + 0.01f), markerPos.z);
								hexObject.transform.Rotate(0, 0, 90);
								// set HexLoccation reference
								HexFaceInterface theHexFaceInterface = hexObject.GetComponent<HexFaceInterface>();
								if (theHexFaceInterface != null)
								{
									// The marker's HexFaceInterface points at the real hex, so
									// clicks on a marker pick that hex.
									theHexFaceInterface.hexLoc = tgtHexLoc;
								}
								// keep track of generated markers
								if (losHexObjList == null)
								{
									losHexObjList = new ArrayList();
								}
								if (losHexObjList != null)
								{
									losHexObjList.Add(hexObject);
								}
							}
						}
					}
					if ((losHexObjList != null) && (losHexObjList.Count > 0))
					{
						StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonClearLOS", true));
					}
				}
			}
		}
	}


	// handle home button click event
	public void OnUIHomeClicked(ClickEvent evt)
	{
		// Handlers act only when the button itself is the target, so clicks bubbling from child
		// elements are ignored.
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// home action
			OnHome();
		}
	}


	// handle level off button click event - useful operation when done controlling orientation by some means other than gestures
	public void OnUILevelOffClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// level action
			OnLevel();
		}
	}


	// handle Look At button click event
	public void OnUILookAtClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// Disabled buttons still receive clicks. The enabled flag kept in userData is what
			// blocks the action.
			if (IsEnabledVisualElement(mainUIDoc, "ButtonLookAt") == true)
			{
				// run button click colour change effect
				StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

				// look at action
				OnLookAt();
			}
		}
	}


	// handle Look Down button click event
	public void OnUILookDownClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			if (IsEnabledVisualElement(mainUIDoc, "ButtonLookDown") == true)
			{
				// run button click colour change effect
				StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

				// look down action
				OnLookDown();
			}
		}
	}


	// handle Stand On button click event
	public void OnUIStandOnClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			if (IsEnabledVisualElement(mainUIDoc, "ButtonStandOn") == true)
			{
				VisualElement theVE = mainUIDoc.rootVisualElement.Q("ButtonStandOn");
				if (standOnActive == false)
				{
					// time to stand on - remember where we were
					lastStandOnModeTint = theVE.style.unityBackgroundImageTintColor;
					StyleColor newTint = new StyleColor(new Color(0.81f, 0.82f, 0.85f));
					theVE.style.unityBackgroundImageTintColor = newTint;
					camBase.transform.GetPositionAndRotation(out lastStandOnCamBasePosition, out lastStandOnCamBaseRotation);
					gameObject.transform.GetLocalPositionAndRotation(out lastStandOnCameraPosition, out lastStandOnCameraRotation);
					standOnActive = true;
					// stand on action
					OnStandOn();
				}
				else
				{
					// out of stand on - return to where we were
					theVE.style.unityBackgroundImageTintColor = lastStandOnModeTint;
					// Restoring the view can change height, so orbit availability is rechecked.
					camBase.transform.SetPositionAndRotation(lastStandOnCamBasePosition, lastStandOnCamBaseRotation);
					gameObject.transform.SetLocalPositionAndRotation(lastStandOnCameraPosition, lastStandOnCameraRotation);
					standOnActive = false;
					// potentially visibility toggling in flyMode_Orbit
					if ((CanOrbit() == true) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == false))
					{
						StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", true));
					}
					else if ((CanOrbit() == false) && (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true))
					{
						StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonOrbit", false));
					}
				}
			}
		}
	}


	// handle Move button click event
	public void OnUIMoveClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// indicate that it's been selected
			SetModeButton("ButtonMove");

			// move mode action
			OnMoveModeClick();
		}
	}


	// handle Zoom button click event
	public void OnUIZoomClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// indicate that it's been selected
			SetModeButton("ButtonZoom");

			// zoom mode action
			OnZoomModeClick();
		}
	}


	// handle PointerSrc button click event
	public void OnUIPointerSrcClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// indicate that it's been selected
			SetModeButton("ButtonPointerSrc");

			// pointer src mode action
			OnPointerModeClick();
		}
	}


	// handle PointerTgt button click event
	public void OnUIPointerTgtClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// indicate that it's been selected
			SetModeButton("ButtonPointerTgt");

			// pointer tgt mode action
			OnPointerTargetModeClick();
		}
	}


	// handle Orbit button click event
	public void OnUIOrbitClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// A disabled orbit button leaves the current mode and highlight unchanged.
			if (IsEnabledVisualElement(mainUIDoc, "ButtonOrbit") == true)
			{
				// indicate that it's been selected
				SetModeButton("ButtonOrbit");

				// orbit mode action
				OnOrbitModeClick();
			}
		}
	}


	// handle Rotate button click event
	public void OnUIRotateClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// indicate that it's been selected
			SetModeButton("ButtonRotate");

			// rotate mode action
			OnRotateModeClick();
		}
	}


	// handle Strafe button click event
	public void OnUIStrafeClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// indicate that it's been selected
			SetModeButton("ButtonStrafe");

			// strafe mode action
			OnStrafeModeClick();
		}
	}


	// handle Tilt button click event
	public void OnUITiltClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// indicate that it's been selected
			SetModeButton("ButtonTilt");

			// tilt mode action
			OnTiltModeClick();
		}
	}


	// handle Slide Key Open button click event
	public void OnUISlideClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// slide key open
			OnOpenKey();
		}
	}


	// handle Key UI close button click event
	public void OnUIKeyClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// close action
			OnCloseKey();
		}
	}


	// handle open Help button click event
	public void OnUIHelpClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// open action
			OnOpenHelp();
		}
	}


	// handle open Help UI close button click event
	public void OnUICloseHelpPanelClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// close action
			OnCloseHelp();
		}
	}


	// handle Menu button click event
	public void OnUIMenuClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// go to menu action
			OnMenu();
		}
	}


	// handle Coordinate button click event
	public void OnUIOpenCoordPanelClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// open action
			OnOpenCoordPanel();
		}
	}


	// handle Coordinate UI close button click event
	public void OnUICloseCoordPanelClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// close action
			OnCloseCoordPanel();
		}
	}


	// handle Coordinate UI Set Source button click event
	public void OnUISetSrcFromCoordClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// set source action
			SetSrcFromCoord();
		}
	}


	// handle Coordinate UI Set Target button click event
	public void OnUISetTgtFromCoordClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// set target action
			SetTgtFromCoord();
		}
	}


	// handle Forward button click event
	public void OnUIForwardClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// forward action
			OnMoveForward();
		}
	}


	// handle Backwards button click event
	public void OnUIBackwardsClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// backwards action
			OnMoveBackwards();
		}
	}


	// handle Left button click event
	public void OnUILeftClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// left action
			OnMoveLeft();
		}
	}


	// handle Right button click event
	public void OnUIRightClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// right action
			OnMoveRight();
		}
	}


	// handle Turn Right button click event
	public void OnUITurnRightClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// turn right action
			OnTurnRight();
		}
	}


	// handle Turn Left button click event
	public void OnUITurnLeftClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// turn left action
			OnTurnLeft();
		}
	}


	// handle Up button click event
	public void OnUIUpClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// up action
			OnUp();
		}
	}


	// handle Down button click event
	public void OnUIDownClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// Down action
			OnDown();
		}
	}


	// handle Calc LOS button click event
	public void OnUICalcLOSClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// calc LOS action
			OnCalcLOS();
		}
	}


	// handle Clear LOS button click event
	public void OnUIClearLOSClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// clear LOS action
			OnClearLOS();

			// visibility of Clear LOS handled in OnClearLOS action

			SetLabelText(mainUIDoc, "LabelStatus", "Ready");
		}
	}


	// handle Crest button click event
	public void OnUICrestClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// set flag up or down depending on current state
			if (checkCrest == true)
			{
				// Unproven Crest
				VisualElement el = mainUIDoc.rootVisualElement.Q("ButtonCrest");
				// The flag flips only when the new texture exists. With a missing texture the
				// button and behaviour stay as they were.
				Texture2D texture = noCrestButtonTexture2D;
				if(texture != null)
				{
					Background bg = Background.FromTexture2D(texture);
					el.style.backgroundImage = new StyleBackground(bg);
					checkCrest = false;
				}
			}
			else
			{
				// Proven Crest
				VisualElement el = mainUIDoc.rootVisualElement.Q("ButtonCrest");
				Texture2D texture = crestButtonTexture2D;
				if(texture != null)
				{
					Background bg = Background.FromTexture2D(texture);
					el.style.backgroundImage = new StyleBackground(bg);
					checkCrest = true;
				}
			}
		}
	}


	// handle Arty button click event
	public void OnUIArtyClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// set flag up or down depending on current state
			if (checkAsArty == true)
			{
				// SPOTTER - doesn't occupy hex
				VisualElement el = mainUIDoc.rootVisualElement.Q("ButtonArty");
				// The same rule applies here: the arty flag changes only when the matching texture
				// is set.
				Texture2D texture = noArtyButtonTexture2D;
				if(texture != null)
				{
					Background bg = Background.FromTexture2D(texture);
					el.style.backgroundImage = new StyleBackground(bg);
					checkAsArty = false;
				}
			}
			else
			{
				// ARTY - occupies hex
				VisualElement el = mainUIDoc.rootVisualElement.Q("ButtonArty");
				Texture2D texture = artyButtonTexture2D;
				if(texture != null)
				{
					Background bg = Background.FromTexture2D(texture);
					el.style.backgroundImage = new StyleBackground(bg);
					checkAsArty = true;
				}
			}
		}
	}


	// handle the Basic Movement Panel click
	public void OnUIBasicMovementPanelClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			// show or hide the element
			VisualElement move = mainUIDoc.rootVisualElement.Q("BasicMovementPanel");
			// Visibility toggles without layout change, so the panel keeps its space while hidden.
			if(move.visible == true)
			{
				move.visible = false;
			}
			else
			{
				move.visible = true;
			}
		}
	}


	// open the Deadground UI
	public void OnUIOpenDeadgroundPanelClicked(ClickEvent evt)
	{
		// open action
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// run button click colour change effect
			StartCoroutine(ButtonClickFeedback((VisualElement)evt.currentTarget));

			OnOpenDeadgroundPanel();
		}
	}


	// handle Deadground UI close button click event
	public void OnUICloseDeadgroundPanelClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// close action
			OnCloseDeadgroundPanel();
		}
	}


	// handle Deadground UI potential generate button click event
	public void OnUIDeadgroundActionClicked(ClickEvent evt)
	{
		if(evt.propagationPhase == PropagationPhase.AtTarget)
		{
			// generate action
			OnDeadgroundAction();
		}
	}


	// enact button click visual feedback
	public IEnumerator ButtonClickFeedback(VisualElement theElement)
	{
		// Per-element state lives in userData and is created on first use. It is shared with the
		// enable and disable logic.
		VisualElementData eleData = (VisualElementData)theElement.userData;
		if (eleData == null)
		{
			eleData = new VisualElementData();
			theElement.userData = eleData;
		}
		// A second click during the 0.1 s flash does nothing, so the saved tint is never the flash
		// colour.
		if ((eleData != null) && (eleData.doingFeedback == false))
		{
			eleData.doingFeedback = true;
			StyleColor oldTint = theElement.style.unityBackgroundImageTintColor;
			StyleColor newTint = new StyleColor(new Color(0.75f, 0.82f, 0.86f));
			theElement.style.unityBackgroundImageTintColor = newTint;
			yield return new WaitForSeconds(0.1f);
			theElement.style.unityBackgroundImageTintColor = oldTint;
			eleData.doingFeedback = false;
		}
	}


	// update colour of mode buttons based on which one is pressed
	public void ButtonModeFeedback(VisualElement theElement)
	{
		// remove pressed feedback from last pressed mode button
		if (lastModeElement != null)
		{
			// Restores the previous mode button's own tint before saving the new button's tint.
			// The order matters, or the pressed tint would be saved as the original.
			lastModeElement.style.unityBackgroundImageTintColor = lastModeTint;
		}

		// remember new colour
		lastModeTint = theElement.style.unityBackgroundImageTintColor;

		// and update display
		StyleColor newTint = new StyleColor(new Color(0.81f, 0.82f, 0.85f));
		theElement.style.unityBackgroundImageTintColor = newTint;
		lastModeElement = theElement;
	}


	// update colour of mode buttons based on which one is pressed
	public void SetModeButton(string name)
	{
		// mainUIDoc must be set. An unknown name leaves the highlight as it was.
		Button theButton = mainUIDoc.rootVisualElement.Q(name) as Button;

		if (theButton != null)
		{
			ButtonModeFeedback(theButton);
		}
	}


	// update text for a label on a UI
	public void SetLabelText(UIDocument theDoc, string labelName, string theText)
	{
		if (theDoc != null)
		{
			Label theLabel = theDoc.rootVisualElement.Q(labelName) as Label;
			if (theLabel != null)
			{
				theLabel.text = theText;
			}
		}
	}


	// set visibility of a visual element on a given UI
	public void ShowVisualElement(UIDocument theDoc, string elementName, bool visibleFlag)
	{
		if (theDoc != null)
		{
			VisualElement theVE = theDoc.rootVisualElement.Q(elementName);
			if (theVE != null)
			{
				theVE.visible = visibleFlag;
			}
		}
	}


	// is visual element enabled?
	public bool IsEnabledVisualElement(UIDocument theDoc, string elementName)
	{
		// An element with no userData, or one not found, reports as enabled. Only an explicit
		// disable makes it false.
		bool result = true;
		if (theDoc != null)
		{
			VisualElement theVE = theDoc.rootVisualElement.Q(elementName);
			if (theVE != null)
			{
				VisualElementData eleData = (VisualElementData)theVE.userData;
				if (eleData != null)
				{
					result = eleData.enabled;
				}
			}
		}
		return result;
	}


	// enable/disable visual element and visual effect as appropriate
	public IEnumerator EnableVisualElement(UIDocument theDoc, string elementName, bool enabledFlag)
	{
		if (theDoc != null)
		{
			VisualElement root = theDoc.rootVisualElement;
			VisualElement theElement = root.Q(elementName);
			if (theElement != null)
			{
				VisualElementData eleData = (VisualElementData)theElement.userData;
				if ((eleData != null) && (eleData.doingFeedback == true))
				{
					// Waits out any click flash so the flash's tint restore cannot overwrite the
					// disabled or enabled look.
					while (eleData.doingFeedback == true)
					{
						yield return new WaitForSeconds(0.1f);
					}
				}
				if (enabledFlag == true)
				{
					// we should check it if it's not already enabled
					if ((eleData != null) && (eleData.enabled == false))
					{
						eleData.enabled = enabledFlag;
						VisualElementEnabledModeFeedback(theElement, eleData.lastTint, eleData.lastOpacity);
					}
				}
				else
				{
					bool firstTimeToDisable = false;
					// we should check it if it's not already disabled
					if (eleData == null)
					{
						eleData = new VisualElementData();
						theElement.userData = eleData;
						firstTimeToDisable = true;
					}
					if (eleData != null)
					{
						if ((firstTimeToDisable == true) || (eleData.enabled == true))
						{
							// forceful cancellation of orbit mode via the orbit disabling
							if ((elementName == "ButtonOrbit") && (flyMode == flyMode_Orbit))
							{
								SetModeButton("ButtonPointerSrc");
								OnPointerModeClick();
							}

							eleData.enabled = enabledFlag;
							// The current tint and opacity are saved so re-enabling restores them
							// exactly. Repeat disables skip this, so the saved look is not
							// replaced by the grey one.
							eleData.lastTint = theElement.style.unityBackgroundImageTintColor;
							StyleColor lightTint = new StyleColor(new Color(0.62f, 0.62f, 0.62f));
							eleData.lastOpacity = theElement.style.opacity;
							StyleFloat lowOpacity = new StyleFloat(0.65f);
							VisualElementEnabledModeFeedback(theElement, lightTint, lowOpacity);

							firstTimeToDisable = false;
						}
					}
				}
			}
		}
	}


	// update visual element based on whether it's been enabled or disabled
	public void VisualElementEnabledModeFeedback(VisualElement theElement, StyleColor theTintColour, StyleFloat theOpacity)
	{
		theElement.style.unityBackgroundImageTintColor = theTintColour;
		theElement.style.opacity = theOpacity;
	}


	// can you sensibly orbit from the current position/angle?
	public bool CanOrbit()
	{
		bool result = false;
		// Orbit needs an active source marker and a camera at world height 13 or above.
		if ((selectionObj != null) && (selectionObj.activeSelf == true) && (gameObject.transform.position.y >= 13))
		{
			result = true;
		}
		return result;
	}


	// calculate a Line of Sight path from a SourceHex to TargetHex
	public bool DoLOSFromSrcToTgt(HexLocation srcHexLoc, HexLocation tgtHexLoc, bool checkCrest, MultiSheetHexMap theMultiSheetHexMap,
									ref ArrayList losHexLocChainList, ref ArrayList losHitInfoList, ref LOSAnalysisResult theLOSResult,
									ref bool crestBlocksLOS, ref int crestDepth)
	{
		bool result = false;

		bool usingAChainAnalysis = false;

		LineSegment trueLOSLineSegment = null;

		bool srHeightChange = false;
		bool tsHeightChange = false;

		// try for a particular specific segment between Src and Tgt
		RRLOSSegmentList zRRLOSSegmentList = null;
		// Railroad and town-street segment lists are tried first, and only those containing both
		// hexes count.
		if (theMultiSheetHexMap.RRLOSSegments != null)
		{
			zRRLOSSegmentList = theMultiSheetHexMap.RRLOSSegments.GetSegmentListContainingHexLocs(srcHexLoc, tgtHexLoc);
		}
		RRLOSSegmentList zTownStreetLOSSegmentList = null;
		if (theMultiSheetHexMap.TownStreetLOSSegments != null)
		{
			zTownStreetLOSSegmentList = theMultiSheetHexMap.TownStreetLOSSegments.GetSegmentListContainingHexLocs(srcHexLoc, tgtHexLoc);
		}
		if (((zRRLOSSegmentList != null) && (zRRLOSSegmentList.Count() > 0)) ||
				((zTownStreetLOSSegmentList != null) && (zTownStreetLOSSegmentList.Count() > 0)))
		{
			bool foundFinalCalc = false;
			int rIndex = 0;
			int tsIndex = 0;
			RRLOSSegment cRRLOSSegment = null;
			RRLOSSegment cTownStreetLOSSegment = null;
			while (foundFinalCalc == false)
			{
				// alternate between rr and ts segments if they both exists, else just go through rr's
				if ((zTownStreetLOSSegmentList != null) && (tsIndex < zTownStreetLOSSegmentList.Count()))
				{
					cTownStreetLOSSegment = zTownStreetLOSSegmentList.AtIndex(tsIndex);
					tsIndex++;
					if ((tsIndex == 1) && (zRRLOSSegmentList != null) && (rIndex < zRRLOSSegmentList.Count()))
					{
						cRRLOSSegment = zRRLOSSegmentList.AtIndex(rIndex);
						rIndex++;
					}
				}
				else
				{
					cRRLOSSegment = null;
					if ((zRRLOSSegmentList == null) || (zRRLOSSegmentList.Count() == 0) || (rIndex >= zRRLOSSegmentList.Count()))
					{
						// nothing left to try
						foundFinalCalc = true;
					}
					else
					{
						// Once the town-street list is used up, each further railroad segment is
						// tried again with every town-street segment from the start.
						if ((zTownStreetLOSSegmentList != null) && (zTownStreetLOSSegmentList.Count() > 0))
						{
							// reset TS index so we can alternate again
							tsIndex = 0;
							// refresh cached TS segment
							cTownStreetLOSSegment = zTownStreetLOSSegmentList.AtIndex(tsIndex);
							tsIndex++;
						}
						cRRLOSSegment = zRRLOSSegmentList.AtIndex(rIndex);
						rIndex++;
					}
				}

				// get HexLoc chain
				losHexLocChainList = null;
				srHeightChange = false;
				if (cRRLOSSegment != null)
				{
					// first RR chain
					losHexLocChainList = cRRLOSSegment.ExtractHexLocChain(srcHexLoc, tgtHexLoc);
					if (losHexLocChainList != null)
					{
						// A segment is used only when the chain runs through Railroad Cut or Town
						// terrain aligned with it. Otherwise the pair is skipped.
						srHeightChange = cRRLOSSegment.ContainsAlignedHexLocForTerrainInLocList("Railroad Cut", losHexLocChainList);
					}
				}
				tsHeightChange = false;
				if (cTownStreetLOSSegment != null)
				{
					if (losHexLocChainList == null)
					{
						// first TS chain
						losHexLocChainList = cTownStreetLOSSegment.ExtractHexLocChain(srcHexLoc, tgtHexLoc);
					}
					if (losHexLocChainList != null)
					{
						tsHeightChange = cTownStreetLOSSegment.ContainsAlignedHexLocForTerrainInLocList("Town", losHexLocChainList);
					}
				}

				// have we got something to test
				if ((foundFinalCalc == false) && ((srHeightChange == true) || (tsHeightChange == true)))
				{
					int nHexLocs = 0;
					if ((losHexLocChainList != null) && (losHexLocChainList.Count > 1))
					{
						// not counting source hex
						nHexLocs = (losHexLocChainList.Count - 1);
					}
					if (nHexLocs > 0)
					{
						// make sure new instance still has all the alg specific data
						LOSHitInfo.activeModule = LOSHitInfo.module_3DaysOfGettysburg3rdEdition;

						bool usingArtySystem = false;
						// Artillery rules apply only to chains of more than 4 hexes, even with the
						// arty flag on.
						if ((checkAsArty == true) && (losHexLocChainList.Count > 4))
						{
							usingArtySystem = true;
						}

						theLOSResult = LOSHitInfo.AnalyseLOS(losHexLocChainList, nHexLocs, losHitInfoList, usingArtySystem, srHeightChange, tsHeightChange, cRRLOSSegment, cTownStreetLOSSegment);

						if (foundFinalCalc == false)
						{
							if (theLOSResult == null)
							{
								// reset cached segments to move on to trying another segment pair
								cTownStreetLOSSegment = null;
							}
							else
							{
								crestBlocksLOS = false;
								crestDepth = 0;

								if (theLOSResult.losStatus == 0)
								{
									bool sloped = false;
									if (foundFinalCalc == false)
									{
										// The crest depth is found only for clear, sloped LOS with
										// crest checks on. A blocking crest rejects this segment
										// pair and tries the next.
										if ((checkCrest == true) && (LOSHitInfo.IsSlopedLOS(losHexLocChainList, srHeightChange, tsHeightChange, cRRLOSSegment, cTownStreetLOSSegment, ref sloped)))
										{
											result = LOSHitInfo.CalcCrestDepth(losHexLocChainList, sloped, losHitInfoList, srHeightChange, tsHeightChange, cRRLOSSegment, cTownStreetLOSSegment, ref crestDepth);
											if (crestDepth > 0)
											{
												LineSegment losLineSegment = null;
												if (srHeightChange == true)
												{
													losLineSegment = cRRLOSSegment.losLineSegment;
												}
												else
												{
													losLineSegment = cTownStreetLOSSegment.losLineSegment;
												}

												result = LOSHitInfo.CalcLineSegmentReverseCrestDepth(losHexLocChainList, sloped, crestDepth, losLineSegment, srHeightChange, tsHeightChange, cRRLOSSegment, cTownStreetLOSSegment, ref crestBlocksLOS);

												if (result == false)
												{
													if (crestBlocksLOS == true)
													{
														// the crest will block the LOS
														cTownStreetLOSSegment = null;
													}
													else
													{
														// we've found it. use this one
														foundFinalCalc = true;
														// we've got something useful
														usingAChainAnalysis = true;
													}
												}
												else
												{
													cTownStreetLOSSegment = null;
												}
											}
											else
											{
												foundFinalCalc = true;
												// we've got something useful
												usingAChainAnalysis = true;
											}
										}
										else
										{
											foundFinalCalc = true;
											// we've got something useful
											usingAChainAnalysis = true;
										}
									}
								}
								else
								{
									// reset cached segments to move on to trying another segment pair
									cTownStreetLOSSegment = null;
								}
							}
						}
					}
					else
					{
						// reset cached segments to move on to trying another segment pair
						cTownStreetLOSSegment = null;
					}
				}
				else
				{
					// reset cached segments to move on to trying another segment pair
					cTownStreetLOSSegment = null;
				}
			}
		}

		// The general line is used when no special segment gave a clear, accepted chain.
		if (usingAChainAnalysis == false)
		{
			// didn't find a usable railroad or town street special segment, so check a more general Src-Tgt orientated line

			// reset these
			losHexLocChainList = null;
			losHitInfoList = null;
			theLOSResult = null;
			crestBlocksLOS = false;
			crestDepth = 0;

			// set up line segment from src centre to target centre
			Vector3 aPos = srcHexLoc.hexIntf.HexCentrePos();
			Vector3 bPos = tgtHexLoc.hexIntf.HexCentrePos();
			float aZ = aPos.z;
			float aX = aPos.x;
			float bZ = bPos.z;
			float bX = bPos.x;

			// The line is built from Z,X pairs of the hex centres, in that argument order.
			trueLOSLineSegment = LineSegment.MakeLineSegment(aZ, aX, bZ, bX);
			if (trueLOSLineSegment != null)
			{
				trueLOSLineSegment.CalcLineEquation();

				losHitInfoList = null;

				// as we'd usually hope alignment with hex grain will occur, before checking actual line segment, start by checking hex grains and alt grains
				int method = losType_general;

				// Hex grains are tried first, then alternate grains, then a full trace of the
				// line. The method used decides which reverse crest calculation runs later.
				losHitInfoList = LOSHitInfo.ScanHexGrainsForHexLoc(srcHexLoc, tgtHexLoc);
				if ((losHitInfoList == null) || (losHitInfoList.Count == 0))
				{
					losHitInfoList = LOSHitInfo.ScanAlternateHexGrainsForHexLoc(srcHexLoc, tgtHexLoc);
					if ((losHitInfoList != null) && (losHitInfoList.Count > 0))
					{
						method = losType_altGrain;
					}
				}
				else
				{
					method = losType_grain;
				}

				// if neither hex grains nor alternate hex grains delivered a usable chain of intersections with the actual LOS line segment
				// fall back to tracing the LOS line segment through every hex and face it crosses
				ArrayList donePointList = new ArrayList();

				if ((losHitInfoList == null) || (losHitInfoList.Count == 0))
				{
					losHitInfoList = srcHexLoc.TraceLineSegment(trueLOSLineSegment, donePointList, srcHexLoc, tgtHexLoc);
				}

				// convert hit info list to list of hex locations for distance calculations
				losHexLocChainList = new ArrayList();
				bool foundExport = false;
				int nHexes = 0;
				nHexes = LOSHitInfo.CalcFaceTotal(losHitInfoList, srcHexLoc, tgtHexLoc, null, losHexLocChainList, ref foundExport);
				// When the face count finds no exit from the chain, LOS is blocked at the last hex
				// reached, with status 1.
				if ((foundExport == false) && (losHexLocChainList != null) && (losHexLocChainList.Count > 0))
				{
					HexLocation lastHexLoc = (HexLocation)losHexLocChainList[losHexLocChainList.Count - 1];
					string blockingReason = "No LOS path at hex " + lastHexLoc.GetHexID();
					theLOSResult = LOSAnalysisResult.MakeBlockedLOSAnalysisResult(1, lastHexLoc, blockingReason);
				}

				if ((theLOSResult == null) || (theLOSResult.losStatus != 1))
				{
					if (nHexes != 0)
					{
						// make sure new instance still has all the alg specific data
						LOSHitInfo.activeModule = LOSHitInfo.module_3DaysOfGettysburg3rdEdition;

						bool usingArtySystem = false;
						// This applies the same more-than-4-hexes rule for artillery as the
						// segment path.
						if ((checkAsArty == true) && (losHexLocChainList.Count > 4))
						{
							usingArtySystem = true;
						}

						theLOSResult = LOSHitInfo.AnalyseLOS(losHexLocChainList, nHexes, losHitInfoList, usingArtySystem, false, false, null, null);
						if (theLOSResult != null)
						{
							crestBlocksLOS = false;
							crestDepth = 0;

							if (theLOSResult.losStatus == 0)
							{
								bool sloped = false;
								if ((checkCrest == true) && (LOSHitInfo.IsSlopedLOS(losHexLocChainList, false, false, null, null, ref sloped)))
								{
									result = LOSHitInfo.CalcCrestDepth(losHexLocChainList, sloped, losHitInfoList, false, false, null, null, ref crestDepth);
									if (crestDepth > 0)
									{
										if (method == losType_grain)
										{
											result = LOSHitInfo.CalcHexGrainReverseCrestDepth(losHexLocChainList, sloped, crestDepth, ref crestBlocksLOS);
										}
										else if (method == losType_altGrain)
										{
											result = LOSHitInfo.CalcAlternateHexGrainReverseCrestDepth(losHexLocChainList, sloped, crestDepth, losHitInfoList, ref crestBlocksLOS);
										}
										else if (method == losType_general)
										{
											result = LOSHitInfo.CalcLineSegmentReverseCrestDepth(losHexLocChainList, sloped, crestDepth, trueLOSLineSegment, false, false, null, null, ref crestBlocksLOS);
										}
										else
										{
											// The method is always one of the three types above,
											// so this branch only guards against a new type being
											// added.
											result = true;
										}
									}
								}
							}
						}
					}
				}
			}
		}

		return result;
	}


	// calculate a Line of Sight path from a SourceHex to TargetHex describing the result in a purely textual way
	public bool CheckLOSFromSrcToTgt(HexLocation srcHexLoc, HexLocation tgtHexLoc, bool checkCrest, MultiSheetHexMap theMultiSheetHexMap)
	{
		bool result = false;

		SetLabelText(mainUIDoc, "LabelStatus", "Ready");

		ArrayList losHexLocChainList = null;
		ArrayList losHitInfoList = null;
		LOSAnalysisResult theLOSResult = null;
		bool crestBlocksLOS = false;
		int crestDepth = 0;

		// The outputs come back through the refs. Only theLOSResult decides what is shown.
		result = DoLOSFromSrcToTgt(srcHexLoc, tgtHexLoc, checkCrest, theMultiSheetHexMap,
									ref losHexLocChainList, ref losHitInfoList, ref theLOSResult, ref crestBlocksLOS, ref crestDepth);

		if (theLOSResult == null)
		{
			// couldn't figure it out
			SetLabelText(mainUIDoc, "LabelStatus", "No LOS result!");
		}
		else
		{
			if (theLOSResult.losStatus == 0)
			{
				SetLabelText(mainUIDoc, "LabelStatus", "LOS clear");

				// A blocking crest overrides the clear message even though the status itself is
				// clear.
				if (crestBlocksLOS == true)
				{
					SetLabelText(mainUIDoc, "LabelStatus", "Crest blocks LOS");
				}
			}
			else
			{
				SetLabelText(mainUIDoc, "LabelStatus", theLOSResult.blockingReason);
			}

			// clear out any old GameObjects representing a previous LOS calculation
			result = ClearLOSGameObjects();

			// set up GameObjects representing this LOS path
			result = GenerateLOSObjects(losHexLocChainList, losHitInfoList, theLOSResult, crestBlocksLOS, crestDepth);
		}

		return result;
	}


	// clear out game objects previously set up to visually represent the LOS in action
	public bool ClearLOSGameObjects()
	{
		bool result = false;

		if ((losHexObjList != null) && (losHexObjList.Count > 0))
		{
			for (int i = 0; i < losHexObjList.Count; i++)
			{
				Destroy((GameObject)losHexObjList[i]);
			}
			// The list object is kept and emptied, so later adds reuse it.
			losHexObjList.Clear();

			// update UI visibility
			StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonClearLOS", false));
		}

		return result;
	}


	// set up red/clear LOS markers to visulise data from CheckLOSFromSrcToTgt
	public bool GenerateLOSObjects(ArrayList theLOSHexLocChainList, ArrayList theLOSHitInfoList, LOSAnalysisResult theLOSResult, bool theCrestBlocksLOS, int theCrestDepth)
	{
		bool result = false;

		if ((theLOSHexLocChainList != null) && (theLOSHexLocChainList.Count > 0))
		{
			HexLocation firstHexLoc = null;
			firstHexLoc = (HexLocation)theLOSHexLocChainList[0];
			HexLocation lastHexLoc = (HexLocation)theLOSHexLocChainList[theLOSHexLocChainList.Count - 1];
			int firstLevel = firstHexLoc.GetLevel();
			int lastLevel = lastHexLoc.GetLevel();
			bool upping = false;
			// Compares the first and last hex levels. When the end is lower than the start, the
			// crest depth counts from the start of the chain. Otherwise it counts back from the
			// end.
			if (lastLevel < firstLevel)
			{
				upping = true;
			}

			bool foundBlockingHexLoc = false;
			for (int i = 0; i < theLOSHexLocChainList.Count; i++)
			{
				// now walk along the chain from source to target generating markers to show how the line of sight works and what/where it hits
				HexLocation hexLoc = null;
				HexLocation adjHexLoc = null;
				bool entering = false;
				int hexTerrainType = 0;
				result = LOSHitInfo.GetHexLocFromChainAtIndex(theLOSHexLocChainList, i, theLOSHitInfoList, ref hexLoc, ref adjHexLoc, ref entering, ref hexTerrainType);

				bool atCrest = true;
				if (theCrestBlocksLOS == true)
				{
					// With a blocking crest, hexes beyond the crest depth are red. Example: with
					// 10 hexes, depth 3 and not upping, indices above 6 are red.
					if ((((i > theCrestDepth) && (upping == true)) || ((i > (theLOSHexLocChainList.Count - 1 - theCrestDepth)) && (upping == false))))
					{
						// don't show clear indicator after calculated crest depth
						atCrest = false;
					}
				}
				else
				{
					// Without a crest block, the blocking hex itself stays clear, and every hex
					// after it turns red.
					if(foundBlockingHexLoc == true)
					{
						atCrest = false;
					}
					else if(theLOSResult.losStatus != 0)
					{
						if((theLOSResult.blockingHexLoc == hexLoc) || (theLOSResult.blockingHexLoc == adjHexLoc))
						{
							foundBlockingHexLoc = true;
						}
					}
				}

				GameObject hexPrefabObject = null;
				if (atCrest == true)
				{
					hexPrefabObject = losClearHexagonPrefab;
				}
				else
				{
					hexPrefabObject = losBlockedHexagonPrefab;
				}
				GameObject hexObject = Instantiate(hexPrefabObject);
				if (hexObject == null)
				{
					result = true;
				}
				else
				{
					Vector3 markerPos = hexLoc.hexIntf.HexCentrePos();
					hexObject.transform.position = new Vector3(markerPos.x, (markerPos.y + 0.01f), markerPos.z);
					hexObject.transform.Rotate(0, 0, 90);
					// set HexLoccation reference
					HexFaceInterface theHexFaceInterface = hexObject.GetComponent<HexFaceInterface>();
					if (theHexFaceInterface != null)
					{
						theHexFaceInterface.hexLoc = hexLoc;
					}
					// keep track of generated markers
					if (losHexObjList == null)
					{
						losHexObjList = new ArrayList();
					}
					if (losHexObjList != null)
					{
						losHexObjList.Add(hexObject);
					}
				}

				// Hits on a hex face carry the hex across the face, which gets its own marker in
				// the same colour.
				if (adjHexLoc != null)
				{
					// could have null component for last entry after entering final hexLoc
					hexObject = Instantiate(hexPrefabObject);
					if (hexObject == null)
					{
						result = true;
					}
					else
					{
						Vector3 markerPos = adjHexLoc.hexIntf.HexCentrePos();
						hexObject.transform.position = new Vector3(markerPos.x, (markerPos.y + 0.01f), markerPos.z);
						hexObject.transform.Rotate(0, 0, 90);
						// set HexLoccation reference
						HexFaceInterface theHexFaceInterface = hexObject.GetComponent<HexFaceInterface>();
						if (theHexFaceInterface != null)
						{
							theHexFaceInterface.hexLoc = adjHexLoc;
						}
						// keep track of generated markers
						if (losHexObjList == null)
						{
							losHexObjList = new ArrayList();
						}
						if (losHexObjList != null)
						{
							losHexObjList.Add(hexObject);
						}
					}
				}
			}

			if ((losHexObjList != null) && (losHexObjList.Count > 0))
			{
				// update UI visibility
				StartCoroutine(EnableVisualElement(mainUIDoc, "ButtonClearLOS", true));
			}
		}

		return result;
	}
}
