/*
 * Runs one level's in-game interface: it drives the Porton animators, keeps the Monedas, Corazon,
 * mana and orda texts current, buys units and towers from Resources prefabs, casts mana-priced
 * powers over tagged characters, pauses and resumes every character, and shows the win or lose
 * popup. Awake finds the Main3 object. Start then runs a staged load that instantiates the
 * preloaded prefabs once, destroys those copies after 2 s and calls ArrancoGame, which sets up
 * buttons and music and then either calls Level.EmpiezoGame or schedules a tutorial. Per-slot data
 * in Main3 is picked by main.jugandoSlot 1 to 6; any other value leaves those switches doing
 * nothing.
 */
using UnityEngine;
/// <summary>
/// Interfaz Game
/// En un principio todo este codigo estaba en Level.cs
/// Pero luego fue necesario cambio :) 
/// lo que hace la clase es comunicarse con el main y con la interface del juego
/// Empiezan las variables
/// no dejan public
/// </summary>
using UnityEngine.UI;

/// <summary>
/// GetComponent&lt;Level&gt;() and GetComponent&lt;NavegarEsena&gt;() are read from this same
/// GameObject, so both components must sit next to this one. Outside a try block a missing one
/// throws on first use; inside the try blocks the call is silently skipped.
/// </summary>
public class InterfaceGame : MonoBehaviour {

	/// <summary>
	/// Variables publicas que pongo en el editor
	/// Para cargar las cosas que queda facil
	/// </summary>
	//Porton Animator
	public Animator Porton, Porton2, logo;
	/// <summary>
	/// Sound and music each have an On and an Off button. me_fijoSonido and me_fijoMusica keep
	/// exactly one of each pair active, and botonesSonidos slides the active one into place while
	/// parking the other at the same height.
	/// </summary>
	public GameObject btn_sonidoOn, btn_sonidoOff, btn_musicaOn, btn_musicaOff, btn_pausa, btn_opciones, datosMirar; 
	/// <summary>
	/// PopOptions, PopEstasSeguro and the win and lose popups are shown with SetActive plus an
	/// iTween move to y 0, and hidden by a move to y -20. PopPausado is hidden by SetActive(false)
	/// instead, together with its Animator bool.
	/// </summary>
	public GameObject PopOptions, PopPausado,PopEstasSeguro;
	/// <summary>
	/// Monedas, Corazon and CorazonContrario show plataTengo, vidas and vidasContrario. manaText
	/// shows the mana field of the current save slot and orda shows ordaNumero out of 10. They
	/// change only when actualizoDatos or actualizoOrda runs, not every frame, so any code that
	/// changes a counter must call one of them afterwards.
	/// </summary>
	public Text Monedas,	Corazon,	CorazonContrario, manaText, orda;
	/// <summary>
	/// Picks what segunEsteEjecuto does after confirmation: 1 restarts the level and 2 returns to
	/// the map. cambioEstadoAReinicio and cambioEstadoASalir set it, and any other value makes
	/// segunEsteEjecuto do nothing.
	/// </summary>
	public int estado ;
	public bool sonidoEstaba;

	//Botones de soldados para seleccionarlos desde la base
	public GameObject [] btnCharacteresSI, btnCharacteresNo,btnCharacteresSITorre, btnCharacteresNoTorre;

	//Caminos donde comienzan los soldados y por donde se mueven
	public Transform [] Camino1, Camino2, Camino3;

	//integer donde va a estar la orda que se esta llamando en en ese momento
	public int ordaNumero;
	//Cuanto se va a sumar al obtener el win
	public int caminoAgregar = 1;
	/// <summary>
	/// True while the power buttons count as visible. It starts true, so the first botonesPoderes
	/// call, made at the end of ArrancoGame, hides them.
	/// </summary>
	private bool poderesMostrar= true;
	//Integer donde esta el nivel en el que nos encontramos
	public int Nivel;

	//plata, vidas y dificultad de la partida
	public int plataTengo = 3000;
	/// <summary>
	/// Update ends the level with the lose popup when this is exactly 0. muestroYouWin turns the
	/// value left at the win into stars, and ganeSigo checks it against 8.
	/// </summary>
	public int vidas = 8;
	/// <summary>
	/// ganeSigo calls seteoLogro(4) when this is 0 or less at the moment of a frontier win.
	/// </summary>
	public int vidasContrario = 8;
	/// <summary>
	/// Awake overwrites this with main.dificultadLevel, so the 3 written here lasts only until
	/// then. muestroYouWin and ganeSigo switch on 1, 2 or 3; any other value gives 0 stars and no
	/// difficulty achievement.
	/// </summary>
	public int dificultad = 3;


	/// <summary>
	/// Stage for ArrancoCarga. Stage 1 shows the loader and preloads prefabs, stage 2 hides the
	/// loader and starts play, and stage 3 does nothing. Destrulle moves it from 1 to 2, and
	/// CargoParticle's last step writes 3.
	/// </summary>
	private int estadoCarga =1;
	/// <summary>
	/// Step counter for CargoParticle, running from 1 to 5. It only grows, so CargoParticle does
	/// its loading once per scene.
	/// </summary>
	private int particulasCarga = 1;
	/// <summary>
	/// Step counter for CargoPersonajes. Each case increments it and recurses, so one call walks
	/// steps 1 to 33 in the same frame, and step 34 schedules Destrulle.
	/// </summary>
	private int personajesCarga = 1;
	/// <summary>
	/// Keeps the throwaway copies made while preloading so Destrulle can destroy them.
	/// CargoPersonajes fills slots 0 to 32 and CargoParticle uses the slots from 33 up.
	/// </summary>
	private GameObject [] personajeBorrar = new GameObject[35];
	/// <summary>
	/// Awake replaces this array with every object tagged PoderesSI, so the length 4 here does not
	/// limit anything. botonesPoderes and ocultoPoderes loop over whatever Awake found.
	/// </summary>
	private GameObject [] poderesBtn = new GameObject[4];



	public Transform po_coso;
	/// <summary>
	/// prefabLogro is instantiated by muestroLogro once for each achievement banner shown.
	/// </summary>
	public GameObject prefabLogro, mensaje;

	/// <summary>
	/// variables que se cargan de mi clase maestra
	/// se cargan las cosas que son pesadas
	/// como guerreros , arker y personajes en general y particulas
	/// </summary>
	//Malos
	private GameObject [] CharacteresMalos1= new GameObject[20];
	/// <summary>
	/// Load-once flag per enemy slot: 0 until Resources.Load has filled CharacteresMalos1 at that
	/// index, then 1. After that the cached prefab is reused. Slot n belongs to mandoCharacterMalo
	/// case n + 1, so case 16 uses slot 15.
	/// </summary>
	private int [] CharacteresMalos_cargados= new int[20];

	//Objetivos de los poderes
	public GameObject [] malosRayo , BuenoRecupero , malosFuego ;
	/// <summary>
	/// Power effect prefabs. Each is loaded on first use, at the same time as its Cargado flag is
	/// set.
	/// </summary>
	private GameObject Rayo , Recupero , Fuego ;
	/// <summary>
	/// 1 once the matching prefab has been loaded, by the preload or by the first cast. The cast
	/// methods check it to avoid a second Resources.Load.
	/// </summary>
	private int rayoCargado , recuperoCargado , FuegoCargado;
	/// <summary>
	/// Cursor of the running cast into its target array. Each step hits the target at this index,
	/// adds 1 and reschedules itself. When the cursor equals the array length it is reset to 0 and
	/// the chain stops.
	/// </summary>
	private int  contador_rayo , contador_recupero , contador_Fuego ;
	private GameObject[] rayoArr;
	/// <summary>
	/// Arrays de imagenes
	/// de todos los pesonajes y botones 
	/// </summary>
	private GameObject [] CharacteresBuenos= new GameObject[36];
	/// <summary>
	/// Load-once flags for CharacteresBuenos. The slot is 3 × (unit type − 1) + (lane − 1): for
	/// example, AgregoCharacter4 on lane 2 uses slot 3 × 3 + 1 = 10.
	/// </summary>
	private int [] CharacteresBuenos_cargados= new int[40];

	/// <summary>
	/// agrego numero que se agrega 
	/// donde se agrego el character
	/// es para mandar este dato a la interface
	/// </summary>
	public int AgregoEn = 1;

	//particulas grosas
	public  ParticleSystem explocionTorre;
	/// <summary>
	/// Played together with explocionTorre, and only while main.sonido is true. snd_upTorre pairs
	/// with upTorre in the same way.
	/// </summary>
	public AudioSource snd_explocionTorre;
	public ParticleSystem upTorre;
	public AudioSource snd_upTorre;

	//botonera de soldados
	public GameObject Characteres2 , btnA , btnB , btnC ;

	/// <summary>
	/// Variables booleanas que dividen que se agrega y solo se muestra uno pegado 
	/// </summary>
	public GameObject EspadaSi , EspadaNo , ArcoSi , ArcoNo , MagiaSi , MagiaNo  ;
	/// <summary>
	/// At most one of these is true. Each muestro method sets its own flag and clears the other
	/// two, and ocultoCharacteres clears all three, so the next submenu press opens its submenu
	/// rather than closing it.
	/// </summary>
	private bool EspadaMuestro , MagiaMuestro , ArcoMuestro;

	//Botonera para agregar torres
	public GameObject BotoneraTorres;
	/// <summary>
	/// Mirrors whether BotoneraTorres is active, so that muestroBotoneraTorre can toggle the menu
	/// and ocultoBotoneraTorres can reset it.
	/// </summary>
	private bool botoneraTorreVista;

	//chequeas en que camino estas
	private int donde = 1;

	//saber donde se coloca la torre en el tablero
	private Vector3 cordenadaTorre;
	/// <summary>
	/// The placeholder object handed to muestroBotoneraTorre. agregoTorre destroys it and builds
	/// the chosen tower at cordenadaTorre, the stored position of that spot.
	/// </summary>
	private GameObject torretaElegida;

	//Codigo pertinente por si clikeas muchas veces la botonera
	private bool muestroBotonera1;

	//si esta en pause le dice que puede parar
	public bool Pause;
	/// <summary>
	/// Set by the first win or loss Update detects, so neither popup, nor the music stop that goes
	/// with it, is repeated on later frames.
	/// </summary>
	private bool nivelTerminado;
	//la pausa corto los characteres de la orda que se estaban mandando
	private bool ordaCortada;

	/// <summary>
	/// Main3 es la clase principal
	/// Esa clase es la que guarda todos los datos en el dispositivo 
	/// </summary>
	public Main3 main;

	/// <summary>
	/// variables de los tutoriales 
	/// arrancando por el level 1 el unico que tiene tutorial
	/// </summary>
	public GameObject[] tuto;
	/// <summary>
	/// Shown with each tutorial page and hidden again when the last page closes the tutorial.
	/// </summary>
	public GameObject btnconti;
	/// <summary>
	/// Tutorial page counter, starting at 1 and raised by continuoTuto. On Nivel 1, pages 1 to 5
	/// show tuto[0] to tuto[4] and page 6 closes the tutorial; on Nivel 3, page 1 shows tuto[0] and
	/// page 2 closes it.
	/// </summary>
	private int contadortuto = 1;

	/// <summary>
	/// Pops que salen para mostrar en pantalla
	/// como el pop del win o del lost
	/// </summary>
	public GameObject PopWIN, PopLost;
	/// <summary>
	/// muestroYouWin sets this from dificultad and vidas, and ganeSigo reads it. It stays 0 if
	/// ganeSigo runs first or if dificultad is not 1, 2 or 3.
	/// </summary>
	private int cantidadEstrellasGanadas;
	/// <summary>
	/// Records that MuestroPause switched the music off, so SacoPause turns it back on only in that
	/// case and never turns on music the player had muted.
	/// </summary>
	private bool estabaMusica;
	public Animator animacionPopPause;

	/// <summary>
	/// Logros a desbloquiar en el nivel
	/// </summary>
	private int ordasLlamadas;
	/// <summary>
	/// Banner and effect of the latest achievement display. A later muestroLogro or
	/// caminoSegunPunto overwrites these references, and eliminoParticleds destroys whatever they
	/// hold when it runs.
	/// </summary>
	private GameObject logroMostrar, particleLogro;


	/* FIN variables
	 * Empieza el gradble de codigo 
	 * 
	 * */
	private void cambioEstadoPorton2(){
		// Opens the Porton animators: plays the opening sound and clears Peteco on both Porton
		// Animators and on the logo. ArrancoGame runs this 0.5 s after it starts, through Invoke.
		main.sonidoPortonAbre();
		Porton.SetBool("Peteco",false);
		Porton2.SetBool("Peteco",false);
		logo.SetBool("Peteco",false);

	}
	private void cambioEstadoPorton1(){
		// Sets PuestaEstado on both Porton Animators and Peteco on the logo, with the closing
		// sound. Each caller schedules its scene change 4 or 6 seconds later, which leaves the
		// animation that time to play.
		main.sonidoPortonCierra();
		Porton.SetBool("PuestaEstado",true);
		Porton2.SetBool("PuestaEstado",true);
		logo.SetBool("Peteco",true);
	}
	/// <summary>
	/// Esta es la se llama cuando vas a salir del 
	/// mapa y vas a ir a la home arranca  la animacion 
	/// del porton
	/// </summary>
	public void irHome(){
		// The map load is scheduled before the Porton animators close. cargoMapa later unpauses
		// before it navigates.
		main.sonidoClic();
		Invoke("cargoMapa",6f);
		cambioEstadoPorton1();
		Debug.Log("Ir Home");
	}
	
	private void cargoMapa(){
		
		// SacoPause runs before leaving, so main.musica is put back on if the pause had muted it.
		// Then NavegarEsena.OnCLik, on this same GameObject, changes the scene.
		Debug.Log("ejecuto esto");
		SacoPause();
		gameObject.GetComponent<NavegarEsena>().OnCLik();

	}
	private void cargoReinicio(){
		// Reloads the current level by build index: Nivel n loads scene n + 5, so Nivel 3 loads
		// index 8 and Nivel 20 loads index 25. A Nivel outside 1 to 20 matches no case and nothing
		// loads.
		Debug.Log("ejecuto esto REinicio");
		switch(Nivel){
		case 1:
			Application.LoadLevel(6);
			break;
		case 2:
			Application.LoadLevel(7);
			break;
		case 3:
			Application.LoadLevel(8);
			break;
		case 4:
			Application.LoadLevel(9);
			break;
		case 5:
			Application.LoadLevel(10);
			break;
		case 6:
			Application.LoadLevel(11);
			break;
		case 7:
			Application.LoadLevel(12);
			break;
		case 8:
			Application.LoadLevel(13);
			break;
		case 9:
			Application.LoadLevel(14);
			break;
		case 10:
			Application.LoadLevel(15);
			break;
		case 11:
			Application.LoadLevel(16);
			break;
		case 12:
			Application.LoadLevel(17);
			break;
		case 13:
			Application.LoadLevel(18);
			break;
		case 14:
			Application.LoadLevel(19);
			break;
		case 15:
			Application.LoadLevel(20);
			break;
		case 16:
			Application.LoadLevel(21);
			break;
		case 17:
			Application.LoadLevel(22);
			break;
		case 18:
			Application.LoadLevel(23);
			break;
		case 19:
			Application.LoadLevel(24);
			break;
		case 20:
			Application.LoadLevel(25);
			break;
		}
	}
	/// <summary>
	/// Actualizo la lebra levantándolos de la clase maestra 
	/// que es la que se mueve en todos lados 
	/// </summary>
	public void actualizoDatos(){
		
		// The mana shown comes from the Main3 field of main.jugandoSlot: slot 4 shows
		// manaPartida4. A slot outside 1 to 6 leaves manaText as it was while the other three
		// texts still update.
		Monedas.text = plataTengo.ToString();
		Corazon.text = vidas.ToString();
		CorazonContrario.text = vidasContrario.ToString();
		CorazonContrario.text = vidasContrario.ToString();
		switch (main.jugandoSlot) {
		case 1:
			manaText.text = main.manaPartida1.ToString();
			break;
		case 2:
			manaText.text = main.manaPartida2.ToString();
			break;
		case 3:
			manaText.text = main.manaPartida3.ToString();
			break;
		case 4:
			manaText.text = main.manaPartida4.ToString();
			break;
		case 5:
			manaText.text = main.manaPartida5.ToString();
			break;
		case 6:
			manaText.text = main.manaPartida6.ToString();
			break;
		}

	}
	public void sonidoOrda(){
		main.randomSonidoOrda();
	}
	public void sumoOrdaPEDIDA(){

	}
	/// <summary>
	/// Casi lo mismo que el update pero aislado
	/// actualiza el numero de orda en este punto
	/// </summary>
	public void actualizoOrda(){
		// Shows ordaNumero over a fixed total of 10, so a value of 4 gives "4/10". Update uses the
		// same 10 to detect the last wave.
		orda.text = ordaNumero.ToString()+"/10";

	}

	void Start(){
		// Awake has already set main by now. This writes 11 to main.estadoVentana and hides the
		// banner before the staged load begins.
		main.estadoVentana = 11;
		main.ocultoBaner ();
		cargoTodoTranquilo();
	}
	private void cargoTodoTranquilo(){
		ArrancoCarga();
	}
	private void muestroLoader(){
		// FindGameObjectWithTag skips inactive objects, and a null result throws here. The object
		// tagged loadingPref must therefore exist and be active when these two loader methods run.
		GameObject.FindGameObjectWithTag ("loadingPref").SetActive (true);
	}
	private void sacoLoader(){
		GameObject.FindGameObjectWithTag ("loadingPref").SetActive (false);
	}
	private void ArrancoCarga(){
		// Dispatches on estadoCarga. Each stage is entered by a fresh call to this method from the
		// code that finished the previous stage, not by a loop.
		switch(estadoCarga){
		case 1:
			Debug.Log("Particulas");
			muestroLoader();

			// This call returns after the whole preload chain. The move to stage 2 happens later,
			// when the Invoke scheduled at step 34 runs Destrulle.
			CargoPersonajes();
			break;
		case 2:
			Debug.Log("Arranco");

			// The loader is removed first and ArrancoGame then sets up the level. The Porton
			// animators open 0.5 s later through the Invoke inside ArrancoGame.
			sacoLoader();
			ArrancoGame();
			break;
		case 3:
			break;
		}
	}

	public void CargoPersonajes(){
		// Preloads prefabs by recursion: each case loads one prefab, marks its slot loaded, places
		// a throwaway copy and calls this method again. Player units are placed at Camino1[0] and
		// enemies at Camino1[19], so Camino1 needs at least 20 entries before Start runs.
		switch(personajesCarga){
		case 1:
			// The counter is advanced before the recursive call; otherwise the same case would
			// match again and recurse without end.
			personajesCarga++;
			
			// Once slot 0 is marked loaded, AgregoCharacter1 on lane 1 reuses CharacteresBuenos[0]
			// instead of calling Resources.Load during play.
			CharacteresBuenos_cargados[0] = 1;
			CharacteresBuenos[0] = Resources.Load("Guerrero1") as GameObject;

			// The copy only has to exist for a moment. Its reference goes to personajeBorrar so
			// that Destrulle can remove it two seconds after the chain ends.
			personajeBorrar[0] = Instantiate(CharacteresBuenos[0], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 2 :
			personajesCarga++;
			CharacteresBuenos_cargados[1] = 1;
			CharacteresBuenos[1] = Resources.Load("Guerrero2") as GameObject;
			
			personajeBorrar[1] = Instantiate(CharacteresBuenos[1], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 3 :
			personajesCarga++;
			CharacteresBuenos_cargados[2] = 1;
			CharacteresBuenos[2] = Resources.Load("Guerrero3") as GameObject;
			
			personajeBorrar[2] = Instantiate(CharacteresBuenos[2], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 4:
			personajesCarga++;
			CharacteresBuenos_cargados[3] = 1;
			CharacteresBuenos[3] = Resources.Load("Arkero1") as GameObject;
			
			personajeBorrar[3] = Instantiate(CharacteresBuenos[3], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 5 :
			personajesCarga++;
			CharacteresBuenos_cargados[4] = 1;
			CharacteresBuenos[4] = Resources.Load("Arkero2") as GameObject;
			personajeBorrar[4] = Instantiate(CharacteresBuenos[4], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 6 :
			personajesCarga++;
			CharacteresBuenos_cargados[5] = 1;
			CharacteresBuenos[5] = Resources.Load("Arkero3") as GameObject;
			
			personajeBorrar[5] = Instantiate(CharacteresBuenos[5], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 7 :
			personajesCarga++;
			CharacteresBuenos_cargados[6] = 1;
			CharacteresBuenos[6] = Resources.Load("MagoViolet1") as GameObject;
			
			personajeBorrar[6] = Instantiate(CharacteresBuenos[6], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 8 :
			personajesCarga++;
			CharacteresBuenos_cargados[7] = 1;
			CharacteresBuenos[7] = Resources.Load("MagoViolet2") as GameObject;
			
			personajeBorrar[7] = Instantiate(CharacteresBuenos[7], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 9:
			personajesCarga++;
			CharacteresBuenos_cargados[8] = 1;
			CharacteresBuenos[8] = Resources.Load("MagoViolet3") as GameObject;
			
			personajeBorrar[8] = Instantiate(CharacteresBuenos[8], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 10:
			personajesCarga++;
			CharacteresBuenos_cargados[9] = 1;
			CharacteresBuenos[9] = Resources.Load("Cuchillero1") as GameObject;
			
			personajeBorrar[9] = Instantiate(CharacteresBuenos[9], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 11 :
			personajesCarga++;
			CharacteresBuenos_cargados[10] = 1;
			CharacteresBuenos[10] = Resources.Load("Cuchillero2") as GameObject;
			
			personajeBorrar[10] = Instantiate(CharacteresBuenos[10], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 12 :
			personajesCarga++;
			CharacteresBuenos_cargados[11] = 1;
			CharacteresBuenos[11] = Resources.Load("Cuchillero3") as GameObject;
			
			personajeBorrar[11] = Instantiate(CharacteresBuenos[11], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 13:
			personajesCarga++;
			CharacteresBuenos_cargados[12] = 1;
			CharacteresBuenos[12] = Resources.Load("MagoRed1") as GameObject;
			
			personajeBorrar[12] = Instantiate(CharacteresBuenos[12], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 14:
			personajesCarga++;
			CharacteresBuenos_cargados[13] = 1;
			CharacteresBuenos[13] = Resources.Load("MagoRed2") as GameObject;
			
			personajeBorrar[13] = Instantiate(CharacteresBuenos[13], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 15:
			personajesCarga++;
			CharacteresBuenos_cargados[14] = 1;
			CharacteresBuenos[14] = Resources.Load("MagoRed3") as GameObject;
			
			personajeBorrar[14] = Instantiate(CharacteresBuenos[14], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 16:
			personajesCarga++;
			CharacteresBuenos_cargados[15] = 1;
			CharacteresBuenos[15] = Resources.Load("Vikingo1") as GameObject;
			
			personajeBorrar[15] = Instantiate(CharacteresBuenos[15], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 17 :
			personajesCarga++;
			CharacteresBuenos_cargados[16] = 1;
			CharacteresBuenos[16] = Resources.Load("vikingo2") as GameObject;
			
			personajeBorrar[16] = Instantiate(CharacteresBuenos[16], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 18 :
			personajesCarga++;
			CharacteresBuenos_cargados[17] = 1;
			CharacteresBuenos[17] = Resources.Load("vikingo3") as GameObject;
			
			personajeBorrar[17] = Instantiate(CharacteresBuenos[17], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 19:
			personajesCarga++;
			CharacteresBuenos_cargados[18] = 1;
			CharacteresBuenos[18] = Resources.Load("ElfoArkero1") as GameObject;
			
			personajeBorrar[18] = Instantiate(CharacteresBuenos[18], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 20 :
			personajesCarga++;
			CharacteresBuenos_cargados[19] = 1;
			CharacteresBuenos[19] = Resources.Load("ElfoArkero2") as GameObject;
			
			personajeBorrar[19] = Instantiate(CharacteresBuenos[19], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 21:
			personajesCarga++;
			CharacteresBuenos_cargados[20] = 1;
			CharacteresBuenos[20] = Resources.Load("ElfoArkero3") as GameObject;
			
			personajeBorrar[20] = Instantiate(CharacteresBuenos[20], Camino1[0].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		
		// From here on the same pattern fills the enemy cache: step 22 + n loads
		// CharacteresMalos1[n], which mandoCharacterMalo case n + 1 uses, and stores its copy in
		// personajeBorrar[21 + n]. For example, step 33 fills enemy slot 11 and copy slot 32.
		case 22:
			personajesCarga++;
			CharacteresMalos_cargados[0] = 1;
			CharacteresMalos1[0] = Resources.Load("Malo1_1") as GameObject;
			
			personajeBorrar[21] = Instantiate(CharacteresMalos1[0], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 23 :
			personajesCarga++;
			CharacteresMalos_cargados[1] = 1;
			CharacteresMalos1[1] = Resources.Load("Malo1_2") as GameObject;
			
			personajeBorrar[22] = Instantiate(CharacteresMalos1[1], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 24 :
			personajesCarga++;
			CharacteresMalos_cargados[2] = 1;
			CharacteresMalos1[2] = Resources.Load("Malo1_3") as GameObject;
			
			personajeBorrar[23] = Instantiate(CharacteresMalos1[2], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 25:
			personajesCarga++;
			CharacteresMalos_cargados[3] = 1;
			CharacteresMalos1[3] = Resources.Load("Malo2_1") as GameObject;
			
			personajeBorrar[24] = Instantiate(CharacteresMalos1[3], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 26:
			personajesCarga++;
			CharacteresMalos_cargados[4] = 1;
			CharacteresMalos1[4] = Resources.Load("Malo2_2") as GameObject;
			
			personajeBorrar[25] = Instantiate(CharacteresMalos1[4], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 27 :
			personajesCarga++;
			CharacteresMalos_cargados[5] = 1;
			CharacteresMalos1[5] = Resources.Load("Malo2_3") as GameObject;
			
			personajeBorrar[26] = Instantiate(CharacteresMalos1[5], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 28 :
			personajesCarga++;
			CharacteresMalos_cargados[6] = 1;
			CharacteresMalos1[6] = Resources.Load("Malo3Mago1") as GameObject;
			
			personajeBorrar[27] = Instantiate(CharacteresMalos1[6], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 29 :
			personajesCarga++;
			CharacteresMalos_cargados[7] = 1;
			CharacteresMalos1[7] = Resources.Load("Malo3Mago2") as GameObject;
			
			personajeBorrar[28] = Instantiate(CharacteresMalos1[7], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 30:
			personajesCarga++;
			CharacteresMalos_cargados[8] = 1;
			CharacteresMalos1[8] = Resources.Load("Malo3Mago3") as GameObject;
			
			personajeBorrar[29] = Instantiate(CharacteresMalos1[8], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 31:
			personajesCarga++;
			CharacteresMalos_cargados[9] = 1;
			CharacteresMalos1[9] = Resources.Load("Malo4_1") as GameObject;
			
			personajeBorrar[30] = Instantiate(CharacteresMalos1[9], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 32:
			personajesCarga++;
			CharacteresMalos_cargados[10] = 1;
			CharacteresMalos1[10] = Resources.Load("Malo4_2") as GameObject;
			
			personajeBorrar[31] = Instantiate(CharacteresMalos1[10], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 33 :
			personajesCarga++;
			CharacteresMalos_cargados[11] = 1;
			CharacteresMalos1[11] = Resources.Load("Malo4_3") as GameObject;
			
			personajeBorrar[32] = Instantiate(CharacteresMalos1[11], Camino1[19].position, Quaternion.identity) as GameObject;
			CargoPersonajes();
			break;
		case 34:
			// The recursion stops here with a 2 s wait. personajesCarga is not advanced, so
			// calling CargoPersonajes again at this point would schedule Destrulle a second time.
			Invoke("Destrulle",2f);
			break;
		}
	}

	private void Destrulle(){
		// Destroys every stored preload copy and then moves the load to stage 2, which starts the
		// game. Each slot sits in its own try/catch, so a failure on one slot does not stop the
		// loop.
		for(int a = 0 ; a <personajeBorrar.Length ; a++){
			try{
				Destroy(personajeBorrar[a]);
			}catch{}
		}
		estadoCarga = 2;
		ArrancoCarga();
	}

	public void CargoParticle(){
		// Uses the same recursive stepping for the power effects. Step 1 plays explocionTorre
		// once. Steps 2 to 4 load Rayo, Recupero and Fuego, mark them loaded and place copies at
		// Camino1[19]. Step 5 sets estadoCarga to 3 and calls ArrancoCarga, where stage 3 does
		// nothing.
		switch(particulasCarga){

		case 1:
			particulasCarga++;
			// If explocionTorre is not assigned, the catch swallows the error so steps 2 to 5
			// still run.
			try{
				explocionTorre.Play();
			}catch{}
			CargoParticle();
			break;
		case 2:
			particulasCarga++;
			rayoCargado = 1;
			Rayo = Resources.Load("Rayo") as GameObject;
			
			personajeBorrar[33] = Instantiate(Rayo, Camino1[19].position, Quaternion.identity) as GameObject;
			CargoParticle();
			break;
		case 3:
			particulasCarga++;
			recuperoCargado = 1;
			Recupero = Resources.Load("Recupero") as GameObject;
			
			personajeBorrar[34] = Instantiate(Recupero, Camino1[19].position, Quaternion.identity) as GameObject;
			CargoParticle();
			break;
		case 4:
			particulasCarga++;
			FuegoCargado = 1;
			Fuego = Resources.Load("Fuego") as GameObject;
			
			personajeBorrar[35] = Instantiate(Fuego, Camino1[19].position, Quaternion.identity) as GameObject;
			CargoParticle();
			break;
		case 5:
			estadoCarga = 3;
			ArrancoCarga();
			break;
		}
	}
	/// <summary>
	/// Sets up the level once loading has finished. The order matters in a few places: button setup
	/// comes before the texts are filled, the map music stops before the level music starts, and
	/// botonesPoderes comes last. Because poderesMostrar starts true, that last call leaves the
	/// power buttons hidden.
	/// </summary>
	private void ArrancoGame(){
		//esto es para cambiar el estado del botset carga :) 
		Invoke("cambioEstadoPorton2",0.5f);
		//voy a cargar todos los botones de los soldados y los botones de los poderes axi no me hacen trampa :p 
		botonesSonidos();
		me_fijoSonido();
		me_fijoMusica();
		// Hides every unit button first. segunNivelMaximojugador, called next, re-shows only the
		// unlocked ones, so this call has to stay before it.
		seteo_Personajes();
		segunNivelMaximojugador();
		//Arranca todos los personajes que puede tener el jugador :) 
		actualizoDatos();
		//actualizo los datos en la pantalla como el numero de ordas vidas del jugador y todo 
		actualizoOrda();
		//por si cerro o no las musicas en el mapa del juego
		main.paroMusicaMapa();
		//cambio la musica del juego
		main.pongoMusicaLevel(Nivel);
		//decactivo los botones de ahi
		Characteres2.SetActive(false);
		
		// Only Nivel 1 and 3 can show a tutorial. It runs when the slot's highest level equals 1
		// with main.tuto1 false, or equals 3 with main.tuto2 false. Those two flags are shared by
		// every save slot and are set as soon as the tutorial is scheduled, so it is shown once in
		// all.
		if(Nivel == 1 || Nivel == 3){
			switch(main.jugandoSlot){
			case 1:
				
				if(main.nivelMaxPartida1 == 1 || main.nivelMaxPartida1 == 3){
					if(!main.tuto1 && main.nivelMaxPartida1 == 1){
						// The 3 s delay keeps this call pending, and the pending Invoke is exactly
						// what the IsInvoking test after the switch detects.
						Invoke("segun_level_tuto", 3f);
						main.tuto1 = true;
					}
					if(!main.tuto2 && main.nivelMaxPartida1 == 3){
						Invoke("segun_level_tuto", 3f);
						main.tuto2 = true;
					}
				}
				break;
			case 2:

				if(main.nivelMaxPartida2 == 1 || main.nivelMaxPartida2 == 3){
					if(!main.tuto1 && main.nivelMaxPartida2 == 1){
						Invoke("segun_level_tuto", 3f);
						main.tuto1 = true;
					}
					if(!main.tuto2 && main.nivelMaxPartida2 == 3){
						Invoke("segun_level_tuto", 3f);
						main.tuto2 = true;
					}
				}
				break;
			case 3:
				
				if(main.nivelMaxPartida3 == 1 || main.nivelMaxPartida3 == 3){
					if(!main.tuto1 && main.nivelMaxPartida3 == 1){
						Invoke("segun_level_tuto", 3f);
						main.tuto1 = true;
					}
					if(!main.tuto2 && main.nivelMaxPartida3 == 3){
						Invoke("segun_level_tuto", 3f);
						main.tuto2 = true;
					}
				}
				break;
			case 4:
		
				if(main.nivelMaxPartida4 == 1 || main.nivelMaxPartida4 == 3){
					if(!main.tuto1 && main.nivelMaxPartida4 == 1){
						Invoke("segun_level_tuto", 3f);
						main.tuto1 = true;
					}
					if(!main.tuto2 && main.nivelMaxPartida4 == 3){
						Invoke("segun_level_tuto", 3f);
						main.tuto2 = true;
					}
				}
				break;
			case 5:
				
				if(main.nivelMaxPartida5 == 1 || main.nivelMaxPartida5 == 3){
					if(!main.tuto1 && main.nivelMaxPartida5 == 1){
						Invoke("segun_level_tuto", 3f);
						main.tuto1 = true;
					}
					if(!main.tuto2 && main.nivelMaxPartida5 == 3){
						Invoke("segun_level_tuto", 3f);
						main.tuto2 = true;
					}
				}
				break;
			case 6:

				if(main.nivelMaxPartida6 == 1 || main.nivelMaxPartida6 == 3){
					if(!main.tuto1 && main.nivelMaxPartida6 == 1){
						Invoke("segun_level_tuto", 3f);
						main.tuto1 = true;
					}
					if(!main.tuto2 && main.nivelMaxPartida6 == 3){
						Invoke("segun_level_tuto", 3f);
						main.tuto2 = true;
					}
				}
				break;
			}
			// Without a tutorial to show, the waves start at once, as on every other level.
			if(!IsInvoking("segun_level_tuto")){
				main.estadoVentana = 7;
				gameObject.GetComponent<Level> ().EmpiezoGame ();
			}
		}else{
			main.estadoVentana = 7;
			gameObject.GetComponent<Level> ().EmpiezoGame ();
		}
		// Runs whether or not a tutorial was scheduled. With poderesMostrar still at its starting
		// value of true, this first call hides the power buttons.
		botonesPoderes();
	}
	/// <summary>
	/// Codigo para abrir y cerrar poderes
	/// </summary>
	public void botonesPoderes(){
		// Toggles all power buttons together; poderesMostrar holds the state left by the previous
		// call. An empty poderesBtn, which happens when nothing is tagged PoderesSI, only flips
		// the flag.
		if(poderesMostrar){
			poderesMostrar= false;
			for(int a = 0 ; a < poderesBtn.Length; a++){
				poderesBtn[a].SetActive(false);
			}
		}else{
			poderesMostrar= true;
			for(int a = 0 ; a < poderesBtn.Length; a++){
				poderesBtn[a].SetActive(true);
			}
		}
	}
	public void ocultoPoderes(){
		// Forces the hidden state whatever poderesMostrar was, so the next botonesPoderes call
		// shows the buttons.
		poderesMostrar= false;
		for(int a = 0 ; a < poderesBtn.Length; a++){
			poderesBtn[a].SetActive(false);
		}
	}


	/// <summary>
	/// Codigo de malos que te agregan 
	/// </summary>
	public void mandoCharacterMalo(int characterMandado){
		// Spawns one enemy of type characterMandado, 1 to 18, at index 19 of a lane. The types
		// cycle through the lanes: 1, 4, 7 and so on use Camino1; 2, 5, 8 use Camino2; 3, 6, 9 use
		// Camino3. Cache slot characterMandado − 1 is loaded on first use, and any other value
		// spawns nothing.
		Debug.Log("LLego aqui 2!!");
		switch (characterMandado) {
			case 1:
				Debug.Log("LLego aqui3!!");

				// Slots 0 to 11 are already filled by the preload, so the loading branch runs only
				// for types 13 to 18, or when the preload did not reach a slot.
				if (CharacteresMalos_cargados [0] == 0) {
					CharacteresMalos_cargados [0] = 1;
					CharacteresMalos1 [0] = Resources.Load ("Malo1_1") as GameObject;

					Instantiate (CharacteresMalos1 [0], Camino1 [19].position, Quaternion.identity);
				} else {
					Instantiate (CharacteresMalos1 [0], Camino1 [19].position, Quaternion.identity);
				}
				break;
			case 2 :
					if(CharacteresMalos_cargados[1] == 0){
						CharacteresMalos_cargados[1] = 1;
						CharacteresMalos1[1] = Resources.Load("Malo1_2") as GameObject;

						Instantiate(CharacteresMalos1[1], Camino2[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[1], Camino2[19].position, Quaternion.identity);
					}
					break;
			case 3 :
					if(CharacteresMalos_cargados[2] == 0){
						CharacteresMalos_cargados[2] = 1;
						CharacteresMalos1[2] = Resources.Load("Malo1_3") as GameObject;
						Instantiate(CharacteresMalos1[2], Camino3[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[2], Camino3[19].position, Quaternion.identity);
					}
					break;
			case 4 :if(CharacteresMalos_cargados[3] == 0){
					CharacteresMalos_cargados[3] = 1;
					CharacteresMalos1[3] = Resources.Load("Malo2_1") as GameObject;
					
					Instantiate(CharacteresMalos1[3], Camino1[19].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresMalos1[3], Camino1[19].position, Quaternion.identity);
				}
				break;
			case 5 :if(CharacteresMalos_cargados[4] == 0){
						CharacteresMalos_cargados[4] = 1;
						CharacteresMalos1[4] = Resources.Load("Malo2_2") as GameObject;
						Instantiate(CharacteresMalos1[4],Camino2[19].position, Quaternion.identity);
						}else{
							Instantiate(CharacteresMalos1[4], Camino2[19].position, Quaternion.identity);
						}
					break;
			case 6 :
					if(CharacteresMalos_cargados[5] == 0){
						CharacteresMalos_cargados[5] = 1;
						CharacteresMalos1[5] = Resources.Load("Malo2_3") as GameObject;
						Instantiate(CharacteresMalos1[5], Camino3[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[5], Camino3[19].position, Quaternion.identity);
					}
					break;
			case 7 :if(CharacteresMalos_cargados[6] == 0){
						CharacteresMalos_cargados[6] = 1;
						CharacteresMalos1[6] = Resources.Load("Malo3Mago1") as GameObject;
						Instantiate(CharacteresMalos1[6], Camino1[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[6], Camino1[19].position, Quaternion.identity);
					}
					break;
			case 8 :if(CharacteresMalos_cargados[7] == 0){
						CharacteresMalos_cargados[7] = 1;
						CharacteresMalos1[7] = Resources.Load("Malo3Mago2") as GameObject;
						Instantiate(CharacteresMalos1[7],Camino2[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[7], Camino2[19].position, Quaternion.identity);
					}
					break;
			case 9 :if(CharacteresMalos_cargados[8] == 0){
						CharacteresMalos_cargados[8] = 1;
						CharacteresMalos1[8] = Resources.Load("Malo3Mago3") as GameObject;
						Instantiate(CharacteresMalos1[8], Camino3[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[8], Camino3[19].position, Quaternion.identity);
					}
					break;
			case 10 :if(CharacteresMalos_cargados[9] == 0){
						CharacteresMalos_cargados[9] = 1;
						CharacteresMalos1[9] = Resources.Load("Malo4_1") as GameObject;
						Instantiate(CharacteresMalos1[9], Camino1[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[9], Camino1[19].position, Quaternion.identity);
					}
					break;
			case 11 :if(CharacteresMalos_cargados[10] == 0){
						CharacteresMalos_cargados[10] = 1;
						CharacteresMalos1[10] = Resources.Load("Malo4_2") as GameObject;
						Instantiate(CharacteresMalos1[10],Camino2[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[10], Camino2[19].position, Quaternion.identity);
					}
					break;
			case 12 :if(CharacteresMalos_cargados[11] == 0){
						CharacteresMalos_cargados[11] = 1;
						CharacteresMalos1[11] = Resources.Load("Malo4_3") as GameObject;
						Instantiate(CharacteresMalos1[11], Camino3[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[11], Camino3[19].position, Quaternion.identity);
					}
					break;
			case 13 :if(CharacteresMalos_cargados[12] == 0){
						CharacteresMalos_cargados[12] = 1;
						CharacteresMalos1[12] = Resources.Load("Malo5_1") as GameObject;
						Instantiate(CharacteresMalos1[12], Camino1[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[12], Camino1[19].position, Quaternion.identity);
					}
					break;
			case 14 :if(CharacteresMalos_cargados[13] == 0){
						CharacteresMalos_cargados[13] = 1;
						CharacteresMalos1[13] = Resources.Load("Malo5_2") as GameObject;
						Instantiate(CharacteresMalos1[13],Camino2[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[13], Camino2[19].position, Quaternion.identity);
					}
					break;
			case 15 :if(CharacteresMalos_cargados[14] == 0){
						CharacteresMalos_cargados[14] = 1;
						CharacteresMalos1[14] = Resources.Load("Malo5_3") as GameObject;
						Instantiate(CharacteresMalos1[14], Camino3[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[14], Camino3[19].position, Quaternion.identity);
					}
					break;
			case 16 :if(CharacteresMalos_cargados[15] == 0){
						CharacteresMalos_cargados[15] = 1;
						CharacteresMalos1[15] = Resources.Load("MinotauroMalo") as GameObject;
						Instantiate(CharacteresMalos1[15], Camino1[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[15], Camino1[19].position, Quaternion.identity);

					}
					break;
			case 17 :if(CharacteresMalos_cargados[16] == 0){
						CharacteresMalos_cargados[16] = 1;
						CharacteresMalos1[16] = Resources.Load("Minotauro2") as GameObject;
						Instantiate(CharacteresMalos1[16],Camino2[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[16], Camino2[19].position, Quaternion.identity);

					}
					break;
			case 18 :if(CharacteresMalos_cargados[17] == 0){
						CharacteresMalos_cargados[17] = 1;
						CharacteresMalos1[17] = Resources.Load("Minotauro3") as GameObject;
						Instantiate(CharacteresMalos1[17], Camino3[19].position, Quaternion.identity);
					}else{
						Instantiate(CharacteresMalos1[17], Camino3[19].position, Quaternion.identity);

					}
					break;

		}
	}
	// COdigo de Poderes 
	#region Rayo
	/// <summary>
	/// Muestro Rayo sobre los personajes malos
	/// codigo feo xD
	/// </summary>
	public void tiroRayo(){
		
		// Takes a snapshot of every active object tagged Enemigo at the moment of casting; enemies
		// that appear during the chain are not hit. A second cast before the chain ends replaces
		// malosRayo and starts another chain that shares contador_rayo.
		malosRayo = null;
		malosRayo = GameObject.FindGameObjectsWithTag("Enemigo");
		Debug.Log(malosRayo.Length);
		Invoke("mandoLosRayos",1f);
	}
	/// <summary>
	/// Hits one target per call and reschedules itself every 0.3 s. The first call also loads the
	/// Rayo prefab; after that both branches act the same way, placing the effect at the target's x
	/// and y with z 60.
	/// </summary>
	private void mandoLosRayos(){
		//chequeo si esta cargado o no el rayo
		if(rayoCargado == 0){
			rayoCargado =1;
			Rayo = Resources.Load("Rayo") as GameObject;
			// A target that died or reached the end during the wait is skipped, as in the else branch.
			try{
			//Mando rayo sobre el personaje
			Instantiate(Rayo, new Vector3(malosRayo[contador_rayo].transform.position.x, malosRayo[contador_rayo].transform.position.y, 60), Quaternion.Euler(new Vector3(-80,-20,10)));
			//le saco la vida que tendria que sacarle un rayo :)
			malosRayo[contador_rayo].GetComponent<CharacterEstado>().vida -= 400;
			malosRayo[contador_rayo].GetComponent<CharacterEstado>().actualizoBarra();
			//si no tiene vida se muere
			if(malosRayo[contador_rayo].GetComponent<CharacterEstado>().vida <= 0){
				// muere runs only when vida reaches 0 or below. An enemy with 900 needs three
				// hits: 900 → 500 → 100 → −300.
				malosRayo[contador_rayo].GetComponent<CharacterEstado>().muere();
			}
			}catch{}
			//Si todavia puedo recorrer el array con malosRayo sigo sino freno de mandar rayos 
			if(contador_rayo == malosRayo.Length){
				// The chain stops when the cursor equals the snapshot length and resets it, so the
				// next cast starts from index 0. With 3 targets the cursor takes the values 0, 1,
				// 2 and then 3, where the chain stops.
				contador_rayo = 0;
			}else{
				contador_rayo++;
				Invoke("mandoLosRayos",.3f);
			}
			
		}else{
			//mismo codigo los comentarios estan arriba
			try{
				Instantiate(Rayo, new Vector3(malosRayo[contador_rayo].transform.position.x, malosRayo[contador_rayo].transform.position.y, 60), Quaternion.Euler(new Vector3(-80,-20,10)));

				malosRayo[contador_rayo].GetComponent<CharacterEstado>().vida -= 400;
				malosRayo[contador_rayo].GetComponent<CharacterEstado>().actualizoBarra();
				if(malosRayo[contador_rayo].GetComponent<CharacterEstado>().vida <= 0){
					malosRayo[contador_rayo].GetComponent<CharacterEstado>().muere();
				}
			}catch{}
			if(contador_rayo == malosRayo.Length){
				contador_rayo = 0;
			}else{
				contador_rayo++;
				Invoke("mandoLosRayos",.3f);
			}
		}
	}
	
	/// <summary>
	/// Necesito saber si tengo suficiente plata :) 
	/// o si no piof 
	/// </summary>
	public void MandoRayo(){
		// Costs 3 mana from the current slot's Main3 field. The test is >=, so exactly 3 is enough
		// and leaves 0. With less, noTienesMana runs and nothing is cast. A slot outside 1 to 6
		// does nothing at all.
		switch(main.jugandoSlot){

		case 1:
			if(main.manaPartida1 >= 3){
				// The mana is taken and shown at once; the hits arrive at least 1 s later through
				// the Invoke inside tiroRayo.
				main.manaPartida1 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//manda a tirar el rayo :)) 
				tiroRayo();
			}else{
				noTienesMana();
			}
			break;
		case 2:
			if(main.manaPartida2 >= 3){
				main.manaPartida2 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//manda a tirar el rayo :)) 
				tiroRayo();
			}else{
				noTienesMana();
			}
			break;
		case 3:
			if(main.manaPartida3 >= 3){
				main.manaPartida3 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//manda a tirar el rayo :)) 
				tiroRayo();
			}else{
				noTienesMana();
			}
			break;
		case 4:
			if(main.manaPartida4 >= 3){
				main.manaPartida4 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//manda a tirar el rayo :)) 
				tiroRayo();
			}else{
				noTienesMana();
			}
			break;
		case 5:
			if(main.manaPartida5 >= 3){
				main.manaPartida5 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//manda a tirar el rayo :)) 
				tiroRayo();
			}else{
				noTienesMana();
			}
			break;
		case 6:
			if(main.manaPartida6 >= 3){
				main.manaPartida6 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//manda a tirar el rayo :)) 
				tiroRayo();
			}else{
				noTienesMana();
			}
			break;
		}
	}
	#endregion

	#region Recupero
	/// <summary>
	/// tirame la inserte que no escribi el codigo llamado decs de los personajes bueno 
	/// algun estupido escribio el mismo codigo del rayo
	/// qu eloco es la vida
	/// </summary>
	private void recuperoSoldadosBuenos(){
		// Snapshots every active object tagged Buenos and starts the heal chain 1 s later. It
		// follows the same pattern as tiroRayo, with its own array and cursor.
		BuenoRecupero = null;
		BuenoRecupero = GameObject.FindGameObjectsWithTag("Buenos");
		Debug.Log(BuenoRecupero.Length);
		Invoke("mandoLasRecuperaciones",1f);
	}
	/// <summary>
	/// Heals one unit every 0.3 s by setting vida back to tendriaQueTenerVida, which refills fully
	/// instead of adding a fixed amount. contador_recupero walks BuenoRecupero and resets to 0 when
	/// it equals the length.
	/// </summary>
	private void mandoLasRecuperaciones(){
		//este codigo es equal que el de arriba :) jajaj muy deconcertado
		//es el mismo codigo lo copio falta .. 
		if(recuperoCargado == 0){
			recuperoCargado =1;
			Recupero = Resources.Load("Recupero") as GameObject;
			
			try{
			// A unit destroyed during the wait throws when its transform is read; the catch skips
			// it and the chain goes on.
			Instantiate(Recupero, new Vector3(BuenoRecupero[contador_recupero].transform.position.x, BuenoRecupero[contador_recupero].transform.position.y, 60), Quaternion.identity);
			BuenoRecupero[contador_recupero].GetComponent<CharacterEstado>().vida = BuenoRecupero[contador_recupero].GetComponent<CharacterEstado>().tendriaQueTenerVida;
			BuenoRecupero[contador_recupero].GetComponent<CharacterEstado>().actualizoBarra();
			}catch{}
			
			if(contador_recupero == BuenoRecupero.Length){
				contador_recupero = 0;
			}else{
				contador_recupero++;
				Invoke("mandoLasRecuperaciones",.3f);
			}
			
		}else{
			try{
				Instantiate(Recupero, new Vector3(BuenoRecupero[contador_recupero].transform.position.x, BuenoRecupero[contador_recupero].transform.position.y, 60), Quaternion.identity);
				BuenoRecupero[contador_recupero].GetComponent<CharacterEstado>().vida = BuenoRecupero[contador_recupero].GetComponent<CharacterEstado>().tendriaQueTenerVida;
				BuenoRecupero[contador_recupero].GetComponent<CharacterEstado>().actualizoBarra();

			}catch{}
			if(contador_recupero == BuenoRecupero.Length){
				contador_recupero = 0;
			}else{
				contador_recupero++;
				Invoke("mandoLasRecuperaciones",.3f);
			}
		}
	}

	/// <summary>
	/// Saco la plaza que me gasto en recuperar los soldados y llamo al codigo que los recupero :)
	/// </summary>
	public void RecuperoSoldados(){
		// Costs 2 mana. seteoLogro(7) is counted on every paid use, before the heal starts, even
		// when no unit is tagged Buenos at that moment.
		switch(main.jugandoSlot){
		
		case 1:
			if(main.manaPartida1 >= 2){
				main.manaPartida1 -= 2;
				//se actualiza la plata :) 
				
				seteoLogro(7);
				
				actualizoDatos();
				//Manada a recuperar los soldados c: 
				recuperoSoldadosBuenos();
			}else{
				noTienesMana();
			}
			break;
		case 2:
			if(main.manaPartida2 >= 2){
				main.manaPartida2 -= 2;
				//se actualiza la plata :) 
				
				seteoLogro(7);
				
				actualizoDatos();
				//Manada a recuperar los soldados c: 
				recuperoSoldadosBuenos();
			}else{
				noTienesMana();
			}
			break;
		case 3:
			if(main.manaPartida3 >= 2){
				main.manaPartida3 -= 2;
				//se actualiza la plata :) 
				
				seteoLogro(7);
				
				actualizoDatos();
				//Manada a recuperar los soldados c: 
				recuperoSoldadosBuenos();
			}else{
				noTienesMana();
			}
			break;
		case 4:
			if(main.manaPartida4 >= 2){
				main.manaPartida4 -= 2;
				//se actualiza la plata :) 
				
				seteoLogro(7);
				
				actualizoDatos();
				//Manada a recuperar los soldados c: 
				recuperoSoldadosBuenos();
			}else{
				noTienesMana();
			}
			break;
		case 5:
			if(main.manaPartida5 >= 2){
				main.manaPartida5 -= 2;
				//se actualiza la plata :) 
			
				seteoLogro(7);
			
				actualizoDatos();
				//Manada a recuperar los soldados c: 
				recuperoSoldadosBuenos();
			}else{
				noTienesMana();
			}
			break;
		case 6:
			if(main.manaPartida6 >= 2){
				main.manaPartida6 -= 2;
				//se actualiza la plata :) 
			
				seteoLogro(7);
			
				actualizoDatos();
				//Manada a recuperar los soldados c: 
				recuperoSoldadosBuenos();
			}else{
				noTienesMana();
			}
			break;
		}
	}
	#endregion

	#region Fuego
	/// <summary>
	/// el mismo codigo del rayoooooooo que me retaco 
	/// </summary>
	private void llubiaFuego(){
		// Same Enemigo snapshot as tiroRayo, but kept in its own array with its own cursor, so a
		// fire chain and a lightning chain can run at the same time without touching each other's
		// position.
		malosFuego = null;
		malosFuego = GameObject.FindGameObjectsWithTag("Enemigo");
		Debug.Log(malosFuego.Length);
		Invoke("MandoAsteroideFuego",1f);
	}
	/// <summary>
	/// Does the same 400 damage per hit as the lightning, but the hits are 0.6 s apart and the
	/// effect is placed 2.5 units right of the target and 0.85 below it, at z 60.
	/// </summary>
	private void MandoAsteroideFuego(){
		if(FuegoCargado == 0){
			FuegoCargado =1;
			Fuego = Resources.Load("Fuego") as GameObject;

			try{
			Instantiate(Fuego, new Vector3(malosFuego[contador_Fuego].transform.position.x + 2.5f, malosFuego[contador_Fuego].transform.position.y - 0.85f, 60), Quaternion.identity);
			
			malosFuego[contador_Fuego].GetComponent<CharacterEstado>().vida -= 400;
			malosFuego[contador_Fuego].GetComponent<CharacterEstado>().actualizoBarra();
			if(malosFuego[contador_Fuego].GetComponent<CharacterEstado>().vida <= 0){
				malosFuego[contador_Fuego].GetComponent<CharacterEstado>().muere();
			}
			}catch{}
			
			if(contador_Fuego == malosFuego.Length){
				contador_Fuego = 0;
			}else{
				contador_Fuego++;
				Invoke("MandoAsteroideFuego",.6f);
			}
			
		}else{
			try{
				Instantiate(Fuego, new Vector3(malosFuego[contador_Fuego].transform.position.x + 2.5f, malosFuego[contador_Fuego].transform.position.y - 0.85f, 60), Quaternion.identity);

				malosFuego[contador_Fuego].GetComponent<CharacterEstado>().vida -= 400;
				malosFuego[contador_Fuego].GetComponent<CharacterEstado>().actualizoBarra();
				if(malosFuego[contador_Fuego].GetComponent<CharacterEstado>().vida <= 0){
					malosFuego[contador_Fuego].GetComponent<CharacterEstado>().muere();
				}
			}catch{}
			if(contador_Fuego == malosFuego.Length){
				contador_Fuego = 0;
			}else{
				contador_Fuego++;
				Invoke("MandoAsteroideFuego",.6f);
			}
		}
	}

	/// <summary>
	/// Charges 3 mana through the same per-slot check as MandoRayo and then starts llubiaFuego.
	/// </summary>
	public void MandoAsteroide(){
		switch(main.jugandoSlot){
		
		case 1:
			if(main.manaPartida1 >= 3){
				main.manaPartida1 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				llubiaFuego();
			}else{
				noTienesMana();
			}
			break;
		case 2:
			if(main.manaPartida2 >= 3){
				main.manaPartida2 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				llubiaFuego();
			}else{
				noTienesMana();
			}
			break;
		case 3:
			if(main.manaPartida3 >= 3){
				main.manaPartida3 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				llubiaFuego();
			}else{
				noTienesMana();
			}
			break;
		case 4:
			if(main.manaPartida4 >= 3){
				main.manaPartida4 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				llubiaFuego();
			}else{
				noTienesMana();
			}
			break;
		case 5:
			if(main.manaPartida5 >= 3){
				main.manaPartida5 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				llubiaFuego();
			}else{
				noTienesMana();
			}
			break;
		case 6:
			if(main.manaPartida6 >= 3){
				main.manaPartida6 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				llubiaFuego();
			}else{
				noTienesMana();
			}
			break;
		}
	}
	#endregion
	private void Congelo(){
	}
	/// <summary>
	/// Congelo a los soldados de la maquina
	/// </summary>
	public void ConjeloSoldadosContrarios(){
		
		// Charges 6 mana, the highest cost of the powers in this class, and refreshes the texts
		// before calling Congelo.
		switch(main.jugandoSlot){

		case 1:
			if(main.manaPartida1 >= 6){
				main.manaPartida1 -= 6;
				//se actualiza la plata :) 
				actualizoDatos();
				Congelo();
			}else{
				noTienesMana();
			}
			break;
		case 2:
			if(main.manaPartida2 >= 6){
				main.manaPartida2 -= 6;
				//se actualiza la plata :) 
				actualizoDatos();
				Congelo();
			}else{
				noTienesMana();
			}
			break;
		case 3:
			if(main.manaPartida3 >= 6){
				main.manaPartida3 -= 6;
				//se actualiza la plata :) 
				actualizoDatos();
				Congelo();
			}else{
				noTienesMana();
			}
			break;
		case 4:
			if(main.manaPartida4 >= 6){
				main.manaPartida4 -= 6;
				//se actualiza la plata :) 
				actualizoDatos();
				Congelo();
			}else{
				noTienesMana();
			}
			break;
		case 5:
			if(main.manaPartida5 >= 6){
				main.manaPartida5 -= 6;
				//se actualiza la plata :) 
				actualizoDatos();
				Congelo();
			}else{
				noTienesMana();
			}
			break;
		case 6:
			if(main.manaPartida6 >= 6){
				main.manaPartida6 -= 6;
				//se actualiza la plata :) 
				actualizoDatos();
				Congelo();
			}else{
				noTienesMana();
			}
			break;
		}
	}
	/// <summary>
	/// llamo a las paradas de partciulas que son todos iguales los comentarios estan en el primero seguido 
	/// 
	/// parametro recibido se usa para muchas cosass
	/// tipo mandar la posicion de la torreta que me pasan como parametro xDDDDDDDDDDD
	/// 
	/// </summary>
	public void partiulasTorre(Vector3 pPosi){
		//la explocion es cuando te mandan 
		explocionTorre.transform.position = pPosi;
		// Moves the one shared explosion system to pPosi and plays it there; no new system is
		// created. The sound plays only while main.sonido is true.
		explocionTorre.Play();
		if(main.sonido){
			snd_explocionTorre.Play();
		}
	}
	public void particulasUp(Vector3 pPosi){
		//la explocion es cuando te mandan 
		upTorre.transform.position = pPosi;
		upTorre.Play();
		if(main.sonido){
			snd_upTorre.Play();
		}
	}
	private void noTienesMana(){

	}





	/// <summary>
	/// Arranca el codigo para agregarte poder
	/// como conjelar enemigos agregar piedras agregar torres etc
	/// </summary>
	public void agregoPiedras(){

		// Costs 3 mana and always drops piedra1 at the start of lane 1. piedra2 is added on lane 2
		// for levels 3 to 9 and 16, and piedra3 on lane 3 for levels 10 to 15 and 17 to 20. So
		// level 2 gets one rock, level 5 two (lanes 1 and 2) and level 12 two (lanes 1 and 3).
		switch(main.jugandoSlot){

		case 1:
			if(main.manaPartida1 >= 3){
				main.manaPartida1 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//PIEDRAS AGREGA DESDE EL MEDIO
				Instantiate(Resources.Load("piedra1"), Camino1[0].position, Quaternion.identity);
				// The two level lists share no value, so at most two rocks are ever placed per
				// cast.
				if(Nivel == 3 || Nivel == 4 || Nivel == 5 || Nivel == 6 || Nivel == 7 || Nivel == 8 || Nivel == 9 || Nivel == 16 ){
					Instantiate(Resources.Load("piedra2"), Camino2[0].position, Quaternion.identity);
				}
				if(Nivel == 10 || Nivel == 11 || Nivel == 12 ||Nivel == 13 || Nivel == 14 ||Nivel == 15 || Nivel == 17 ||Nivel == 18 || Nivel == 19 ||Nivel == 20 ){
					Instantiate(Resources.Load("piedra3"), Camino3[0].position, Quaternion.identity);
				}
			}else{
				noTienesMana();
			}
			break;
		case 2:
			if(main.manaPartida2 >= 3){
				main.manaPartida2 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//PIEDRAS AGREGA DESDE EL MEDIO
				Instantiate(Resources.Load("piedra1"), Camino1[0].position, Quaternion.identity);
				if(Nivel == 3 || Nivel == 4 || Nivel == 5 || Nivel == 6 || Nivel == 7 || Nivel == 8 || Nivel == 9 || Nivel == 16 ){
					Instantiate(Resources.Load("piedra2"), Camino2[0].position, Quaternion.identity);
				}
				if(Nivel == 10 || Nivel == 11 || Nivel == 12 ||Nivel == 13 || Nivel == 14 ||Nivel == 15 || Nivel == 17 ||Nivel == 18 || Nivel == 19 ||Nivel == 20 ){
					Instantiate(Resources.Load("piedra3"), Camino3[0].position, Quaternion.identity);
				}
			}else{
				noTienesMana();
			}
			break;
		case 3:
			if(main.manaPartida3 >= 3){
				main.manaPartida3 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//PIEDRAS AGREGA DESDE EL MEDIO
				Instantiate(Resources.Load("piedra1"), Camino1[0].position, Quaternion.identity);
				if(Nivel == 3 || Nivel == 4 || Nivel == 5 || Nivel == 6 || Nivel == 7 || Nivel == 8 || Nivel == 9 || Nivel == 16 ){
					Instantiate(Resources.Load("piedra2"), Camino2[0].position, Quaternion.identity);
				}
				if(Nivel == 10 || Nivel == 11 || Nivel == 12 ||Nivel == 13 || Nivel == 14 ||Nivel == 15 || Nivel == 17 ||Nivel == 18 || Nivel == 19 ||Nivel == 20 ){
					Instantiate(Resources.Load("piedra3"), Camino3[0].position, Quaternion.identity);
				}
			}else{
				noTienesMana();
			}
			break;
		case 4:
			if(main.manaPartida4 >= 3){
				main.manaPartida4 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//PIEDRAS AGREGA DESDE EL MEDIO
				Instantiate(Resources.Load("piedra1"), Camino1[0].position, Quaternion.identity);
				if(Nivel == 3 || Nivel == 4 || Nivel == 5 || Nivel == 6 || Nivel == 7 || Nivel == 8 || Nivel == 9 || Nivel == 16 ){
					Instantiate(Resources.Load("piedra2"), Camino2[0].position, Quaternion.identity);
				}
				if(Nivel == 10 || Nivel == 11 || Nivel == 12 ||Nivel == 13 || Nivel == 14 ||Nivel == 15 || Nivel == 17 ||Nivel == 18 || Nivel == 19 ||Nivel == 20 ){
					Instantiate(Resources.Load("piedra3"), Camino3[0].position, Quaternion.identity);
				}
			}else{
				noTienesMana();
			}
			break;
		case 5:
			if(main.manaPartida5 >= 3){
				main.manaPartida5 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//PIEDRAS AGREGA DESDE EL MEDIO
				Instantiate(Resources.Load("piedra1"), Camino1[0].position, Quaternion.identity);
				if(Nivel == 3 || Nivel == 4 || Nivel == 5 || Nivel == 6 || Nivel == 7 || Nivel == 8 || Nivel == 9 || Nivel == 16 ){
					Instantiate(Resources.Load("piedra2"), Camino2[0].position, Quaternion.identity);
				}
				if(Nivel == 10 || Nivel == 11 || Nivel == 12 ||Nivel == 13 || Nivel == 14 ||Nivel == 15 || Nivel == 17 ||Nivel == 18 || Nivel == 19 ||Nivel == 20 ){
					Instantiate(Resources.Load("piedra3"), Camino3[0].position, Quaternion.identity);
				}
			}else{
				noTienesMana();
			}
			break;
		case 6:
			if(main.manaPartida6 >= 3){
				main.manaPartida6 -= 3;
				//se actualiza la plata :) 
				actualizoDatos();
				//PIEDRAS AGREGA DESDE EL MEDIO
				Instantiate(Resources.Load("piedra1"), Camino1[0].position, Quaternion.identity);
				if(Nivel == 3 || Nivel == 4 || Nivel == 5 || Nivel == 6 || Nivel == 7 || Nivel == 8 || Nivel == 9 || Nivel == 16 ){
					Instantiate(Resources.Load("piedra2"), Camino2[0].position, Quaternion.identity);
				}
				if(Nivel == 10 || Nivel == 11 || Nivel == 12 ||Nivel == 13 || Nivel == 14 ||Nivel == 15 || Nivel == 17 ||Nivel == 18 || Nivel == 19 ||Nivel == 20 ){
					Instantiate(Resources.Load("piedra3"), Camino3[0].position, Quaternion.identity);
				}
			}else{
				noTienesMana();
			}
			break;
		}
	}

	/// <summary>
	/// Agrega torre segun posicion con la componente PosiX de la posicion 
	/// con solo 1 numero me la mando 3 veces :) 
	/// </summary>
	public void agregoTorreBlanco(int pCamino, Vector3 pPosi){

		// Places the empty tower prefab for lane pCamino at pPosi. A lane other than 1 to 3 places
		// nothing. Resources.Load must find the name, because Instantiate cannot accept a null
		// prefab.
		switch(pCamino){
		case 1:
			Instantiate(Resources.Load("torreVasia1"), pPosi, Quaternion.identity);
			break;
		case 2:
			Instantiate(Resources.Load("TorreVasia2"), pPosi, Quaternion.identity);
			break;
		case 3:
			Instantiate(Resources.Load("TorreVasia3"), pPosi, Quaternion.identity);
			break;
		}

	}

	/// <summary>
	/// muestro todas las submenu que son solo 1 asiq desactiva 
	/// las otras son visuales y funcionan exacto iguales  
	/// </summary>
	public void muestroEspadas(){
		// A second press hides all six submenu objects. A first press shows only EspadaSi and
		// EspadaNo and clears the arc and magic flags. muestroArcos and muestroMagia repeat this
		// with their own pair.
		if(EspadaMuestro){
			main.sonidoBtn2();
			EspadaMuestro = false;
			EspadaSi.SetActive(false);
			EspadaNo.SetActive(false);
			ArcoSi.SetActive(false);
			ArcoNo.SetActive(false);
			MagiaSi.SetActive(false);
			MagiaNo.SetActive(false);
		}else{
			main.sonidoBtn2();
			EspadaMuestro = true;
			MagiaMuestro = false;
			ArcoMuestro = false;
			EspadaSi.SetActive(true);
			EspadaNo.SetActive(true);
			ArcoSi.SetActive(false);
			ArcoNo.SetActive(false);
			MagiaSi.SetActive(false);
			MagiaNo.SetActive(false);
		}
	}
	public void muestroArcos(){
		if(ArcoMuestro){
			main.sonidoBtn2();
			ArcoMuestro = false;
			EspadaSi.SetActive(false);
			EspadaNo.SetActive(false);
			ArcoSi.SetActive(false);
			ArcoNo.SetActive(false);
			MagiaSi.SetActive(false);
			MagiaNo.SetActive(false);
		}else{
			main.sonidoBtn2();
			ArcoMuestro = true;
			EspadaMuestro = false;
			MagiaMuestro = false;
			ArcoSi.SetActive(true);
			ArcoNo.SetActive(true);
			EspadaSi.SetActive(false);
			EspadaNo.SetActive(false);
			MagiaSi.SetActive(false);
			MagiaNo.SetActive(false);
		}
	}
	public void muestroMagia(){
		if(MagiaMuestro){
			main.sonidoBtn2();
			MagiaMuestro = false;
			EspadaSi.SetActive(false);
			EspadaNo.SetActive(false);
			ArcoSi.SetActive(false);
			ArcoNo.SetActive(false);
			MagiaSi.SetActive(false);
			MagiaNo.SetActive(false);
		}else{
			main.sonidoBtn2();
			MagiaMuestro = true;
			EspadaMuestro = false;
			ArcoMuestro = false;
			MagiaSi.SetActive(true);
			MagiaNo.SetActive(true);
			ArcoSi.SetActive(false);
			ArcoNo.SetActive(false);
			EspadaSi.SetActive(false);
			EspadaNo.SetActive(false);
		}
	}

	/// <summary>
	/// muestro la botonera de torres para progradmar y me quedo en 
	/// que camino clikiaste primero
	/// </summary>
	/// <param name="cordenada">Cordenada.</param>
	/// <param name="dondes">Dondes.</param>
	/// <param name="torreta">Torreta.</param>
	public void muestroBotoneraTorre(Vector3 cordenada, int dondes,GameObject torreta){
		// Refreshes the unlocked tower buttons, then stores the spot, lane and placeholder for
		// agregoTorre. These are stored even when the press closes the menu, so agregoTorre always
		// uses the spot clicked most recently.
		segunNivelMaximoTorre();
		torretaElegida = torreta;
		cordenadaTorre = cordenada;
		donde = dondes;
		main.sonidoBtn2();
		if(botoneraTorreVista){
			BotoneraTorres.SetActive(false);
			botoneraTorreVista = false;
			main.sonidoBtn2();
		}else{
			botoneraTorreVista = true;
			main.sonidoBtn2();
			BotoneraTorres.SetActive(true);
			BotoneraTorres.transform.position = cordenada;
		}
	}

	public void ocultoBotoneraTorres(){
		main.sonidoBtn2();
	
		BotoneraTorres.SetActive(false);
		botoneraTorreVista = false;
		main.sonidoBtn2();
	}

	/// <summary>
	/// Esta es la mas copada xD 
	/// agrego las torres :) 
	/// </summary>
	/// <param name="tipoTorre">Tipo torre.</param>
	public void agregoTorre(int tipoTorre){
		// Replaces the placeholder stored by muestroBotoneraTorre: it destroys it, counts
		// seteoLogro(14), plays the explosion at cordenadaTorre and builds tower type tipoTorre 1
		// to 7 for lane donde 1 to 3. Values outside those ranges still destroy the placeholder
		// but build nothing.
		Destroy(torretaElegida);
		seteoLogro(14);
		partiulasTorre(cordenadaTorre);
		// Prefab names follow the type and the lane: for example, tipoTorre 4 with donde 2 plays
		// the Vikingo sound and loads TorreVikingo2. Each type has its own sound call.
		switch(tipoTorre){
		case 1:
			switch(donde){
			case 1:
				main.sonidoNomo();
				Instantiate(Resources.Load("torreArkero1"), cordenadaTorre,Quaternion.identity);
				break;
			case 2:
				main.sonidoNomo();
				Instantiate(Resources.Load("torreArkero2"), cordenadaTorre,Quaternion.identity);
				break;
			case 3:
				main.sonidoNomo();
				Instantiate(Resources.Load("torreArkero3"), cordenadaTorre,Quaternion.identity);
				break;
			}
			break;
		case 2:
			switch(donde){
			case 1:
				main.sonidoMagoRed();
				Instantiate(Resources.Load("TorreMagoRed1"), cordenadaTorre,Quaternion.identity);
				break;
			case 2:
				main.sonidoMagoRed();
				Instantiate(Resources.Load("TorreMagiaRed2"), cordenadaTorre,Quaternion.identity);
				break;
			case 3:
				main.sonidoMagoRed();
				Instantiate(Resources.Load("TorreMagoRed3"), cordenadaTorre,Quaternion.identity);
				break;
			}
			break;
		case 3:
			switch(donde){
			case 1:
				main.sonidoMagoVioleta();
				Instantiate(Resources.Load("TorreMagoVioleta1"), cordenadaTorre,Quaternion.identity);
				break;
			case 2:
				main.sonidoMagoVioleta();
				Instantiate(Resources.Load("TorreMagoVioleta2"), cordenadaTorre,Quaternion.identity);
				break;
			case 3:
				main.sonidoMagoVioleta();
				Instantiate(Resources.Load("TorreMagoVioleta3"), cordenadaTorre,Quaternion.identity);
				break;
			}
			break;
		case 4:
			switch(donde){
			case 1:
				main.sonidoVikingo();
				Instantiate(Resources.Load("TorreVikingo1"), cordenadaTorre,Quaternion.identity);
				break;
			case 2:
				main.sonidoVikingo();
				Instantiate(Resources.Load("TorreVikingo2"), cordenadaTorre,Quaternion.identity);
				break;
			case 3:
				main.sonidoVikingo();
				Instantiate(Resources.Load("TorreVikingo3"), cordenadaTorre,Quaternion.identity);
				break;
			}
			break;
		case 5:
			switch(donde){
			case 1:
				main.sonidoElfoArkero();
				Instantiate(Resources.Load("torreElfo1"), cordenadaTorre,Quaternion.identity);
				break;
			case 2:
				main.sonidoElfoArkero();
				Instantiate(Resources.Load("TorreElfo2"), cordenadaTorre,Quaternion.identity);
				break;
			case 3:
				main.sonidoElfoArkero();
				Instantiate(Resources.Load("TorreElfo3"), cordenadaTorre,Quaternion.identity);
				break;
			}
			break;
		case 6:
			switch(donde){
			case 1:
				main.sonidoMagoGreen();
				Instantiate(Resources.Load("TorreMagoGreen1"), cordenadaTorre,Quaternion.identity);
				break;
			case 2:
				main.sonidoMagoGreen();
				Instantiate(Resources.Load("TorreMagoGreen2"), cordenadaTorre,Quaternion.identity);
				break;
			case 3:
				main.sonidoMagoGreen();
				Instantiate(Resources.Load("TorreMagoGreen3"), cordenadaTorre,Quaternion.identity);
				break;
			}
			break;
		case 7:
			switch(donde){
			case 1:
				main.sonidoMagoVoltron();
				Instantiate(Resources.Load("TorreVoltron1"), cordenadaTorre,Quaternion.identity);
				break;
			case 2:
				main.sonidoMagoVoltron();
				Instantiate(Resources.Load("TorreVoltron2"), cordenadaTorre,Quaternion.identity);
				break;
			case 3:
				main.sonidoMagoVoltron();
				Instantiate(Resources.Load("TorreVoltron3"), cordenadaTorre,Quaternion.identity);
				break;
			}
			break;
		}
	}

	#region botoneras
	/// <summary>
	/// muestro botoneras dependiendo del numero
	/// 
	/// si esta abierto y cliko lo cierro dependiendo el booleano
	/// 
	/// el valor del booleano queda pegado con el camino asiq cuando vuelva a abrir
	/// el lor abre con el ultimo camino clikiado
	/// </summary>
	public void MuestroBotoneraASeteoCamino1(){
		// Opening records AgregoEn = 1, so the next AgregoCharacter call spawns at Camino1[0],
		// moves Characteres2 over btnA and hides the six submenu objects. muestroBotonera1 is
		// shared by all three lanes, so pressing lane 2 while lane 1's menu is open closes it
		// instead of moving it.
		if(muestroBotonera1){
			main.sonidoBtn2();
			ocultoCharacteres();
			muestroBotonera1 = false;
		}else{
			main.sonidoBtn2();
			muestroBotonera1 = true;
			AgregoEn = 1;
			Characteres2.SetActive(true);
			Characteres2.transform.position = new Vector2(btnA.transform.position.x, btnA.transform.position.y);
			//Desactivo las cosas de los espadas arco y magia asiq no me jodo la pantalla
			EspadaSi.SetActive(false);
			EspadaNo.SetActive(false);
			ArcoSi.SetActive(false);
			ArcoNo.SetActive(false);
			MagiaSi.SetActive(false);
			MagiaNo.SetActive(false);
		}
	}
	public void MuestroBotoneraASeteoCamino2(){
		if(muestroBotonera1){
			main.sonidoBtn2();
			ocultoCharacteres();
			muestroBotonera1 = false;
		}else{
			main.sonidoBtn2();
			muestroBotonera1 = true;
			AgregoEn = 2;
			Characteres2.SetActive(true);
			Characteres2.transform.position = new Vector2(btnB.transform.position.x, btnB.transform.position.y);
			//Desactivo las cosas de los espadas arco y magia asiq no me jodo la pantalla
			EspadaSi.SetActive(false);
			EspadaNo.SetActive(false);
			ArcoSi.SetActive(false);
			ArcoNo.SetActive(false);
			MagiaSi.SetActive(false);
			MagiaNo.SetActive(false);
		}
	}
	public void MuestroBotoneraASeteoCamino3(){
		if(muestroBotonera1){
			main.sonidoBtn2();
			ocultoCharacteres();
		}else{
			main.sonidoBtn2();
			muestroBotonera1 = true;
			AgregoEn = 3;
			Characteres2.SetActive(true);
			Characteres2.transform.position = new Vector2(btnC.transform.position.x, btnC.transform.position.y);
			//Desactivo las cosas de los espadas arco y magia asiq no me jodo la pantalla
			EspadaSi.SetActive(false);
			EspadaNo.SetActive(false);
			ArcoSi.SetActive(false);
			ArcoNo.SetActive(false);
			MagiaSi.SetActive(false);
			MagiaNo.SetActive(false);
		}
	}
	/// <summary>
	/// Closes the unit menu and clears the three submenu flags. Each AgregoCharacter method calls
	/// this after a purchase, so a new choice always starts from a closed menu.
	/// </summary>
	public void ocultoCharacteres(){
		main.sonidoBtn2();
		muestroBotonera1 =false;
		Characteres2.SetActive(false);
		EspadaMuestro= false;
		MagiaMuestro=false;
		ArcoMuestro=false;
	}


	public void sacoBotonera(){
		main.sonidoBtn2();
	}
	#endregion
	/// <summary>
	/// ningun codigo ya que todos son iguales solo cambiando los numeros 
	/// pero si necesito muchos comentarios explicativos
	/// </summary>

	private void notengoPlata(){

	}
	/// <summary>
	/// Buys unit type 1 for 90; the test is &gt;=, so exactly 90 is enough and leaves 0. The price
	/// is taken and shown first and the menu closes; then AgregoEn picks the cache slot and the
	/// start point Camino n[0]. An AgregoEn outside 1 to 3 takes the money without spawning.
	/// </summary>
	public void AgregoCharacter1(){
		if(plataTengo >= 90 ){
			plataTengo -= 90;
			actualizoDatos();
			main.sonidoGuerrero();
			Debug.Log("Agrego Charactere 1");
			//Oculto la botonera
			ocultoCharacteres();
			//Chequeo por q camino me agregaron para instanciarlo
			switch(AgregoEn){
			case 1 :
				if(CharacteresBuenos_cargados[0] == 0){
					CharacteresBuenos_cargados[0] = 1;
					CharacteresBuenos[0] = Resources.Load("Guerrero1") as GameObject;
					
					Instantiate(CharacteresBuenos[0], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[0], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[1] == 0){
					CharacteresBuenos_cargados[1] = 1;
					CharacteresBuenos[1] = Resources.Load("Guerrero2") as GameObject;
					
					Instantiate(CharacteresBuenos[1], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[1], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[2] == 0){
					CharacteresBuenos_cargados[2] = 1;
					CharacteresBuenos[2] = Resources.Load("Guerrero3") as GameObject;
					
					Instantiate(CharacteresBuenos[2], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[2], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 2 costs 100 and uses cache slots 3 to 5 (Arkero1 to Arkero3). It closes the menu before
	/// taking the money, which gives the same result as type 1's order.
	/// </summary>
	public void AgregoCharacter2(){
		if(plataTengo >= 100 ){
			Debug.Log("Agrego Charactere 2");
			main.sonidoNomo();
			ocultoCharacteres();
			plataTengo -= 100;
			actualizoDatos();
			switch(AgregoEn){
			case 1 :
				
				if(CharacteresBuenos_cargados[3] == 0){
					CharacteresBuenos_cargados[3] = 1;
					CharacteresBuenos[3] = Resources.Load("Arkero1") as GameObject;
					
					Instantiate(CharacteresBuenos[3], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[3], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[4] == 0){
					CharacteresBuenos_cargados[4] = 1;
					CharacteresBuenos[4] = Resources.Load("Arkero2") as GameObject;
					
					Instantiate(CharacteresBuenos[4], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[4], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[5] == 0){
					CharacteresBuenos_cargados[5] = 1;
					CharacteresBuenos[5] = Resources.Load("Arkero3") as GameObject;
					
					Instantiate(CharacteresBuenos[5], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[5], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 3 costs 140 and uses slots 6 to 8, filled by preload steps 7 to 9, so a purchase here
	/// only reuses the cached prefab.
	/// </summary>
	public void AgregoCharacter3(){
		if(plataTengo >= 140 ){
			Debug.Log("Agrego Charactere 3");
			main.sonidoMagoVioleta();
			ocultoCharacteres();
			plataTengo -= 140;
			actualizoDatos();
			switch(AgregoEn){
			case 1 :
				if(CharacteresBuenos_cargados[6] == 0){
					CharacteresBuenos_cargados[6] = 1;
					CharacteresBuenos[6] = Resources.Load("MagoViolet1") as GameObject;
					
					Instantiate(CharacteresBuenos[6], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[6], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[7] == 0){
					CharacteresBuenos_cargados[7] = 1;
					CharacteresBuenos[7] = Resources.Load("MagoViolet2") as GameObject;
					
					Instantiate(CharacteresBuenos[7], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[7], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[8] == 0){
					CharacteresBuenos_cargados[8] = 1;
					CharacteresBuenos[8] = Resources.Load("MagoViolet3") as GameObject;
					
					Instantiate(CharacteresBuenos[8], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[8], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 4 costs 100 and uses slots 9 to 11. With plataTengo at 150, one purchase leaves 50 and
	/// a second is refused through notengoPlata.
	/// </summary>
	public void AgregoCharacter4(){
		if(plataTengo >= 100 ){
			Debug.Log("Agrego Charactere 4");
			main.sonidoCuchillero();
			ocultoCharacteres();
			plataTengo -= 100;
			actualizoDatos();
			switch(AgregoEn){
			case 1 :
				if(CharacteresBuenos_cargados[9] == 0){
					CharacteresBuenos_cargados[9] = 1;
					CharacteresBuenos[9] = Resources.Load("Cuchillero1") as GameObject;
					
					Instantiate(CharacteresBuenos[9], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[9], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[10] == 0){
					CharacteresBuenos_cargados[10] = 1;
					CharacteresBuenos[10] = Resources.Load("Cuchillero2") as GameObject;
					
					Instantiate(CharacteresBuenos[10], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[10], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[11] == 0){
					CharacteresBuenos_cargados[11] = 1;
					CharacteresBuenos[11] = Resources.Load("Cuchillero3") as GameObject;
					
					Instantiate(CharacteresBuenos[11], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[11], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 5 costs 190 and uses slots 12 to 14 (MagoRed1 to MagoRed3), which the preload fills at
	/// steps 13 to 15.
	/// </summary>
	public void AgregoCharacter5(){
		if(plataTengo >= 190 ){
			Debug.Log("Agrego Charactere 5");
			main.sonidoMagoRed();
			ocultoCharacteres();
			plataTengo -= 190;
			actualizoDatos();
			switch(AgregoEn){
			case 1 :if(CharacteresBuenos_cargados[12] == 0){
					CharacteresBuenos_cargados[12] = 1;
					CharacteresBuenos[12] = Resources.Load("MagoRed1") as GameObject;
					
					Instantiate(CharacteresBuenos[12], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[12], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[13] == 0){
					CharacteresBuenos_cargados[13] = 1;
					CharacteresBuenos[13] = Resources.Load("MagoRed2") as GameObject;
					
					Instantiate(CharacteresBuenos[13], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[13], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[14] == 0){
					CharacteresBuenos_cargados[14] = 1;
					CharacteresBuenos[14] = Resources.Load("MagoRed3") as GameObject;
					
					Instantiate(CharacteresBuenos[14], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[14], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 6 costs 140 and uses slots 15 to 17. The preload fills slots 16 and 17 from vikingo2
	/// and vikingo3, so the Vikingo2 and Vikingo3 loads here run only when the preload did not.
	/// </summary>
	public void AgregoCharacter6(){
		if(plataTengo >= 140 ){
			Debug.Log("Agrego Charactere 6");
			main.sonidoVikingo();
			ocultoCharacteres();
			plataTengo -= 140;
			actualizoDatos();
			
			switch(AgregoEn){
			
			case 1 :
				if(CharacteresBuenos_cargados[15] == 0){
					CharacteresBuenos_cargados[15] = 1;
					CharacteresBuenos[15] = Resources.Load("Vikingo1") as GameObject;
					
					Instantiate(CharacteresBuenos[15], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[15], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[16] == 0){
					CharacteresBuenos_cargados[16] = 1;
					CharacteresBuenos[16] = Resources.Load("Vikingo2") as GameObject;
					
					Instantiate(CharacteresBuenos[16], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[16], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :if(CharacteresBuenos_cargados[17] == 0){
					CharacteresBuenos_cargados[17] = 1;
					CharacteresBuenos[17] = Resources.Load("Vikingo3") as GameObject;
					
					Instantiate(CharacteresBuenos[17], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[17], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 7 costs 240 and uses slots 18 to 20, the last player slots the preload fills.
	/// </summary>
	public void AgregoCharacter7(){
		if(plataTengo >= 240 ){
			Debug.Log("Agrego Charactere 7");
			main.sonidoElfoArkero();
			ocultoCharacteres();
			plataTengo -= 240;
			actualizoDatos();
			switch(AgregoEn){
			case 1 :
				if(CharacteresBuenos_cargados[18] == 0){
					CharacteresBuenos_cargados[18] = 1;
					CharacteresBuenos[18] = Resources.Load("ElfoArkero1") as GameObject;
					
					Instantiate(CharacteresBuenos[18], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[18], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[19] == 0){
					CharacteresBuenos_cargados[19] = 1;
					CharacteresBuenos[19] = Resources.Load("ElfoArkero2") as GameObject;
					
					Instantiate(CharacteresBuenos[19], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[19], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[20] == 0){
					CharacteresBuenos_cargados[20] = 1;
					CharacteresBuenos[20] = Resources.Load("ElfoArkero3") as GameObject;
					
					Instantiate(CharacteresBuenos[20], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[20], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 8 costs 190 and uses slots 21 to 23. Types 8 to 12 are not preloaded, so their first
	/// purchase on each lane calls Resources.Load during play.
	/// </summary>
	public void AgregoCharacter8(){
		if(plataTengo >= 190 ){
			Debug.Log("Agrego Charactere 8");
			main.sonidoElfo();
			ocultoCharacteres();
			plataTengo -= 190;
			actualizoDatos();
			switch(AgregoEn){
			case 1 :
				if(CharacteresBuenos_cargados[21] == 0){
					CharacteresBuenos_cargados[21] = 1;
					CharacteresBuenos[21] = Resources.Load("Elfo1") as GameObject;
					
					Instantiate(CharacteresBuenos[21], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[21], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[22] == 0){
					CharacteresBuenos_cargados[22] = 1;
					CharacteresBuenos[22] = Resources.Load("Elfo2") as GameObject;
					
					Instantiate(CharacteresBuenos[22], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[22], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[23] == 0){
					CharacteresBuenos_cargados[23] = 1;
					CharacteresBuenos[23] = Resources.Load("Elfo3") as GameObject;
					
					Instantiate(CharacteresBuenos[23], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[23], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 9 costs 240 and uses slots 24 to 26. Unlike the others, it closes the menu before
	/// playing its sound.
	/// </summary>
	public void AgregoCharacter9(){
		if(plataTengo >= 240 ){
			Debug.Log("Agrego Charactere 9");
			ocultoCharacteres();
			main.sonidoEspartano();
			plataTengo -= 240;
			actualizoDatos();
			switch(AgregoEn){
			case 1 :
				if(CharacteresBuenos_cargados[24] == 0){
					CharacteresBuenos_cargados[24] = 1;
					CharacteresBuenos[24] = Resources.Load("Espartano1") as GameObject;
					
					Instantiate(CharacteresBuenos[24], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[24], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[25] == 0){
					CharacteresBuenos_cargados[25] = 1;
					CharacteresBuenos[25] = Resources.Load("Espartano2") as GameObject;
					
					Instantiate(CharacteresBuenos[25], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[25], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[26] == 0){
					CharacteresBuenos_cargados[26] = 1;
					CharacteresBuenos[26] = Resources.Load("Espartano3") as GameObject;
					
					Instantiate(CharacteresBuenos[26], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[26], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 10 costs 350, the highest price of the twelve types, and uses slots 27 to 29.
	/// </summary>
	public void AgregoCharacter10(){
		if(plataTengo >= 350 ){
			Debug.Log("Agrego Charactere 10");
			main.sonidoConan();
			ocultoCharacteres();
			plataTengo -= 350;
			actualizoDatos();
			switch(AgregoEn){
			case 1 :
				if(CharacteresBuenos_cargados[27] == 0){
					CharacteresBuenos_cargados[27] = 1;
					CharacteresBuenos[27] = Resources.Load("Conan1") as GameObject;
					
					Instantiate(CharacteresBuenos[27], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[27], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[28] == 0){
					CharacteresBuenos_cargados[28] = 1;
					CharacteresBuenos[28] = Resources.Load("Conan2") as GameObject;
					
					Instantiate(CharacteresBuenos[28], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[28], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[29] == 0){
					CharacteresBuenos_cargados[29] = 1;
					CharacteresBuenos[29] = Resources.Load("Conan3") as GameObject;
					
					Instantiate(CharacteresBuenos[29], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[29], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 11 costs 260 and uses slots 30 to 32.
	/// </summary>
	public void AgregoCharacter11(){
		if(plataTengo >= 260 ){
			Debug.Log("Agrego Charactere 11");
			main.sonidoMagoGreen();
			ocultoCharacteres();
			plataTengo -= 260;
			actualizoDatos();
			switch(AgregoEn){
			case 1 :
				if(CharacteresBuenos_cargados[30] == 0){
					CharacteresBuenos_cargados[30] = 1;
					CharacteresBuenos[30] = Resources.Load("MagoGreen1") as GameObject;
					
					Instantiate(CharacteresBuenos[30], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[30], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[31] == 0){
					CharacteresBuenos_cargados[31] = 1;
					CharacteresBuenos[31] = Resources.Load("MagoGreen2") as GameObject;
					
					Instantiate(CharacteresBuenos[31], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[31], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[32] == 0){
					CharacteresBuenos_cargados[32] = 1;
					CharacteresBuenos[32] = Resources.Load("MagoGreen3") as GameObject;
					
					Instantiate(CharacteresBuenos[32], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[32], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}
	
	/// <summary>
	/// Type 12 costs 300 and uses slots 33 to 35, the last entries of the 36-slot CharacteresBuenos
	/// array.
	/// </summary>
	public void AgregoCharacter12(){
		if(plataTengo >= 300 ){
			Debug.Log("Agrego Charactere 12");
			main.sonidoMagoVoltron();
			ocultoCharacteres();
			plataTengo -= 300;
			actualizoDatos();
			switch(AgregoEn){
			case 1 :
				if(CharacteresBuenos_cargados[33] == 0){
					CharacteresBuenos_cargados[33] = 1;
					CharacteresBuenos[33] = Resources.Load("MagoVoltron1") as GameObject;
					
					Instantiate(CharacteresBuenos[33], Camino1[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[33], Camino1[0].position, Quaternion.identity);
				}
				break;
			case 2 :
				if(CharacteresBuenos_cargados[34] == 0){
					CharacteresBuenos_cargados[34] = 1;
					CharacteresBuenos[34] = Resources.Load("MagoVoltron2") as GameObject;
					
					Instantiate(CharacteresBuenos[34], Camino2[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[34], Camino2[0].position, Quaternion.identity);
				}
				break;
			case 3 :
				if(CharacteresBuenos_cargados[35] == 0){
					CharacteresBuenos_cargados[35] = 1;
					CharacteresBuenos[35] = Resources.Load("MagoVoltron3") as GameObject;
					
					Instantiate(CharacteresBuenos[35], Camino3[0].position, Quaternion.identity);
				}else{
					Instantiate(CharacteresBuenos[35], Camino3[0].position, Quaternion.identity);
				}
				break;
			}
		}else{
			notengoPlata();
		}
	}

	/// <summary>
	/// Unlocks tower buttons by the slot's highest level: towers 0 to 3 at any value of 0 or more,
	/// 4 from level 7, 5 from 18 and 6 from 19. Each NO button shows the opposite of its SI twin,
	/// so highest level 10 shows SI 0 to 4 and NO 5 and 6. A negative value leaves the buttons as
	/// they were, and both arrays need at least 7 entries.
	/// </summary>
	private void segunNivelMaximoTorre(){
		switch(main.jugandoSlot){
		case 1:
			if(main.nivelMaxPartida1 >= 0){
				btnCharacteresSITorre[0].SetActive(true);
				btnCharacteresSITorre[1].SetActive(true);
				btnCharacteresSITorre[2].SetActive(true);
				btnCharacteresSITorre[3].SetActive(true);
				btnCharacteresSITorre[4].SetActive(false);
				btnCharacteresSITorre[5].SetActive(false);
				btnCharacteresSITorre[6].SetActive(false);

				
				btnCharacteresNoTorre[0].SetActive(false);
				btnCharacteresNoTorre[1].SetActive(false);
				btnCharacteresNoTorre[2].SetActive(false);
				btnCharacteresNoTorre[3].SetActive(false);
				btnCharacteresNoTorre[4].SetActive(true);
				btnCharacteresNoTorre[5].SetActive(true);
				btnCharacteresNoTorre[6].SetActive(true);

				if(main.nivelMaxPartida1 >= 7){
							Debug.Log("LLego aqui puta madre");
							btnCharacteresSITorre[4].SetActive(true);
							btnCharacteresNoTorre[4].SetActive(false);
					if(main.nivelMaxPartida1 >= 18){
						btnCharacteresSITorre[5].SetActive(true);
						btnCharacteresNoTorre[5].SetActive(false);
						if(main.nivelMaxPartida1 >= 19){
							btnCharacteresSITorre[6].SetActive(true);
							btnCharacteresNoTorre[6].SetActive(false);
						}
					}
				}
			}
			break;
		case 2:
			if(main.nivelMaxPartida2 >= 0){
				btnCharacteresSITorre[0].SetActive(true);
				btnCharacteresSITorre[1].SetActive(true);
				btnCharacteresSITorre[2].SetActive(true);
				btnCharacteresSITorre[3].SetActive(true);
				btnCharacteresSITorre[4].SetActive(false);
				btnCharacteresSITorre[5].SetActive(false);
				btnCharacteresSITorre[6].SetActive(false);

				
				btnCharacteresNoTorre[0].SetActive(false);
				btnCharacteresNoTorre[1].SetActive(false);
				btnCharacteresNoTorre[2].SetActive(false);
				btnCharacteresNoTorre[3].SetActive(false);
				btnCharacteresNoTorre[4].SetActive(true);
				btnCharacteresNoTorre[5].SetActive(true);
				btnCharacteresNoTorre[6].SetActive(true);
				
				if(main.nivelMaxPartida2 >= 7){
					btnCharacteresSITorre[4].SetActive(true);
					btnCharacteresNoTorre[4].SetActive(false);
					if(main.nivelMaxPartida2 >= 18){
						btnCharacteresSITorre[5].SetActive(true);
						btnCharacteresNoTorre[5].SetActive(false);
						if(main.nivelMaxPartida2 >= 19){
							btnCharacteresSITorre[6].SetActive(true);
							btnCharacteresNoTorre[6].SetActive(false);
						}
					}
				}
			}
			break;
		case 3:
			if(main.nivelMaxPartida3 >= 0){
				btnCharacteresSITorre[0].SetActive(true);
				btnCharacteresSITorre[1].SetActive(true);
				btnCharacteresSITorre[2].SetActive(true);
				btnCharacteresSITorre[3].SetActive(true);
				btnCharacteresSITorre[4].SetActive(false);
				btnCharacteresSITorre[5].SetActive(false);
				btnCharacteresSITorre[6].SetActive(false);

				
				btnCharacteresNoTorre[0].SetActive(false);
				btnCharacteresNoTorre[1].SetActive(false);
				btnCharacteresNoTorre[2].SetActive(false);
				btnCharacteresNoTorre[3].SetActive(false);
				btnCharacteresNoTorre[4].SetActive(true);
				btnCharacteresNoTorre[5].SetActive(true);
				btnCharacteresNoTorre[6].SetActive(true);				
				if(main.nivelMaxPartida3 >= 7){
					btnCharacteresSITorre[4].SetActive(true);
					btnCharacteresNoTorre[4].SetActive(false);
					if(main.nivelMaxPartida3 >= 18){
						btnCharacteresSITorre[5].SetActive(true);
						btnCharacteresNoTorre[5].SetActive(false);
						if(main.nivelMaxPartida3 >= 19){
							btnCharacteresSITorre[6].SetActive(true);
							btnCharacteresNoTorre[6].SetActive(false);
						}
					}
				}
			}
			break;
		case 4:
			if(main.nivelMaxPartida4 >= 0){
				btnCharacteresSITorre[0].SetActive(true);
				btnCharacteresSITorre[1].SetActive(true);
				btnCharacteresSITorre[2].SetActive(true);
				btnCharacteresSITorre[3].SetActive(true);
				btnCharacteresSITorre[4].SetActive(false);
				btnCharacteresSITorre[5].SetActive(false);
				btnCharacteresSITorre[6].SetActive(false);
				
				
				btnCharacteresNoTorre[0].SetActive(false);
				btnCharacteresNoTorre[1].SetActive(false);
				btnCharacteresNoTorre[2].SetActive(false);
				btnCharacteresNoTorre[3].SetActive(false);
				btnCharacteresNoTorre[4].SetActive(true);
				btnCharacteresNoTorre[5].SetActive(true);
				btnCharacteresNoTorre[6].SetActive(true);
				
				if(main.nivelMaxPartida4 >= 7){
					btnCharacteresSITorre[4].SetActive(true);
					btnCharacteresNoTorre[4].SetActive(false);
					if(main.nivelMaxPartida4 >= 18){
						btnCharacteresSITorre[5].SetActive(true);
						btnCharacteresNoTorre[5].SetActive(false);
						if(main.nivelMaxPartida4 >= 19){
							btnCharacteresSITorre[6].SetActive(true);
							btnCharacteresNoTorre[6].SetActive(false);
						}
					}
				}
			}
			break;
		case 5:
			if(main.nivelMaxPartida5 >= 0){
				btnCharacteresSITorre[0].SetActive(true);
				btnCharacteresSITorre[1].SetActive(true);
				btnCharacteresSITorre[2].SetActive(true);
				btnCharacteresSITorre[3].SetActive(true);
				btnCharacteresSITorre[4].SetActive(false);
				btnCharacteresSITorre[5].SetActive(false);
				btnCharacteresSITorre[6].SetActive(false);

				
				btnCharacteresNoTorre[0].SetActive(false);
				btnCharacteresNoTorre[1].SetActive(false);
				btnCharacteresNoTorre[2].SetActive(false);
				btnCharacteresNoTorre[3].SetActive(false);
				btnCharacteresNoTorre[4].SetActive(true);
				btnCharacteresNoTorre[5].SetActive(true);
				btnCharacteresNoTorre[6].SetActive(true);							if(main.nivelMaxPartida5 >= 7){
					btnCharacteresSITorre[4].SetActive(true);
					btnCharacteresNoTorre[4].SetActive(false);
					if(main.nivelMaxPartida5 >= 18){
						btnCharacteresSITorre[5].SetActive(true);
						btnCharacteresNoTorre[5].SetActive(false);
						if(main.nivelMaxPartida5 >= 19){
							btnCharacteresSITorre[6].SetActive(true);
							btnCharacteresNoTorre[6].SetActive(false);
						}
					}
				}
			}
			break;
		case 6:
			if(main.nivelMaxPartida6 >= 0){
				btnCharacteresSITorre[0].SetActive(true);
				btnCharacteresSITorre[1].SetActive(true);
				btnCharacteresSITorre[2].SetActive(true);
				btnCharacteresSITorre[3].SetActive(true);
				btnCharacteresSITorre[4].SetActive(false);
				btnCharacteresSITorre[5].SetActive(false);
				btnCharacteresSITorre[6].SetActive(false);

				
				btnCharacteresNoTorre[0].SetActive(false);
				btnCharacteresNoTorre[1].SetActive(false);
				btnCharacteresNoTorre[2].SetActive(false);
				btnCharacteresNoTorre[3].SetActive(false);
				btnCharacteresNoTorre[4].SetActive(true);
				btnCharacteresNoTorre[5].SetActive(true);
				btnCharacteresNoTorre[6].SetActive(true);							if(main.nivelMaxPartida6 >= 7){
					btnCharacteresSITorre[4].SetActive(true);
					btnCharacteresNoTorre[4].SetActive(false);
					if(main.nivelMaxPartida6 >= 18){
						btnCharacteresSITorre[5].SetActive(true);
						btnCharacteresNoTorre[5].SetActive(false);
						if(main.nivelMaxPartida6 >= 19){
							btnCharacteresSITorre[6].SetActive(true);
							btnCharacteresNoTorre[6].SetActive(false);
						}
					}
				}
			}
			break;
		}
	}
	/// <summary>
	/// Unit buttons 0 to 5 are unlocked at any value of 0 or more; 6 unlocks at 7, 7 at 10, 8 at
	/// 13, 9 at 15, 10 at 18 and 11 at 19. So highest level 14 shows SI 0 to 8. This method never
	/// switches a NO button on; NO 6 to 11 keep their scene state until their unlock hides them.
	/// </summary>
	private void segunNivelMaximojugador(){
		switch(main.jugandoSlot){
		case 1:
			if(main.nivelMaxPartida1 >= 0){
								
				btnCharacteresSI[0].SetActive(true);
				btnCharacteresSI[1].SetActive(true);
				btnCharacteresSI[2].SetActive(true);
				btnCharacteresSI[3].SetActive(true);
				btnCharacteresSI[4].SetActive(true);
				btnCharacteresSI[5].SetActive(true);

				
				btnCharacteresNo[0].SetActive(false);
				btnCharacteresNo[1].SetActive(false);
				btnCharacteresNo[2].SetActive(false);
				btnCharacteresNo[3].SetActive(false);
				btnCharacteresNo[4].SetActive(false);
				btnCharacteresNo[5].SetActive(false);


				if(main.nivelMaxPartida1 >= 7){
					btnCharacteresSI[6].SetActive(true);
					btnCharacteresNo[6].SetActive(false);
					if(main.nivelMaxPartida1 >= 10){
						btnCharacteresSI[7].SetActive(true);
						btnCharacteresNo[7].SetActive(false);
						if(main.nivelMaxPartida1 >= 13){
							btnCharacteresSI[8].SetActive(true);
							btnCharacteresNo[8].SetActive(false);
							if(main.nivelMaxPartida1 >= 15){
								btnCharacteresSI[9].SetActive(true);
								btnCharacteresNo[9].SetActive(false);
								if(main.nivelMaxPartida1 >= 18){
									btnCharacteresSI[10].SetActive(true);
									btnCharacteresNo[10].SetActive(false);
									if(main.nivelMaxPartida1 >= 19){
										btnCharacteresSI[11].SetActive(true);
										btnCharacteresNo[11].SetActive(false);
									}
								}
							}
						}
					}
				}
			}
			break;
		case 2:
			if(main.nivelMaxPartida2 >= 0){
				
				btnCharacteresSI[0].SetActive(true);
				btnCharacteresSI[1].SetActive(true);
				btnCharacteresSI[2].SetActive(true);
				btnCharacteresSI[3].SetActive(true);
				btnCharacteresSI[4].SetActive(true);
				btnCharacteresSI[5].SetActive(true);

				
				btnCharacteresNo[0].SetActive(false);
				btnCharacteresNo[1].SetActive(false);
				btnCharacteresNo[2].SetActive(false);
				btnCharacteresNo[3].SetActive(false);
				btnCharacteresNo[4].SetActive(false);
				btnCharacteresNo[5].SetActive(false);

				if(main.nivelMaxPartida2 >= 7){
					btnCharacteresSI[6].SetActive(true);
					btnCharacteresNo[6].SetActive(false);
					if(main.nivelMaxPartida2 >= 10){
						btnCharacteresSI[7].SetActive(true);
						btnCharacteresNo[7].SetActive(false);
						if(main.nivelMaxPartida2 >= 13){
							btnCharacteresSI[8].SetActive(true);
							btnCharacteresNo[8].SetActive(false);
							if(main.nivelMaxPartida2 >= 15){
								btnCharacteresSI[9].SetActive(true);
								btnCharacteresNo[9].SetActive(false);
								if(main.nivelMaxPartida2 >= 18){
									btnCharacteresSI[10].SetActive(true);
									btnCharacteresNo[10].SetActive(false);
									if(main.nivelMaxPartida2 >= 19){
										btnCharacteresSI[11].SetActive(true);
										btnCharacteresNo[11].SetActive(false);
									}
								}
							}
						}
					}
				}
			}
			break;
		case 3:
			if(main.nivelMaxPartida3 >= 0){
				
				btnCharacteresSI[0].SetActive(true);
				btnCharacteresSI[1].SetActive(true);
				btnCharacteresSI[2].SetActive(true);
				btnCharacteresSI[3].SetActive(true);
				btnCharacteresSI[4].SetActive(true);
				btnCharacteresSI[5].SetActive(true);

				
				btnCharacteresNo[0].SetActive(false);
				btnCharacteresNo[1].SetActive(false);
				btnCharacteresNo[2].SetActive(false);
				btnCharacteresNo[3].SetActive(false);
				btnCharacteresNo[4].SetActive(false);
				btnCharacteresNo[5].SetActive(false);

				if(main.nivelMaxPartida3 >= 7){
					btnCharacteresSI[6].SetActive(true);
					btnCharacteresNo[6].SetActive(false);
					if(main.nivelMaxPartida3 >= 10){
						btnCharacteresSI[7].SetActive(true);
						btnCharacteresNo[7].SetActive(false);
						if(main.nivelMaxPartida3 >= 13){
							btnCharacteresSI[8].SetActive(true);
							btnCharacteresNo[8].SetActive(false);
							if(main.nivelMaxPartida3 >= 15){
								btnCharacteresSI[9].SetActive(true);
								btnCharacteresNo[9].SetActive(false);
								if(main.nivelMaxPartida3 >= 18){
									btnCharacteresSI[10].SetActive(true);
									btnCharacteresNo[10].SetActive(false);
									if(main.nivelMaxPartida3 >= 19){
										btnCharacteresSI[11].SetActive(true);
										btnCharacteresNo[11].SetActive(false);
									}
								}
							}
						}
					}
				}
			}
			break;
		case 4:
			if(main.nivelMaxPartida4 >= 0){
				
				btnCharacteresSI[0].SetActive(true);
				btnCharacteresSI[1].SetActive(true);
				btnCharacteresSI[2].SetActive(true);
				btnCharacteresSI[3].SetActive(true);
				btnCharacteresSI[4].SetActive(true);
				btnCharacteresSI[5].SetActive(true);

				
				btnCharacteresNo[0].SetActive(false);
				btnCharacteresNo[1].SetActive(false);
				btnCharacteresNo[2].SetActive(false);
				btnCharacteresNo[3].SetActive(false);
				btnCharacteresNo[4].SetActive(false);
				btnCharacteresNo[5].SetActive(false);

				if(main.nivelMaxPartida4 >= 7){
					btnCharacteresSI[6].SetActive(true);
					btnCharacteresNo[6].SetActive(false);
					if(main.nivelMaxPartida4 >= 10){
						btnCharacteresSI[7].SetActive(true);
						btnCharacteresNo[7].SetActive(false);
						if(main.nivelMaxPartida4 >= 13){
							btnCharacteresSI[8].SetActive(true);
							btnCharacteresNo[8].SetActive(false);
							if(main.nivelMaxPartida4 >= 15){
								btnCharacteresSI[9].SetActive(true);
								btnCharacteresNo[9].SetActive(false);
								if(main.nivelMaxPartida4 >= 18){
									btnCharacteresSI[10].SetActive(true);
									btnCharacteresNo[10].SetActive(false);
									if(main.nivelMaxPartida4 >= 19){
										btnCharacteresSI[11].SetActive(true);
										btnCharacteresNo[11].SetActive(false);
									}
								}
							}
						}
					}
				}
			}
			break;
		case 5:
			if(main.nivelMaxPartida5 >= 0){
				
				btnCharacteresSI[0].SetActive(true);
				btnCharacteresSI[1].SetActive(true);
				btnCharacteresSI[2].SetActive(true);
				btnCharacteresSI[3].SetActive(true);
				btnCharacteresSI[4].SetActive(true);
				btnCharacteresSI[5].SetActive(true);

				
				btnCharacteresNo[0].SetActive(false);
				btnCharacteresNo[1].SetActive(false);
				btnCharacteresNo[2].SetActive(false);
				btnCharacteresNo[3].SetActive(false);
				btnCharacteresNo[4].SetActive(false);
				btnCharacteresNo[5].SetActive(false);

				if(main.nivelMaxPartida5 >= 7){
					btnCharacteresSI[6].SetActive(true);
					btnCharacteresNo[6].SetActive(false);
					if(main.nivelMaxPartida5 >= 10){
						btnCharacteresSI[7].SetActive(true);
						btnCharacteresNo[7].SetActive(false);
						if(main.nivelMaxPartida5 >= 13){
							btnCharacteresSI[8].SetActive(true);
							btnCharacteresNo[8].SetActive(false);
							if(main.nivelMaxPartida5 >= 15){
								btnCharacteresSI[9].SetActive(true);
								btnCharacteresNo[9].SetActive(false);
								if(main.nivelMaxPartida5 >= 18){
									btnCharacteresSI[10].SetActive(true);
									btnCharacteresNo[10].SetActive(false);
									if(main.nivelMaxPartida5 >= 19){
										btnCharacteresSI[11].SetActive(true);
										btnCharacteresNo[11].SetActive(false);
									}
								}
							}
						}
					}
				}
			}
			break;
		case 6:
			if(main.nivelMaxPartida6 >= 0){
				
				btnCharacteresSI[0].SetActive(true);
				btnCharacteresSI[1].SetActive(true);
				btnCharacteresSI[2].SetActive(true);
				btnCharacteresSI[3].SetActive(true);
				btnCharacteresSI[4].SetActive(true);
				btnCharacteresSI[5].SetActive(true);

				
				btnCharacteresNo[0].SetActive(false);
				btnCharacteresNo[1].SetActive(false);
				btnCharacteresNo[2].SetActive(false);
				btnCharacteresNo[3].SetActive(false);
				btnCharacteresNo[4].SetActive(false);
				btnCharacteresNo[5].SetActive(false);

				if(main.nivelMaxPartida6 >= 7){
					btnCharacteresSI[6].SetActive(true);
					btnCharacteresNo[6].SetActive(false);
					if(main.nivelMaxPartida6 >= 10){
						btnCharacteresSI[7].SetActive(true);
						btnCharacteresNo[7].SetActive(false);
						if(main.nivelMaxPartida6 >= 13){
							btnCharacteresSI[8].SetActive(true);
							btnCharacteresNo[8].SetActive(false);
							if(main.nivelMaxPartida6 >= 15){
								btnCharacteresSI[9].SetActive(true);
								btnCharacteresNo[9].SetActive(false);
								if(main.nivelMaxPartida6 >= 18){
									btnCharacteresSI[10].SetActive(true);
									btnCharacteresNo[10].SetActive(false);
									if(main.nivelMaxPartida6 >= 19){
										btnCharacteresSI[11].SetActive(true);
										btnCharacteresNo[11].SetActive(false);
									}
								}
							}
						}
					}
				}
			}
			break;
		}
	}

	/// <summary>
	/// Hides every unit SI button. It must run before segunNivelMaximojugador, which re-shows only
	/// the unlocked ones.
	/// </summary>
	private void seteo_Personajes(){
		for(int j = 0 ; j < btnCharacteresSI.Length; j++){
			btnCharacteresSI[j].SetActive(false);
		}
	}
	/// <summary>
	/// Je sabeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeeer
	/// </summary>
	/// <returns>The cuantos quedan.</returns>
	private int sabercuantosQuedan(){
		// Counts the active objects tagged Enemigo; the loop adds one per element, so the result
		// always equals that array's length.
		int cuantos= 0;
		for(int i = 0 ; i < GameObject.FindGameObjectsWithTag("Enemigo").Length ; i++){
			cuantos++;
		}
		return cuantos;	
	}

	private void Update(){
		//Este es el ultimo frame de la ultima orda ya puede ser que se le canto el orto al jugador :) 
		// The tenth wave is counted when it is sent; it is fought once Level has sent its last unit,
		// and a pause that cut its sending holds the win until the rest has come.
		if(ordaNumero == 10 && !gameObject.GetComponent<Level>().IsInvoking("mandoProximoCharacter") && !Pause){

			// The win needs no Enemigo left, so while any remain the test simply repeats on the
			// next frame.
			if(sabercuantosQuedan() > 0){}else{
				if(!nivelTerminado){
					nivelTerminado =true;
					muestroYouWin();
					main.paraMusicaLevel(Nivel);
					MuestroPause();
				}
			}
		}
		//Pum Youlode
		if(vidas == 0 && !nivelTerminado){
			nivelTerminado = true;
			muestroYoulose();
			MuestroPause();
			main.paraMusicaLevel(Nivel);
		}
	}
	/// <summary>
	/// Advances the page and redraws the tutorial for the current Nivel. On Nivel 1 the sixth page
	/// closes it and starts the waves.
	/// </summary>
	public void continuoTuto(){
		main.sonidoBtn2();
		main.sonidoHojaSi ();
		contadortuto++;
		segun_level_tuto();
		main.sonidoClic();

	}
	/// <summary>
	/// que pasa solo si soy el level 1
	/// y si tengo tutorial
	/// 
	/// si no solo arranco las ordas :) para que sigan corriendo
	/// </summary>
	public void segun_level_tuto(){
		// Each page pauses the game; a repeated MuestroPause still mutes music and shows the popup
		// but keeps the first pause's saved state. Nivel 2 starts the waves directly, and a Nivel
		// other than 1 to 3 does nothing here.
		switch(Nivel){
		case 1:
			//muestro tutorial de que me estoy muriendo con los minutos locos
			MuestroPause();
			tuto[0].SetActive(false);
			tuto[1].SetActive(false);
			tuto[2].SetActive(false);
			tuto[3].SetActive(false);
			tuto[4].SetActive(false);


			switch(contadortuto){
			case 1:
				
				
				tuto[0].SetActive(true);
				btnconti.SetActive(true);
				break;
			case 2:
				
				
				tuto[1].SetActive(true);
				btnconti.SetActive(true);
				break;
			case 3:

				
				tuto[2].SetActive(true);
				btnconti.SetActive(true);
				break;
			case 4:


				tuto[3].SetActive(true);
				btnconti.SetActive(true);
				break;
			case 5:

				
				tuto[4].SetActive(true);
				btnconti.SetActive(true);
				break;
			case 6:

				tuto[0].SetActive(false);
				tuto[1].SetActive(false);
				tuto[2].SetActive(false);
				tuto[3].SetActive(false);
				tuto[4].SetActive(false);
				btnconti.SetActive(false);
				// SacoPause undoes the pause the pages used. With ordaNumero below 10 it also
				// calls ContinuoMandarOrdas before EmpiezoGame runs.
				SacoPause();
				main.estadoVentana = 7;
				gameObject.GetComponent<Level>().EmpiezoGame();
				break;
			}

			break;
		case 2 :
			gameObject.GetComponent<Level>().EmpiezoGame();
			main.estadoVentana = 7;
			break;
		case 3:

			// Level 3 has one page: contadortuto 1 shows tuto[0], and 2 hides it, unpauses and
			// starts the waves.
			tuto[0].SetActive(false);

			MuestroPause();
			switch(contadortuto){
			case 1:
				tuto[0].SetActive(true);
				btnconti.SetActive(true);
				break;
			case 2:
				SacoPause();
				
				tuto[0].SetActive(false);
				btnconti.SetActive(false);
				gameObject.GetComponent<Level>().EmpiezoGame();
				main.estadoVentana = 7;
				break;
			}
			
			break;
		}

	}
	/// <summary>
	/// Cargo variables que se cargan al cargar el level 
	/// </summary>
	void Awake(){
		// Awake runs before Start, so main is set before Start writes estadoVentana. An active
		// object tagged Main3 must exist, or this line throws. dificultad and poderesBtn are
		// filled here, before anything else reads them.
		main = GameObject.FindGameObjectWithTag("Main3").GetComponent<Main3>();
		dificultad = main.dificultadLevel;
		poderesBtn = GameObject.FindGameObjectsWithTag("PoderesSI");
	}

	/// <summary>
	/// Seteo sonidos saco msuica y elevo botoneras 
	/// todas usan el mismo codigo
	/// 
	/// </summary>
	private void botonesSonidos(){
		// After 1.9 s, slides the info panel, the options button and the active sound and music
		// buttons to their top positions with iTween. The inactive button of each pair is placed
		// at y 4.3 directly, so when a toggle shows it, it is already in place.
		iTween.MoveTo(datosMirar, iTween.Hash("y", 4.6f,
		                                      "easeType", "easeInOutExpo",
		                                      "delay", 1.9));
		iTween.MoveTo(btn_opciones, iTween.Hash("y", 4.3f,  
		                                        "easeType", "easeInOutExpo",
		                                        "delay", 1.9));
		if(main.sonido){
			iTween.MoveTo(btn_sonidoOn, iTween.Hash("y", 4.3f,  
			                                        "easeType", "easeInOutExpo",
			                                        "delay", 1.9));
			btn_sonidoOff.transform.position = new Vector2(btn_sonidoOff.transform.position.x,4.3f);
		}else{

			iTween.MoveTo(btn_sonidoOff, iTween.Hash("y", 4.3f,  
			                                         "easeType", "easeInOutExpo",
			                                         "delay", 1.9));
			btn_sonidoOn.transform.position = new Vector2(btn_sonidoOn.transform.position.x,4.3f);
		}
		if(main.musica){
			iTween.MoveTo(btn_musicaOn, iTween.Hash("y", 4.3f,  
			                                        "easeType", "easeInOutExpo",
			                                        "delay", 1.9));
			btn_musicaOff.transform.position = new Vector2(btn_musicaOff.transform.position.x,4.3f);
		}else{
			iTween.MoveTo(btn_musicaOff, iTween.Hash("y", 4.3f,  
			                                         "easeType", "easeInOutExpo",
			                                         "delay", 1.9));
			btn_musicaOn.transform.position = new Vector2(btn_musicaOn.transform.position.x,4.3f);
		}


	}
	/// <summary>
	/// Only reads main.sonido, so a toggle must change that flag before calling this. Every call
	/// also plays the click sound.
	/// </summary>
	public void me_fijoSonido(){
		main.sonidoClic();
		if(main.sonido){
			btn_sonidoOff.SetActive(false);
			btn_sonidoOn.SetActive(true);
		}else{
			btn_sonidoOff.SetActive(true);
			btn_sonidoOn.SetActive(false);
		}

	}
	/// <summary>
	/// The same pairing for main.musica, and it passes Nivel to main.FijoMusicaLevel in both
	/// branches. MuestroPause and SacoPause flip main.musica and then call this to mute or restore
	/// the level music.
	/// </summary>
	public void me_fijoMusica(){
		main.sonidoClic();
		if(main.musica){
			btn_musicaOff.SetActive(false);
			btn_musicaOn.SetActive(true);
			main.FijoMusicaLevel(Nivel);
		}else{
			btn_musicaOff.SetActive(true);
			btn_musicaOn.SetActive(false);
			main.FijoMusicaLevel(Nivel);
		}
	}
	public void paroTodo(){

	}
	/// <summary>
	/// Writes 10 to estadoVentana, swaps to the losing music, slides PopLost in, stops wave sending
	/// and destroys all Enemigo and Buenos objects.
	/// </summary>
	public void muestroYoulose(){
		main.muestroIntersetial();
		main.estadoVentana = 10;
		main.paraMusicaLevel(Nivel);
		main.pongoMusicaYouLost();
		PopLost.SetActive(true);
		iTween.MoveTo(PopLost, iTween.Hash("y", 0f,
		                                     "easeType", "easeInOutExpo",
		                                     "delay", .1));
		try{
			gameObject.GetComponent<Level>().paroMandarOrdas();
		}catch{}
		try{
			// Destroy takes effect at the end of the frame, so querying the tag again inside the
			// loop returns the same array and every index stays valid.
			for(int i = 0 ; i < GameObject.FindGameObjectsWithTag("Enemigo").Length ; i++){
				Destroy(GameObject.FindGameObjectsWithTag("Enemigo")[i]);
			}
		}catch{}

		try{
			for(int i = 0 ; i < GameObject.FindGameObjectsWithTag("Buenos").Length ; i++){
				Destroy(GameObject.FindGameObjectsWithTag("Buenos")[i]);
			}
		}catch{}
	}
	public void muestroYouWin(){
		main.muestroIntersetial();
		main.estadoVentana = 9;
		// Star rules: difficulty 1 always gives 1. Difficulty 2 gives 2 with vidas of 5 or more,
		// otherwise 1. Difficulty 3 gives 3 with 7 or more, 2 with 4 to 6, and 1 with 3 or fewer,
		// so ending on 5 lives there gives 2 stars.
		switch(dificultad){
		case 1:
			if(vidas >= 7){
				cantidadEstrellasGanadas = 1;
			}else{
				cantidadEstrellasGanadas = 1;
			}
			break;
		case 2:
			if(vidas >= 5){
				cantidadEstrellasGanadas = 2;
			}else{
				cantidadEstrellasGanadas = 1;
			}
			break;
		case 3:
			if(vidas >= 7){
				cantidadEstrellasGanadas = 3;
			}else if(vidas <= 6 && vidas >3){
				cantidadEstrellasGanadas = 2;
			}else if(vidas <= 3){
				cantidadEstrellasGanadas = 1;
			}
			break;
		}
		main.paraMusicaLevel(Nivel);
		main.pongoMusicaYouWin();
		PopWIN.SetActive(true);
		iTween.MoveTo(PopWIN, iTween.Hash("y", 0f,
		                                    "easeType", "easeInOutExpo",
		                                    "delay", .1));

		// PopWIN must carry a YouWin component; it receives the star count and the sound flag.
		PopWIN.GetComponent<YouWin>().muestroEstrellas(cantidadEstrellasGanadas, main.sonido);
		try{
			gameObject.GetComponent<Level>().paroMandarOrdas();
		}catch{}
		try{
			for(int i = 0 ; i < GameObject.FindGameObjectsWithTag("Enemigo").Length ; i++){
				Destroy(GameObject.FindGameObjectsWithTag("Enemigo")[i]);
			}
		}catch{}
		
		try{
			for(int i = 0 ; i < GameObject.FindGameObjectsWithTag("Buenos").Length ; i++){
				Destroy(GameObject.FindGameObjectsWithTag("Buenos")[i]);
			}
		}catch{}
	}
	//codigo de muestro pop de options y de pause
	public void muestroOpciones(){
		// Pauses first, then slides the options popup in and writes 8 to estadoVentana.
		// sacoOpciones unpauses and writes 7 back.
		MuestroPause();
		main.sonidoClic();
		PopOptions.SetActive(true);
		iTween.MoveTo(PopOptions, iTween.Hash("y", 0f,
		                                     "easeType", "easeInOutExpo",
		                                     "delay", .1));
		main.estadoVentana = 8;
	}

	/// <summary>
	/// Unpausing here also resumes wave sending when ordaNumero is below 10 or ordaCortada is set,
	/// as SacoPause does every time.
	/// </summary>
	public void sacoOpciones(){
		SacoPause();
		main.sonidoClic();
		main.estadoVentana = 7;
		iTween.MoveTo(PopOptions, iTween.Hash("y", -20f,
		                                      "easeType", "easeInOutExpo",
		                                      "delay", .1));
	}

	/// <summary>
	/// Mutes music only if it was on, recording that in estabaMusica, and shows the pause popup.
	/// Only the first pause goes further: it records ordaCortada, stops sending, and freezes each
	/// character by saving estadof in estabaYoHaciendo, setting estadof to 1 and applying it with
	/// cambioEstadoCharactere.
	/// </summary>
	public void MuestroPause(){
		main.sonidoClic();
		if(main.musica){
			estabaMusica = true;
			main.musica = false;
			me_fijoMusica();
		}else{

		}
		PopPausado.SetActive(true);
		animacionPopPause.SetBool("Muestro", true);

		// A pause over a pause (the options while paused) keeps what the first one saved.
		if(Pause){
			return;
		}
		Pause = true;
		// Read before paroMandarOrdas is called, so it reflects whether Level was still sending
		// units at the moment of pausing.
		ordaCortada = gameObject.GetComponent<Level>().IsInvoking("mandoProximoCharacter");
		try{
			gameObject.GetComponent<Level>().paroMandarOrdas();
		}catch{}
		try{
			// A tagged object without CharacterEstado throws here, and the catch then leaves the
			// rest of the list unfrozen.
			for(int i = 0 ; i < GameObject.FindGameObjectsWithTag("Enemigo").Length ; i++){
				GameObject.FindGameObjectsWithTag("Enemigo")[i].GetComponent<CharacterEstado>().enPause = true;
				GameObject.FindGameObjectsWithTag("Enemigo")[i].GetComponent<CharacterEstado>().estabaYoHaciendo = GameObject.FindGameObjectsWithTag("Enemigo")[i].GetComponent<CharacterEstado>().estadof;
				GameObject.FindGameObjectsWithTag("Enemigo")[i].GetComponent<CharacterEstado>().estadof = 1;
				GameObject.FindGameObjectsWithTag("Enemigo")[i].GetComponent<CharacterEstado>().cambioEstadoCharactere();
			}
		}catch{}
		
		try{
			for(int i = 0 ; i < GameObject.FindGameObjectsWithTag("Buenos").Length ; i++){
				GameObject.FindGameObjectsWithTag("Buenos")[i].GetComponent<CharacterEstado>().enPause = true;
				GameObject.FindGameObjectsWithTag("Buenos")[i].GetComponent<CharacterEstado>().estabaYoHaciendo = GameObject.FindGameObjectsWithTag("Buenos")[i].GetComponent<CharacterEstado>().estadof;
				GameObject.FindGameObjectsWithTag("Buenos")[i].GetComponent<CharacterEstado>().estadof = 1;
				GameObject.FindGameObjectsWithTag("Buenos")[i].GetComponent<CharacterEstado>().cambioEstadoCharactere();
			}
		}catch{}
	}

	private void sacoPopPausado(){
		PopPausado.SetActive(false);
	}
	/// <summary>
	/// sacoCharacteres
	/// </summary>
	public void SacoPause(){
		// Reverses MuestroPause: restores music only if the pause muted it, hides the popup,
		// clears Pause, resumes sending when allowed, and sets each character back to its saved
		// state with continuoEnLoQueEstaba. It does not check Pause, so it acts the same when
		// called unpaused, as cargoMapa does.
		main.sonidoClic();
		if(estabaMusica){
			estabaMusica = false;
			main.musica = true;
			me_fijoMusica();
		}
		animacionPopPause.SetBool("Muestro", false);

		sacoPopPausado();
		Pause = false;
		try{
			// Waves are resumed only while ordaNumero is below 10, or while the pause cut the
			// tenth wave's sending. Unpausing after the last wave must not restart sending waves.
			if(ordaNumero <10 || ordaCortada){
				gameObject.GetComponent<Level>().ContinuoMandarOrdas();
			}
		}catch{
			Debug.Log("dio error");
		}
		try{
			
			// The tag is queried again on each pass. Characters spawned during the pause are
			// resumed as well, with whatever estabaYoHaciendo they hold.
			for(int i = 0 ; i < GameObject.FindGameObjectsWithTag("Enemigo").Length ; i++){
				GameObject.FindGameObjectsWithTag("Enemigo")[i].GetComponent<CharacterEstado>().enPause = false;
				GameObject.FindGameObjectsWithTag("Enemigo")[i].GetComponent<CharacterEstado>().continuoEnLoQueEstaba();
			}
		}catch{}
		
		try{
			for(int i = 0 ; i < GameObject.FindGameObjectsWithTag("Buenos").Length ; i++){
				GameObject.FindGameObjectsWithTag("Buenos")[i].GetComponent<CharacterEstado>().enPause = false;
				GameObject.FindGameObjectsWithTag("Buenos")[i].GetComponent<CharacterEstado>().continuoEnLoQueEstaba();
			}
		}catch{}
	}
	//mostrarte pregunta si salis del level o reiniciss el level
	public void MuestroEstasSeguro(){
		// Only slides the confirmation popup in; what confirming does is decided by estado and
		// segunEsteEjecuto.
		PopEstasSeguro.SetActive(true);
		iTween.MoveTo(PopEstasSeguro, iTween.Hash("y", 0f,
	                                     "easeType", "easeInOutExpo",
	                                     "delay", .1));
	}

	public void SacoEstasSeguro(){
		main.sonidoClic();
		iTween.MoveTo(PopEstasSeguro, iTween.Hash("y", -20f,
                                    "easeType", "easeInOutExpo",
                                    "delay", .1));
	}
	/// <summary>
	/// Stops the level music, schedules cargoMapa 6 s ahead and starts closing the Porton
	/// animators. cargoMapa's SacoPause then restores music that the pause had muted.
	/// </summary>
	public void confirmoSiMapa(){
		main.paraMusicaLevel(Nivel);
		Invoke("cargoMapa",6f);
		cambioEstadoPorton1();
	}
	/// <summary>
	/// Counts calls. From the tenth call on, every call adds to counter 3 through seteoLogro, so 12
	/// calls add 3 times (calls 10, 11 and 12).
	/// </summary>
	public void llamoOrda(){
		ordasLlamadas ++;
		if(ordasLlamadas >= 10){
			seteoLogro(3);
		}
	}

	/// <summary>
	/// En este punto se gano en el level
	/// se chequea variables globales 
	/// se "desblockea" el siguiente level en el selector de levels 
	/// 
	/// notar que es distinto saber si se gano y se desbloquea el selecor se la opcino If
	/// que se encuentra mas abajo 
	/// </summary>
	public void ganeSigo(){
		// Records a win for the current slot and ends with main.guardoDatos. The unlock and
		// achievement checks run only on the slot's highest level; the star update also runs on
		// replays, as long as the new count is not below the stored one.
		Debug.Log("************************************************************************************");
		main.paraMusicaLevel(Nivel);
		switch(main.jugandoSlot){
		case 1:
			// Progress moves on only from the highest level reached, and by one level at a time.
			// Winning an earlier level skips this whole block.
			if(main.nivelMaxPartida1 == Nivel){
				main.nivelMaxPartida1 ++ ;
				if(ordaNumero == 7){
					seteoLogro(5);
				}
				if(ordaNumero == 3){
					seteoLogro(6);
				}
				if(vidas >= 8){
					//no se murieron ninguna torre
					seteoLogro(8);
				}
				if(vidasContrario <= 0){
					//Te ganaron pero no mucho
					seteoLogro(4);
				}
				
				switch(dificultad){
				case 1:
					seteoLogro(9);
					break;
				case 2:
					seteoLogro(11);
					break;
				case 3:
					seteoLogro(12);
					break;
				}
			}
			// Stars are stored per level at index Nivel − 1 and summed in
			// estrellasGanadasPartida1. The old value is subtracted and the new one added, so
			// going from 1 stored to 3 raises the total by 2. With equal counts the total stays
			// the same, but seteoLogro(18, stars) still adds again.
			if(main.nivelesPartida1[Nivel-1] <= cantidadEstrellasGanadas){
				main.estrellasGanadasPartida1 -= main.nivelesPartida1[Nivel-1];
				main.estrellasGanadasPartida1 += cantidadEstrellasGanadas;
				main.nivelesPartida1[Nivel-1] = cantidadEstrellasGanadas;
				seteoLogro(18 , cantidadEstrellasGanadas);
			}
			break;
		case 2:
			if(main.nivelMaxPartida2 == Nivel){
				main.nivelMaxPartida2 ++ ;
				if(ordaNumero == 7){
					seteoLogro(5);
				}
				if(ordaNumero == 3){
					seteoLogro(6);
				}
				if(vidas >= 8){
					//no se murieron ninguna torre
					seteoLogro(8);
				}
				if(vidasContrario <= 0){
					//Te ganaron pero no mucho
					seteoLogro(4);
				}

				switch(dificultad){
				case 1:
					seteoLogro(9);
					break;
				case 2:
					seteoLogro(11);
					break;
				case 3:
					seteoLogro(12);
					break;
				}
			}
			if(main.nivelesPartida2[Nivel-1] <= cantidadEstrellasGanadas){
				main.estrellasGanadasPartida2 -= main.nivelesPartida2[Nivel-1];
				main.estrellasGanadasPartida2 += cantidadEstrellasGanadas;
				main.nivelesPartida2[Nivel-1] = cantidadEstrellasGanadas;
				seteoLogro(18 , cantidadEstrellasGanadas);
			}
			break;
		case 3:
			if(main.nivelMaxPartida3 == Nivel){
				main.nivelMaxPartida3 ++ ;
				if(ordaNumero == 7){
					seteoLogro(5);
				}
				if(ordaNumero == 3){
					seteoLogro(6);
				}
				if(vidas >= 8){
					//no se murieron ninguna torre
					seteoLogro(8);
				}
				if(vidasContrario <= 0){
					//Te ganaron pero no mucho
					seteoLogro(4);
				}

				switch(dificultad){
				case 1:
					seteoLogro(9);
					break;
				case 2:
					seteoLogro(11);
					break;
				case 3:
					seteoLogro(12);
					break;
				}
			}
			if(main.nivelesPartida3[Nivel-1] <= cantidadEstrellasGanadas){
				main.estrellasGanadasPartida3 -= main.nivelesPartida3[Nivel-1];
				main.estrellasGanadasPartida3 += cantidadEstrellasGanadas;
				main.nivelesPartida3[Nivel-1] = cantidadEstrellasGanadas;
				seteoLogro(18 , cantidadEstrellasGanadas);
			}
			break;
		case 4:
			if(main.nivelMaxPartida4 == Nivel){
				main.nivelMaxPartida4 ++ ;
				if(ordaNumero == 7){
					seteoLogro(5);
				}
				if(ordaNumero == 3){
					seteoLogro(6);
				}
				if(vidas >= 8){
					//no se murieron ninguna torre
					seteoLogro(8);
				}
				if(vidasContrario <= 0){
					//Te ganaron pero no mucho
					seteoLogro(4);
				}

				switch(dificultad){
				case 1:
					seteoLogro(9);
					break;
				case 2:
					seteoLogro(11);
					break;
				case 3:
					seteoLogro(12);
					break;
				}
			}
			if(main.nivelesPartida4[Nivel-1] <= cantidadEstrellasGanadas){
				main.estrellasGanadasPartida4 -= main.nivelesPartida4[Nivel-1];
				main.estrellasGanadasPartida4 += cantidadEstrellasGanadas;
				main.nivelesPartida4[Nivel-1] = cantidadEstrellasGanadas;
				seteoLogro(18 , cantidadEstrellasGanadas);
			}
			break;
		case 5:
			if(main.nivelMaxPartida5 == Nivel){
				main.nivelMaxPartida5 ++ ;
				if(ordaNumero == 7){
					seteoLogro(5);
				}
				if(ordaNumero == 3){
					seteoLogro(6);
				}
				if(vidas >= 8){
					//no se murieron ninguna torre
					seteoLogro(8);
				}
				if(vidasContrario <= 0){
					//Te ganaron pero no mucho
					seteoLogro(4);
				}

				switch(dificultad){
				case 1:
					seteoLogro(9);
					break;
				case 2:
					seteoLogro(11);
					break;
				case 3:
					seteoLogro(12);
					break;
				}
			}
			if(main.nivelesPartida5[Nivel-1] <= cantidadEstrellasGanadas){
				main.estrellasGanadasPartida5 -= main.nivelesPartida5[Nivel-1];
				main.estrellasGanadasPartida5 += cantidadEstrellasGanadas;
				main.nivelesPartida5[Nivel-1] = cantidadEstrellasGanadas;
				seteoLogro(18 , cantidadEstrellasGanadas);
			}
			break;
		case 6:
			if(main.nivelMaxPartida6 == Nivel){
				main.nivelMaxPartida6 ++ ;
				if(ordaNumero == 7){
					seteoLogro(5);
				}
				if(ordaNumero == 3){
					seteoLogro(6);
				}
				if(vidas >= 8){
					//no se murieron ninguna torre
					seteoLogro(8);
				}
				if(vidasContrario <= 0){
					//Te ganaron pero no mucho
					seteoLogro(4);
				}

				switch(dificultad){
				case 1:
					seteoLogro(9);
					break;
				case 2:
					seteoLogro(11);
					break;
				case 3:
					seteoLogro(12);
					break;
				}
			}
			if(main.nivelesPartida6[Nivel-1] <= cantidadEstrellasGanadas){
				main.estrellasGanadasPartida6 -= main.nivelesPartida6[Nivel-1];
				main.estrellasGanadasPartida6 += cantidadEstrellasGanadas;
				main.nivelesPartida6[Nivel-1] = cantidadEstrellasGanadas;
				seteoLogro(18 , cantidadEstrellasGanadas);
			}
			break;
		}
		main.guardoDatos();
		Debug.Log("************************************************************************************");

	}
	//VolverAJugargateSala
	public void confirmoSiReinicio(){
		// The reload waits 4 s, two seconds less than the map exit, while the Porton animators
		// close. cargoReinicio then picks the scene from Nivel.
		Invoke("cargoReinicio",4f);
		cambioEstadoPorton1();
	}

	/// <summary>
	/// Both branches unpause first, so music and characters are restored before the scene change is
	/// scheduled.
	/// </summary>
	public void segunEsteEjecuto(){
		switch(estado){
		
		case 1 :
			SacoPause();
			confirmoSiReinicio();
			break;
		case 2 :
			SacoPause();
			confirmoSiMapa();
			break;
		}
		
	}
	public void cambioEstadoAReinicio(){
		estado =1;
	}
	
	public void cambioEstadoASalir(){
		estado =2;
	}

	/// <summary>
	/// este codigo es visual cuando va a mostrar un logro con sonido y todo lo lindo y maravilloso
	/// 
	/// muestro el logro que me pasaron desde los otros codigos osea de cualquier lado
	/// 
	/// los sonidos diferentes y si me la cantaron o no me fijo 
	/// en la finterface :) 
	/// no es que es muy chico esto pero bueno que surja 
	/// 
	/// </summary>
	/// <param name="cualMuestro">Cual muestro.</param>
	public void muestroLogro(int cualMuestro){
		// Creates the banner below the view at y −15, sets its picture through CambiarSprte,
		// slides it to y 0 at speed 20, and has iTween call caminoSegunPunto on this object when
		// it arrives.
		logroMostrar = Instantiate(prefabLogro, new Vector3(0f, -15f , 0f), Quaternion.identity) as GameObject;
		logroMostrar.GetComponent<CambiarSprte>().muestro_logro(cualMuestro);
		iTween.MoveTo(logroMostrar, iTween.Hash("y",0f,"easeType", "linear", "delay",0f, "speed",20f, "oncomplete","caminoSegunPunto", "oncompletetarget",gameObject));
		actualizoDatos();
	}

	private void caminoSegunPunto(){
		// Runs when a banner arrives: spawns efecto1 at the origin, plays its AudioSource when
		// sound is on, and slides the banner back to y −15 after 2 s. That move again names this
		// method as its oncomplete. eliminoParticleds, scheduled at 2, 2.5 and 3 s, removes the
		// banner.
		particleLogro = Instantiate(Resources.Load("efecto1"), new Vector3(0f, 0f , 0f), Quaternion.identity) as GameObject;
		if(main.sonido){
			particleLogro.GetComponent<AudioSource>().Play();
		}
		// Each effect is removed on its own too, even when a later one has taken its place.
		Destroy(particleLogro, 2f);
		Invoke("eliminoParticleds", 2f);
		Invoke("eliminoParticleds", 2.5f);
		Invoke("eliminoParticleds", 3f);
		iTween.MoveTo(logroMostrar, iTween.Hash("y",-15f,"easeType", "linear", "delay",2f , "speed",20f, "oncomplete","caminoSegunPunto", "oncompletetarget",gameObject));
	}

	private void eliminoParticleds(){
		// Acts on whatever logroMostrar and particleLogro hold when it runs, which may be a newer
		// display than the one that scheduled it.
		Debug.Log("EliminoPag");
		try{
			Destroy(logroMostrar);
		}catch{}
			Destroy(particleLogro);
	}

	/// <summary>
	/// setLogroToda la vida gurdando datos 
	/// setea los indices segun partidas respusta por el jugador
	/// </summary>
	/// <param name="indice">Indice.</param>
	/// <param name="cantidad">Cantidad.</param>
	public void seteoLogro(int indice, int cantidad = 1){


		// Adds cantidad to entry indice of the current slot's achievement array in Main3, then
		// calls main.fijarmeLogros. cantidad defaults to 1, and ganeSigo passes the star count
		// with index 18. indice must lie inside the Main3 array, and a slot outside 1 to 6 records
		// nothing.
		switch(main.jugandoSlot){
		case 1:
			main.logrosPartida1[indice] = main.logrosPartida1[indice] +cantidad;
			Debug.Log("LLega Logro1  " + indice + " /  " + cantidad);
			main.fijarmeLogros();
			break;
		case 2:
			main.logrosPartida2[indice] = main.logrosPartida2[indice] +cantidad ;
			Debug.Log("LLega Logro2  " + indice + " / " + cantidad);
			main.fijarmeLogros();
			break;
		case 3:
			main.logrosPartida3[indice] = main.logrosPartida3[indice] +cantidad ;
			Debug.Log("LLega Logro3  " + indice + " / " + cantidad);
			main.fijarmeLogros();
			break;
		case 4:
			main.logrosPartida4[indice] = main.logrosPartida4[indice] +cantidad ;
			Debug.Log("LLega Logro4  " + indice + " / " + cantidad);
			main.fijarmeLogros();
			break;
		case 5:
			main.logrosPartida5[indice] = main.logrosPartida5[indice] +cantidad ;
			Debug.Log("LLega Logro5  " + indice + " / " + cantidad);
			main.fijarmeLogros();
			break;
		case 6:
			main.logrosPartida6[indice] = main.logrosPartida6[indice] +cantidad ;
			Debug.Log("LLega Logro5  " + indice + " / " + cantidad);
			main.fijarmeLogros();
			break;
		}
	}

	/// <summary>
	/// ni se si lo llamo el de youWin por las dudas pero creo que no lo hace
	/// </summary>
	public void muestroWin(){

	}
	/// <summary>
	/// ni se idem arriba pero creo que no lo llama desee lo que no se
	/// </summary>
	public void muestroLost(){

	}

}
