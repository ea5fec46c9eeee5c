/*
 * Handles scene changes from menus: the Escape key quits or loads the scene named in atras, and
 * cambiarScena picks a random level for quick play.
 */
using UnityEngine;

public class manejadorMenu : MonoBehaviour {

	public string atras;


	// Update is called once per frame
	void Update () {
	
		if(Input.GetKeyDown(KeyCode.Escape)){

			if(atras.Equals("salir"))
				Application.Quit();
			else
				cambiarScena(atras);
		}


	}

	public void setModoDeJuego(int modo){
		variablesGolbales.modoJuego = modo;
	}

	public void cambiarScena(string scena){

		if(scena=="juegoRapido"){
			int id;
			// With int bounds the max is excluded, so id runs 0 to 3 and each of the four cases is
			// reachable.
			id = Random.Range(0,4);
			variablesGolbales.modoJuego = 0;

			switch (id)
			{

				case 0:
					Nivel.nivelID = 81;
					Application.LoadLevel("autopista");
				break;
				case 1:
					Nivel.nivelID = 82;
					Application.LoadLevel("rural");
				break;
				case 2:
					Nivel.nivelID = 83;
					Application.LoadLevel("ciudad");
				break;
				case 3:
					Nivel.nivelID = 84;
					Application.LoadLevel("montana");
				break;
			}

		} else if (scena=="MenuCarro"){
			// In game mode 0, MenuCarro is not loaded at all.
			if(variablesGolbales.modoJuego==0){
			} else {
				Application.LoadLevel(scena);
			}



		} else {
			Application.LoadLevel(scena);
		}
	}
}
