/*
 * Holds the game's interface texts as public static strings and arrays, so any script reads the
 * current wording straight from the class without needing an instance. Most field initializers
 * hold English texts, which stay in place until cambiarIdioma runs. cambiarIdioma picks the
 * language from PerfilJugador.miIdioma. It first rebuilds the upgrade descriptions through
 * cambiarIdiomaMejoras, then overwrites the single strings in one switch case, and finally
 * rebuilds the numbered item names through cambiarNombreItem from the pintura, rin and accesorios
 * words it has just set. getTextoTraducido hands free-form text to idiomaV2 instead of using these
 * fields.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Every field is static, so it belongs to the class rather than to the component. A change made
/// through any instance is seen everywhere and is still there after a scene load.
/// </summary>
public class idioma : MonoBehaviour {

	//Estos valores solo son para mostrar primeramente los recursos en caso de que no halla cargado
	public static string desarrollador ="Developer: \n Alex Rivera \n alex.rivera@mail.example";
	public static string disenno="Design: \n Sam \n sam.ortega@mail.example";
	public static string repetir="Repeat";
	public static string salir="Exit";
	public static string creditos="Credits";
	public static string puntos="Total";
	public static string recompensa="Reward";
	public static string finDeJuego="Game Over";
	public static string pausa="Pause";
	
	
	/// <summary>
	/// Holds the language's name in its own language, which cambiarIdioma sets; for example,
	/// miIdioma 4 gives "Deutsch".
	/// </summary>
	public static string idiomaActual="Español";
	public static string si="Yes";
	public static string no="No";
	public static string alto="High";
	public static string medio="Middle";
	public static string bajo="Low";

	public static string desbloqueado="Unlocked";
	public static string disponible="Available";

	public static string tiempo="Time";
	public static string distancia="Distance";

	public static string quiere_comprar_este_item="Buy Item?";
	public static string menu_seleccion_nivel="Select Level";
	public static string gratis="Free";


	public static string carriles="Lane";
	public static string dobleVia="Double";
	public static string trafico="Traffic";

	public static string carros="Cars";
	public static string pintura="Painting";
	public static string rin="Wheel";
	public static string accesorios="Accesories";

	/// <summary>
	/// The 10 is part of the literal text here and in every language case, not filled in from a
	/// variable.
	/// </summary>
	public static string startSpin="Start Spin for 10 Money";
	public static string stopSpin="Stop Spin";
	public static string waitForPrize="Wait for Prize";

	public static string descriptionPrize="Congratulations on your new item!!";
	public static string descriptionPrizeVideo="Congratulations you won";


	//Mantenimiento
	public static string totalTiempo="Total Time";
	public static string totalEstrellas="Total stars";
	public static string totalDinero="Total Money";
	public static string progreso="Progress";

	/// <summary>
	/// Bumper material names indexed by material number. Each language case allocates a new array
	/// of 8 and fills only indexes 1 to 6, so indexes 0 and 7 hold null. Until a case runs, all
	/// eight entries are null.
	/// </summary>
	public static string[] textoMaterialParachoques=new string[8];

	public static string modoDeJuegoTitulo="Select Game Mode";
	public static string cargando="Loading ...";
	public static string juegoRapido="Quick Play";
	public static string arcade="Arcade";
	public static string desafio="Challenge";

	public static string mts="mts";
	public static string km="km";
	public static string km_h="km/h";
	public static string max="Max";

	public static string montado="Equipped";
	public static string probando="Testing";
	public static string aplicar_cambios="Apply Changes?";
	public static string comprar_carro="Buy Car??";
	public static string garaje="Garage";
	public static string toques="Beeps";
	public static string habilidades="Skills";


	public static string zonaCiudad="City";
	public static string zonaAutoPista="Highway";
	public static string zonaCampo="Field";
	public static string zonaMontana="Mountain";
	public static string nivel="Level";

	public static string objetivo="Target";
	public static string avanzaMasDe="Runs over";
	public static string capturaMasDe="Capture more than";
	public static string chocaMasDe="Clashes over";
	public static string chocaMenosDe="Less collides";
	public static string activaMasDe="Active over";
	public static string activaMenosDe="Less active";
	public static string metros="Meters";
	public static string nitro="Nitro";
	public static string reparacion="Repairs";
	
	
	public static string parachoques="Bumper";


	public static string pique="Drag Race";
	public static string apuesta="Bit ?";
	public static string transporte ="Transportation";
	public static string automatico="Auto";
	public static string manual="Manual";
	public static string entrega_mercancia_sin_dano ="Deliver packages without damage";

	public static string mejoraPerfil="Improve Profile";

	/// <summary>
	/// Upgrade descriptions. cambiarIdiomaMejoras fills indexes 0 to 25 in groups: 0-2 nitro, 3-5
	/// repair, 6-8 bumper, 9-11 acceleration, 12-15 resistance, 16-18 handling, 19-22 mechanics and
	/// 23-25 quick repair. Indexes 26 to 29 stay null.
	/// </summary>
	public static string[] textoMejora=new string[30];


	/// <summary>
	/// Numbered item names built by cambiarNombreItem: indexes 0-30 are paint, 31-50 wheels and
	/// 51-99 accessories.
	/// </summary>
	public static string[] textNombreItem= new string [100];

	/// <summary>
	/// None of the methods below write this array, so its 100 entries start as null.
	/// </summary>
	public static string[] textDescripcionItem= new string [100];



	private Dictionary<string, string> diccionario;

	// Use this for initialization
	void Start () {
		// Replacing these arrays drops any texts an earlier call filled in and leaves null
		// entries. textoMejora and textNombreItem get words only when cambiarIdioma or its two
		// helpers run.
		textoMejora=new string[30];
		textNombreItem= new string [100];
		crearDiccionario();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void crearDiccionario()
	{

	}
	/// <summary>
	/// The same translation as idiomaV2.textoTraducido: the text in idiomaActual, or the input when
	/// it has none.
	/// </summary>
	public static string getTextoTraducido(string textoOriginal)
	{
		return idiomaV2.textoTraducido(textoOriginal);
	}
	/// <summary>
	/// Order matters here. textoMejora is replaced before cambiarIdiomaMejoras writes into it, the
	/// switch then sets the single strings, and cambiarNombreItem runs again at the end so item
	/// names use the new language's words. Any field a case does not assign keeps its earlier text,
	/// whether that came from the initializer or from the previous language.
	/// </summary>
	public void cambiarIdioma()
	{
		textoMejora=new string[30];
		cambiarIdiomaMejoras();
		// This call still sees the previous language's pintura, rin and accesorios, because the
		// switch below has not run yet.
		cambiarNombreItem();
		// The values are 0 Spanish, 1 English, 2 French, 3 Portuguese and 4 German, as
		// idiomaActual shows. Any other value reaches default, which leaves every single string
		// and textoMaterialParachoques as they were, while textoMejora already holds the English
		// texts.
		switch(PerfilJugador.miIdioma)
		{
		case 0:
			//espanol
			idiomaActual="Español";
			desarrollador="Desarrollador: \n Alex Rivera \n alex.rivera@mail.example";
			disenno="Diseño: \n Sam \n sam.ortega@mail.example";
			modoDeJuegoTitulo="Seleccione Modo de Juego";
			juegoRapido="Juego Rapido";
			arcade="Clasico";
			desafio="Desafio";
			cargando="Cargando...";

			pique="Arrancon";
			apuesta="¿ Apuesta ?";
			transporte ="Transporte";
			automatico="Auto";
			manual="Manual";
			entrega_mercancia_sin_dano ="Entrega la mercancia sin daño";


			accesorios="Accesorios";
			quiere_comprar_este_item="¿Quieres comprar este item?";
			menu_seleccion_nivel="Seleccion de nivel";

			progreso="Progreso";
			totalTiempo="Tiempo Total";
			totalDinero="Todo el dinero";
			totalEstrellas="Todas las estrellas";

			mts="mts";
			km="km";
			km_h="km/h";
			max="Max";

			montado="Equipado";
			probando="Probando";
			aplicar_cambios="¿Aplicar Cambios?";
			comprar_carro="¿Comprar Carro?";



			tiempo="Tiempo";
			distancia="Distancia";

			toques="Toques";
			
			
			habilidades="Habilidades";

			creditos="Creditos";
			puntos="Total";
			garaje="Garaje";
			repetir="Repetir";
			salir="Salir";
			pausa="Pausa";
			finDeJuego="Fin de Juego";


			// A fresh array per case means no material name carries over from the previous
			// language; this holds in every case that sets it.
			textoMaterialParachoques=new string[8];
			textoMaterialParachoques[1]="Oxido";
			textoMaterialParachoques[2]="Acero";
			textoMaterialParachoques[3]="Cromo";
			textoMaterialParachoques[4]="Oro";
			textoMaterialParachoques[5]="Fibra";
			textoMaterialParachoques[6]="Espacial";
			
			zonaAutoPista="Autopista";
			zonaCampo="Campo";
			zonaCiudad="Ciudad";
			zonaMontana="Montana";
			nivel="Nivel";
			
			objetivo="Objetivo";
			avanzaMasDe="Avanza mas de";
			capturaMasDe="Captura mas de";
			chocaMasDe="Choca mas de";
			chocaMenosDe="Choca menos de";
			activaMasDe="Activa mas de";
			activaMenosDe="Activa menos de";
			metros="Metros";
			nitro="Nitro";
			reparacion="Reparaciones";
			recompensa="Recompensa";

			parachoques="Parachoques";
			carriles="Carriles";
			dobleVia="Doble Via";
			trafico="Trafico";
			alto="Alto";
			medio="Medio";
			bajo="Bajo";


			desbloqueado="Desbloqueado";
			disponible="Disponible";
			si="Si";
			no="No";

			carros="Carros";
			pintura="Pintura";
			rin="Rin";
			mejoraPerfil="Mejora Perfil";

			startSpin="Iniciar Ruleta Por 10 Dinero";
			stopSpin="Parar Ruleta";
			waitForPrize="Espera por tu premio";
			gratis="Gratis";


			descriptionPrize="Felicitaciones por su nuevo item!!";


			descriptionPrizeVideo="Felicitaciones ganaste ";



			break;
		case 1:
			//ingles
			idiomaActual="English";
			desarrollador="Developer: \n Alex Rivera \n alex.rivera@mail.example";
			disenno="Design: \n Sam \n sam.ortega@mail.example";
			modoDeJuegoTitulo="Select Game Mode";
			juegoRapido="Quick Play";
			arcade="Arcade";
			desafio="Challenge";
			cargando="Loading ...";
			pique="Drag Race";
			apuesta="Bit ?";
			transporte ="Transportation";
			automatico="Auto";
			manual="Manual";
			entrega_mercancia_sin_dano ="Deliver packages without damage";
			
			accesorios="Accesories";
			quiere_comprar_este_item="Buy Item ?";
			menu_seleccion_nivel="Select Level";
			
			progreso="Progress";
			totalTiempo="Total Time";
			totalDinero="Total Money";
			totalEstrellas="Total stars";
			
			mts="mts";
			km="km";
			km_h="km/h";
			max="Max";
			
			montado="Equipped";
			probando="Testing";
			aplicar_cambios="Apply Changes?";
			comprar_carro="Buy Car??";
			
			tiempo="Time";
			distancia="Distance";
			
			toques="Beeps";
			
			
			habilidades="Skills";
			
			creditos="Credits";
			puntos="Total";
			garaje="Garage";
			repetir="Repeat";
			salir="Exit";
			pausa="Pause";
			finDeJuego="Game Over";
		
			textoMaterialParachoques=new string[8];
			textoMaterialParachoques[1]="Oxide";
			textoMaterialParachoques[2]="Steel";
			textoMaterialParachoques[3]="Chrome";
			textoMaterialParachoques[4]="Gold";
			textoMaterialParachoques[5]="Fiber";
			textoMaterialParachoques[6]="Space";
			
			zonaAutoPista="Highway";
			zonaCampo="Field";
			zonaCiudad="City";
			zonaMontana="Mountain";
			nivel="Level";
			
			objetivo="Target";
			avanzaMasDe="Runs over";
			capturaMasDe="Capture more than";
			chocaMasDe="Clashes over";
			chocaMenosDe="Less collides";
			activaMasDe="Active over";
			activaMenosDe="Less active";
			metros="Meters";
			nitro="Nitro";
			reparacion="Repairs";
			recompensa="Reward";
			
			parachoques="Bumper";
			carriles="Lane";
			dobleVia="Double";
			trafico="Traffic";
			alto="High";
			medio="Middle";
			bajo="Low";
			
			desbloqueado="Unlocked";
			disponible="Available";
			si="Yes";
			no="No";

			carros="Cars";
			pintura="Painting";
			rin="Wheel";
			mejoraPerfil="Improve Profile";
			
			startSpin="Start Spin for 10 Money";
			stopSpin="Stop Spin";
			waitForPrize="Wait for Prize";
			gratis="Free";
			
			
			descriptionPrize="Congratulations on your new item!!";
			

			descriptionPrizeVideo="Congratulations you won";
			
			break;
		// Like cases 3 and 4, this case leaves progreso, the three totals and both prize
		// descriptions unassigned. After choosing Spanish and then French, progreso still reads
		// "Progreso" and descriptionPrize still reads "Felicitaciones por su nuevo item!!".
		case 2:
			//frances
			idiomaActual="français";
			desarrollador="Développeur: \n Alex Rivera \n alex.rivera@mail.example";
			disenno="Design: \n Sam \n sam.ortega@mail.example";
			modoDeJuegoTitulo="Sélectionnez le mode Jeu";
			juegoRapido="Jeu Rapide";
			arcade="Clasico";
			desafio="Desafio";
			cargando="Chargement ...";
			pique="Course de Dragsters";
			apuesta="Pari ?";
			transporte ="Transport";
			automatico="Auto";
			manual="Manuel";
			entrega_mercancia_sin_dano ="Livrer des colis sans dommage";
			
			accesorios="accessoires";
			quiere_comprar_este_item="Buy Item ?";
			menu_seleccion_nivel="Select Level";
				
			mts="mts";
			km="km";
			km_h="km/h";
			max="Max";
			
			montado="équipée";
			probando="essai";
			aplicar_cambios="Appliquer les modifications?";
			comprar_carro="Acheter voiture?";
			
			tiempo="temps";
			distancia="Distance";
			
			toques="chocs";
			
			
			habilidades="Capacités";
			
			creditos="Crédits";
			puntos="Total";
			garaje="Garage";
			repetir="répétition";
			salir="sortez";
			pausa="Pause";
			finDeJuego="Fin de la partie";
			
			textoMaterialParachoques=new string[8];
			textoMaterialParachoques[1]="Oxyde";
			textoMaterialParachoques[2]="Acier";
			textoMaterialParachoques[3]="Chrome";
			textoMaterialParachoques[4]="Or";
			textoMaterialParachoques[5]="Fibre";
			textoMaterialParachoques[6]="Espace";
			
			zonaAutoPista="Voie Express";
			zonaCampo="Domaine";
			zonaCiudad="Ville";
			zonaMontana="Montagne";
			nivel="niveau";
			
			objetivo="cible";
			avanzaMasDe="Marchant";
			capturaMasDe="Attrape plus";
			chocaMasDe="Se heurte plus";
			chocaMenosDe="Bump moins";
			activaMasDe="Plus active";
			activaMenosDe="Moins actif";
			metros="Mètres";
			nitro="Nitre";
			reparacion="Réparations";
			recompensa="Récompense";
			
			parachoques="Bumper";
			carriles="Voie";
			dobleVia="Contravia";
			trafico="Trafic";
			alto="Elevé";
			medio="Moyens";
			bajo="Faible";
			
			desbloqueado="Débloqué";
			disponible="Disponible";
			si="Oui";
			no="Ne Pas";
			
			carros="Voiture";
			pintura="Peinture";
			rin="Roue";
			mejoraPerfil="Améliorer le Profil";
			
			startSpin="Start Spin for 10 Money";
			stopSpin="Stop Spin";
			waitForPrize="Wait for Prize";
			gratis="Free";
			break;
		case 3:
			//portugues
			idiomaActual="Português";
			desarrollador="Programador: \n Alex Rivera \n alex.rivera@mail.example";
			disenno="projeto: \n Sam \n sam.ortega@mail.example";
			modoDeJuegoTitulo="Selecione Modo de Jogo.";
			juegoRapido="Jogo rápido";
			arcade="Clasico";
			desafio="Desafio";
			cargando="Carga...";
			pique="Drag Race";
			apuesta="Aposta ?";
			transporte ="Transporte";
			automatico="Auto";
			manual="Manual";
			entrega_mercancia_sin_dano ="Entregar pacotes sem danos";
			
			accesorios="acessórios";
			quiere_comprar_este_item="Buy Item ?";
			menu_seleccion_nivel="Select Level";
						
			mts="mts";
			km="km";
			km_h="km/h";
			max="Max";
			
			montado="equipados";
			probando="Testando";
			aplicar_cambios="Aplicar alterações?";
			comprar_carro="Comprar carro?";
			
			tiempo="Tempo";
			distancia="Distância";
			
			toques="Choques";
			
			
			habilidades="Habilidades";
			
			creditos="Creditos";
			puntos="Total";
			garaje="Garagem";
			repetir="Repita";
			salir="Sair";
			pausa="Pausa";
			finDeJuego="Fin de Jogo";
			
			textoMaterialParachoques=new string[8];
			textoMaterialParachoques[1]="Oxido";
			textoMaterialParachoques[2]="Aço";
			textoMaterialParachoques[3]="cromo";
			textoMaterialParachoques[4]="ouro";
			textoMaterialParachoques[5]="Fibra";
			textoMaterialParachoques[6]="espaço";
			
			zonaAutoPista="Auto-estrada";
			zonaCampo="Campo";
			zonaCiudad="Cidade";
			zonaMontana="Montanha";
			nivel="Nivel";
			
			objetivo="Alvo";
			avanzaMasDe="Avanza sobre";
			capturaMasDe="Capte mais";
			chocaMasDe="colide mais";
			chocaMenosDe="Colisão menos";
			activaMasDe="Sobre Ativo";
			activaMenosDe="Menos ativo";
			metros="Medidores";
			nitro="Salitre";
			reparacion="Reparação";
			recompensa="Recompensa";
			
			parachoques="Pára-choque";
			carriles="Faixa";
			dobleVia="Contravía";
			trafico="Tráfego";
			alto="Alto";
			medio="Meios";
			bajo="Baixo";
			
			desbloqueado="Desbloqueado";
			disponible="Disponível";
			si="Sim";
			no="Não";
			
			carros="Carro";
			pintura="Pintura";
			rin="Roda";
			mejoraPerfil="Melhorar o Perfil";
			
			startSpin="Start Spin for 10 Money";
			stopSpin="Stop Spin";
			waitForPrize="Wait for Prize";
			gratis="Free";
			break;
		// Besides the fields that cases 2 and 3 skip, this case also leaves
		// quiere_comprar_este_item and menu_seleccion_nivel unassigned, so both keep the previous
		// language's text.
		case 4:
			//aleman			
			idiomaActual="Deutsch";
			desarrollador="Entwickler: \n Alex Rivera \n alex.rivera@mail.example";
			disenno="Design: \n Sam \n sam.ortega@mail.example";
			modoDeJuegoTitulo="Wählen Sie den Spiele-Modus";
			juegoRapido="Schnelles Spiel";
			arcade="Klassiker";
			desafio=" Herausforderung";
			cargando="Laden...";
			pique="Drag Race";
			apuesta="Wette ?";
			transporte ="Transport";
			automatico="Auto";
			manual="Handbuch";
			entrega_mercancia_sin_dano ="Liefern Pakete ohne Schaden";
			
			accesorios="Zubehör";
		
			mts="mts";
			km="km";
			km_h="km/h";
			max="Max";
			
			montado="ausgestattet";
			probando="Testen";
			aplicar_cambios="Änderungen übernehmen?";
			comprar_carro="Kaufen Sie Auto?";
			
			tiempo="Zeit";
			distancia="Entfernung";
			
			toques="Shocks";
			
			
			habilidades="Fähigkeiten";
			
			creditos="Geld";
			puntos="Gesamt";
			garaje="Garaje";
			repetir="Wiederholung";
			salir="aussteigen";
			pausa="Pause";
			finDeJuego="Spielende";
			
			textoMaterialParachoques=new string[8];
			textoMaterialParachoques[1]="Oxid";
			textoMaterialParachoques[2]="Stahl";
			textoMaterialParachoques[3]="Chrom";
			textoMaterialParachoques[4]="Gold";
			textoMaterialParachoques[5]="Faser";
			textoMaterialParachoques[6]="Raum";
			
			zonaAutoPista="Schnellstraße";
			zonaCampo="Bereich";
			zonaCiudad="Stadt";
			zonaMontana="Berg";
			nivel="Höhe";
			
			objetivo="Ziel";
			avanzaMasDe="zu Fuß über";
			capturaMasDe="fängt auf";
			chocaMasDe="kollidiert mehr";
			chocaMenosDe="Bump weniger";
			activaMasDe="Aktiven Besuchern";
			activaMenosDe="Weniger aktiv";
			metros="Messgeräte";
			nitro="Salpeter";
			reparacion="Reparaturen";
			recompensa="Belohnung";
			
			parachoques="Stoßstange";
			carriles="Fahrbahn";
			dobleVia="Double";
			trafico="Verkehr";
			alto="hoch";
			medio="Mittel";
			bajo="niedrig";
			
			desbloqueado="entriegelt";
			disponible="verfügbar";
			si="ja";
			no="Nein";

			carros="Auto";
			pintura="Malerei";
			rin="Rad";
			mejoraPerfil="Verbesserung Profil";

			startSpin="Start Spin for 10 Money";
			stopSpin="Stop Spin";
			waitForPrize="Wait for Prize";
			gratis="Free";
			break;
		// Nothing is assigned here, so an unknown language value keeps the old strings, while the
		// item names below are still rebuilt from them.
		default:
			break;

		}
		// Rebuilds the names from the words just set. For example, with miIdioma 0, entry 0
		// becomes "Pintura 1" and entry 31 becomes "Rin 1".
		cambiarNombreItem();

	}
	/// <summary>
	/// Each name is a category word plus a number that restarts in each range: indexes 0-30 give
	/// pintura 1 to 31, 31-50 give rin 1 to 20, and 51-99 give accesorios 1 to 49. The array is
	/// replaced rather than updated in place, so a reference taken to the old array keeps the old
	/// names.
	/// </summary>
	public void cambiarNombreItem()
	{
		textNombreItem= new string [100];
		int i=0;
		for(int c=0;c<textNombreItem.Length;c++)
		{
			// The checks run from the highest bound down, so each index lands in exactly one
			// range; c=50 fails c>50 and becomes rin 20.
			if(c>50)
			{
				i=c-50;
				textNombreItem[c]=accesorios+" "+(i);
			}
			else if(c>30)
			{
				i=c-30;
				textNombreItem[c]=rin+" "+(i);
			}
			else if(c>=0)
			{
				textNombreItem[c]=pintura+" "+(c+1);
			}
		}
	}
	
	/// <summary>
	/// Only Spanish (0) has its own upgrade texts; every other value, including French, Portuguese
	/// and German, falls to the English default. The method writes into whatever array textoMejora
	/// currently refers to, so that array must already exist with at least 26 slots. cambiarIdioma
	/// and Start both allocate 30.
	/// </summary>
	public void cambiarIdiomaMejoras()
	{


		switch(PerfilJugador.miIdioma)
		{
		case 0:
			// Each entry is a title, a newline and then the effect. Entries 19 to 22 instead put
			// the title and effect on one line, joined by a colon.
			textoMejora[0]="Control de nitro 1:\nAumenta la duracion del nitro en +1 segundo";
			textoMejora[1]="Control de nitro 2:\nAumenta la duracion del nitro en +1 segundo";
			textoMejora[2]="Control de nitro 3:\nAumenta la duracion del nitro en +1 segundo";
			
			textoMejora[3]="Caja de herramientas 1:\nAumenta el efecto de la reparacion +5";
			textoMejora[4]="Caja de herramientas 2:\nAumenta el efecto de la reparacion +5";
			textoMejora[5]="Caja de herramientas 3:\nAumenta el efecto la reparacion +10";
			
			textoMejora[6]="Resistencia a choques 1:\nAumenta la duracion del parachoques reforzado en +1 segundo";
			textoMejora[7]="Resistencia a choques 2:\nAumenta la duracion del parachoques reforzado en +2 segundos";
			textoMejora[8]="Resistencia a choques 3:\nAumenta la duracion del parachoques reforzado en +2 segundos";
			
			// These three entries share one effect text, so only the title tells the tiers apart;
			// entries 23 to 25 are fully identical.
			textoMejora[9]="Guantes de carrera:\nTodos los carros ganan un aumento de aceleracion";
			textoMejora[10]="Pedales de carreras:\nTodos los carros ganan un aumento de aceleracion";
			textoMejora[11]="Computadora de carreras:\nTodos los carros ganan un aumento de aceleracion";
			
			textoMejora[12]="Jaula antivuelco 1:\nTodos los los carros aumentan +4 de resistencia (vida)";
			textoMejora[13]="Chasis Resistente 1:\nTodos los caros aumentan +6 de resistencia (vida)";
			
			textoMejora[14]="Jaula antivuelco 2:\nTodolos los carros aumentan +8 de resistencia (vida)";
			textoMejora[15]="Chasis Resistente 2:\nTodos los caros aumentan +12 de resistencia (vida)";
			
			textoMejora[16]="Precision de manejo 1:\nTodos los carros aumentan la presicion de manejo +10%";
			textoMejora[17]="Precision de manejo 2:\nTodos los carros aumentan la presicion de manejo +10%";
			textoMejora[18]="Precision de manejo 3:\nTodos los carros aumentan la presicion de manejo +10%";
			
			textoMejora[19]="Mecanico: Contratas un mecanico que baja el tiempo de reparacion automatica en el garaje +5 segundos";
			textoMejora[20]="Mecanico experto: Contratas un mecanico experto y su ayudante, ahora puedes reparar +1 carro en paralelo";

			textoMejora[21]="Mecanico profecional: Un mecanico con 2 ayudantes que bajan el tiempo de reparacion automatica +5 segundos";
			textoMejora[22]="Equipo de mecanicos: Contratas un equipo de mecanicos, ahora puedes reparar +1 carro en paralelo";

			
			textoMejora[23]="Reparacion Rapida +1:\nPuedes acumular +1 reparacion rapida";
			textoMejora[24]="Reparacion Rapida +1:\nPuedes acumular +1 reparacion rapida";
			textoMejora[25]="Reparacion Rapida +1:\nPuedes acumular +1 reparacion rapida";

			break;
		default:
			textoMejora[0]="Control Nitro 1:\nIncreases the duration of nitro +1 seconds";
			textoMejora[1]="Control Nitro 2:\nIncreases the duration of nitro +1 seconds";
			textoMejora[2]="Control Nitro 3:\nIncreases the duration of nitro +1 seconds";
			
			textoMejora[3]="Toolbox 1:\nIncreases the effect of repair +5";
			textoMejora[4]="Toolbox 2:\nIncreases the effect of repair +5";
			textoMejora[5]="Toolbox 3:\nIncreases the effect of repair +10";
			
			textoMejora[6]="Shock resistance 1:\nIncreases the duration of reinforced bumper +1 Seconds";
			textoMejora[7]="Shock resistance 2:\nIncreases the duration of reinforced bumper +2 Seconds";
			textoMejora[8]="Shock resistance 3:\nIncreases the duration of reinforced bumper +2 Seconds";
			
			textoMejora[9]="Gloves race:\nAll cars gain increased acceleration";
			textoMejora[10]="Racing pedals:\nAll cars gain increased acceleration";
			textoMejora[11]="Computer racing:\nAll cars gain increased acceleration";
			
			textoMejora[12]="Roll cage 1:\nAll the cars increase resistance +4 (life)";
			textoMejora[13]="Resistant Chassis 1:\nAll the cars increase resistance +6 (life)";
			
			textoMejora[14]="Roll cage 2:\nAll the cars increase resistance +8 (life))";
			textoMejora[15]="Resistant Chassis 2:\nAll the cars increase resistance +12 (life))";
			
			textoMejora[16]="Precision driving 1:\nAll cars increase the precision driving + 10%";
			textoMejora[17]="Precision driving 2:\nAll cars increase the precision driving + 10%";
			textoMejora[18]="Precision driving 3:\nAll cars increase the precision driving + 10%";
			
			textoMejora[19]="Mechanic: Hire a mechanic that improves time auto repair garage +5 seconds";
			textoMejora[20]="Expert mechanic: Hire an expert mechanic and his assistant, now you can repair car parallel +1";
			
			textoMejora[21]="Cadre mechanical: A mechanic with 2 assistants that improve auto repair time +5 seconds";	
			textoMejora[22]="team of mechanics: Hire a team of mechanics, now you can repair car parallel +1";

			
			textoMejora[23]="Quick repair +1:\nYou can accumulate fast repair +1";
			textoMejora[24]="Quick repair +1:\nYou can accumulate fast repair +1";
			textoMejora[25]="Quick repair +1:\nYou can accumulate fast repair +1";
			break;
		}
	}
}
