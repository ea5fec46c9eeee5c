/*
 * Public handlers that pause or resume play through the shared PerfilJugador.juegoActivo flag,
 * load scenes by name, and spend a stored power.
 */
using UnityEngine;


public class interfaz : MonoBehaviour {
		private int modoCamara;//0 normal, 1 seguir la camara
		private int numeroCamaras;
		private Vector3[] posCamara;
		private Vector3[] rotCamara;		
		private int[] anguloCamara;
		private float vitaTotal;
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {
		
		}
		public void activarPausa()
		{
				PerfilJugador.juegoActivo=false;
		}
		public void continuar()
		{
				PerfilJugador.juegoActivo=true;
		}
		public void repetirNivel()
		{
				// The level value becomes the scene name; a value of 3 loads the scene named "3".
				Application.LoadLevel(""+variablesGolbales.nivelActual);
		}
		public void salir()
		{
				Application.LoadLevel("MenuPrincipal");
		}
		public void garaje()
		{
				Application.LoadLevel("MenuCarro");
		}
		
		
		/// <summary>
		/// Fires the power in slot posicion, then empties the slot so it works only once. A value
		/// matching none of the three kinds is cleared with no effect, and an index outside
		/// juego.poderes throws.
		/// </summary>
		public void activarPoder(int posicion)
		{
				if(juego.poderes[posicion]!=(int)EnumTipoPoder.none)
				{
						if(juego.poderes[posicion]==(int)EnumTipoPoder.nitro)
						{
								juego.activarNitro();
						}
						else if(juego.poderes[posicion]==(int)EnumTipoPoder.reforzarChoque)
						{
								juego.activarParaChoques();
						}
						else if(juego.poderes[posicion]==(int)EnumTipoPoder.reparar)
						{
								juego.activarReparar();
						}

						juego.poderes[posicion]=(int)EnumTipoPoder.none;
				}
		}
}
