using UnityEngine;

public class HexFaceInterface : MonoBehaviour
{
	// the hex this face, or this LOS marker, stands on
	public HexLocation hexLoc;


	// centre of the hex face in the game world
	public Vector3 HexCentrePos()
	{
		return transform.position;
	}
}
