/*
 * Gives a wheel its own water and mud splash effects, cloned in Start from the assigned or
 * scene-found prefabs and parented to the wheel. setMaterial picks which clone playEffect and
 * stopEffect drive, and getRpm returns the WheelCollider's speed as a non-negative whole number.
 */
using UnityEngine;

public class CauchoCollider : MonoBehaviour {
	public GameObject agua;
	public GameObject barro;
	public bool autoBuscar;
	GameObject aguaCaucho;
	GameObject barroCaucho;
	EfectoAgua efecto;
	WheelCollider wheel;
	// Use this for initialization
	void Start () {		
		transform.tag="carroceria";
		if(autoBuscar){
			agua=GameObject.Find("SplashAgua");
			barro=GameObject.Find("SplashBarro");
		}
		aguaCaucho=Instantiate(agua,transform.position,transform.rotation);
		// Each clone is turned 90 degrees about Y and then parented, so it keeps that offset
		// relative to the wheel as the wheel moves.
		aguaCaucho.transform.Rotate(new Vector3(0,90,0));
		aguaCaucho.transform.parent=gameObject.transform;
		barroCaucho=Instantiate(barro,transform.position,transform.rotation);
		barroCaucho.transform.Rotate(new Vector3(0,90,0));
		barroCaucho.transform.parent=gameObject.transform;
		efecto=aguaCaucho.GetComponent<EfectoAgua>();
		wheel=GetComponent<WheelCollider>();
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void setMaterial(string material){
		if(material.Equals("Agua")){
			efecto=aguaCaucho.GetComponent<EfectoAgua>();
		}else if(material.Equals("Barro")){
			efecto=barroCaucho.GetComponent<EfectoAgua>();
		}
	}

	void FixedUpdate() {
	}
	void OnTriggerStay(){
	}
	public  int getRpm(){
		return (int)Mathf.Abs(wheel.rpm);
	}
	public void playEffect(){
		efecto.play();
	}
	public void stopEffect(){
		efecto.stop();
	}
}
