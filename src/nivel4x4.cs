using UnityEngine;

public class nivel4x4 : MonoBehaviour {

	// Use this for initialization
	public int idLevel;
	//numero de oponetes a generar
	public int numeroOponentes;
	//difienetes de dificultad del oponente
	public enum dificultaOponente {facil, normal, dificil };


	public dificultaOponente dificultad;



	public puntoEntradaNivel puntoEntrada; // manejador del punto de entrada al nivel

	//modo de posicion del nivel modo carrera
	public bool modoCarrera;
	// numero de vueltas q debe dar en el circuito
	public int VueltasCircuito;

	public bool OponeneteGana=false;//establece quien gano el nivel sis
	public int lugares=0;//lugar en que termino la carrera
	public int vueltasJugador=0;//cantidad de vueltas que se han ganado para el jugador


	//manejadores de captura
	MecanicaVerificaCapturaSecuencialDeObjetos capturaSecuancial;

	//tiempo que se demora para completar el nivel en segundos,, -1  no se evalue (retarde)
	public int tiempoParaCompletarEnSegundos=-1;

	public bool estaActivo=true;

	void Awake(){
		puntoEntrada=GetComponentInChildren<puntoEntradaNivel> ();
		capturaSecuancial=GetComponentInChildren<MecanicaVerificaCapturaSecuencialDeObjetos> ();

	}

	void Start () {
		puntoEntrada.indexNivel=idLevel;
		// Below level 1000 entry points are hidden; in exploration they show only for unlocked
		// levels.
		if (variablesGlobales4x4.currentLevel < 1000) { // fuera del modo exploracion no muestra el punto de entrada
				puntoEntrada.hide ();
		} else { //evalua desbloqueado para modo arena
				if (variablesGlobales4x4.jugador.getNivel (idLevel).desBloqueado == 0) { // esta bloqueado
						puntoEntrada.hide ();
				}
		}
				
	}
	public Transform getPuntoEntrada(){
				if (puntoEntrada == null) {
						Debug.LogError( "punto de entrada nulo");
						return this.transform;
				}else{
						return puntoEntrada.getTransform();
				}

		}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void newLevel(){
		//asigna a los objetos capturables el nivel y la captura
		verificaObjetosCapturables4x4[] objs= GetComponentsInChildren<verificaObjetosCapturables4x4>();
		foreach(verificaObjetosCapturables4x4 v in objs){
			v.setPadreNivel(this);
			v.setPadreCaptura(capturaSecuancial);
		}
	}




	public void startLevel(){
		//establece a los oponetes el objetivo
		lugares=0;
		vueltasJugador=0;
		//asigna a cada carro IA una mision a cumplir

		foreach( GameObject oponente in GameObject.FindGameObjectsWithTag("Enemigo"))
					{
			mecanicaOponenteCarrera m=oponente.GetComponent<mecanicaOponenteCarrera>();

			if(m!=null){
				// Each AI gets its first target keyed by its instance id; -1 asks for the start of
				// the sequence.
				m.setProximoObjetivo(capturaSecuancial.getProximoObjeto(-1,m.GetInstanceID()));


				if(dificultad.Equals(dificultaOponente.facil)){
						m.oponeneteFacil();
				}else if(dificultad.Equals(dificultaOponente.normal)){

						m.oponeneteNormal ();

				}else if(dificultad.Equals(dificultaOponente.dificil)){

                   m.oponeneteDificil();
                     }

			}
						
					}
	}
	
	public int getIndexNivel(){
		return idLevel;
	}
	
	//manda a iniciar la carrera
	public void iniciarCarrera(){
		if (idLevel == variablesGlobales4x4.currentLevel) {
			startLevel();
			OponeneteGana=false;

				}

	}

	//deshabilita el juego
	public void setEnableFalse(){
		// The estaActivo flag makes enabling and disabling run once each; it starts true.
		if(!estaActivo)return;
		if(capturaSecuancial==null){
			capturaSecuancial=GetComponentInChildren<MecanicaVerificaCapturaSecuencialDeObjetos> ();
			capturaSecuancial.setEnableFalse();
			
		}else{
			capturaSecuancial.setEnableFalse();
		}
		estaActivo=false;
				
	}
	//habilita el juego
	public void setEnableTrue(){
		if(estaActivo)return;
		capturaSecuancial=GetComponentInChildren<MecanicaVerificaCapturaSecuencialDeObjetos> ();
		capturaSecuancial.setEnableTrue();
		estaActivo=true;
			

	}

	//verifica que se ha capturado un objeto enviado desde el nivel
	public void controlNivel(int id){
		//evalua el modo de control (carrera)
		if(modoCarrera){
			// With laps, only the player's finishing of all laps ends the level here; captures are
			// not reported upward.
			if(VueltasCircuito>0){
				//si hay vueltas, no controla la captura jugador, sino oponente
			}else{
				SendMessageUpwards ("capturedTarget",id);
			}

				}else{
					SendMessageUpwards ("capturedTarget",id);
						}
	}
	//verifica que se como termino el nivel
	public void verificaFinDeJuego(){
		//verifica que ya capturo todos los objetos
		if(capturaSecuancial.objetoActual==capturaSecuancial.totalObjetos){
			//caideros de termino de nivel, si es el modo carrera
			if(modoCarrera){
				//si el oponente gano, termina la vuelta pierde
				if(OponeneteGana){
					SendMessageUpwards ("levelFail");
				}else
					if(VueltasCircuito>0){ //si hay vueltas al numero de vueltas configurado por el circuito, debe
						//cambiar le vuelta
						vueltasJugador++;
						Debug.Log("Vueltas Jugador"+vueltasJugador);
						//cambia el punto al punto inicial
						capturaSecuancial.objetoActual=0;
						//verifica que termino las vueltas
						if(vueltasJugador==VueltasCircuito){
							// lugares is shared with the AI finishes, so the player's place counts
							// AI cars that finished first.
							lugares++;
							SendMessageUpwards ("mensajeSimple","Jugador "+lugares+" lugar");
							SendMessageUpwards ("levelComplete");//gano

						}else{
							SendMessageUpwards ("mensajeSimple","vueltas "+vueltasJugador);
							
						}
						
						
						//evalua en el caso de que sea carrera y no haya acabado las vueltas, reinicia al primer objeto, de lo contrario levelComplete()
					}else{
					//si se completa el modo carrera, el contrario pierde
						SendMessageUpwards ("levelComplete");
					}
			}else{
				// envia message de ganar
				SendMessageUpwards ("levelComplete");
			}
		}
		
		
	}
	//verifica que el ultimo objetivo fue capturado
	public void ultimoObjetivo(int id){
		//verifica modo carrera
		if(modoCarrera){
			//verifica numero de vueltas de la carrera
				if(VueltasCircuito>0){

					//todos los oponentes le carga el objetivo
				foreach( GameObject oponente in GameObject.FindGameObjectsWithTag("Enemigo"))
							{
						mecanicaOponenteCarrera m2=oponente.GetComponent<mecanicaOponenteCarrera>();

						//verifica el id de captura d ela maquina para determinar si gana
						if(m2.GetInstanceID()==id){
							m2.vueltas++;

							//evalu si completó las vueltas
							if(m2.vueltas==VueltasCircuito){
								OponeneteGana=true;
								lugares++;//suma el lugar de termino de la carrera 
								SendMessageUpwards ("mensajeSimple"," "+m2.getNombre()+" lugar "+lugares);
							}
						}
						}
				}else{
					OponeneteGana=false;
				}
			}
		

	}

	//retorna el tiempo para completar el nivel en segunds
	public int getTiempoParaCompletarEnSegundos(){
		return tiempoParaCompletarEnSegundos;
	}
	//muestra el punto de entrada que va a ser ingresado
	public void mostrarPuntoDeEntrada(){
		puntoEntrada.show ();
	}
}
