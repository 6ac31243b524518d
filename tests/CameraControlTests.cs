/*
 * Each test drives the scene through text actions given to Act, such as "click <doc> <element>"
 * and "type <doc> <element> <text>", and then checks label texts, element visibility, the LOS
 * marker objects and the camera transforms. Picking hexes goes through the coordinate panel, which
 * sets the source and then the target. IsShown reads a single element's visible flag, while whole
 * panels are checked on their root element. Markers turns the marker objects into the ids of the
 * hexes they stand on, and the tests compare those ids as ordered arrays.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The user's jobs, typed as the example's actions into the scene of sheet GB and seen as the
// example shows them.
public class CameraControlTests : SceneTest
{
	/// <summary>
	/// This reads only the named element's own flag, so an element can report that it is shown
	/// while its document's root is hidden.
	/// </summary>
	private bool IsShown(string theDocName, string theElementName)
	{
		return scene.docs[theDocName].rootVisualElement.Q(theElementName).visible;
	}

	/// <summary>
	/// An instantiated copy carries the "(Clone)" suffix, so the names passed in are, for example,
	/// "LOSClear(Clone)". The ids come back in the order FindObjectsOfType gives them.
	/// </summary>
	private string[] Markers(string theName)
	{
		return Object.FindObjectsOfType<HexFaceInterface>().Where(face => face.gameObject.name == theName).Select(face => face.hexLoc.GetHexID()).ToArray();
	}

	private void SetSourceAndTarget(string theSrc, string theTgt)
	{
		// The source is confirmed by ButtonPointerGo and the target by ButtonPointerTargetGo, and
		// then the panel is closed.
		Act("click main ButtonCoordText", "type coord InputField " + theSrc, "click coord ButtonPointerGo", "type coord InputField " + theTgt, "click coord ButtonPointerTargetGo", "click coord ButtonClose");
	}

	[Fact]
	public void StartLooksDownOnTheCentreHexWithNothingPicked()
	{
		Vector3 centre = scene.map.GetCentreHexFaceInterface().HexCentrePos();

		Assert.True(scene.camera.transform.position == centre + new Vector3(0f, 80f, 0f));
		Assert.Equal(90f, scene.camera.transform.eulerAngles.x, 0.01f);
		Assert.Equal("Src: -", Text("LabelSrc"));
		Assert.Equal("Tgt: -", Text("LabelTgt"));
		Assert.Equal("Ready", Text("LabelStatus"));
		// While no source or target is picked, the view, LOS, deadground and orbit buttons are
		// listed as disabled.
		Assert.Contains("Disabled: ButtonLookAt, ButtonLookDown, ButtonStandOn, ButtonCalcLOS, ButtonClearLOS, ButtonDeadground, ButtonOrbit", Example.Show(scene));
	}

	[Fact]
	public void CoordinatePanelSetsSourceAndTargetOrShowsTheExclaim()
	{
		Act("click main ButtonCoordText", "type coord InputField 3516", "click coord ButtonPointerGo");
		Assert.Equal("Src: 3516:Clear:Railroad", Text("LabelSrc"));
		Assert.True(IsShown("coord", "ImageTick"));
		// The test checks only the x and z of the camera base, and not its height.
		Assert.Equal(206f, scene.camBase.transform.position.z, 0.001f);
		Assert.Equal(110.88f, scene.camBase.transform.position.x, 0.01f);

		Act("type coord InputField 3519", "click coord ButtonPointerTargetGo");
		Assert.Equal("Tgt: 3519:Clear:Pike:Run", Text("LabelTgt"));

		// Each round first sets 3520 as the target and then enters an input that is refused, one
		// of them being the source hex 3516 itself. The exclaim replaces the tick each time, and
		// the target stays 3520, as the check after the loop shows.
		foreach (string input in new string[] { "6934", "ab", "3516" })
		{
			Act("type coord InputField 3520", "click coord ButtonPointerTargetGo", "type coord InputField " + input, "click coord ButtonPointerTargetGo");
			Assert.True(IsShown("coord", "ImageExclaim"));
			Assert.False(IsShown("coord", "ImageTick"));
		}
		Assert.Equal("Tgt: 3520:Town:Pike:Road:Run", Text("LabelTgt"));

		Act("click coord ButtonClose");
		Assert.False(scene.docs["coord"].rootVisualElement.visible);
	}

	[Fact]
	public void CalcLOSShowsTheResultAndMarksTheChain()
	{
		SetSourceAndTarget("3516", "3519");
		Act("click main ButtonCalcLOS");
		Assert.Equal("Higher than average hex elevation at hex 3518 [SR 10.24: 3rd bullet]", Text("LabelStatus"));
		// The line is clear from the source as far as 3518, and the target beyond it is marked as
		// blocked.
		Assert.Equal(new string[] { "3516", "3517", "3518" }, Markers("LOSClear(Clone)"));
		Assert.Equal(new string[] { "3519" }, Markers("LOSBlocked(Clone)"));

		// Clearing removes the markers and resets the status, so a new pair can be calculated
		// straight away.
		Act("click main ButtonClearLOS");
		Assert.Empty(Markers("LOSClear(Clone)"));
		Assert.Equal("Ready", Text("LabelStatus"));

		SetSourceAndTarget("4005", "4007");
		Act("click main ButtonCalcLOS");
		Assert.Equal("LOS clear", Text("LabelStatus"));
		Assert.Equal(3, Markers("LOSClear(Clone)").Length);
	}

	[Fact]
	public void CrestAndArtyButtonsToggleTheirImageAndSetting()
	{
		// from 3805 (6) down the column to 3809 (4): 3806 and 3807 are at the crest's level,
		// and 3804 behind the source is lower, so the crest blocks
		SetSourceAndTarget("3805", "3809");
		Act("click main ButtonCalcLOS");
		Assert.Equal("Crest blocks LOS", Text("LabelStatus"));
		Assert.Equal(new string[] { "3808", "3809" }, Markers("LOSBlocked(Clone)"));

		// Turning the crest off makes the same line clear.
		Act("click main ButtonCrest", "click main ButtonCalcLOS");
		Assert.Equal("LOS clear", Text("LabelStatus"));
		Assert.Contains("Crest button: NoCrest, arty button: default", Example.Show(scene));

		// Arty is turned on, and the second click on ButtonCrest turns the crest back on.
		Act("click main ButtonArty", "click main ButtonCrest");
		Assert.Contains("Crest button: Crest, arty button: Arty", Example.Show(scene));
	}

	[Fact]
	public void DeadgroundMarksEachHexInRange()
	{
		// the panel opens only once there is a source
		Act("click main ButtonDeadground");
		Assert.False(scene.docs["deadground"].rootVisualElement.visible);

		Act("click main ButtonCoordText", "type coord InputField 3516", "click coord ButtonPointerGo", "click coord ButtonClose", "click main ButtonDeadground", "type deadground InputField 3", "click deadground ButtonAction");
		// A range of 3 around the source covers 1 + 6·(1+2+3) = 37 hexes, and each of them gets
		// exactly one marker.
		Assert.Equal(37, Markers("LOSClear(Clone)").Length + Markers("LOSBlocked(Clone)").Length);
		Assert.Contains("3816", Markers("LOSBlocked(Clone)"));

		Act("type deadground InputField 0", "click deadground ButtonAction");
		// A range of 0 does not mark zero hexes; it marks 2044.
		Assert.Equal(2044, Markers("LOSClear(Clone)").Length + Markers("LOSBlocked(Clone)").Length);

		Act("type deadground InputField ab", "click deadground ButtonAction");
		// Input that is not a number leaves no object whose name starts with LOS, so the earlier
		// markers are gone as well.
		Assert.DoesNotContain(Object.FindObjectsOfType<HexFaceInterface>(), face => face.gameObject.name.StartsWith("LOS"));
	}

	[Fact]
	public void KeyHelpAndMovementPanelsOpenAndClose()
	{
		// ButtonBasicMovementPanel switches the panel, so the second click in the next Act shows
		// it again.
		Act("click main ButtonSlide", "click main ButtonHelp", "click main ButtonBasicMovementPanel");
		Assert.True(scene.docs["key"].rootVisualElement.visible);
		Assert.True(scene.docs["help"].rootVisualElement.visible);
		Assert.False(IsShown("main", "BasicMovementPanel"));

		Act("click key ButtonKey", "click help ButtonClose", "click main ButtonBasicMovementPanel");
		Assert.False(scene.docs["key"].rootVisualElement.visible);
		Assert.False(scene.docs["help"].rootVisualElement.visible);
		Assert.True(IsShown("main", "BasicMovementPanel"));
	}

	[Fact]
	public void MenuAsksForTheTitleScene()
	{
		Act("click main ButtonMenu");
		// The stub's SceneManager records the scene name it is asked to load, and the test reads
		// that name back.
		Assert.Equal("Title", SceneManager.requestedSceneName);
	}
}
