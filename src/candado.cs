/*
 * Toggles a lock overlay: bloquear makes the child Image fully opaque and desBloquear fully
 * transparent, with bloqueado recording which was called last; Start must run before either call.
 */
using UnityEngine;
using UnityEngine.UI;

public class candado : MonoBehaviour {

    private Image imagen;

    public bool bloqueado;

    // Use this for initialization
    void Start()
    {
        imagen = gameObject.GetComponentInChildren<Image>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void bloquear()
    {
        bloqueado = true;
        imagen.color = new Color(1, 1, 1, 1);
    }

    public void desBloquear()
    {

        bloqueado = false;
        imagen.color = new Color(1, 1, 1, 0);
    }


}
