using UnityEngine;
using Xunit;

// The camera and mouse jobs on sheet GB, typed as the example's actions. The start view looks
// straight down from 80 above the centre hex 4017 (114.35, 4.01, 236), heading along -x, so the
// screen's right is +z (higher columns) and its top is -x (lower rows); at that height one
// pixel is about 0.085 units on the ground.
public class CameraMouseTests : SceneTest
{
	private Vector3 HexPos(int theHexNumber)
	{
		return Hex(theHexNumber).hexIntf.HexCentrePos();
	}

	private static void AssertNear(Vector3 theExpected, Vector3 theActual)
	{
		Assert.True((theExpected - theActual).magnitude < 0.01f, "expected " + theExpected + " but was " + theActual);
	}

	private void SetSource(string theHex)
	{
		Act("click main ButtonCoordText", "type coord InputField " + theHex, "click coord ButtonPointerGo", "click coord ButtonClose");
	}

	[Fact]
	public void HomeLookAtAndLookDownAimTheCamera()
	{
		SetSource("3516");
		Act("click main ButtonHome");
		AssertNear(HexPos(4017) + new Vector3(0f, 80f, 0f), scene.camBase.transform.position);
		AssertNear(new Vector3(90f, 270f, 0f), scene.camera.transform.eulerAngles);

		Act("click main ButtonLookAt");
		Vector3 toMarker = (HexPos(3516) - scene.camera.transform.position).normalized;
		Assert.Equal(1f, Vector3.Dot(toMarker, scene.camera.transform.forward), 0.0001f);
		Assert.Equal(0f, scene.camBase.transform.eulerAngles.x, 0.001f);

		Act("click main ButtonLookDown");
		AssertNear(HexPos(3516) + new Vector3(0f, 80f, 0f), scene.camBase.transform.position);
		AssertNear(new Vector3(0f, -1f, 0f), scene.camera.transform.forward);
	}

	[Fact]
	public void StandOnAndBack()
	{
		SetSource("3516");
		Act("click main ButtonStandOn");
		AssertNear(HexPos(3516) + new Vector3(0f, 1f, 0f), scene.camera.transform.position);
		AssertNear(new Vector3(15f, 0f, 0f), scene.camera.transform.eulerAngles);

		Act("click main ButtonStandOn");
		AssertNear(HexPos(3516) + new Vector3(0f, 80f, 0f), scene.camera.transform.position);
		AssertNear(new Vector3(90f, 270f, 0f), scene.camera.transform.eulerAngles);
	}

	[Fact]
	public void BasicMovementAnimatesOverTheFrames()
	{
		Vector3 start = scene.camBase.transform.position;
		Act("click main ButtonForward");
		Assert.True(scene.camBase.transform.position.x > start.x - 5f);
		Act("frames 30");
		AssertNear(start + new Vector3(-5f, 0f, 0f), scene.camBase.transform.position);

		Act("click main ButtonRight", "frames 30", "click main ButtonTurnRight", "frames 30");
		AssertNear(start + new Vector3(-5f, 0f, 5f), scene.camBase.transform.position);
		Assert.Equal(285f, scene.camBase.transform.eulerAngles.y, 0.01f);

		// up keeps the camera pointing straight down; down tilts it 15 up from there
		Act("click main ButtonUp", "frames 30", "click main ButtonDown", "frames 30");
		Assert.Equal(start.y, scene.camBase.transform.position.y, 0.01f);
		Assert.Equal(75f, scene.camera.transform.eulerAngles.x, 0.01f);
	}

	[Fact]
	public void MoveClimbsOverAHigherStack()
	{
		// standing on 3803 (level 4), forward runs past the corner of 3903 (level 5)
		SetSource("3803");
		Act("click main ButtonStandOn", "click main ButtonForward", "frames 30");
		AssertNear(HexPos(3803) + new Vector3(0f, 2f, 5f), scene.camBase.transform.position);
	}

	[Fact]
	public void DragsMoveRotateZoomTiltAndStrafe()
	{
		Vector3 start = scene.camBase.transform.position;
		// a drag to the right moves camBase 100 units to the right of its heading
		Act("drag 960 540 1060 540");
		AssertNear(start + new Vector3(0f, 0f, 100f), scene.camBase.transform.position);

		Act("click main ButtonZoom", "drag 960 540 960 560");
		AssertNear(start + new Vector3(0f, -20f, 100f), scene.camBase.transform.position);

		Act("click main ButtonRotate", "drag 960 540 990 530");
		Assert.Equal(300f, scene.camBase.transform.eulerAngles.y, 0.01f);
		Assert.Equal(80f, scene.camera.transform.eulerAngles.x, 0.01f);

		Act("click main ButtonTilt", "drag 960 540 980 540");
		Assert.Equal(20f, scene.camera.transform.eulerAngles.z, 0.01f);
		Act("click main ButtonLevelOff");
		Assert.Equal(0f, scene.camera.transform.eulerAngles.z, 0.01f);
		Assert.Equal(80f, scene.camera.transform.eulerAngles.x, 0.01f);

		Act("click main ButtonStrafe", "drag 960 540 1000 540");
		Assert.Equal(340f, scene.camBase.transform.eulerAngles.y, 0.01f);
	}

	[Fact]
	public void ZoomIsSkippedWhenBlocked()
	{
		// straight down, the face of 4017 is 79.5 below the bottom of the camera's box
		Act("click main ButtonZoom", "drag 960 540 960 619");
		AssertNear(HexPos(4017) + new Vector3(0f, 80f, 0f), scene.camBase.transform.position);
		Act("drag 960 540 960 618");
		AssertNear(HexPos(4017) + new Vector3(0f, 2f, 0f), scene.camBase.transform.position);
	}

	[Fact]
	public void OrbitTurnsAboutTheSourceMarker()
	{
		SetSource("3516");
		Act("click main ButtonHome", "click main ButtonOrbit", "drag 960 540 1050 540");
		// (3.47, 80, 30) from the marker turns to (30, 80, -3.47)
		AssertNear(HexPos(3516) + new Vector3(30f, 80f, -3.47f), scene.camBase.transform.position);
		Assert.Equal(0f, scene.camBase.transform.eulerAngles.y, 0.01f);

		// below 13 up the orbit is turned off, and a drag no longer orbits
		Act("click main ButtonStandOn");
		Assert.EndsWith("ButtonOrbit", Example.Show(scene).Split('\n')[4].Trim());
		Vector3 standOn = scene.camBase.transform.position;
		Act("drag 960 540 1050 540");
		AssertNear(standOn, scene.camBase.transform.position);
	}

	[Fact]
	public void PointerClicksPickHexesForSourceAndTarget()
	{
		Act("click main ButtonPointerSrc", "mouse 960 540");
		Assert.Equal("Src: 4017:Clear", Text("LabelSrc"));

		// the source marker stands in the way: nothing changes
		Act("click main ButtonPointerTgt", "mouse 960 540");
		Assert.Equal("Tgt: -", Text("LabelTgt"));
		// 12 units along +z: two columns over
		Act("mouse 1100 540");
		Assert.Equal("Tgt: 4217:Clear", Text("LabelTgt"));

		// the LOS runs 4017, 4117, 4217 with 4116 beside it; the marker on 4117 picks that hex
		Act("click main ButtonCalcLOS", "mouse 1030 500");
		Assert.Equal("Tgt: 4117:Clear:Run", Text("LabelTgt"));
		// but not for the source, when it is the target's hex
		Act("click main ButtonPointerSrc", "mouse 1050 500");
		Assert.Equal("Src: 4017:Clear", Text("LabelSrc"));
	}

	[Fact]
	public void PointerClickOnAStackOrOnNothing()
	{
		SetSource("3803");
		// standing on 3803 (level 4), 10 down and a little right the view meets the side of 3903 (5)
		Act("click main ButtonStandOn", "click main ButtonPointerSrc", "mouse 1000 622");
		Assert.Equal("Src: 3903:Clear", Text("LabelSrc"));

		// standing on 3903, the top of the screen looks 15 up, over the map at the sky
		Act("click main ButtonStandOn", "click main ButtonStandOn", "mouse 960 1080");
		Assert.Equal("Src: -", Text("LabelSrc"));
		Assert.Null(GameObject.Find("SourceMarker(Clone)"));
	}

	[Fact]
	public void StepCallsWorkOnlyWithFlyModeOff()
	{
		Vector3 start = scene.camera.transform.position;
		scene.cameraControl.MoveUp();
		AssertNear(start, scene.camera.transform.position);

		scene.cameraControl.ChangeFlyMode();
		scene.cameraControl.MoveUp();
		scene.cameraControl.MoveRight();
		scene.cameraControl.MoveForward();
		AssertNear(start + new Vector3(1f, 1f, 1f), scene.camera.transform.position);
		scene.cameraControl.MoveDown();
		scene.cameraControl.MoveLeft();
		scene.cameraControl.MoveBackward();
		AssertNear(start, scene.camera.transform.position);

		scene.cameraControl.TiltUp();
		Assert.Equal(75f, scene.camera.transform.eulerAngles.x, 0.01f);
		scene.cameraControl.TiltDown();
		scene.cameraControl.RotateRight();
		scene.cameraControl.RotateRight();
		scene.cameraControl.RotateLeft();
		// the turn is about the camera's own y: looking down, the view swings 15 towards the screen's right
		AssertNear(new Vector3(0f, -0.9659f, 0.2588f), scene.camera.transform.forward);
	}
}
