/*
 * Moves this camera between two preset poses, each made of a position, a rotation and a field of
 * view, selected by the shared index juego.modoCamara. Start sets the index to 1 and then cycles
 * it, which wraps to 0, so the first preset is active at start.
 */
using UnityEngine;

public class manejarCamara : MonoBehaviour {

	private Vector3[] posCamara{ get; set; }
	private Vector3[] rotCamara{ get; set; }
	private int[] anguloCamara{ get; set; }
	private int numeroCamaras{ get; set; }
	
	void Start () {
		juego.modoCamara = 1;
		definirCamaras();
		cambiarCamara();
	}

	
	void Update () {
		
	}

	void definirCamaras(){
		numeroCamaras = 2;
		posCamara = new Vector3[numeroCamaras];
		rotCamara = new Vector3[numeroCamaras];
		anguloCamara = new int[numeroCamaras];
		
		//frontal
		posCamara[0] = new Vector3(-14F, 6F, -0.5F);
		rotCamara[0] = new Vector3(21F, 90, 0);
		anguloCamara[0] = 30;
		//top 
		posCamara[1] = new Vector3(5F, 24F, -25F);
		rotCamara[1] = new Vector3(45F, 0, 0);
		anguloCamara[1] = 20;

	}
	
	/// <summary>
	/// Resets the camera to the origin and zero rotation before applying the preset, so poses never
	/// accumulate; the index cycles 0, 1, 0.
	/// </summary>
	public void cambiarCamara(){
		transform.position = new Vector3(0F, 0F, 0F);
		transform.eulerAngles = new Vector3(0, 0, 0);
		juego.modoCamara ++;
		if (juego.modoCamara >= numeroCamaras) juego.modoCamara = 0;
		transform.Translate( posCamara[juego.modoCamara ]);
		transform.Rotate(rotCamara[juego.modoCamara ]);
		GetComponent<Camera>().fieldOfView = anguloCamara [juego.modoCamara ];
	}
	

	public void camaraActual(){
		transform.position = new Vector3(0F, 0F, 0F);
		transform.eulerAngles = new Vector3(0, 0, 0);

		transform.Translate( posCamara[juego.modoCamara ]);
		transform.Rotate(rotCamara[juego.modoCamara ]);
		GetComponent<Camera>().fieldOfView = anguloCamara [juego.modoCamara ];
	}

	/// <summary>
	/// A fixed pose outside the presets that leaves modoCamara and the field of view unchanged.
	/// </summary>
	public void camaraFrontal(){
		transform.position = new Vector3(8F, 4F, 0F);
		transform.eulerAngles = new Vector3(25, 270, 0);
	}
}
