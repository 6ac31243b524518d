using UnityEngine;

public class StackInterface : MonoBehaviour
{
	// the face on top of this terrain stack, so that a click on the stack picks its hex
	public HexFaceInterface hexFaceIntf;
}
