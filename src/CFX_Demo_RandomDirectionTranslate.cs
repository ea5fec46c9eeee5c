/*
 * Moves the object every frame along a random direction at speed, optionally adding a downward
 * drift from Physics.gravity.
 */
using UnityEngine;

public class CFX_Demo_RandomDirectionTranslate : MonoBehaviour
{
	public bool gravity;

	public float speed = 30.0f;
	private Vector3 dir;
	public Vector3 baseDir = Vector3.zero;
	public Vector3 axis = Vector3.forward;

	private void Start ()
	{
		// Components drawn from 0 to 360 are all non-negative, so after normalizing the direction
		// always points into the positive octant.
		dir = new Vector3 (Random.Range (0f, 360f), Random.Range (0f, 360f), Random.Range (0f, 360f)).normalized;
		// Scale zeroes any component whose axis entry is zero, and the result is not renormalized,
		// so its length scales the speed.
		dir.Scale (axis);
		dir += baseDir;
	}

	private void Update ()
	{
		transform.Translate (dir * speed * Time.deltaTime);
		if (gravity) {
			transform.Translate (Physics.gravity * Time.deltaTime);
		}	
	}
}
