using UnityEngine;

/// <summary>
/// Ghost that brujula spawns at the player: it travels toward the target to show the way, and goes
/// once it gets there or the target is gone.
/// </summary>
public class fantasmaBrujula : MonoBehaviour {

	public Transform target;
	public float velocidad = 10;

	// Update is called once per frame
	void Update () {
		// A captured checkpoint is destroyed, which leaves the ghost with nothing to show.
		if (target == null) {
			Destroy(gameObject);
			return;
		}

		transform.LookAt(target);
		transform.position = Vector3.MoveTowards(transform.position, target.position, velocidad * Time.deltaTime);

		if (transform.position == target.position) {
			Destroy(gameObject);
		}
	}

	public void setTarget(Transform _target){
		target = _target;
	}
}
