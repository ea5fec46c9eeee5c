/*
 * Keeps a UI Text on this object or its children up to date every frame with one value chosen by
 * the tipo string. The values include the race timer, distance, speed and life, car stats, upgrade
 * prices and part comparisons, level objectives and trophies, repair timers, drag-race and
 * transport results, or a localized label from idioma. Everything is read from static state in
 * juego, PerfilJugador, NavegarCarros, Nivel, costo, variablesGolbales, juego400mts and trasporte,
 * so the text reflects that state only after it has been set. Start caches the Text once, and each
 * Update then writes to it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActualizarTexto : MonoBehaviour {
	/// <summary>
	/// Selects which value this label shows. Update compares it against exact, case-sensitive
	/// strings, and a value that matches none of them leaves the text as it was.
	/// </summary>
	public string tipo;
	/// <summary>
	/// When true, a frame is skipped unless Time.fixedTime % 0.25f is exactly zero, so the text
	/// refreshes only on those frames.
	/// </summary>
	public bool puedeEsperar = false;
	Text texto;
	// Use this for initialization
	void Start () {
		texto =  gameObject.GetComponentInChildren<Text>();
	}
	
	// Update is called once per frame
	void Update () {
		if(puedeEsperar && Time.fixedTime%0.25f != 0){
			return;
		}
		if(tipo == "infoTiempo"){
			// The timer reads minutes:seconds:tenths with no zero padding. For tiempo 125.37,
			// 125/60 = 2 and 125 % 60 = 5, and 1253.7 % 10 = 3.7 truncates to 3, which gives
			// "2:5:3".
			texto.text= "" + ((int)juego.tiempo/60) + ":" + ((int)juego.tiempo % 60) + ":" + ((int)((juego.tiempo*10)%10));
		}else if(tipo == "infoRecorrido"){
			// In modoJuego 1 the remaining distance is shown instead of the distance covered. For
			// example, distanciaEstatica 5000 and recorrido 1234.6 give 3765.
			if(variablesGolbales.modoJuego==1){
				texto.text= "" + ((int)(Nivel.distanciaEstatica-juego.recorrido)) + idioma.mts;
			}else{
				texto.text= "" + ((int)juego.recorrido) + idioma.mts;
			}
		}else if(tipo == "infoVelocidad"){
			
			// The speed display subtracts an offset of 8, scaled by the nitro factor, and
			// multiplies by 10. With nitro active, "Max !!!" appears once (velocidadActual - 16) *
			// 10 exceeds 300, that is, above 46. Without nitro, velocidadActual 20 shows (20 - 8)
			// * 10 = 120.
			if(juego.nitroActivo){
				if(((juego.velocidadActual - 16)*10) > 300){
					texto.text= "Max !!!" ;
				}else{
					texto.text= "" + (int)((juego.velocidadActual - (8*juego.nitro))*10) + idioma.km_h;
				}
			}else{
				texto.text= "" +(int)((juego.velocidadActual - 8)*10) + idioma.km_h;
			}
			
		}else if(tipo == "infoVelocidadPique"){
			
			// The drag-race speed is velocidadActual divided by 0.25, which is times 4, so "Max
			// !!!" appears above 75. With nitro the shown value is also scaled by juego.nitro: 50
			// * 4 * 1.5 = 300.
			if(juego.nitroActivo){
				if((juego.velocidadActual/0.25f) > 300){
					texto.text= "Max !!!" ;
				}else{
					texto.text= "" + (int)(juego.velocidadActual*4*juego.nitro) + idioma.km_h;
				}
			}else{
				texto.text= "" +(int)((juego.velocidadActual/0.25f)) + idioma.km_h;
			}
			
		}else if(tipo == "infoVida"){
			// Both operands are cast to float, so the ratio is not integer division. The percent
			// is not rounded, so 2 of 3 shows about 66.66667%.
			texto.text= " "+ (((float)juego.vida/(float)juego.vidaBase)*100f) +"%";
		}else if(tipo == "infoManejo"){
			// NavegarCarros.listaIdCArros[NavegarCarros.actual] maps the selected list position to
			// a car id in PerfilJugador.MiCarro. Handling grows by 25% of its base per nivelManejo
			// and is then scaled by 10, so manejo 5 at level 2 gives (5 + 2.5) * 10 = 75.
			// presicionManejo is negated and shown as a percent in brackets.
			int valor = (int)((PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].manejo*PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo*0.25f)*10);
			texto.text = ""+valor+"("+(int)(PerfilJugador.presicionManejo*100*-1) +"%)";
		}else if(tipo == "infoUso"){
			// Mileage is cut to one decimal by scaling, casting and dividing, so 123.456 becomes
			// 1234 / 10 = 123.4.
			float valor = (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].kilometraje * 10)/10f;
			texto.text= "" + valor +idioma.km;
		}else if(tipo == "infoResistenciaCarro"){
			// Durability grows by 25% of its base per nivelResistencia, so resitencia 100 at level
			// 3 gives 175. It is followed by "+" and PerfilJugador.vidaCuenta.
			int valor = (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia*PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia*0.25f);
			texto.text= "" + valor+ "+" + PerfilJugador.vidaCuenta;
			
		}else if(tipo == "soloToques"){
			texto.text = "" + juego.toquesPartida;
		}else if(tipo == "soloPoderes"){
			texto.text = "" + juego.poderesPartida;
		}else if(tipo == "soloCreditos"){
			
			if(unityADS.puedeDuplicar){
				// The two rates differ by exactly a factor of two. 1000 points give 77 when
				// unityADS.puedeDuplicar is true and 154 otherwise.
				texto.text = "" + (int)(juego.puntosPartida*0.077f);
			}else{
				texto.text = "" + (int)(juego.puntosPartida*0.154f) + "";
			}
			
		}else if(tipo == "creditosNivel"){
			texto.text = "" + (int)(juego.puntosPartida*0.092f) ;
		}else if(tipo == "SoloPuntos"){
			texto.text = "" + juego.puntosPartida;
		}else if(tipo == "soloTiempo"){
			texto.text = "" + juego.tiempo;
		}else if(tipo == "soloRecorrido"){
			texto.text = "" + (int)juego.recorrido +idioma.mts;
		}else if(tipo == "vidaCarroActual"){
			// Uses the same durability formula as infoResistenciaCarro, but
			// PerfilJugador.vidaCuenta is added to the total rather than shown separately.
			int valor = PerfilJugador.vidaCuenta + (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia + PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitencia*PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia*0.25f);
			
			
			if(variablesGolbales.modoJuego == 1){
				
				string reparando;
				// A countdown is appended only for an unlocked car whose current durability is
				// below that total. It is the seconds per repair unit minus the seconds already
				// elapsed since the last repair.
				if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado == false && valor > PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual){
					
					reparando = "" +(PerfilJugador.velocidadMecanido - variablesGolbales.segundosDesdeLaUltimaReparacion)+"s";
					
				}else{
					reparando = "";
				}

				
				// Shows current/total durability followed by the countdown, for example "80/175
				// 12s". Other modes show only the total.
				texto.text = ""+ PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].resitenciaActual + "/" + valor + " "+reparando;
			}else{
				texto.text = "" + valor;
			}
		}else if(tipo == "creditosActuales"){
			texto.text = ""+PerfilJugador.credito;
		}else if(tipo == "nivelActual"){
			texto.text = ""+PerfilJugador.nivelPerfil;
		}else if(tipo == "costoEquipar"){
			
			// The cost is red when it exceeds the player's credit and black otherwise.
			// costoEquiparBlanco below uses white instead of black.
			if(variablesGolbales.costoEquipar > PerfilJugador.credito){
				texto.color = new Color(1f,0,0);
				texto.text = ""+variablesGolbales.costoEquipar;
			}else{
				texto.color = new Color(0,0,0);
				texto.text = ""+variablesGolbales.costoEquipar;
			}
			
		}
		// A new if chain starts here, so it is tested even after a match in the chain above. No
		// tipo string is tested in more than one chain.
		if(tipo == "costoEquiparBlanco"){
			if(variablesGolbales.costoEquipar > PerfilJugador.credito){
				texto.color = new Color(1f,0,0);
				texto.text = ""+variablesGolbales.costoEquipar;
			}else{
				texto.color = new Color(1f,1f,1f);
				texto.text = ""+variablesGolbales.costoEquipar;
			}
		}else	if(tipo == "costoCarroActual"){
			
			// The price is shown only while the selected car is still locked. An unlocked car
			// clears the text.
			if(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].bloqueado){
				if(costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]]> PerfilJugador.credito){
					texto.text = ""+costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
				}else{
					texto.text = ""+costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
				}
				
			}else{
				texto.text = "";
			}
			
		}else	if(tipo == "infoCostoMejora"){
			int valor = 0;
			// modoActual 4, 5 and 6 pick the bumper, nitro or repair part fitted to the selected
			// car, and any other value leaves the text unchanged. The cost is the part's base
			// price times the multiplier for its current level, and a product of 0 shows
			// idioma.max. For example, base 500 with multiplier 1.5 shows 750.
			if(ConfigurarCarros.modoActual == 4){
				int nivelActual = PerfilJugador.MiParaChoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques].nivel;
				float costoBase = costo.parachoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques];
				valor = (int)(costoBase*costo.mejora[nivelActual]);
				if(valor == 0){
					texto.text = idioma.max;
				}else{
					texto.text = "" + valor;
				}
			}
			
			if(ConfigurarCarros.modoActual == 5){
				int nivelActual = PerfilJugador.MiNitro[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro].nivel;
				float costoBase = costo.nitro[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro];
				valor = (int)(costoBase*costo.mejora[nivelActual]);
				if(valor == 0){
					texto.text = idioma.max;
				}else{
					texto.text = "" + valor;
				}
			}
			if(ConfigurarCarros.modoActual == 6){
				int nivelActual = PerfilJugador.MiReparacion[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion].nivel;
				float costoBase = costo.reparacion[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion];
				valor = (int)(costoBase*costo.mejora[nivelActual]);
				if(valor == 0){
					texto.text = idioma.max;
				}else{
					texto.text = "" + valor;
				}
			}
		}else	if(tipo == "infoObjetivo"){
			// Only the first objective not set to -1 is shown, in this order. Max objectives read
			// "count < limit" and min objectives read "count/target". If all are -1, the text is
			// unchanged.
			if(Nivel.objetivoMaxPoderes!=-1){
				texto.text =idioma.habilidades + ": "+juego.poderesPartida+" < "+Nivel.objetivoMaxPoderes;
			}else if(Nivel.objetivoMaxToques!=-1){
				texto.text =idioma.toques + ": "+juego.toquesPartida+" < "+Nivel.objetivoMaxToques;
			}else if(Nivel.objetivoMinPoderes!=-1){
				texto.text =idioma.habilidades + ": "+juego.poderesPartida+"/"+Nivel.objetivoMinPoderes;
			}else if(Nivel.objetivoMinToques!=-1){
				texto.text =idioma.toques + ": "+juego.toquesPartida+"/"+Nivel.objetivoMinToques;
			}else if(Nivel.objetivoMinMonedas!=-1){
				texto.text =idioma.creditos + ": "+juego.creditosPartida+"/"+Nivel.objetivoMinMonedas;
			}
		}else	if(tipo == "velocidadCarro"){
			// Top speed grows by 10% of its base per nivelVelocidad, truncated, so 200 at level 3
			// gives 200 + 60 = 260. The bracketed figure is (aceleracion - aceleracionCuenta) * 4
			// with an "s" suffix.
			int valor = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima + (int)(PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].velocidadMaxima*PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad*0.1f);
			texto.text = ""+valor+"(" + (PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].aceleracion - PerfilJugador.aceleracionCuenta)*4+"s)";
			
		}else	if(tipo == "MejoraNitro"){
			// Compares the part fixed in ConfigurarCarros with the one now set on the selected
			// car, each at its own upgrade level. Nitro strength is the table factor minus 1 plus
			// 10% per level, so factor 1.5 at level 2 gives 0.7, shown as 70%.
			int carroNitroMontado = ConfigurarCarros.nitroFijo;
			int carroNitroProbado = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idNitro;
			int carroNitroMontadoNivel = PerfilJugador.MiNitro[carroNitroMontado].nivel;
			int carroNitroProbadoNivel = PerfilJugador.MiNitro[carroNitroProbado].nivel;
			float materialMontado = variablesGolbales.nitro[carroNitroMontado]-1f + 0.1f*carroNitroMontadoNivel;
			float materialProbando =  variablesGolbales.nitro[carroNitroProbado] -1f + 0.1f*carroNitroProbadoNivel;
			texto.text = idioma.montado + ": "+ (int)(materialMontado*100) +"% - " + idioma.probando+ ": ("+(int)(materialProbando*100) +"%)";
			
		}else	if(tipo == "MejoraParachoques"){
			int carroParachoquesMontado = ConfigurarCarros.parachoquesFijo;
			int carroParachoquesProbado = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idParachoques;
			int carroParachoquesMontadoNivel = PerfilJugador.MiParaChoques[carroParachoquesMontado].nivel;
			int carroParachoquesProbadoNivel = PerfilJugador.MiParaChoques[carroParachoquesProbado].nivel;
			// The bumper value adds 5% per level to its table entry, so 0.8 at level 2 gives 0.9
			// before scaling by 100.
			float materialMontado = variablesGolbales.parachoque[carroParachoquesMontado] + 0.05f*carroParachoquesMontadoNivel;
			float materialProbando = variablesGolbales.parachoque[carroParachoquesProbado]+ 0.05f*carroParachoquesProbadoNivel;
			texto.text = idioma.montado + ": "+ (int)(materialMontado*100) +"% - " + idioma.probando+ ": ("+(int)(materialProbando*100) +"%)";
		}else	if(tipo == "MejoraReparacion"){
			int carroReparacionMontado = ConfigurarCarros.reparacionFijo;
			int carroReparacionProbado = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idReparacion;
			int carroReparacionMontadoNivel = PerfilJugador.MiReparacion[carroReparacionMontado].nivel;
			int carroReparacionProbadoNivel = PerfilJugador.MiReparacion[carroReparacionProbado].nivel;
			// The repair value adds half its table entry per level. It is shown as a truncated
			// number with no percent sign.
			float materialMontado = variablesGolbales.reparacion[carroReparacionMontado] + (variablesGolbales.reparacion[carroReparacionMontado]/2)*carroReparacionMontadoNivel;
			float materialProbando = variablesGolbales.reparacion[carroReparacionProbado]+ (variablesGolbales.reparacion[carroReparacionProbado]/2)*carroReparacionProbadoNivel;
			texto.text = idioma.montado + ": "+ (int)(materialMontado) +" - " + idioma.probando+ ": ("+(int)(materialProbando) +")";
		}else	if(tipo == "MejoraResistencia"){
			int costoCarro = costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
			int nivel = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelResistencia;
			// The upgrade price is the car price times a stat share (0.5 for durability, 0.4 for
			// speed, 0.45 for handling) times the level multiplier. Car price 1000 with multiplier
			// 1.2 gives 600 here, and a result of 0 shows idioma.max.
			int costoMejora =  (int)(costoCarro*0.5f*costo.mejora[nivel]);
			if(costoMejora == 0){
				texto.text = idioma.max;
			}else{
				texto.text = "" + costoMejora;
			}
		}else	if(tipo == "MejoraVelocidad"){
			int costoCarro = costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
			int nivel = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelVelocidad;
			int costoMejora =  (int)(costoCarro*0.4f*costo.mejora[nivel]);
			if(costoMejora == 0){
				texto.text = idioma.max;
			}else{
				texto.text = "" + costoMejora;
			}
		}else	if(tipo == "MejoraManejo"){
			int costoCarro = costo.carro[NavegarCarros.listaIdCArros[NavegarCarros.actual]];
			int nivel = PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].nivelManejo;
			int costoMejora =  (int)(costoCarro*0.45f*costo.mejora[nivel]);
			if(costoMejora == 0){
				texto.text = idioma.max;
			}else{
				texto.text = "" + costoMejora;
			}
		}else if(tipo == "materialParachoques"){
			texto.text = "" + idioma.textoMaterialParachoques[PerfilJugador.MiCarro[NavegarCarros.listaIdCArros[NavegarCarros.actual]].idMateriaParachoques];
			
		}else if(tipo == "puntosAutopista"){
			// Best scores are read from the fixed PerfilJugador.MiNivel slots 81 to 86, one per
			// zone.
			texto.text = "" + PerfilJugador.MiNivel[81].puntosMaximo ;
		}else if(tipo == "puntosRural"){
			texto.text = "" + PerfilJugador.MiNivel[82].puntosMaximo;
		}else if(tipo == "puntosCiudad"){
			texto.text = "" + PerfilJugador.MiNivel[83].puntosMaximo ;
		}else if(tipo == "puntosMontana"){
			texto.text = "" + PerfilJugador.MiNivel[84].puntosMaximo ;
		}else if(tipo == "puntosDesierto"){
			texto.text = "" + PerfilJugador.MiNivel[85].puntosMaximo ;
		}else if(tipo == "puntosMontanaNevada"){
			texto.text = "" + PerfilJugador.MiNivel[86].puntosMaximo ;
		}else if(tipo == "desarrollador"){
			texto.text = "" + idioma.desarrollador ;
		}else if(tipo == "disenno"){
			texto.text = "" + idioma.disenno ;
		}else if(tipo == "modoDeJuegoTitulo"){
			texto.text = "" + idioma.modoDeJuegoTitulo;
		}else if(tipo == "juegoRapido"){
			texto.text = "" + idioma.juegoRapido;
		}else if(tipo == "desafio"){
			texto.text = "" + idioma.desafio;
		}else if(tipo == "arcade"){
			texto.text = "" + idioma.arcade;
		}else if(tipo == "cargando"){
			texto.text = "" + idioma.cargando;
		}else if(tipo == "aplicarCambios"){
			texto.text = "" + idioma.aplicar_cambios;
		}else if(tipo == "finDejuego"){
			texto.text = "" + idioma.finDeJuego;
		}else if(tipo == "garaje"){
			texto.text = "" + idioma.garaje;
		}
		
		// A third if chain starts here, independent of the two above.
		if(tipo == "creditos"){
			texto.text = "" +idioma.creditos;
		}else if(tipo == "toques"){
			texto.text = "" +idioma.toques;
			
		}else if(tipo == "habilidades"){
			texto.text = "" +idioma.habilidades;
			
		}else if(tipo == "distancia"){
			texto.text = "" +idioma.distancia;
		}else if(tipo == "tiempo"){
			texto.text = "" +idioma.tiempo;
		}else if(tipo == "reparacionesRapidasDisponibles"){
			// Shows the number of whole quick repairs, then progress toward the next one: the
			// fractional part as a percent plus a third of the seconds since the last repair.
			// reparacionRapida 2.4 after 30 seconds gives "2 (50%)".
			texto.text ="" +(int) PerfilJugador.reparacionRapida +" ("+(((int)(((PerfilJugador.reparacionRapida*100)%100)+ variablesGolbales.segundosDesdeLaUltimaReparacion/3)))+"%)";
		}else if(tipo == "totalEsperaReparacion"){
			
			
			int valor = 0;
			// Sums the missing durability over the first limiteDeCarros cars, truncating each
			// difference to int before adding it.
			for(int i=0;i < PerfilJugador.limiteDeCarros;i++){
				valor += (int)(PerfilJugador.MiCarro[i].resitencia - PerfilJugador.MiCarro[i].resitenciaActual);
			}
			

			// Total wait is the missing durability multiplied by the seconds per unit of repair,
			// less the seconds the mechanic has already worked on the next unit.
			valor = valor* PerfilJugador.velocidadMecanido - variablesGolbales.segundosDesdeLaUltimaReparacion;

			// Hours, minutes and seconds come from integer division. Only the hours get a leading
			// "0", so 3725 seconds shows "01:2:5".
			int horas = valor/60/60;
			int minutos = valor/60%60;
			int segundos = valor%60;
			

			
			// A wait of zero or less shows "00:00:00".
			if(valor > 0){
				texto.text = "" +"0"+horas+":"+minutos+":"+segundos+""; 
			}else{
				texto.text = "00:00:00";
			}
			
		}else if(tipo == "infoNivel"){
			texto.text = idioma.nivel+" "+ Nivel.nivelID;
		}else if(tipo == "objetivos"){
			texto.text = idioma.objetivo;
		}else if(tipo == "recompensa"){
			texto.text = idioma.recompensa;
		}else if(tipo == "carriles"){
			texto.text = idioma.carriles + ": "+ Nivel.numeroDeCarriles;
		}else if(tipo == "controvia"){
			if(Nivel.contraVia){
				texto.text = idioma.dobleVia + ": "+ idioma.si;
			}else{
				texto.text =idioma.dobleVia + ": "+ idioma.no;
			}
		}else if(tipo == "trafico"){
			// The traffic label comes from the minimum spawn spacing: below 10 is high, 10 up to
			// 15 is medium, and 15 or more is low.
			if(Nivel.frecuenciaMinimaOponenteEstatica < 10){
				texto.text = idioma.trafico + ": "+ idioma.alto;
			}else if(Nivel.frecuenciaMinimaOponenteEstatica < 15){
				texto.text = idioma.trafico + ": "+ idioma.medio;
			}else{
				texto.text = idioma.trafico + ": "+ idioma.bajo;
			}
			
		}else if(tipo == "objetivo1"){
			texto.text =Nivel.objetivo1;
		}else if(tipo == "objetivo2"){
			texto.text =Nivel.objetivo2;
		}else if(tipo == "recompensa1"){
			texto.text =Nivel.recompensa1;
		}else if(tipo == "recompensa2"){
			texto.text =Nivel.recompensa2;
		} else if(tipo == "trofeoMinPoderes"){
			// Shows trophy progress for the current level: the best result stored in the profile
			// against the level's requirement.
			texto.text =""+PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinPoderes+"/"+ Nivel.logroMinPoderes;
		}else if(tipo == "trofeoMinChoques"){
			texto.text =""+PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinToques+"/"+ Nivel.logroMinToques;
		}else if(tipo == "trofeoSinChoques"){
			texto.text =""+PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxToques+" < 1";
		}else if(tipo == "trofeoSinPoderes"){
			texto.text =""+PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMaxPoderes+" < 1";
		}
		else if(tipo == "trofeoMonedas"){
			texto.text =""+PerfilJugador.MiNivel[Nivel.nivelID].mejorLogroMinMonedas+"/"+ Nivel.logroMinMonedas;
		}else if(tipo == "costoReparar"){
			texto.text = ""+costo.costoReparar;
		}else if(tipo == "carrosDisponibles"){
			
			// In modoJuego 0 the text is left as it is.
			if(variablesGolbales.modoJuego==0){
				return;
			}
			
			int valor;
			int total=0;
			// Counts the list positions, other than the selected one, whose car is unlocked and
			// still has durability above 0.
			for(int i=0;i < PerfilJugador.limiteCarrosDesbloqueados;i++){
				valor = NavegarCarros.listaIdCArros[i];
				if(PerfilJugador.MiCarro[valor].bloqueado == false && PerfilJugador.MiCarro[valor].resitenciaActual > 0 && i != NavegarCarros.actual){
					total++;
				}
				
			}
			
			texto.text = "" +idioma.carros + ": "+total;
			
		}else if(tipo == "Autopista"){
			texto.text = "" +idioma.zonaAutoPista;
		}else if(tipo == "Campo"){
			texto.text = "" +idioma.zonaCampo;
		}else if(tipo == "Ciudad"){
			texto.text = "" +idioma.zonaCiudad;
		}else if(tipo == "Montana"){
			texto.text = "" +idioma.zonaMontana;
		}else if(tipo == "comprarCarro"){
			texto.text =  ""+ idioma.comprar_carro;
		}else if(tipo == "creditosApuesta"){
			
			if(juego400mts.resultadoPique){
				// A won race pays back twice the bet chosen by juego400mts.idApuesta; otherwise
				// the text is "0".
				texto.text = ""+ (costo.apuestaPique[juego400mts.idApuesta]*2);
			}else{
				texto.text = "0";
			}
			
		}else if(tipo == "distanciaEntreCarros"){
			
			// Positive gaps are red with a "+" sign, and all others are blue. One decimal is kept
			// by truncating toward zero, so 3.47 shows 3.4 and -3.47 shows -3.4.
			if(juego400mts.distanciaEntreCarros > 0){
				texto.color = Color.red;
				texto.text = "+" +((int)((juego400mts.distanciaEntreCarros)*10)/10f)+" "+idioma.mts;
			}else{
				texto.color = Color.blue;
				texto.text =""+((int)((juego400mts.distanciaEntreCarros)*10)/10f)+" "+idioma.mts;
			}
		}else if(tipo == "oponentePique"){
			texto.text = ""+juego400mts.nombreOponente;
		}else if(tipo == "costoReal"){
			texto.text = ""+trasporte.costoReal;
		}else if(tipo == "pagoTeorico"){
			texto.text = ""+trasporte.pagoTeorico;
		}else if(tipo == "costoTrasporte1"){
			texto.text = ""+costo.carga[PerfilJugador.transporte1];
		}else if(tipo == "costoTrasporte2"){
			texto.text = ""+costo.carga[PerfilJugador.transporte2];
		}else if(tipo == "costoTrasporte3"){
			texto.text = ""+costo.carga[PerfilJugador.transporte3];
		}else if(tipo == "distanciaTransporte"){
			texto.text =idioma.avanzaMasDe  +" "+ trasporte.distanciaTransporte+""+idioma.mts;
		}else if(tipo == "cargaUsada"){
			texto.text =""+trasporte.cargaUsada+ " " + idioma.entrega_mercancia_sin_dano;
		}else if(tipo == "pagoReal"){

			// The values are copied to float so the ratio is a float division. The payment scales
			// the theoretical pay by the remaining transport life, so 1000 at 60 of 100 life shows
			// "600 (60%)". Nothing is shown unless juego.ObjetivoCompletado is true.
			float vidaTrasporteActual = trasporte.vidaActualTrasporte;
			float vidaTrasporteMaxima = trasporte.vidaTrasporte;
			float porcentajeVida = vidaTrasporteActual / vidaTrasporteMaxima; 

			if(juego.ObjetivoCompletado){
				texto.text = "" + (int)(trasporte.pagoTeorico * porcentajeVida) + " (" +(int)(porcentajeVida*100) + "%)";
			}else{
				texto.text = "";
			}
		}else if(tipo == "pique"){
			texto.text =idioma.pique;
		}else if(tipo == "automatico"){
			texto.text =idioma.automatico;
		}else if(tipo == "manual"){
			texto.text =idioma.manual;
		}else if(tipo == "transporte"){
			texto.text =idioma.transporte;
		}else if(tipo == "apuesta"){
			texto.text =idioma.apuesta;
		}else if(tipo == "textoMejora"){
			// The upgrade description is indexed by iconoMejora.idIcono.
			texto.text =idioma.textoMejora[iconoMejora.idIcono];
		}else if(tipo == "mejoraPerfil"){
			texto.text =idioma.mejoraPerfil;
		}else if(tipo == "pagoTransporte"){
			// Shows the same payment as pagoReal, prefixed with idioma.creditos, whether or not
			// the objective was met.
			double porcentaje = (trasporte.vidaActualTrasporte / trasporte.vidaTrasporte ) * 100;
			texto.text ="" + idioma.creditos + " " +(int)(trasporte.pagoTeorico*(trasporte.vidaActualTrasporte / trasporte.vidaTrasporte ))+" ("+((int)porcentaje) +"%)";
		}
	}
}
