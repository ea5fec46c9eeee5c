using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Plain class, not a MonoBehaviour, so Unity never calls Awake or Start here; inicializar does the
/// setup.
/// </summary>
public class perfilJugador4x4 {
	public int modeloCarro = 0;

	public carroV1[] carros;
	public int totalCarros = 10;

	nivelBase[] niveles;
	private int totalNiveles = 1300;

	public int tipoControl = 1;
	public List<int> mejorasTemporales;

	public string mejoras = ";0;31;";
	private int dinero = 100;
	public int totalDinero = 0;
	public float totalTiempo;

	public int miIdioma = 1;

	public string nodoHistoriaActual;
	public string nodoMisionActual;
	public int progresoHistoriaActual = 0;

	public int[] compra = new int[]{1050,3100,8850};

	void Awake ()
	{

	}

	public void inicializar ()
	{
		// Must run first: it allocates carros and niveles, and cargarPerfil falls back to their
		// defaults for missing keys.
		crearPerfil();

		// juegoCargado limits the first save and the language change to the first call; later calls
		// reload the saved profile.
		if(!variablesGlobales4x4.juegoCargado){
			// guardarPerfil stores "nombre" under the key "nombre" as a saved-profile marker;
			// without it a fresh profile is saved instead of loaded.
			if(PlayerPrefs.GetString("nombre")!="nombre"){ //En vez de valor deberia de ser nulo
				variablesGlobales4x4.juegoCargado = true;
				guardarPerfil();
			}
			else{
				cargarPerfil();
				variablesGlobales4x4.juegoCargado = true;
			}
			
			idioma Idioma = new idioma();
			Idioma.cambiarIdioma();
		}else{
			cargarPerfil();
		}
		mejorasTemporales = new List<int>();

		// Ids equal array indices, so desbloquearNivel(51) unlocks niveles[51], while niveles[50]
		// below is id 50. Each call saves the whole profile.
		desbloquearNivel(1);
		desbloquearNivel(51);
		desbloquearNivel(101);
		desbloquearNivel(151);
		
		niveles[0].desbloquear();
		niveles[60].desbloquear();
		niveles[50].desbloquear();
		niveles[100].desbloquear();
		niveles[150].desbloquear();
	}

	void Start ()
	{

	}

	//obtiene un booleano si el jugador tiene la mejora
	public bool tieneMejora (int id)
	{
		//retorna verdadero sin contiene la mejora
		return mejoras.Contains(";"+id+";");
	}

	public void aniadirMejoraTemporal (int id)
	{
		// Acts as a toggle: adding an id already present removes it, so the list never holds
		// duplicates.
		if(mejorasTemporales.Contains(id)){
			mejorasTemporales.Remove(id);
			Debug.Log("ID : "+id+" Removido");
		}
		else{
			mejorasTemporales.Add(id);
			Debug.Log("ID : "+id+" Aniadido");
		}
	}

	//Obtiene el pfil del carro 
	public carroV1 carroActual (){
		//retorna el pefil del carro que esta seleccionado
		return carros[modeloCarro];
	}

	public int getControlActual ()
	{
		return tipoControl;
	}

	public void setControlActual (int _tipoControl)
	{
		tipoControl = _tipoControl;
		guardarPerfil();
	}

	public int getDinero ()
	{
		//optenemos el dinero
		return dinero;
	}

	public void descontarDinero (int _dinero)
	{
		this.dinero-=_dinero;
		if(dinero<0){
			this.dinero = 0;
		}
		guardarPerfil();
	}

	public bool puedeComprarMejoras (List<int> mejoras){
		return this.dinero >= totalEnMejoras(mejoras);
	}

	int totalEnMejoras(List<int> mejoras){
		int totalEnMejoras=0;
		foreach(int id in mejoras){
			// Each occurrence of an id adds its cost again.
			totalEnMejoras += ListaDeItems.getItem(id).costo;
		}
		
		Debug.Log("dinero : "+dinero + " total : "+totalEnMejoras);
		return totalEnMejoras;
	}

	public void comprarMejoras (List<int> mejoras)
	{
		// Every comprar call saves the full profile, so n pending ids cause n saves.
		foreach(int id in mejoras){			
			comprar(ListaDeItems.getItem(id));
		}
	}

	public nivelBase getNivel (int index)
	{
		// Zero and negative indices return niveles[0].
		if(index-1<0){
			return niveles[0];
		}
		// Matches by id, not position; ids run 0 to 1299, so getNivel(5) returns niveles[5].
		foreach(nivelBase niv in niveles){
			if(niv.id == index){
				return niv;
			}
		}
		
		Debug.Log("Nivel Fuera de rango "+index);
		// Reached only for 1300 and above; 1300 gives niveles[1299], and larger values throw
		// IndexOutOfRangeException.
		return niveles[index-1];
	}
	
	//sobrecarga de modificar para cambiar nivel
	public void setNivel (nivelBase nuevo){
		for(int i=0;i<niveles.Length;i++){
			// Every entry with a matching id is replaced; with no match nothing changes, but the
			// profile is still saved.
			if(niveles[i].id == nuevo.id){
				Debug.Log("niveles[i] "+nuevo.id);
				niveles[i] = nuevo;
			}
		}
		guardarPerfil();
	}
	
	//desbloquear nivel para habilitar el acceso al nivel
	public void desbloquearNivel (int id)
	{
		for(int i=0;i<niveles.Length;i++){
			if(niveles[i].id == id){
				niveles[i].desbloquear();
			}
		}
		guardarPerfil();
	}

	//comprar una mejoras
	public bool comprar (item item)
	{
		//SI no tiene la mejora
		if(!tieneMejora(item.id)){
			//descuenta el dinero de la mejora
			dinero -= item.costo;
			//aniade a mejoras los IDs de la mejora y el espejo en caso de que exista
			mejoras += item.id+";";
			// mejoras stays ';'-delimited with a trailing ';': ";0;31;" plus id 5 and espejo 6
			// gives ";0;31;5;6;". Delimiters on both sides let tieneMejora tell 5 from 15.
			if(item.tieneEspejo()){
				mejoras += item.espejo+";";
			}

			guardarPerfil();
			return true;
		}
		return false;
	}
	
	//desbloquear un item corresponde a sumar las piezas al perfil
	public bool desBloquearItem (item item)
	{
		//SI no tiene la mejora
		if(!tieneMejora(item.id)){
			//aniade a mejoras los IDs de la mejora y el espejo en caso de que exista
			mejoras += item.id+";";
			if(item.tieneEspejo()){
				mejoras += item.espejo+";";
			}
			
			guardarPerfil();
			return true;
		}
		//retorna falso si no tenia que registrar la mejora
		return false;
	}

	//obtiene si se puede comprar el item
	public bool puedeComprar(item item){
		return item.costo <= dinero;
	}

	//agrega el dinero al perfil
	public void agregarDinero (int _dinero)
	{
		// Spending never reduces totalDinero, so it counts everything ever added.
		dinero += _dinero;
		totalDinero += _dinero;
		guardarPerfil();
	}

	//calcula el tiempo total de todos los niveles en total
	public void calcularTotalTiempo ()
	{
		totalTiempo = 0;
		foreach(nivelBase niv in niveles){
			// Times of 9999 or more are left out of the sum.
			if(niv.tiempoEnSegundos < 9999){
				totalTiempo += niv.tiempoEnSegundos;
			}
		}
	}

	//calcula el total de estrellas optenidas
	public int calcularTotalEstrellas ()
	{
		int total=0;
		foreach(nivelBase niv in niveles){
			total += niv.estrellasActuales;
		}
		return total;
	}
	
	public string totalEstrellasATexto(){
		int contador=0;
		int estrellasTotales=0;
		foreach(nivelBase niv in niveles){
			// Each level counts for at most 3 stars, so the total is 3900. For example, 39 stars
			// gives "39/3900   01%".
			estrellasTotales += 3;
			contador += niv.estrellasActuales;
		}
		string cadena = contador+"/"+estrellasTotales+"   "+
		 				string.Format("{0:00}",((float)contador/estrellasTotales)*100.0f)+
						"%";
		return cadena;
	}

	//cre un perdil inicial
	public void crearPerfil(){
		modeloCarro = 0;
		mejoras = ";0;31;";
		dinero = 100;
		progresoHistoriaActual = 0;
		nodoHistoriaActual = "1";
		nodoMisionActual = "1";

		// Reallocates both arrays and resets these fields, discarding anything loaded before.
		carros = new carroV1[totalCarros];
		for(int i=0;i<totalCarros;i++){
			carros[i] = new carroV1();
		}
		// Cars 2, 3 and 5 start with tipoID 1; the others keep the carroV1 default.
		carros[2].tipoID = 1;
		carros[3].tipoID = 1;
		carros[5].tipoID = 1;

		//iniciamos los niveles
		niveles = new nivelBase[totalNiveles];
		for(int i=0;i<totalNiveles;i++){
			niveles[i] = new nivelBase();
			// id equals index here; getNivel, setNivel and desbloquearNivel match on id.
			niveles[i].id = i;
		}
	}

	public void compra1(int cantidad){
		// compra2(2) adds 6200 to both dinero and totalDinero.
		agregarDinero(compra[0]*cantidad);
	}
	public void compra2(int cantidad){
		agregarDinero(compra[1]*cantidad);
	}
	public void compra3(int cantidad){
		agregarDinero(compra[2]*cantidad);
	}

	public void cargarPerfil(){
		Debug.Log("Cargo Perfil");

		PlayerPrefs.GetString("nombre","nombre");

		// Each key falls back to the field's current value, so missing keys keep crearPerfil
		// defaults. Key names must match guardarPerfil exactly.
		dinero = PlayerPrefs.GetInt("dinero",dinero);
		tipoControl = PlayerPrefs.GetInt("tipoControl",tipoControl);
		totalDinero = PlayerPrefs.GetInt("dineroTotal",totalDinero);
		miIdioma = PlayerPrefs.GetInt("idioma",miIdioma);

		modeloCarro = PlayerPrefs.GetInt("modeloCarro",modeloCarro);
		mejoras = PlayerPrefs.GetString("mejoras",mejoras);

		//Cargamos el progreso de la historia
		nodoHistoriaActual = PlayerPrefs.GetString("nodoHistoriaActual",nodoHistoriaActual);
		progresoHistoriaActual = PlayerPrefs.GetInt("progresoHistoriaActual",progresoHistoriaActual);

		for(int i=0;i<totalCarros;i++){
			carros[i].colorID 			= PlayerPrefs.GetInt("carro"+i+"color",carros[i].colorID);
			carros[i].rinesID 			= PlayerPrefs.GetInt("carro"+i+"rin",carros[i].rinesID);
			carros[i].visible 			= PlayerPrefs.GetInt("carro"+i+"visible",carros[i].visible);
			carros[i].bloqueado 		= PlayerPrefs.GetInt("carro"+i+"bloqueado",carros[i].bloqueado);
			carros[i].lucesFrente		= PlayerPrefs.GetInt("carro"+i+"pm_1",carros[i].lucesFrente);
			carros[i].lucesTecho 		= PlayerPrefs.GetInt("carro"+i+"pm_2",carros[i].lucesTecho);
			carros[i].atrasIzquierda 	= PlayerPrefs.GetInt("carro"+i+"pm_3",carros[i].atrasIzquierda);
			carros[i].atrasDerecha 		= PlayerPrefs.GetInt("carro"+i+"pm_4",carros[i].atrasDerecha);
			carros[i].parachoques 		= PlayerPrefs.GetInt("carro"+i+"pm_5",carros[i].parachoques);
			carros[i].jaulaOParrilla 	= PlayerPrefs.GetInt("carro"+i+"pm_6",carros[i].jaulaOParrilla);
			carros[i].apoyapies 		= PlayerPrefs.GetInt("carro"+i+"pm_7",carros[i].apoyapies);
			carros[i].bandera			= PlayerPrefs.GetInt("carro"+i+"pm_8",carros[i].bandera);
			carros[i].snorkel			= PlayerPrefs.GetInt("carro"+i+"pm_9",carros[i].snorkel);
			carros[i].kilometraje 		= PlayerPrefs.GetFloat("carro"+i+"kilometraje",carros[i].kilometraje);
			carros[i].efectoSucio 		= PlayerPrefs.GetFloat("carro"+i+"sucio",carros[i].efectoSucio);
		}

		for(int i=0;i<totalNiveles;i++){
			niveles[i].fromString(PlayerPrefs.GetString("nivel"+i+"",niveles[i].toString()));
		}
	}

	public void guardarPerfil(){
		Debug.Log("Guardo Perfil");
		PlayerPrefs.SetString("nombre","nombre");

		PlayerPrefs.SetInt("dinero",dinero);
		PlayerPrefs.SetInt("dineroTotal",totalDinero);
		PlayerPrefs.SetInt("idioma",miIdioma);
		PlayerPrefs.SetString("mejoras",mejoras);
		PlayerPrefs.SetInt("modeloCarro",modeloCarro);
		PlayerPrefs.SetInt("tipoControl",tipoControl);

		//Guardamos el progreso de la historia
		PlayerPrefs.SetString("nodoHistoriaActual",nodoHistoriaActual);
		PlayerPrefs.SetInt("progresoHistoriaActual",progresoHistoriaActual);

		// index follows the foreach order so keys line up with carros[i] in cargarPerfil.
		int index=0;
		foreach(carroV1 c in carros){
			PlayerPrefs.SetInt("carro"+index+"color",		c.colorID);
			PlayerPrefs.SetInt("carro"+index+"rin",			c.rinesID);
			PlayerPrefs.SetInt("carro"+index+"visible",		c.visible);
			PlayerPrefs.SetInt("carro"+index+"bloqueado",	c.bloqueado);
			PlayerPrefs.SetInt("carro"+index+"pm_1",		c.lucesFrente);
			PlayerPrefs.SetInt("carro"+index+"pm_2",		c.lucesTecho);
			PlayerPrefs.SetInt("carro"+index+"pm_3",		c.atrasIzquierda);
			PlayerPrefs.SetInt("carro"+index+"pm_4",		c.atrasDerecha);
			PlayerPrefs.SetInt("carro"+index+"pm_5",		c.parachoques);
			PlayerPrefs.SetInt("carro"+index+"pm_6",		c.jaulaOParrilla);
			PlayerPrefs.SetInt("carro"+index+"pm_7",		c.apoyapies);
			PlayerPrefs.SetInt("carro"+index+"pm_8",		c.bandera);
			PlayerPrefs.SetInt("carro"+index+"pm_9",		c.snorkel);
			PlayerPrefs.SetFloat("carro"+index+"kilometraje",	c.kilometraje);
			PlayerPrefs.SetFloat("carro"+index+"sucio",			carros[index].efectoSucio);

			index++;
		}

		for(index =0;index <totalNiveles;index++){
			// All 1300 level strings are rewritten on every save.
			PlayerPrefs.SetString("nivel"+index+"",niveles[index].toString());
		}

	}

	public int calcularProgreso(){
		int historiasCompletas=0;
		foreach(nivelBase n in niveles){
			if(n.completo==1){
				historiasCompletas++;
			}
		}
		return historiasCompletas;
	}

}
