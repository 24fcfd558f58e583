/*
 * Runs the title screen. Start opens the gates after half a second, slides the play and credits
 * buttons in, sets the title music and lays out the sound and music toggles. clickJugar then
 * slides in the save-slot panel, which saberSlot draws from Main3's slot flags and stats. Slots 1
 * to 3 need no sign-in, while slots 4 to 6 are tied to an Idnet user; Update polls the sign-in
 * state every frame to show, refresh or empty them. Each new-game or continue handler sets Main3's
 * jugandoSlot, closes the gates and loads the next scene after a delay through NavegarEsena, and
 * all game state lives on the Main3 component found by tag in Awake.
 */
using UnityEngine;
using UnityEngine.UI;
public class ScriptInicio : MonoBehaviour {

	public Text nombreJugador;

	public GameObject deslogueo;

	public GameObject credits;
	public GameObject btn_play;
	public GameObject btn_sonidoOn;
	public GameObject btn_sonidoOff;
	public GameObject btn_musicaOn;
	public GameObject btn_musicaOff;
	public GameObject btn_facebook;

	public GameObject Partidas;
	public GameObject partida1;
	public GameObject partida2;
	public GameObject partida3;
	public GameObject partida4;
	public GameObject partida5;
	public GameObject partida6;
	/// <summary>
	/// Gate and logo animators. cambioEstadoPorton2 opens the gates and cambioEstadoPorton1 closes
	/// them by setting bool parameters that their controllers react to.
	/// </summary>
	public Animator Porton;
	public Animator Porton2;
	public Animator logo;

	public bool estadoPorton = true;
	public int estadoVentana = 1;

	private Main3 main;

	/// <summary>
	/// Panels and new-game buttons for online slots 4, 5 and 6, in that order. They are hidden
	/// while no Idnet user is signed in.
	/// </summary>
	public GameObject idnetPartidas;
	public GameObject idnetNuevaPartida;
	public GameObject idnetPartidas2;
	public GameObject idnetNuevaPartida2;
	public GameObject idnetPartidas3;
	public GameObject idnetNuevaPartida3;

	public GameObject loguinIdnet;

	private bool logueados;

	/// <summary>
	/// Starts at 0. Start sets it to 2 when a user is already signed in, so Update's sign-in block
	/// does not run for that user; otherwise Update's first signed-out frame sets it to 1.
	/// </summary>
	private int estadoLoguin;

	public GameObject creditNave;

	/// <summary>
	/// Stat labels for each slot, showing best level, mana and stars earned. muestroDatosP1 to
	/// muestroDatosP6 fill them from the matching Main3 fields.
	/// </summary>
	public Text NivelP1;
	public Text ManaP1;
	public Text EstrellasP1;
	public Text NivelP2;
	public Text ManaP2;
	public Text EstrellasP2;
	public Text NivelP3;
	public Text ManaP3;
	public Text EstrellasP3;
	public Text NivelP4;
	public Text ManaP4;
	public Text EstrellasP4;
	public Text NivelP5;
	public Text ManaP5;
	public Text EstrellasP5;
	public Text NivelP6;
	public Text ManaP6;
	public Text EstrellasP6;
	
	void Awake(){
		// Start and every handler use main, so the scene needs an object tagged Main3 with that
		// component.
		main = GameObject.FindGameObjectWithTag("Main3").GetComponent<Main3>();
	}

	// Use this for initialization
	void Start () {
		// The gates open 0.5 s after the scene starts, while play and credits slide up after a 1.3
		// s delay.
		Invoke("cambioEstadoPorton2",0.5f);

		main.estadoVentana = 1;
		iTween.MoveTo(btn_play,iTween.Hash("y",-2.0f,"easeType","easeInOutExpo","delay",1.3));
		iTween.MoveTo(credits,iTween.Hash("y",-4.5f,"easeType","easeInOutExpo","delay",1.3));
		// Places the sound and music toggles, starts the title music and stops the upgrade and map
		// tracks, then activates the toggle that matches each Main3 flag.
		botonesSonidos();
		main.pongoMusicaInicio();
		main.paroMusicaUpgrade();
		main.paroMusicaMapa();
		me_fijoSonido();
		me_fijoMusica();

		// When signed out, every online slot panel and new-game button is hidden and only the
		// login button shows. When signed in, the greeting uses the Idnet nickname.
		if (Idnet.User.LoggedIn() == false) {
			idnetNuevaPartida.SetActive (false);
			idnetPartidas.SetActive (false);
			loguinIdnet.SetActive (true);
			deslogueo.SetActive (false);
			idnetNuevaPartida2.SetActive (false);
			idnetPartidas2.SetActive (false);
			idnetNuevaPartida3.SetActive (false);
			idnetPartidas3.SetActive (false);

		} else {
			loguinIdnet.SetActive (false);
			nombreJugador.text = "Hi, " + Idnet.User.Current.Nickname;
			deslogueo.SetActive (true);
			// This sign-in counts as handled, so Update empties slots 4 to 6 at sign-out.
			estadoLoguin = 2;
		}
	}
	
	public void muestroLoguin(){
		// Opens Idnet's login or register dialog with no callback; the outcome is picked up by
		// Update's per-frame check rather than here.
		Idnet.I.LoginRegister(null);
	}

	/// <summary>
	/// Redraws the login area for the current Idnet state. When signed in, it calls meFijoGuardado
	/// and then redraws slots 4 to 6 from whatever values Main3 holds at that moment.
	/// </summary>
	public void actualizoDatos(){

		if (Idnet.User.LoggedIn() == false) {
			logueados = false;
			idnetNuevaPartida.SetActive (false);
			idnetPartidas.SetActive (false);
			idnetNuevaPartida2.SetActive (false);
			idnetPartidas2.SetActive (false);
			idnetNuevaPartida3.SetActive (false);
			idnetPartidas3.SetActive (false);
			loguinIdnet.SetActive (true);
			deslogueo.SetActive (false);
			nombreJugador.text = "Hi, ";

		} else {
			logueados = true;
			loguinIdnet.SetActive (false);
			nombreJugador.text = "Hi, " + Idnet.User.Current.Nickname;
			deslogueo.SetActive (true);
			main.meFijoGuardado();
		
			muestroDatosP4();
			muestroDatosP5();
			muestroDatosP6();
		}
	}

	public void desloguearme(){
		// Logout is called with no callback and actualizoDatos redraws straight after. Update also
		// repaints the signed-out layout on every frame with no user, so the panels end hidden
		// once Idnet reports the sign-out.
		Idnet.I.Logout(null);
		actualizoDatos ();
		logueados = false;
	}

	public void clickJugar(){
		// actualizoDatos runs first so the online slots are redrawn before the panel arrives. The
		// panel moves to y −1.25 after 1 s, and the slide sound plays at 1.3 s.
		actualizoDatos ();
		main.sonidoClic ();
		main.estadoVentana = 2;
		iTween.MoveTo(btn_play,iTween.Hash("y",-7.0f,"easeType","easeInOutExpo","delay",0.3));
		iTween.MoveTo(Partidas,iTween.Hash("y",-1.25f,"easeType","easeInOutExpo","delay",1));
		iTween.MoveTo(credits,iTween.Hash("y",-7.0f,"easeType","easeInOutExpo","delay",0.5));
		Invoke ("sonidoTraslacion", 1.3f);
		saberSlot();

	}

	void sonidoTraslacion(){
		main.sonidoTraslacion ();
	}

	public void clickAtras(){
		main.sonidoClic ();
		// Reverses clickJugar: the slot panel leaves to y −15 almost at once, and play and credits
		// return to their title positions.
		main.estadoVentana = 1;
		iTween.MoveTo(btn_play,iTween.Hash("y",-2.0f,"easeType","easeInOutExpo","delay",1));
		iTween.MoveTo(Partidas,iTween.Hash("y",-15.0f,"easeType","easeInOutExpo","delay",0.1));
		iTween.MoveTo(credits,iTween.Hash("y",-4.5f,"easeType","easeInOutExpo","delay",1.3));
		Invoke ("sonidoTraslacion", 0.5f);
	}

	/// <summary>
	/// Starts a new game in online slot 4. The slot number is set before seteoMejorNivel,
	/// seteoAnada and guardoDatos run. The gates close now and the scene loads 6 s later, against 4
	/// s for slots 1 to 3.
	/// </summary>
	public void jugarNuevaPartida4(){
		main.jugandoSlot = 4;
		main.seteoMejorNivel (1);
		main.sonidoClic ();
		Invoke ("cargoEsena", 6);
		cambioEstadoPorton1 ();
		main.seteoAnada ();
		main.guardoDatos ();
	}

	public void jugarNuevaPartida5(){
		main.jugandoSlot = 5;
		main.seteoMejorNivel (1);
		main.sonidoClic ();
		Invoke ("cargoEsena", 6);
		cambioEstadoPorton1 ();
		main.seteoAnada ();
		main.guardoDatos ();
	}

	public void jugarNuevaPartida6(){
		main.jugandoSlot = 6;
		main.seteoMejorNivel (1);
		main.sonidoClic ();
		Invoke ("cargoEsena", 6);
		cambioEstadoPorton1 ();
		main.seteoAnada ();
		main.guardoDatos ();
	}

	/// <summary>
	/// The local slots call seteoAnada before setting jugandoSlot, while slots 4 to 6 set it first.
	/// In both cases seteoMejorNivel and guardoDatos run after the slot is set.
	/// </summary>
	public void jugarNuevaPartida1(){
		main.sonidoClic ();
		Invoke ("cargoEsena", 4);
		cambioEstadoPorton1 ();
		main.seteoAnada ();
		main.jugandoSlot = 1;
		main.seteoMejorNivel (1);
		main.guardoDatos ();
	}
	
	/// <summary>
	/// Invoked by the new-game and continue handlers. Navigation goes through the NavegarEsena
	/// component on this same object, which must therefore be attached; cargoEsena2 does the same
	/// thing.
	/// </summary>
	void cargoEsena(){
		main.sonidoClic ();
		gameObject.GetComponent<NavegarEsena> ().OnCLik ();
	}

	/// <summary>
	/// Target of ir_credits. It uses the NavegarEsena on creditNave rather than the one on this
	/// object.
	/// </summary>
	void cargoCreditos(){
		main.sonidoClic ();
		creditNave.GetComponent<NavegarEsena>().OnCLik ();
	}

	void cargoEsena2(){
		main.sonidoClic ();
		gameObject.GetComponent<NavegarEsena> ().OnCLik ();
	}

	public void jugarNuevaPartida2() {
		main.sonidoClic ();
		Invoke ("cargoEsena", 4);
		cambioEstadoPorton1 ();
		main.seteoAnada ();
		main.jugandoSlot = 2;
		main.seteoMejorNivel (1);
		main.guardoDatos ();
		}

	public void jugarNuevaPartida3(){
		main.sonidoClic ();
		Invoke ("cargoEsena", 4);
		cambioEstadoPorton1 ();
		main.seteoAnada ();
		main.jugandoSlot = 3;
		main.seteoMejorNivel (1);
		main.guardoDatos ();
	}

	/// <summary>
	/// Shows each slot whose Main3 flag is set and fills in its stats, hiding the rest. For slots 4
	/// to 6 the fill also toggles their new-game buttons.
	/// </summary>
	void saberSlot(){
		if (main.slot1Ok == true) {
			partida1.SetActive(true);
			muestroDatosP1();
		}else{
			partida1.SetActive(false);
		}

		if (main.slot2Ok == true) {
			partida2.SetActive(true);
			muestroDatosP2();
		}else{
			partida2.SetActive(false);
		}

		if (main.slot3Ok == true) {
			partida3.SetActive(true);
			muestroDatosP3();
		}else{
			partida3.SetActive(false);
		}

		if (main.slot4Ok == true) {
			partida4.SetActive(true);
			muestroDatosP4();
		}else{
			partida4.SetActive(false);
		}

		if (main.slot5Ok == true) {
			partida5.SetActive(true);
			muestroDatosP5();
		}else{
			partida5.SetActive(false);
		}

		if (main.slot6Ok == true) {
			partida6.SetActive(true);
			muestroDatosP6();
		}else{
			partida6.SetActive(false);
		}
	}
	void muestroDatosP1(){
		NivelP1.text = main.nivelMaxPartida1.ToString();
		ManaP1.text = main.manaPartida1.ToString ();
		EstrellasP1.text = main.estrellasGanadasPartida1.ToString ();
	}
	void muestroDatosP2(){
		NivelP2.text = main.nivelMaxPartida2.ToString();
		ManaP2.text = main.manaPartida2.ToString ();
		EstrellasP2.text = main.estrellasGanadasPartida2.ToString ();
	}
	void muestroDatosP3(){
		NivelP3.text = main.nivelMaxPartida3.ToString();
		ManaP3.text = main.manaPartida3.ToString ();
		EstrellasP3.text = main.estrellasGanadasPartida3.ToString ();
	}
	/// <summary>
	/// A best level below 1 marks an empty online slot, so the new-game button is shown instead of
	/// stats; a slot with a level hides it again.
	/// </summary>
	void muestroDatosP4(){
		if (main.nivelMaxPartida4 >= 1) {
			NivelP4.text = main.nivelMaxPartida4.ToString();
			ManaP4.text = main.manaPartida4.ToString ();
			EstrellasP4.text = main.estrellasGanadasPartida4.ToString ();
			idnetNuevaPartida.SetActive(false);
		} else {
			idnetNuevaPartida.SetActive(true);
		}
	}
	void muestroDatosP5(){
		if (main.nivelMaxPartida5 >= 1) {
			NivelP5.text = main.nivelMaxPartida5.ToString();
			ManaP5.text = main.manaPartida5.ToString ();
			EstrellasP5.text = main.estrellasGanadasPartida5.ToString ();
			idnetNuevaPartida2.SetActive(false);
		} else {
			idnetNuevaPartida2.SetActive(true);
		}
	}
	void muestroDatosP6(){
		if (main.nivelMaxPartida6 >= 1) {
			NivelP6.text = main.nivelMaxPartida6.ToString();
			ManaP6.text = main.manaPartida6.ToString ();
			EstrellasP6.text = main.estrellasGanadasPartida6.ToString ();
			idnetNuevaPartida3.SetActive(false);
		} else {
			idnetNuevaPartida3.SetActive(true);
		}
	}
	

	/// <summary>
	/// Resets local slot 1 in Main3 and redraws, so the panel hides if the reset clears slot1Ok.
	/// </summary>
	public void borroSlot1(){
 		main.sonidoClic ();
		main.reseteoP1();

		saberSlot();	
	}

	public void borroSlot2(){
		main.sonidoClic ();
		main.reseteoP2();

		saberSlot();
	}

	public void borroSlot3(){
		main.sonidoClic ();
		main.reseteoP3();

		saberSlot();
	}

	/// <summary>
	/// Online slots clear the remote record and reset the default values before the local copy is
	/// reset, so the redraw sees an empty slot and muestroDatosP4 shows its new-game button.
	/// </summary>
	public void borroSlot4(){
		main.sonidoClic ();
		main.borroDato ();
		main.seteoAnada ();

		main.reseteoP4();
		saberSlot();
		muestroDatosP4 ();
	}

	public void borroSlot5(){

		main.sonidoClic ();
		main.borroDato2 ();
		main.seteoAnada ();

		main.reseteoP5();
		saberSlot();
		muestroDatosP5 ();
	}

	public void borroSlot6(){
		main.sonidoClic ();
		main.borroDato3 ();
		main.seteoAnada ();

		main.reseteoP6();
		saberSlot();
		muestroDatosP6 ();
	}


	/// <summary>
	/// Sets the gate-opening state: Peteco is false on both gates and true on the logo. The close
	/// handler sets PuestaEstado instead and leaves Peteco on the gates untouched.
	/// </summary>
	void cambioEstadoPorton2(){
		main.sonidoPortonAbre ();
		Porton.SetBool ("Peteco", false);
		Porton2.SetBool ("Peteco", false);
		logo.SetBool ("Peteco", true);
	}
	void cambioEstadoPorton1(){
		main.sonidoPortonCierra ();
		Porton.SetBool ("PuestaEstado", true);
		Porton2.SetBool ("PuestaEstado", true);
		logo.SetBool ("Peteco", true);
	}

	/// <summary>
	/// In each toggle pair, the active button slides to y 4.3 after 1.9 s while the other is
	/// snapped there at once. Both share one spot, and me_fijoSonido or me_fijoMusica decide which
	/// is active. Assigning a Vector2 to position sets z to 0.
	/// </summary>
	void botonesSonidos(){
		if (main.sonido == true) {
			iTween.MoveTo(btn_sonidoOn,iTween.Hash("y",4.3f,"easeType","easeInOutExpo","delay",1.9));
			btn_sonidoOff.transform.position = new Vector2(btn_sonidoOff.transform.position.x,4.3f);
		} else {
			iTween.MoveTo(btn_sonidoOff,iTween.Hash("y",4.3f,"easeType","easeInOutExpo","delay",1.9));
			btn_sonidoOn.transform.position = new Vector2(btn_sonidoOn.transform.position.x,4.3f);
		}

		if (main.musica == true) {
			iTween.MoveTo(btn_musicaOn,iTween.Hash("y",4.3f,"easeType","easeInOutExpo","delay",1.9));
			btn_musicaOff.transform.position = new Vector2(btn_musicaOff.transform.position.x,4.3f);
		} else {
			iTween.MoveTo(btn_musicaOff,iTween.Hash("y",4.3f,"easeType","easeInOutExpo","delay",1.9));
			btn_musicaOn.transform.position = new Vector2(btn_musicaOn.transform.position.x,4.3f);
		}
	}

	public void me_fijoSonido(){
		
		if (main.sonido == true) {
			btn_sonidoOff.SetActive(false);
			btn_sonidoOn.SetActive(true);
		} else {
			btn_sonidoOff.SetActive(true);
			btn_sonidoOn.SetActive(false);
		}
	}

	/// <summary>
	/// Both branches call FijoMusicaInicio, so that call happens whichever way the flag stands.
	/// </summary>
	public void me_fijoMusica(){
		if (main.musica == true) {
			btn_musicaOff.SetActive(false);
			btn_musicaOn.SetActive(true);
			main.FijoMusicaInicio();
		} else {
			btn_musicaOff.SetActive(true);
			btn_musicaOn.SetActive(false);
			main.FijoMusicaInicio();
		}
	}

	/// <summary>
	/// Slides play down and the Facebook, sound and music buttons up to y 9.3. The inactive toggle
	/// of each pair is snapped there directly, as in botonesSonidos. After 3 s, segunTipoEsena
	/// picks the next step.
	/// </summary>
	public void animoRetirada(){
		main.sonidoClic ();
		Invoke ("segunTipoEsena",3.0f);
		iTween.MoveTo(btn_play,iTween.Hash("y",-8.0f,"easeType","easeInOutExpo","delay",0.1));
		iTween.MoveTo(btn_facebook,iTween.Hash("y",9.3f,"easeType","easeInOutExpo","delay",0.9));

		if (main.sonido == true) {
			iTween.MoveTo(btn_sonidoOn,iTween.Hash("y",9.3f,"easeType","easeInOutExpo","delay",0.9));
			btn_sonidoOff.transform.position = new Vector2(btn_sonidoOff.transform.position.x,9.3f);
		} else {
			iTween.MoveTo(btn_sonidoOff,iTween.Hash("y",9.3f,"easeType","easeInOutExpo","delay",0.9));
			btn_sonidoOn.transform.position = new Vector2(btn_sonidoOn.transform.position.x,9.3f);
		}
		
		if (main.musica == true) {
			iTween.MoveTo(btn_musicaOn,iTween.Hash("y",9.3f,"easeType","easeInOutExpo","delay",0.9));
			btn_musicaOff.transform.position = new Vector2(btn_musicaOff.transform.position.x,9.3f);
		} else {
			iTween.MoveTo(btn_musicaOff,iTween.Hash("y",9.3f,"easeType","easeInOutExpo","delay",0.9));
			btn_musicaOn.transform.position = new Vector2(btn_musicaOn.transform.position.x,9.3f);
		}
	}

	/// <summary>
	/// Closes the gates and loads the credits scene 4 s later.
	/// </summary>
	public void ir_credits(){
		main.sonidoClic ();
		Invoke ("cargoCreditos", 4);
		cambioEstadoPorton1 ();
	}

	/// <summary>
	/// Continues an existing slot. Only jugandoSlot changes before the gates close and the scene
	/// loads 4 s later; unlike the jugarNuevaPartida handlers, nothing is reset or saved.
	/// </summary>
	public void SeleccionoPartida1() {
		main.sonidoClic ();
		main.jugandoSlot = 1;
		Invoke ("cargoEsena", 4);
		cambioEstadoPorton1 ();
	}
	public void SeleccionoPartida2() {
		main.sonidoClic ();
		main.jugandoSlot = 2;
		Invoke ("cargoEsena", 4);
		cambioEstadoPorton1 ();
	}
	public void SeleccionoPartida3() {
		main.sonidoClic ();
		main.jugandoSlot = 3;
		Invoke ("cargoEsena", 4);
		cambioEstadoPorton1 ();
	}
	public void SeleccionoPartida4() {
		main.sonidoClic ();
		main.jugandoSlot = 4;
		Invoke ("cargoEsena", 4);
		cambioEstadoPorton1 ();
	}
	public void SeleccionoPartida5() {
		main.sonidoClic ();
		main.jugandoSlot = 5;
		Invoke ("cargoEsena", 4);
		cambioEstadoPorton1 ();
	}
	public void SeleccionoPartida6() {
		main.sonidoClic ();
		main.jugandoSlot = 6;
		Invoke ("cargoEsena", 4);
		cambioEstadoPorton1 ();
	}

	/// <summary>
	/// Only tipoGame 1 leaves the scene, through the NavegarEsena on the play button. Values 2 and
	/// 3 just log, and any other value does nothing.
	/// </summary>
	void segunTipoEsena(){
		switch (main.tipoGame) {
		case 1:
			Debug.Log ("voy a game directo");
			btn_play.GetComponent<NavegarEsena>().OnCLik();
			break;
		case 2:
			Debug.Log ("voy a mapa");
			break;
		case 3:
			Debug.Log ("voy a partidas");
			break;
		}
	}

	/// <summary>
	/// Reloads slot 4 after the delayed data load, then redraws all slots; refrescoSlot5 and refrescoSlot6 do the
	/// same for slots 5 and 6.
	/// </summary>
	void refrescoSlot4(){
		muestroDatosP4 ();
		actualizoDatos ();
		saberSlot ();
	}

	void refrescoSlot5(){
		muestroDatosP5 ();
		actualizoDatos ();
		saberSlot ();
	}

	void refrescoSlot6(){
		muestroDatosP6 ();
		actualizoDatos ();
		saberSlot ();
	}
	
	// Update is called once per frame
	void Update () {


		// Checked every frame because login and logout complete outside this script; estadoLoguin
		// returns to 1 while signed out so the next sign-in is handled once. The first signed-out
		// frame after a sign-in empties slots 4 to 6, so the next player sees only their own; the
		// service counts nobody as signed in by then, so the resets post nothing.
		if (Idnet.User.LoggedIn() == false) {
			if (estadoLoguin == 2) {
				main.reseteoP4 ();
				main.reseteoP5 ();
				main.reseteoP6 ();
			}
			estadoLoguin = 1;
			logueados = false;
			idnetNuevaPartida.SetActive (false);
			idnetPartidas.SetActive (false);
			idnetNuevaPartida2.SetActive (false);
			idnetPartidas2.SetActive (false);
			idnetNuevaPartida3.SetActive (false);
			idnetPartidas3.SetActive (false);
			loguinIdnet.SetActive (true);
			deslogueo.SetActive (false);
			nombreJugador.text = "Hi, ";
		} else {
			if (estadoLoguin == 1) {
				// Needs state 1, so a user who was already signed in when Start ran skips this
				// block, and meFijoGuardado is not called from here for them.
				estadoLoguin++;
				logueados = true;
				loguinIdnet.SetActive (false);
				nombreJugador.text = "Hi, " + Idnet.User.Current.Nickname;
				deslogueo.SetActive (true);
				// The online slot panels hidden while signed out come back.
				idnetPartidas.SetActive (true);
				idnetPartidas2.SetActive (true);
				idnetPartidas3.SetActive (true);
				main.meFijoGuardado();
				
				// The three redraws are queued for 3 s later rather than run now. Each one calls
				// actualizoDatos and saberSlot again.
				Invoke("refrescoSlot4",3);
				Invoke("refrescoSlot5",3);
				Invoke("refrescoSlot6",3);
			}
		}
	}
}
