/*
 * Runs a twelve-sector prize wheel. startSpin charges spinPrice and speeds the wheel up to a
 * random top speed; once it reaches that speed, the same call makes it slow down. FixedUpdate
 * turns it each physics step, and when the speed reaches zero recievePrice turns the final angle
 * into a sector. unlockPrize then gives an item, coins or nothing and opens prizePopUp. The flags
 * movingOn, stop, end and ready move together through these phases.
 */
using UnityEngine;

public class rouletteSpin : MonoBehaviour {

	public GameObject prizePopUp;
	public GameObject buttonActionSpin;
	int prizeType;
	bool movingOn;
	bool stop;
	bool end;
	float speed;
	public float max_speed=0.3f;
	public float acceleration=0.01f;
	public float deacceleration=0.08f;
	/// <summary>
	/// False while the wheel speeds up or slows down, when button presses are ignored.
	/// </summary>
	bool ready=true;



	// Use this for initialization
	void Start () {
		buttonActionSpin.SendMessage ("updateIcon", 102);
		buttonActionSpin.BroadcastMessage ("setText",string.Empty+idiomaV2.textoTraducido("Iniciar Ruleta"));
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void FixedUpdate () {
		if (movingOn) {
			if (!ready) {
				speed += acceleration;

				// At top speed, the button switches to stop mode with icon 103.
				if (speed >= max_speed) {
					ready = true;
					buttonActionSpin.SendMessage("updateIcon",103);
					buttonActionSpin.BroadcastMessage ("setText",string.Empty+idiomaV2.textoTraducido("Parar Ruleta"));

				}
			}
			transform.Rotate (0,0,speed);
		} else if (stop) {
			if (!ready) {
				speed -= deacceleration;
				// Slowing runs in three stages: 0.08 per step, then 0.005 below 2, then 0.001
				// below 0.5, so the wheel creeps at the end.
				if(speed<2f)
				{
					deacceleration=0.005f;
				}
				if(speed<0.5f)
				{
					deacceleration=0.001f;
				}

				// recievePrice runs before speed is reset, and its check passes because ready and
				// end are now both true.
				if (speed <= 0) {
					ready = true;
					stop = false;
					end=true;
					recievePrice ();
					speed=0;

				}
			}
			transform.Rotate (0,0,speed);
		}
	}
	
	/// <summary>
	/// The same call starts and stops the wheel; with too few coins it does not start it, but still
	/// stops a spinning wheel.
	/// </summary>
	public void startSpin(){
		// Coins are needed only to start; a spinning wheel can always be stopped.
		if (!movingOn && variablesGlobales4x4.jugador.getDinero () < variablesGlobales4x4.spinPrice) {
			return;
		}
		
		if (ready && !movingOn && !stop && !end) {
			// At an acceleration of 0.01 per step, reaching a top speed of 15 takes about 1500
			// physics steps.
			max_speed = Random.Range (10.0f, 20.0f);
			movingOn = true;
			ready=false;
			variablesGlobales4x4.jugador.descontarDinero(variablesGlobales4x4.spinPrice);
		} 
		else if (ready && movingOn && !stop && !end) {
			deacceleration = 0.08f;
			movingOn = false;
			stop=true;
			ready=false;
			buttonActionSpin.SendMessage ("updateIcon", 104);
			buttonActionSpin.BroadcastMessage ("setText",string.Empty+idiomaV2.textoTraducido("Espera por el premio"));

		}

	}
	
	public void stopSpin(){
		if (ready && movingOn && !stop && !end) {
			deacceleration = 0.08f;
			movingOn = false;
			stop=true;
			ready=false;

			variablesGlobales4x4 globales = new variablesGlobales4x4 ();
			item temp = globales.getItem (0);
		}
	}
	
	public void recievePrice(){
		if (ready && !movingOn && !stop && end) {
			end=false;
			ready=true;
			// Each sector covers 30 degrees, shifted by 15: z = 100 gives 115 / 30 = 3 and loses
			// the prize, while z = 350 gives 365 / 30 = 12, and 12 % 12 = 0.
			unlockPrize(((int)(transform.rotation.eulerAngles.z+15.0f)/30)%12);
			buttonActionSpin.SendMessage ("updateIcon", 102);
			buttonActionSpin.BroadcastMessage ("setText",string.Empty+idiomaV2.textoTraducido("Iniciar Ruleta"));
		}
	}
	
	public void unlockPrize(int id){
		int intentos=0;
		bool encontrado=false;
		int value=-999;
		variablesGlobales4x4.descripcionPremio = idiomaV2.textoTraducido("Gana premio ruleta");
		// Item sectors pick random ids the player does not own, with a fixed number of tries per
		// range: 0–29 with 30 tries, 31–50 with 20 tries, 51–90 with 40 tries.
		if (id == 0 || id == 4 || id == 7) {

			while(!encontrado && intentos<30){
				value=Random.Range(0,30);
				if(!variablesGlobales4x4.jugador.tieneMejora(value))
				{
					variablesGlobales4x4.jugador.desBloquearItem(ListaDeItems.items[value]);
					variablesGlobales4x4.tituloPremio = ListaDeItems.items[value].name;
					variablesGlobales4x4.descripcionPremio = variablesGlobales4x4.descripcionPremio+" "+ListaDeItems.items[value].name;
					encontrado=true;
				}
				else{
					intentos++;
				}
			}
			// When every try hits an owned item, icon 100 is shown and the text keeps only its
			// base wording.
			if(intentos==30){
				prizePopUp.BroadcastMessage ("updateIcon", 100);
			}
			else{
				prizePopUp.BroadcastMessage ("updateIcon", value);
			}
		} else if (id == 1 || id == 5 || id == 9) {
			while(!encontrado && intentos<20){
				value=Random.Range(31,51);
				if(!variablesGlobales4x4.jugador.tieneMejora(value))
				{
					variablesGlobales4x4.jugador.desBloquearItem(ListaDeItems.items[value]);
					variablesGlobales4x4.tituloPremio = ListaDeItems.items[value].name;
					variablesGlobales4x4.descripcionPremio = variablesGlobales4x4.descripcionPremio+" "+ListaDeItems.items[value].name;
					encontrado=true;
				}
				else{
					intentos++;
				}
			}
			if(intentos==20){
				prizePopUp.BroadcastMessage ("updateIcon", 100);
			}
			else{
				prizePopUp.BroadcastMessage ("updateIcon", value);
			}
		} else if (id == 2 || id == 6 || id == 10) {
			while(!encontrado && intentos<40){
				value=Random.Range(51,91);
				if(!variablesGlobales4x4.jugador.tieneMejora(value))
				{
					variablesGlobales4x4.jugador.desBloquearItem(ListaDeItems.items[value]);
					variablesGlobales4x4.tituloPremio = ListaDeItems.items[value].name;
					variablesGlobales4x4.descripcionPremio = variablesGlobales4x4.descripcionPremio+" "+ListaDeItems.items[value].name;
					encontrado=true;
				}
				else{
					intentos++;
				}
			}
			// Only this range refunds the spin price when no new item is found.
			if(intentos==40){
				prizePopUp.BroadcastMessage ("updateIcon", 100);
				variablesGlobales4x4.jugador.agregarDinero(variablesGlobales4x4.spinPrice);
			}
			else{
				prizePopUp.BroadcastMessage ("updateIcon", value);
			}
		} else if (id == 11 || id == 8) {
			// Sectors 8 and 11 pay three times spinPrice.
			variablesGlobales4x4.jugador.agregarDinero(variablesGlobales4x4.spinPrice*3);
			prizePopUp.BroadcastMessage ("updateIcon", 100);
			variablesGlobales4x4.descripcionPremio = idiomaV2.textoTraducido("Gana dinero ruleta");
		} else if (id == 3) {
			prizePopUp.BroadcastMessage ("updateIcon", 101);
			variablesGlobales4x4.descripcionPremio = idiomaV2.textoTraducido("Pierde el premio ruleta");
		}

		// Opens the popup in every case; for a sector outside 0–11 it shows the base prize text
		// and the icon set earlier.
		prizePopUp.SendMessage ("showMenu");
	}
}
