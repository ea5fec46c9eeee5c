using UnityEngine;
using UnityEngine.UI;

public class equipado : MonoBehaviour {

    private Image imagen;

    public bool equipa;

    // Use this for initialization
    void Start()
    {
        imagen = gameObject.GetComponentInChildren<Image>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Alpha 1 shows the equipped mark and alpha 0 hides it. The flag and the image change
    /// together.
    /// </summary>
    public void equipar()
    {
        equipa = true;
        imagen.color = new Color(1, 1, 1, 1);
    }

    public void desEquipar()
    {

        equipa = false;
        imagen.color = new Color(1, 1, 1, 0);
    }

}
