using UnityEngine;

// The start of the program: the engine's part for the sheet named on the command line.
public static class Example
{
	public static void Main(string[] args)
	{
		string sheetName = (args.Length > 0) ? args[0] : "GB";
		ExampleScene.Build(sheetName);
		Engine.RunFrame(1f / 60f);
	}
}
