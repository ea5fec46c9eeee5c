/*
 * Picks a random starting rotation, then moves along the local axis at speed units per second.
 */
using UnityEngine;

public class CFX3_Demo_Translate : MonoBehaviour
{
	public float speed = 30f;
	public Vector3 rotation = Vector3.forward;
	public Vector3 axis = Vector3.forward;
	public bool gravity = false;

	private Vector3 dir;
	
	private void Start()
	{
		dir = new Vector3(Random.Range(0f,360f),Random.Range(0f,360f),Random.Range(0f,360f));
		// Per-component multiply zeroes angles where rotation is zero, so the default forward
		// keeps only a random z spin.
		dir.Scale(rotation);
		transform.localEulerAngles = dir;
	}
	
	private void Update()
	{
		transform.Translate(axis * speed * Time.deltaTime, Space.Self);
	}
}
