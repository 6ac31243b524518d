using UnityEngine;
using UnityEngine.UIElements;

// A test in the example's scene of sheet GB, started as the program starts, with the user's
// actions typed as the example takes them.
public abstract class SceneTest
{
	protected ExampleScene scene = ExampleScene.Build("GB");

	protected SceneTest()
	{
		Engine.RunFrame(Example.frameTime);
	}

	protected void Act(params string[] theLines)
	{
		foreach (string line in theLines)
		{
			Example.Act(scene, line);
		}
	}

	protected string Text(string theLabelName)
	{
		return ((Label)scene.docs["main"].rootVisualElement.Q(theLabelName)).text;
	}

	protected HexLocation Hex(int theHexNumber)
	{
		return scene.map.GetHexFaceInterface("", theHexNumber / 100, theHexNumber % 100).hexLoc;
	}
}
