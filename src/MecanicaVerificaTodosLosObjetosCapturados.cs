/*
 * Tracks capture of the unordered ObjetoCapturable children. Start counts them into a static
 * total, and when verificaActivo is off it registers itself with each child. It then shows
 * "0/total". Captured children stay in the hierarchy until their delayed destroy, so progress is
 * worked out from how many remain.
 */
using UnityEngine;
using UnityEngine.UI;

public class MecanicaVerificaTodosLosObjetosCapturados : MonoBehaviour {
	public bool verificaActivo;
	/// <summary>
	/// Static, so every instance shares one total and the last Start or setTotalObjetos call sets
	/// it.
	/// </summary>
	public static int totalObjetos;
	public Text infoProgreso;
	public static string totalObjetosTexto;
	private float tiempo;
	public float tiempoVerificacion = 1f;

	// Use this for initialization
	void Start () {
		totalObjetos = GetComponentsInChildren<ObjetoCapturable> ().Length;
		if(!verificaActivo){
			foreach (ObjetoCapturable obj in GetComponentsInChildren<ObjetoCapturable>()) {
				obj.setControladorPadre (this);
			}
		}
		infoProgreso.text = ""+0+"/"+totalObjetos;
	}
	
	// Update is called once per frame
	void Update () {
	}

	public void setTotalObjetos(int total){
		// Reached by the setTotalObjetos message from OcultarObjetosCapturables when both sit on
		// the same GameObject.
		totalObjetos = total;

		infoProgreso.text = ""+0+"/"+totalObjetos;
	}

	void FixedUpdate(){
		if (!this.verificaActivo) {
			return;
		}
		// Time accumulates only while verificaActivo is set.
		this.tiempo += Time.fixedDeltaTime;
	}

	public void verificaObjetosCapturables()
	{
		ObjetoCapturable[] ob =  GetComponentsInChildren<ObjetoCapturable> ();
		if (ob==null) {
			Debug.Log ("No hay!!");
		}
	}

	public bool verificaUltimoObjetoCapturable()
	{
		// Runs while the touched object is still a child, so a length of 1 means the last one was
		// just taken.
		if(GetComponentsInChildren<ObjetoCapturable>().Length == 1){
			infoProgreso.text = totalMonedasCapturadasTexto();	
			return true;
		}
		infoProgreso.text = totalMonedasCapturadasTexto();
		return false;
	}
	public string totalMonedasCapturadasTexto()
	{
		// The minus one discounts the just-captured object still present: 5 total with 3 children
		// left gives 5-(3-1)=3, "3/5".
		totalObjetosTexto = (totalObjetos - (GetComponentsInChildren<ObjetoCapturable>().Length -1)) + "/"+ totalObjetos;
		return totalObjetosTexto;
	}
	public int getContTotalObjetosCapturables(){
		return totalObjetos;
	}
	public int getContObjetosCapturados(){

		// Returns how many ObjetoCapturable children remain, not how many have been captured.
		return GetComponentsInChildren<ObjetoCapturable>().Length;
	}
}
