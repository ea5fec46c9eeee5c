using UnityEngine;
using UnityEngine.UI;

public class iconoMejora : MonoBehaviour {

    public Sprite[] iconos;

	/// <summary>
	/// Static, so every instance shows the same icon. mejoraPerfil.seleccionar sets it.
	/// </summary>
	public static int idIcono;

    private Image icono;

	// Use this for initialization
	void Start () {
        icono = GetComponent<Image>();
		actualizarIcono();
	}
	
	// Update is called once per frame
	void Update () {
		actualizarIcono();
	}

	public void actualizarIcono(){
		icono.sprite = iconos[idIcono];
	}
}
