/*
 * Keeps a compass arrow beside owner, offset 2, 1 and 2 units on x, y and z, and turns it toward
 * target each frame. While fantasmaActivo is set, it spawns a fantasma at owner every spamFantasma
 * seconds, aimed at the same target. activarBrujula takes the Player-tagged object as owner.
 * desActivarBrujula hides the arrow and clears owner, which stops all per-frame work.
 */
using UnityEngine;

public class brujula : MonoBehaviour
{
	public Transform owner;
	public Transform target;
	public GameObject fantasma;
	public float spamFantasma = 5;
	public bool fantasmaActivo;

	private float time;
	
	private MeshRenderer flecha;

	void Awake(){
		flecha = GetComponentInChildren<MeshRenderer> ();
	}

	// Use this for initialization
	void Start ()
	{
		tag = "Brujula";
		activarBrujula ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		if (owner == null) {
			return;
		}

		
		transform.position = new Vector3 (owner.position.x + 2, owner.position.y + 1, owner.position.z + 2);
		transform.LookAt (target);

		// The timer runs whenever there is an owner, even with fantasmaActivo off, so turning
		// ghosts on after more than spamFantasma seconds spawns one on the very next frame.
		time += Time.deltaTime;

		if (time > spamFantasma && fantasmaActivo) {
			GameObject temp = Instantiate (fantasma, new Vector3(owner.position.x, owner.position.y, owner.position.z),transform.rotation);
			temp.transform.position = new Vector3( owner.position.x, owner.position.y, owner.position.z );
			fantasmaBrujula fantasmaControl = temp.GetComponent<fantasmaBrujula>();
			fantasmaControl.setTarget(target);
			time = 0;
		}


	}

	public void setTarget(Transform _target){
		target = _target;
	}

	public void activarBrujula(){
		buscarOwner ();
		flecha.gameObject.SetActive (true);
	}

	public void desActivarBrujula(){
		flecha.gameObject.SetActive (false);
		owner = null;
	}

	public void buscarOwner(){
		GameObject temporal = GameObject.FindWithTag("Player");
		if (temporal != null) {
			owner = temporal.transform;
		}
	}
}
