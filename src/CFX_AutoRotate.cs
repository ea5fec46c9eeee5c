using UnityEngine;

/// Simple script that rotates it's GameObject at the specified rotation.
public class CFX_AutoRotate : MonoBehaviour
{
	public Vector3 rotation;
	public Space space = Space.Self;
	
	void Update ()
	{
		// Rotation is in degrees per second, scaled by frame time.
		transform.Rotate(rotation*Time.deltaTime, space);
	}
}
