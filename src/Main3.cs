/*
 * Plays sound effects and music from AudioSource fields, holds progress for six save slots, pays
 * out achievement rewards, and saves and loads that progress. Sound effects are gated by the
 * sonido flag. Music is gated by the musica flag, mostly by setting a track's volume rather than
 * stopping it. Slots 1–3 live in PlayerPrefs and slots 4–6 in an online key-value store reached
 * through Idnet; both use the same format of pipe-separated strings for the level, achievement and
 * upgrade arrays plus plain integer strings. Saving runs guardoDatos, then preparoParaGuardar,
 * then guardoConfiguracion, which schedules cargoConfiguracion to reparse every slot six seconds
 * later; jugandoSlot chooses the slot that saving, achievements and best level act on.
 */
using System.Collections.Generic;
using UnityEngine;
using System;

/// <summary>
/// Awake marks this object to survive scene loads, so other scripts share one copy of the slot data
/// and audio settings. The public AudioSource fields are serialized by Unity and need an assigned
/// source before their play method runs, or Play throws on the missing reference.
/// </summary>
public class Main3 : MonoBehaviour {
	/// <summary>
	/// Gates every sound-effect method: each one checks this flag before calling Play.
	/// randomOrdaVoce checks it again when its delayed call fires, so turning sound off in the
	/// meantime also silences that voice.
	/// </summary>
	public bool sonido = true;
	/// <summary>
	/// Gates music. The Fijo/fijo methods turn it into a volume of 0.3, 0.8 or 1 when on and 0 when
	/// off. pongoMusicaYouWin and pongoMusicaYouLost skip Play when it is false. The other
	/// pongoMusica methods play regardless and rely on volume alone.
	/// </summary>
	public bool musica = true;
	/// <summary>
	/// Current state name; ejecutoEstado overwrites it, and its switch takes no action for any
	/// listed state.
	/// </summary>
	public string estado = "loading";
	public bool dialogos = true;
	public int calidad = 2;
	public int tipoGame = 1;
	public bool pausa = false;
	private int bannerId1;

	/// <summary>
	/// Active save slot, from 1 to 6. seteoMejorNivel, fijarmeLogros, guardoDatos and
	/// guardoConfiguracion switch on it and do nothing for any other value. Slots 1–3 are stored in
	/// PlayerPrefs and slots 4–6 in the online store.
	/// </summary>
	public int jugandoSlot;
	/// <summary>
	/// Each flag is true when its slot's best level parsed above zero. cargoConfiguracion sets the
	/// flags after each load and the matching reseteo method clears them, so they lag behind
	/// seteoMejorNivel until the next load.
	/// </summary>
	public bool slot1Ok;
	public bool slot2Ok;
	public bool slot3Ok;
	public bool slot4Ok;
	public bool slot5Ok;
	public bool slot6Ok;

	/// <summary>
	/// Per-slot numbers, in the same order for each slot: stars spent, stars earned, mana and best
	/// level. guardoDatos writes them as decimal text with ToString and cargoConfiguracion reads
	/// them back with int.Parse.
	/// </summary>
	public int estrellasGastadasPartida1;
	public int estrellasGanadasPartida1;
	public int manaPartida1;
	public int nivelMaxPartida1;
	public int estrellasGastadasPartida2;
	public int estrellasGanadasPartida2;
	public int manaPartida2;
	public int nivelMaxPartida2;
	public int estrellasGastadasPartida3;
	public int estrellasGanadasPartida3;
	public int manaPartida3;
	public int nivelMaxPartida3;
	public int estrellasGastadasPartida4;
	public int estrellasGanadasPartida4;
	public int manaPartida4;
	public int nivelMaxPartida4;
	public int estrellasGastadasPartida5;
	public int estrellasGanadasPartida5;
	public int manaPartida5;
	public int nivelMaxPartida5;
	public int estrellasGastadasPartida6;
	public int estrellasGanadasPartida6;
	public int manaPartida6;
	public int nivelMaxPartida6;
	/// <summary>
	/// Each slot has three arrays of 61 entries: level results, achievement counters and upgrades.
	/// They are saved as pipe-separated text, so this length sets the 61 tokens that the reset
	/// methods write and that loading reads back.
	/// </summary>
	public int[] nivelesPartida1 = new int[61];
	/// <summary>
	/// Achievement counters read by fijarmeLogros. Code elsewhere fills the entries, and an entry
	/// goes up by one when its reward is paid so that its exact-value check stops matching.
	/// </summary>
	public int[] logrosPartida1 = new int[61];
	public int[] UpgradePartida1 = new int[61];

	public int[] nivelesPartida2 = new int[61];
	public int[] logrosPartida2 = new int[61];
	public int[] UpgradePartida2 = new int[61];

	public int[] logrosPartida3 = new int[61];
	public int[] UpgradePartida3 = new int[61];
	public int[] nivelesPartida3 = new int[61];

	public int[] logrosPartida4 = new int[61];
	public int[] UpgradePartida4 = new int[61];
	public int[] nivelesPartida4 = new int[61];

	public int[] logrosPartida5 = new int[61];
	public int[] UpgradePartida5 = new int[61];
	public int[] nivelesPartida5 = new int[61];


	public int[] logrosPartida6 = new int[61];
	public int[] UpgradePartida6 = new int[61];
	public int[] nivelesPartida6 = new int[61];

	public int estadoVentana = 1;
	public int dificultadLevel = 1;
	static private Dictionary<string, int> mo;

	/// <summary>
	/// Shared builders that preparoParaGuardar and guardoDatos fill for whichever slot is active,
	/// and that guardoConfiguracion then writes out. They carry no slot number, so the fill and the
	/// write must run back to back with the same jugandoSlot.
	/// </summary>
	private string datoNivelesGuardado;
	private string datoLogrosesGuardado;
	private string datoEstrellasGastadasGuardado;
	private string datoEstrellasGanadas;
	private string datoUpgrade;
	private string datoManaGuardado;
	private string datoNivelMaxGuardado;

	/// <summary>
	/// Per-slot text built by the reseteo methods: a leading space followed by 61 "0|" tokens for
	/// each array, and "0" for each number. Slots 1–3 then copy this text into PlayerPrefs and
	/// slots 4–6 post it online.
	/// </summary>
	private string datoNivelesGuardadoP1;
	private string datoLogrosesGuardadoP1;
	private string datoUpgradeP1;
	private string datoEstrellasGastadasGuardadoP1;
	private string datoEstrellasGanadasP1;
	private string datoManaGuardadoP1;
	private string datoNivelMaxGuardadoP1;

	private string datoNivelesGuardadoP2;
	private string datoLogrosesGuardadoP2;
	private string datoUpgradeP2;
	private string datoEstrellasGastadasGuardadoP2;
	private string datoEstrellasGanadasP2;
	private string datoManaGuardadoP2;
	private string datoNivelMaxGuardadoP2;

	private string datoNivelesGuardadoP3;
	private string datoLogrosesGuardadoP3;
	private string datoUpgradeP3;
	private string datoEstrellasGastadasGuardadoP3;
	private string datoEstrellasGanadasP3;
	private string datoManaGuardadoP3;
	private string datoNivelMaxGuardadoP3;

	private string datoNivelesGuardadoP4;
	private string datoLogrosesGuardadoP4;
	private string datoUpgradeP4;
	private string datoEstrellasGastadasGuardadoP4;
	private string datoEstrellasGanadasP4;
	private string datoManaGuardadoP4;
	private string datoNivelMaxGuardadoP4;

	private string datoNivelesGuardadoP5;
	private string datoLogrosesGuardadoP5;
	private string datoUpgradeP5;
	private string datoEstrellasGastadasGuardadoP5;
	private string datoEstrellasGanadasP5;
	private string datoManaGuardadoP5;
	private string datoNivelMaxGuardadoP5;

	private string datoNivelesGuardadoP6;
	private string datoLogrosesGuardadoP6;
	private string datoUpgradeP6;
	private string datoEstrellasGastadasGuardadoP6;
	private string datoEstrellasGanadasP6;
	private string datoManaGuardadoP6;
	private string datoNivelMaxGuardadoP6;
	//SONIDO

	public AudioSource InicioMusica;
	/// <summary>
	/// Map track; FijoMusicaMapa sets its volume, pongoMusicaMapa starts it and paroMusicaMapa
	/// mutes it without stopping it.
	/// </summary>
	public AudioSource MusicaMapa;
	/// <summary>
	/// Generic click sound, played by sonidoClic when sonido is on.
	/// </summary>
	public AudioSource sonidoClick;
	public AudioSource MusicaUpgrade;
	public AudioSource MusicaYouWin;
	public AudioSource MusicaYouLost;

	/// <summary>
	/// First of five level tracks. pongoMusicaLevel, paraMusicaLevel and FijoMusicaLevel use it in
	/// rotation with musica1–musica4.
	/// </summary>
	public AudioSource MusicaLevel1;
	/// <summary>
	/// Seven shot clips, picked with equal odds by randomSonidoArkero.
	/// </summary>
	public AudioSource flechaso1;
	public AudioSource flechaso2;
	public AudioSource flechaso3;
	public AudioSource flechaso4;
	public AudioSource flechaso5;
	public AudioSource flechaso6;
	public AudioSource flechaso7;

	/// <summary>
	/// Three impact clips, picked with equal odds by randomSonidoPegaFlecha.
	/// </summary>
	public AudioSource pegaflecha1;
	public AudioSource pegaflecha2;
	public AudioSource pegaflecha3;

	/// <summary>
	/// Eight sword clips, picked with equal odds by randomSonidoEspadaso.
	/// </summary>
	public AudioSource espadaso1;
	public AudioSource espadaso2;
	public AudioSource espadaso3;
	public AudioSource espadaso4;
	public AudioSource espadaso5;
	public AudioSource espadaso6;
	public AudioSource espadaso7;
	public AudioSource espadaso8;

	/// <summary>
	/// Extra click sounds, each with its own helper that checks sonido.
	/// </summary>
	public AudioSource SonidoHoja;
	public AudioSource SonidoClik2;
	public AudioSource SonidoClik3;
	public AudioSource SonidoClik4;



	/// <summary>
	/// Unit voice clips. A unit with several numbered clips gets one at random from its sonido
	/// method, and each Muere clip has its own method for the death sound.
	/// </summary>
	public AudioSource VosGuerrero1;
	public AudioSource VosGuerreroMuere;

	public AudioSource VosElfo1;
	public AudioSource VosElfoMuere;

	public AudioSource VosNomo1;
	public AudioSource VosNomo2;
	public AudioSource VosNomoMuere;

	public AudioSource VosVikingo1;
	public AudioSource VosVikingo2;
	public AudioSource VosVikingo3;
	public AudioSource VosVikingoMuere;

	public AudioSource VosElfoArkero1;
	public AudioSource VosElfoArkero2;
	public AudioSource VosElfoArkeroMuere;

	public AudioSource VosMagoRed1;
	public AudioSource VosMagoRed2;
	public AudioSource VosMagoRedMuere;

	public AudioSource VosMagoVioleta1;
	public AudioSource VosMagoVioleta2;
	public AudioSource VosMagoVioleta3;
	public AudioSource VosMagoVioletaMuere;

	public AudioSource VosMagoGreen1;
	public AudioSource VosMagoGreenMuere;

	public AudioSource VosMagoVoltron1;
	public AudioSource VosMagoVoltron2;
	public AudioSource VosMagoVoltron3;
	public AudioSource VosMagoVoltronMuere;

	public AudioSource VosCuchillero1;
	public AudioSource VosCuchillero2;
	public AudioSource VosCuchilleroMuere;

	public AudioSource VosConan1;
	public AudioSource VosConan2;
	public AudioSource VosConanMuere;

	public AudioSource VosEspartano1;
	public AudioSource VosEspartanoMuere;



	//sendo malos

	public AudioSource[] MuereMalo1;
	/// <summary>
	/// Death sounds for enemy types; MuereMalo1 above is an array that sonidoMuereMalo1 picks from
	/// at random.
	/// </summary>
	public AudioSource MuereMalo2;
	public AudioSource MuereMalo3;
	public AudioSource MinotauroMuere;
	public AudioSource GrandeMuere;

	//Soonidos Power

	public AudioSource snd_Mago1;
	public AudioSource snd_Mago2;
	public AudioSource snd_Mago3;
	public AudioSource snd_Mago4;

	public AudioSource snd_MagoMalo;

	/// <summary>
	/// Horde effects picked at random by randomSonidoOrda, which also schedules one of
	/// voce1Orda–voce3Orda two seconds later.
	/// </summary>
	public AudioSource snd_Orda1;
	public AudioSource snd_Orda2;
	public AudioSource snd_Orda3;

	public AudioSource snd_Coin;


	/// <summary>
	/// Gate and movement sounds, each played by its own method when sonido is on.
	/// </summary>
	public AudioSource PortonAbre;
	public AudioSource PortonCierra;
	public AudioSource Traslacion;


	/// <summary>
	/// Played by sonidoBtn2.
	/// </summary>
	public AudioSource snd_MasSoldados;

	public bool yaFuiUpgrades;
	public bool tutoHistoria;


	/// <summary>
	/// Voices for the horde and the enemy mage. voce1Orda–voce3Orda play from randomOrdaVoce, and
	/// voceMagoMalo from VoceMagoMalo through magoMalo.
	/// </summary>
	public AudioSource voce1Orda;
	public AudioSource voce2Orda;
	public AudioSource voce3Orda;
	public AudioSource voceMagoMalo;
	public AudioSource golpe2Malo;

	/// <summary>
	/// Tracks two to five of the level rotation; see pongoMusicaLevel for which level plays which
	/// track.
	/// </summary>
	public AudioSource musica1;
	public AudioSource musica2;
	public AudioSource musica3;
	public AudioSource musica4;
	public AudioSource musicaTuto;

	/// <summary>
	/// Cleared by every reseteo method and on first run in meFijoGuardado. One flag covers all
	/// slots, so resetting any one slot clears it for all.
	/// </summary>
	public bool tuto1;
	public bool tuto2;

	/// <summary>
	/// Raw text of slot 4 as last fetched from the online store, in the same pipe format as the
	/// local keys. meFijoGuardado only stores these strings, while cargoConfiguracion also parses
	/// them into the slot 4 counters and arrays.
	/// </summary>
	public string NivelesP4;
	public string LogrosP4;
	public string UpP4;
	public string EstrellasGastadasP4;
	public string EstrellasGanadasP4;
	public string ManaP4;
	public string NivelMaximoP4;
	/// <summary>
	/// Raw text of slot 5 from the "UserProgress2" record, filled the same way as the slot 4
	/// strings.
	/// </summary>
	public string NivelesP5;
	public string LogrosP5;
	public string UpP5;
	public string EstrellasGastadasP5;
	public string EstrellasGanadasP5;
	public string ManaP5;
	public string NivelMaximoP5;
	/// <summary>
	/// Raw text of slot 6 from the "UserProgress3" record, filled the same way as the slot 4
	/// strings.
	/// </summary>
	public string NivelesP6;
	public string LogrosP6;
	public string UpP6;
	public string EstrellasGastadasP6;
	public string EstrellasGanadasP6;
	public string ManaP6;
	public string NivelMaximoP6;

	/// <summary>
	/// Plays one clip only when sonido is on; the other single-clip helpers below follow the same
	/// pattern.
	/// </summary>
	public void sonidoHojaSi(){

		if (sonido) {
			SonidoHoja.Play ();
		}
	}

	public void sonidoclick2s(){

		if (sonido) {
			SonidoClik2.Play ();
		}
	}

	public void sonidoclick3s(){

		if (sonido) {
			SonidoClik3.Play ();
		}
	}

	public void sonidoclick4s(){

		if (sonido) {
			SonidoClik4.Play ();
		}
	}

	/// <summary>
	/// Unit voice helpers come in pairs: a call voice, sometimes picked at random, and a death
	/// voice.
	/// </summary>
	public void sonidoElfo(){

		if (sonido) {
			VosElfo1.Play ();
		}
	}
	public void sonidoElfoMuere(){

		if (sonido) {
			VosElfoMuere.Play ();
		}
	}

	/// <summary>
	/// Picks one of two voice clips with equal odds.
	/// </summary>
	public void sonidoNomo(){

		if (sonido) {
			// Random.Range with int arguments excludes its upper bound, so (1,3) yields only 1 or
			// 2 and each case has a one-in-two chance. Adding a third clip means raising the bound
			// to 4.
			int suerte=UnityEngine.Random.Range(1,3);
			switch(suerte){
			case 1:
				VosNomo1.Play ();
				break;
			case 2:
				VosNomo2.Play ();
				break;
			}
		}
	}
	public void sonidoNomoMuere(){

		if (sonido) {
			VosNomoMuere.Play ();
		}
	}

	/// <summary>
	/// Picks one of three voice clips with equal odds.
	/// </summary>
	public void sonidoVikingo(){

		if (sonido) {
			// Range(1,4) yields 1, 2 or 3, one value per clip.
			int suerte=UnityEngine.Random.Range(1,4);
			switch(suerte){
			case 1:
				VosVikingo1.Play ();
				break;
			case 2:
				VosVikingo2.Play ();
				break;
			case 3:
				VosVikingo3.Play ();
				break;
			}
		}
	}
	public void sonidoVikingoMuere(){

		if (sonido) {
			VosVikingoMuere.Play ();
		}
	}

	/// <summary>
	/// Same two-clip random pick as sonidoNomo.
	/// </summary>
	public void sonidoElfoArkero(){

		if (sonido) {
			int suerte=UnityEngine.Random.Range(1,3);
			switch(suerte){
			case 1:
				VosElfoArkero1.Play ();
				break;
			case 2:
				VosElfoArkero2.Play ();
				break;
			}
		}
	}
	public void sonidoElfoArkeroMuere(){

		if (sonido) {
			VosElfoArkeroMuere.Play ();
		}
	}

	/// <summary>
	/// Same two-clip random pick, for the red mage voices.
	/// </summary>
	public void sonidoMagoRed(){

		if (sonido) {
			int suerte=UnityEngine.Random.Range(1,3);
			switch(suerte){
			case 1:
				VosMagoRed1.Play ();
				break;
			case 2:
				VosMagoRed2.Play ();
				break;
			}
		}
	}
	public void sonidoMagoRedMuere(){

		if (sonido) {
			VosMagoRedMuere.Play ();
		}
	}

	/// <summary>
	/// Three-clip random pick, for the same bound as sonidoVikingo.
	/// </summary>
	public void sonidoMagoVioleta(){

		if (sonido) {
			int suerte=UnityEngine.Random.Range(1,4);
			switch(suerte){
			case 1:
				VosMagoVioleta1.Play ();
				break;
			case 2:
				VosMagoVioleta2.Play ();
				break;
			case 3:
				VosMagoVioleta3.Play ();
				break;
			}
		}
	}
	public void sonidoMagoVioletaMuere(){

		if (sonido) {
			VosMagoVioletaMuere.Play ();
		}
	}

	/// <summary>
	/// This mage has a single call clip, so there is no random pick.
	/// </summary>
	public void sonidoMagoGreen(){

		if (sonido) {
			VosMagoGreen1.Play ();
		}
	}
	public void sonidoMagoGreenMuere(){

		if (sonido) {
			VosMagoGreenMuere.Play ();
		}
	}

	/// <summary>
	/// Three-clip random pick; Range(1,4) gives 1–3.
	/// </summary>
	public void sonidoMagoVoltron(){

		if (sonido) {
			int suerte=UnityEngine.Random.Range(1,4);
			switch(suerte){
			case 1:
				VosMagoVoltron1.Play ();
				break;
			case 2:
				VosMagoVoltron2.Play ();
				break;
			case 3:
				VosMagoVoltron3.Play ();
				break;
			}
		}
	}
	public void sonidoMagoVoltronMuere(){

		if (sonido) {
			VosMagoVoltronMuere.Play ();
		}
	}

	/// <summary>
	/// Two-clip random pick; Range(1,3) gives 1 or 2.
	/// </summary>
	public void sonidoCuchillero(){

		if (sonido) {
			int suerte=UnityEngine.Random.Range(1,3);
			switch(suerte){
			case 1:
				VosCuchillero1.Play ();
				break;
			case 2:
				VosCuchillero2.Play ();
				break;
			}
		}
	}
	public void sonidoCuchilleroMuere(){

		if (sonido) {
			VosCuchilleroMuere.Play ();
		}
	}

	/// <summary>
	/// Two-clip random pick; Range(1,3) gives 1 or 2.
	/// </summary>
	public void sonidoConan(){

		if (sonido) {
			int suerte=UnityEngine.Random.Range(1,3);
			switch (suerte){
			case 1:
				VosConan1.Play ();
				break;
			case 2:
				VosConan2.Play ();
				break;
			}
		}
	}
	public void sonidoConanMuere(){

		if (sonido) {
			VosConanMuere.Play ();
		}
	}

	/// <summary>
	/// Single call clip, so there is no random pick.
	/// </summary>
	public void sonidoEspartano(){

		if (sonido) {
			VosEspartano1.Play ();
		}
	}
	public void sonidoEspartanoMuere(){

		if (sonido) {
			VosEspartanoMuere.Play ();
		}
	}

	/// <summary>
	/// Picks one of four entries of the MuereMalo1 array.
	/// </summary>
	public void sonidoMuereMalo1(){

		if (sonido) {
			// Range(1,5) gives 1–4, which maps to indices 0–3. MuereMalo1 therefore needs at least
			// four entries, each assigned, or the chosen index throws.
			int suerte=UnityEngine.Random.Range(1,5);
			switch (suerte) {
			case 1:
				MuereMalo1[0].Play();
				break;
			case 2:
				MuereMalo1[1].Play();
				break;
			case 3:
				MuereMalo1[2].Play();
				break;
			case 4:
				MuereMalo1[3].Play();
				break;
			}
		}
	}

	/// <summary>
	/// Single-clip death sounds for the other enemy types.
	/// </summary>
	public void sonidoMuereMalo2(){

		if (sonido) {
			MuereMalo2.Play();
		}
	}
	public void sonidoMuereMalo3(){

		if (sonido) {
			MuereMalo3.Play();
		}
	}
	public void sonidoMinotauroMuere(){

		if (sonido) {
			MinotauroMuere.Play();
		}
	}
	public void sonidoGrandeMuere(){

		if (sonido) {
			GrandeMuere.Play();
		}
	}
//Pongo a los guerreros


	public void sonidoGuerrero(){
		// Warrior call voice; like the others, it plays only with sonido on.
		if (sonido) {
			VosGuerrero1.Play ();
		}
	}
	public void sonidoGuerreroMuere(){

		if (sonido) {
			VosGuerreroMuere.Play ();
		}
	}

//SoundPower
	public void sonidoBtn2(){

		// Plays the snd_MasSoldados effect.
		if (sonido) {
			snd_MasSoldados.Play();
		}
	}

	/// <summary>
	/// Gate open, move and gate close each have their own method, so callers choose the order.
	/// </summary>
	public void sonidoPortonAbre(){

		if (sonido) {
			PortonAbre.Play();
		}
	}

	public void sonidoTraslacion(){

		if (sonido) {
			Traslacion.Play();
		}
	}

	public void sonidoPortonCierra(){

		if (sonido) {
			PortonCierra.Play();
		}
	}


	/// <summary>
	/// Overwrites the active slot's best level with pParam without comparing it to the stored
	/// value, so a lower number replaces a higher one. The change stays in memory until guardoDatos
	/// saves it, and the slotNOk flags change only at the next cargoConfiguracion.
	/// </summary>
	public void seteoMejorNivel(int pParam){
		switch (jugandoSlot) {
		case 1:
			nivelMaxPartida1 = pParam;
			break;
		case 2:
			nivelMaxPartida2 = pParam;
			break;
		case 3:
			nivelMaxPartida3 = pParam;
			break;
		case 4:
			nivelMaxPartida4 = pParam;
			break;
		case 5:
			nivelMaxPartida5 = pParam;
			break;
		case 6:
			nivelMaxPartida6 = pParam;
			break;
		}

	}


	/// <summary>
	/// Empty body; calling it changes nothing.
	/// </summary>
	public void seteoTodo(){

	}

	/// <summary>
	/// Private; it is reached only through magoMalo in the code shown.
	/// </summary>
	private void VoceMagoMalo(){

		if (sonido) {
			voceMagoMalo.Play();
		}
	}

	/// <summary>
	/// Private, but randomSonidoOrda reaches it through Invoke by its name string. Renaming it
	/// breaks that call at runtime with no compile error.
	/// </summary>
	void randomOrdaVoce(){

		if (sonido) {
			// Range(1,4) yields 1–3, one value per horde voice.
			int azar=UnityEngine.Random.Range(1,4);
			switch (azar) {
			case 1:
				voce1Orda.Play();
				break;
			case 2:
				voce2Orda.Play();
				break;
			case 3:
				voce3Orda.Play();
				break;
			}
		}

	}
	/// <summary>
	/// Plays a random horde effect now and a random horde voice two seconds later.
	/// </summary>
	public void randomSonidoOrda(){

		if (sonido) {
			// Schedules the voice before the effect plays. Because randomOrdaVoce checks sonido
			// again when it fires, turning sound off within the two seconds drops the voice.
			Invoke("randomOrdaVoce",2f);

			// Range(1,4) yields 1, 2 or 3, one value per horde effect.
			int azar=UnityEngine.Random.Range(1,4);
			switch(azar){
			case 1:

				snd_Orda1.Play();
				break;
			case 2:

				snd_Orda2.Play();
				break;
			case 3:

				snd_Orda3.Play();
				break;
			}
		}
	}



	/// <summary>
	/// Picks one of three impact clips with equal odds.
	/// </summary>
	public void randomSonidoPegaFlecha(){

		if (sonido) {


			// Range(1,4) gives 1–3, so all three cases are reachable and no others.
			int azar=UnityEngine.Random.Range(1,4);
			switch(azar){
			case 1:
				pegaflecha1.Play();
				break;
			case 2:
				pegaflecha2.Play();
				break;
			case 3:
				pegaflecha3.Play();
				break;
			}
		}
	}


	/// <summary>
	/// Coin pickup sound, played only when sonido is on.
	/// </summary>
	public void sonidoCoin(){

		if (sonido) {
			snd_Coin.Play ();
		}
	}

	/// <summary>
	/// Picks one of seven shot clips with equal odds.
	/// </summary>
	public void randomSonidoArkero(){

		if (sonido) {
			// Range(1,8) yields 1–7, one value per flechaso clip; an eighth clip would need a
			// bound of 9.
			int azar=UnityEngine.Random.Range(1,8);
			switch(azar){
			case 1: 
				flechaso1.Play();
				break;
			case 2:
				flechaso2.Play();
				break;
			case 3:
				flechaso3.Play();
				break;
			case 4:
				flechaso4.Play();
				break;
			case 5:
				flechaso5.Play();
				break;
			case 6:
				flechaso6.Play();
				break;
			case 7:
				flechaso7.Play();
				break;

			}
		}
	}


	/// <summary>
	/// Picks one of eight sword clips with equal odds.
	/// </summary>
	public void randomSonidoEspadaso(){

		if (sonido) {
			// Range(1,9) yields 1–8, one value per espadaso clip.
			int azar=UnityEngine.Random.Range(1,9);
			switch(azar){
			case 1:
				espadaso1.Play();
				break;
			case 2:
				espadaso2.Play();
				break;
			case 3:
				espadaso3.Play();
				break;
			case 4:
				espadaso4.Play();
				break;
			case 5:
				espadaso5.Play();
				break;
			case 6:
				espadaso6.Play();
				break;
			case 7:
				espadaso7.Play();
				break;
			case 8:
				espadaso8.Play();
				break;
			}
		}
	}

	/// <summary>
	/// The four mage effect methods play snd_Mago1–snd_Mago4. They are separate from the Vos voice
	/// methods of the same mage names.
	/// </summary>
	public void magoVioleta(){

		if (sonido) {
			snd_Mago1.Play();
		}
	}
	public void magoRed(){

		if (sonido) {
			snd_Mago2.Play();
		}
	}
	public void magoGreen(){

		if (sonido) {
			snd_Mago3.Play();
		}
	}
	public void magoVoltron(){

		if (sonido) {
			snd_Mago4.Play();
		}
	}
	/// <summary>
	/// Plays the enemy mage's voice and its effect in the same frame.
	/// </summary>
	public void magoMalo(){

		if (sonido)
        {
            // VoceMagoMalo checks sonido again, which is already true at this point.
            VoceMagoMalo();
			snd_MagoMalo.Play();
		}
	}
	/// <summary>
	/// Plays the golpe2Malo clip when sonido is on.
	/// </summary>
	public void golpeMalo2(){

		if (sonido) {
			golpe2Malo.Play();
		}
	}



	/// <summary>
	/// Applies the musica flag to the intro track by volume only: 0.3 when on and 0 when off.
	/// pongoMusicaInicio starts playback, and the track keeps running silently while muted.
	/// </summary>
	public void FijoMusicaInicio(){

		if (musica) {
			InicioMusica.volume = 0.3f;
		} else {
			InicioMusica.volume = 0;
		}
	}
	/// <summary>
	/// The map track uses full volume 1 when on, unlike the 0.3 used for the intro and level
	/// tracks.
	/// </summary>
	public void FijoMusicaMapa(){

		if (musica) {
			MusicaMapa.volume = 1f;
		} else {
			MusicaMapa.volume = 0;
		}
	}

	/// <summary>
	/// Levels 1–20 cycle through five tracks in the order MusicaLevel1, musica1, musica2, musica3,
	/// musica4, which is track (nivel − 1) mod 5. For example, level 13 gives 12 mod 5 = 2, which
	/// is musica2. Levels outside 1–20 play nothing. This method does not check musica;
	/// FijoMusicaLevel sets the volume for the same mapping.
	/// </summary>
	public void pongoMusicaLevel(int nivel){

		// Changing the rotation means editing this switch, paraMusicaLevel and both switches in
		// FijoMusicaLevel together, or stop and volume calls reach a different track.
		switch (nivel) {
		case 1:
			MusicaLevel1.Play ();
			break;
		case 2:
			musica1.Play ();
			break;
		case 3:
			musica2.Play ();
			break;
		case 4:
			musica3.Play ();
			break;
		case 5:
			musica4.Play ();
			break;
		case 6:
			MusicaLevel1.Play ();
			break;
		case 7:
			musica1.Play ();
			break;
		case 8:
			musica2.Play ();
			break;
		case 9:
			musica3.Play ();
			break;
		case 10:
			musica4.Play ();
			break;
		case 11:
			MusicaLevel1.Play ();
			break;
		case 12:
			musica1.Play ();
			break;
		case 13:
			musica2.Play ();
			break;
		case 14:
			musica3.Play ();
			break;
		case 15:
			musica4.Play ();
			break;
		case 16:
			MusicaLevel1.Play ();
			break;
		case 17:
			musica1.Play ();
			break;
		case 18:
			musica2.Play ();
			break;
		case 19:
			musica3.Play ();
			break;
		case 20:
			musica4.Play ();
			break;
		}
	}
	/// <summary>
	/// Stops the track that pongoMusicaLevel picked for the same level number. Passing a different
	/// number can stop the wrong track and leave the playing one running. Levels 7 and 2, for
	/// example, share musica1.
	/// </summary>
	public void paraMusicaLevel(int nivel){
		switch (nivel) {
		case 1:
			MusicaLevel1.Stop ();
			break;
		case 2:
			musica1.Stop ();
			break;
		case 3:
			musica2.Stop ();
			break;
		case 4:
			musica3.Stop ();
			break;
		case 5:
			musica4.Stop ();
			break;
		case 6:
			MusicaLevel1.Stop ();
			break;
		case 7:
			musica1.Stop ();
			break;
		case 8:
			musica2.Stop ();
			break;
		case 9:
			musica3.Stop ();
			break;
		case 10:
			musica4.Stop ();
			break;
		case 11:
			MusicaLevel1.Stop ();
			break;
		case 12:
			musica1.Stop ();
			break;
		case 13:
			musica2.Stop ();
			break;
		case 14:
			musica3.Stop ();
			break;
		case 15:
			musica4.Stop ();
			break;
		case 16:
			MusicaLevel1.Stop ();
			break;
		case 17:
			musica1.Stop ();
			break;
		case 18:
			musica2.Stop ();
			break;
		case 19:
			musica3.Stop ();
			break;
		case 20:
			musica4.Stop ();
			break;
		}
	}


	/// <summary>
	/// Uses the same level-to-track mapping as pongoMusicaLevel, setting volume 0.3 with musica on
	/// and 0 with it off. Several levels share each track, so the volume applies to every level on
	/// that track.
	/// </summary>
	public void FijoMusicaLevel(int nivel){
		if (musica) {
		switch (nivel) {
		case 1:
			MusicaLevel1.volume = 0.3f;
			break;
			case 2:
				musica1.volume=0.3f;
				break;
			case 3:
				musica2.volume=0.3f;
				break;
			case 4:
				musica3.volume=0.3f;
				break;
			case 5:
				musica4.volume=0.3f;
				break;
			case 6:
				MusicaLevel1.volume = 0.3f;
				break;
			case 7:
				musica1.volume=0.3f;
				break;
			case 8:
				musica2.volume=0.3f;
				break;
			case 9:
				musica3.volume=0.3f;
				break;
			case 10:
				musica4.volume=0.3f;
				break;
			case 11:
				MusicaLevel1.volume = 0.3f;
				break;
			case 12:
				musica1.volume=0.3f;
				break;
			case 13:
				musica2.volume=0.3f;
				break;
			case 14:
				musica3.volume=0.3f;
				break;
			case 15:
				musica4.volume=0.3f;
				break;
			case 16:
				MusicaLevel1.volume = 0.3f;
				break;
			case 17:
				musica1.volume=0.3f;
				break;
			case 18:
				musica2.volume=0.3f;
				break;
			case 19:
				musica3.volume=0.3f;
				break;
			case 20:
				musica4.volume=0.3f;
				break;

		}
	} else {
			// The muted branch repeats the mapping above with volume 0; levels outside 1–20 change
			// nothing.
			switch (nivel) {
			case 1:
				MusicaLevel1.volume = 0f;
				break;
			case 2:
				musica1.volume=0f;
				break;
			case 3:
				musica2.volume=0f;
				break;
			case 4:
				musica3.volume=0f;
				break;
			case 5:
				musica4.volume=0f;
				break;
			case 6:
				MusicaLevel1.volume = 0f;
				break;
			case 7:
				musica1.volume=0f;
				break;
			case 8:
				musica2.volume=0f;
				break;
			case 9:
				musica3.volume=0f;
				break;
			case 10:
				musica4.volume=0f;
				break;
			case 11:
				MusicaLevel1.volume = 0f;
				break;
			case 12:
				musica1.volume=0f;
				break;
			case 13:
				musica2.volume=0f;
				break;
			case 14:
				musica3.volume=0f;
				break;
			case 15:
				musica4.volume=0f;
				break;
			case 16:
				MusicaLevel1.volume = 0f;
				break;
			case 17:
				musica1.volume=0f;
				break;
			case 18:
				musica2.volume=0f;
				break;
			case 19:
				musica3.volume=0f;
				break;
			case 20:
				musica4.volume=0f;
				break;

			}
		}
	}
	/// <summary>
	/// Upgrade-screen music uses 0.8 when musica is on and 0 when it is off.
	/// </summary>
	public void fijoMusicaUpgrades(){

		if (musica) {
			MusicaUpgrade.volume=0.8f;

		} else {
			MusicaUpgrade.volume=0;
		}
	}

	/// <summary>
	/// Sends an achievement unlock to the Idnet account service for a logged-in user. When no user
	/// is logged in it returns at once, and nothing is kept for a later try.
	/// </summary>
	void UnlockAchievement(string nombre,string codigo){
		if (!Idnet.User.LoggedIn ()) {
			return;
		}
		// Packs the display name and code into the unlock request.
		var achievement = new Idnet.AchievementUnlocker (nombre, codigo);
		// The callback is null, so success or failure of the request is not seen here.
		Idnet.I.UnlockAchievement (achievement, null);

	}

	/// <summary>
	/// Checks the active slot's achievement counters against fixed thresholds. For each match it
	/// bumps the counter by one, shows a popup through the main camera's InterfaceGame with a
	/// display index, and adds mana. Slots 4–6 also unlock the matching online achievement. The
	/// bump makes an exact-value check false from then on, so a second call with no other change
	/// pays nothing twice.
	/// </summary>
	public void fijarmeLogros(){
		UnityEngine.Debug.Log ("LLega Logro");
		// Each case repeats the same table for its own slot's arrays and mana. A change to a
		// threshold, reward or display index must be made in all six cases.
		switch (jugandoSlot) {
		case 1:
			// Counters 0–2 pay 6 mana each when they read exactly 1. Counter 0 shows popup 0,
			// counter 1 shows popup 1, and so on.
			if (logrosPartida1 [0] == 1) {

				logrosPartida1 [0] += 1;
				// The camera is looked up by tag on every award. An object tagged MainCamera with
				// an InterfaceGame component must exist in the current scene, or this line throws
				// before the mana is added.
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (0);
                manaPartida1 += 6;
            }
			if (logrosPartida1 [1] == 1) {

				logrosPartida1 [1] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (1);
                manaPartida1 += 6;
            }
			if (logrosPartida1 [2] == 1) {
				logrosPartida1 [2] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (2);
                manaPartida1 += 6;
            }
			// Counters 3 and 4 pay 3 mana at a value of 1.
			if (logrosPartida1 [3] == 1) {
				logrosPartida1 [3] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (3);
                manaPartida1 += 3;
            }
			if (logrosPartida1 [4] == 1) {
				logrosPartida1 [4] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (4);
                manaPartida1 += 3;
            }
			// On this award the mana is added before the popup call, so it is kept even if the
			// lookup throws.
			if (logrosPartida1 [5] == 1) {
				logrosPartida1 [5] += 1;
                manaPartida1 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (5);
            }
			// Counter 6 pays 12 mana, among the largest single rewards in the table.
			if (logrosPartida1 [6] == 1) {
				logrosPartida1 [6] += 1;
				manaPartida1 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (6);
            }
			if (logrosPartida1 [7] == 1) {
				logrosPartida1 [7] += 1;
                manaPartida1 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (7);
            }
			if (logrosPartida1 [8] == 1) {
				logrosPartida1 [8] += 1;
                manaPartida1 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (8);
            }
			// Counter 8 has two thresholds. Reading 1 bumps it to 2 just above, so this check
			// cannot pass in the same call; it fires only when other code has carried the counter
			// to exactly 10, which pays 12 mana and shows popup 9.
			if (logrosPartida1 [8] == 10) {
				logrosPartida1 [8] += 1;
                manaPartida1 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (9);
            }
			// From here on, display indices differ from counter indices. Counter 9 shows popup 10,
			// and counter 10 has no check at all.
			if (logrosPartida1 [9] == 20) {
				logrosPartida1 [9] += 1;
                manaPartida1 += 8;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (10);
            }
			if (logrosPartida1 [11] == 20) {
				logrosPartida1 [11] += 1;
                manaPartida1 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (11);
            }
			if (logrosPartida1 [12] == 20) {
				logrosPartida1 [12] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (12);
                manaPartida1 += 12;
            }
			// Counter 13 has three thresholds, checked by exact value: 100 shows popup 13, 300
			// shows popup 14, and 1 (checked further down) shows popup 19. Each award adds one, so
			// the later thresholds are compared against a counter that already includes the
			// earlier bumps.
			if (logrosPartida1 [13] == 100) {
				logrosPartida1 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (13);
                manaPartida1 += 6;
            }
			// Tested after the 100 check, so a counter that reads 100 becomes 101 and does not
			// also match 300 in the same call.
			if (logrosPartida1 [13] == 300) {
				logrosPartida1 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (14);
                manaPartida1 += 9;
            }
			// Counter 14 shows popup 15, which keeps the one-step shift between counter and
			// display numbering.
			if (logrosPartida1 [14] == 1) {
				logrosPartida1 [14] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (15);
                manaPartida1 += 3;
            }
			// Counter 15 fires at exactly 40, pays 6 mana and shows popup 16.
			if (logrosPartida1 [15] == 40) {
				logrosPartida1 [15] += 1;
                manaPartida1 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (16);
            }
			// Counter 16 pays 5 mana, the only reward of that size.
			if (logrosPartida1 [16] == 1) {
				logrosPartida1 [16] += 1;
                manaPartida1 += 5;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (17);
            }
			if (logrosPartida1 [17] == 1) {
				logrosPartida1 [17] += 1;
                manaPartida1 += 6;
                // Popup 18 goes through the ScriptUpgrade component on the camera instead of
                // InterfaceGame, so that component must be present when counter 17 reaches 1.
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<ScriptUpgrade> ().muestroLogro (18);
            }
			// Tested after the 100 and 300 checks. A counter at 1 is bumped here to 2 and pays 3
			// mana.
			if (logrosPartida1 [13] == 1) {
				logrosPartida1 [13] += 1;
                manaPartida1 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (19);
            }
			// Star counter 18 has three awards, each offset by the bumps before it. The 10-star
			// award takes it from 10 to 11. Fifteen more stars then make 26, and 26 − 1 = 25 pays
			// popup 21 and moves it to 27. Another 25 stars give 52, and 52 − 2 = 50 pays popup
			// 22.
			if (logrosPartida1 [18] == 10) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida1 [18] += 1;
                manaPartida1 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (20);
            }
			// The −1 allows for the single bump added by the 10-star award.
			if (logrosPartida1 [18]-1 == 25) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida1 [18] += 1;
                manaPartida1 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (21);
            }
			// The −2 allows for the bumps from both earlier star awards.
			if (logrosPartida1 [18]-2 == 50) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida1 [18] += 1;
                manaPartida1 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (22);
            }
			// Counters 19 and 20 pay 9 and 12 mana and show popups 23 and 24, the last entries of
			// the table.
			if (logrosPartida1 [19] == 1) {
				logrosPartida1 [19] += 1;
                manaPartida1 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (23);
            }
			if (logrosPartida1 [20] == 1) {
				logrosPartida1 [20] += 1;
                manaPartida1 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (24);
            }
			break;
		// Slot 2 repeats the slot 1 table on logrosPartida2 and manaPartida2.
		case 2:
			if (logrosPartida2 [0] == 1) {

				logrosPartida2 [0] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (0);
                manaPartida2 += 6;
            }
			if (logrosPartida2 [1] == 1) {

				logrosPartida2 [1] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (1);
                manaPartida2 += 6;
            }
			if (logrosPartida2 [2] == 1) {
				logrosPartida2 [2] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (2);
                manaPartida2 += 6;
            }
			if (logrosPartida2 [3] == 1) {
				logrosPartida2 [3] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (3);
                manaPartida2 += 3;
            }
			if (logrosPartida2 [4] == 1) {
				logrosPartida2 [4] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (4);
                manaPartida2 += 3;
            }
			if (logrosPartida2 [5] == 1) {
				logrosPartida2 [5] += 1;
                manaPartida2 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (5);
            }
			if (logrosPartida2 [6] == 1) {
				logrosPartida2 [6] += 1;
				manaPartida2 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (6);
            }
			if (logrosPartida2 [7] == 1) {
				logrosPartida2 [7] += 1;
                manaPartida2 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (7);
            }
			if (logrosPartida2 [8] == 1) {
				logrosPartida2 [8] += 1;
                manaPartida2 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (8);
            }
			if (logrosPartida2 [8] == 10) {
				logrosPartida2 [8] += 1;
                manaPartida2 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (9);
            }
			if (logrosPartida2 [9] == 20) {
				logrosPartida2 [9] += 1;
                manaPartida2 += 8;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (10);
            }
			if (logrosPartida2 [11] == 20) {
				logrosPartida2 [11] += 1;
                manaPartida2 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (11);
            }
			if (logrosPartida2 [12] == 20) {
				logrosPartida2 [12] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (12);
                manaPartida2 += 12;
            }
			if (logrosPartida2 [13] == 100) {
				logrosPartida2 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (13);
                manaPartida2 += 6;
            }
			if (logrosPartida2 [13] == 300) {
				logrosPartida2 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (14);
                manaPartida2 += 9;
            }
			if (logrosPartida2 [14] == 1) {
				logrosPartida2 [14] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (15);
                manaPartida2 += 3;
            }
			if (logrosPartida2 [15] == 40) {
				logrosPartida2 [15] += 1;
                manaPartida2 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (16);
            }
			if (logrosPartida2 [16] == 1) {
				logrosPartida2 [16] += 1;
                manaPartida2 += 5;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (17);
            }
			if (logrosPartida2 [17] == 1) {
				logrosPartida2 [17] += 1;
                manaPartida2 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<ScriptUpgrade> ().muestroLogro (18);
            }
			if (logrosPartida2 [13] == 1) {
				logrosPartida2 [13] += 1;
                manaPartida2 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (19);
            }
			if (logrosPartida2 [18] == 10) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida2 [18] += 1;
                manaPartida2 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (20);
            }
			if (logrosPartida2 [18]-1 == 25) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida2 [18] += 1;
                manaPartida2 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (21);
            }
			if (logrosPartida2 [18]-2 == 50) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida2 [18] += 1;
                manaPartida2 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (22);
            }
			if (logrosPartida2 [19] == 1) {
				logrosPartida2 [19] += 1;
                manaPartida2 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (23);
            }
			if (logrosPartida2 [20] == 1) {
				logrosPartida2 [20] += 1;
                manaPartida2 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (24);
            }
			break;
		// Slot 3 repeats the slot 1 table on its own arrays.
		case 3:
			if (logrosPartida3 [0] == 1) {

				logrosPartida3 [0] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (0);
                manaPartida3 += 6;
            }
			if (logrosPartida3 [1] == 1) {

				logrosPartida3 [1] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (1);
                manaPartida3 += 6;
            }
			if (logrosPartida3 [2] == 1) {
				logrosPartida3 [2] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (2);
                manaPartida3 += 6;
            }
			if (logrosPartida3 [3] == 1) {
				logrosPartida3 [3] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (3);
                manaPartida3 += 3;
            }
			if (logrosPartida3 [4] == 1) {
				logrosPartida3 [4] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (4);
                manaPartida3 += 3;
            }
			if (logrosPartida3 [5] == 1) {
				logrosPartida3 [5] += 1;
                manaPartida3 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (5);
            }
			if (logrosPartida3 [6] == 1) {
				logrosPartida3 [6] += 1;
				manaPartida3 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (6);
            }
			if (logrosPartida3 [7] == 1) {
				logrosPartida3 [7] += 1;
                manaPartida3 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (7);
            }
			if (logrosPartida3 [8] == 1) {
				logrosPartida3 [8] += 1;
                manaPartida3 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (8);
            }
			if (logrosPartida3 [8] == 10) {
				logrosPartida3 [8] += 1;
                manaPartida3 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (9);
            }
			if (logrosPartida3 [9] == 20) {
				logrosPartida3 [9] += 1;
                manaPartida3 += 8;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (10);
            }
			if (logrosPartida3 [11] == 20) {
				logrosPartida3 [11] += 1;
                manaPartida3 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (11);
            }
			if (logrosPartida3 [12] == 20) {
				logrosPartida3 [12] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (12);
                manaPartida3 += 12;
            }
			if (logrosPartida3 [13] == 100) {
				logrosPartida3 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (13);
                manaPartida3 += 6;
            }
			if (logrosPartida3 [13] == 300) {
				logrosPartida3 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (14);
                manaPartida3 += 9;
            }
			if (logrosPartida3 [14] == 1) {
				logrosPartida3 [14] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (15);
                manaPartida3 += 3;
            }
			if (logrosPartida3 [15] == 40) {
				logrosPartida3 [15] += 1;
                manaPartida3 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (16);
            }
			if (logrosPartida3 [16] == 1) {
				logrosPartida3 [16] += 1;
                manaPartida3 += 5;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (17);
            }
			if (logrosPartida3 [17] == 1) {
				logrosPartida3 [17] += 1;
                manaPartida3 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<ScriptUpgrade> ().muestroLogro (18);
            }
			if (logrosPartida3 [13] == 1) {
				logrosPartida3 [13] += 1;
                manaPartida3 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (19);
            }
			if (logrosPartida3 [18] == 10) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida3 [18] += 1;
                manaPartida3 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (20);
            }
			if (logrosPartida3 [18]-1 == 25) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida3 [18] += 1;
                manaPartida3 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (21);
            }
			if (logrosPartida3 [18]-2 == 50) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida3 [18] += 1;
                manaPartida3 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (22);
            }
			if (logrosPartida3 [19] == 1) {
				logrosPartida3 [19] += 1;
                manaPartida3 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (23);
            }
			if (logrosPartida3 [20] == 1) {
				logrosPartida3 [20] += 1;
                manaPartida3 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (24);
            }
			break;
		// Slots 4–6 are the online slots, and each award there also calls UnlockAchievement.
		case 4:
			if (logrosPartida4 [0] == 1) {

				logrosPartida4 [0] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (0);
                manaPartida4 += 6;
                // Each award passes a fixed name and code pair. The same pair is reused for the
                // same award in slots 4, 5 and 6, so an account unlocks it once whichever of those
                // slots earns it first.
                UnlockAchievement ("Orange Gem", "2f4267abfc22becf5c8f");
            }
			if (logrosPartida4 [1] == 1) {

				logrosPartida4 [1] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (1);
                manaPartida4 += 6;
                UnlockAchievement ("Red Gem", "def8ca04ac9870aef758");
            }
			if (logrosPartida4 [2] == 1) {
				logrosPartida4 [2] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (2);
                manaPartida4 += 6;
                UnlockAchievement ("Blue Gem", "a7a4bd2c9272f7722dbc");
            }
			if (logrosPartida4 [3] == 1) {
				logrosPartida4 [3] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (3);
                manaPartida4 += 3;
                UnlockAchievement ("All Hordes", "61a79062d4ef6dcd15ba");
            }
			if (logrosPartida4 [4] == 1) {
				logrosPartida4 [4] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (4);
                manaPartida4 += 3;
                UnlockAchievement ("Attack", "fe77f27030f15174b740");
            }
			if (logrosPartida4 [5] == 1) {
				logrosPartida4 [5] += 1;
                manaPartida4 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (5);
                UnlockAchievement ("7 hordes", "c92bd65dc51b628597db");
            }
			if (logrosPartida4 [6] == 1) {
				logrosPartida4 [6] += 1;
				manaPartida4 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (6);
                UnlockAchievement ("3 hordes", "d860e23ad58d09de6fc1");
            }
			if (logrosPartida4 [7] == 1) {
				logrosPartida4 [7] += 1;
                manaPartida4 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (7);
                UnlockAchievement ("Recovery", "a6fb5c03e5a65ae35d04");
            }
			if (logrosPartida4 [8] == 1) {
				logrosPartida4 [8] += 1;
                manaPartida4 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (8);
                UnlockAchievement ("First level Heart", "bc64b002ee16e056a6f0");
            }
			if (logrosPartida4 [8] == 10) {
				logrosPartida4 [8] += 1;
                manaPartida4 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (9);
                UnlockAchievement ("10 levels untouchable", "4acd0527656c632d371c");
            }
			if (logrosPartida4 [9] == 20) {
				logrosPartida4 [9] += 1;
                manaPartida4 += 8;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (10);
                UnlockAchievement ("Easy level campaign", "4f89be69b56b1fcb3a40");
            }
			if (logrosPartida4 [11] == 20) {
				logrosPartida4 [11] += 1;
                manaPartida4 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (11);
                UnlockAchievement ("Normal levels campaing", "6529bc35f4471b688417");
            }
			if (logrosPartida4 [12] == 20) {
				logrosPartida4 [12] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (12);
                manaPartida4 += 12;
                UnlockAchievement ("Hard level campaign", "0d1bdc88f29af0ffda49");
            }
			if (logrosPartida4 [13] == 100) {
				logrosPartida4 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (13);
                manaPartida4 += 6;
                UnlockAchievement ("100 Enemies", "427b0e63aa395e9eaccb");
            }
			if (logrosPartida4 [13] == 300) {
				logrosPartida4 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (14);
                manaPartida4 += 9;
                UnlockAchievement ("300 Enemies", "4ed2652eb030700f9e0f");
            }
			if (logrosPartida4 [14] == 1) {
				logrosPartida4 [14] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (15);
                manaPartida4 += 3;
                UnlockAchievement ("Tower", "d782bf6383a1357309f3");
            }
			if (logrosPartida4 [15] == 40) {
				logrosPartida4 [15] += 1;
                manaPartida4 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (16);
                UnlockAchievement ("Bags of Gold", "8c0c39ed60a222d617f8");
            }
			if (logrosPartida4 [16] == 1) {
				logrosPartida4 [16] += 1;
                manaPartida4 += 5;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (17);
                UnlockAchievement ("Improve Tower", "32a0145b215e18fa9fdf");
            }
			if (logrosPartida4 [17] == 1) {
				logrosPartida4 [17] += 1;
                manaPartida4 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<ScriptUpgrade> ().muestroLogro (18);
                UnlockAchievement ("Maximum Improvement", "d991769c14c804ea79bc");
            }
			if (logrosPartida4 [13] == 1) {
				logrosPartida4 [13] += 1;
                manaPartida4 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (19);
                UnlockAchievement ("Blood", "2c0051a82032d4591f22");
            }
			if (logrosPartida4 [18] == 10) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida4 [18] += 1;
                manaPartida4 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (20);
                UnlockAchievement ("10 Stars", "bae6834cc08adb73245e");
            }
			if (logrosPartida4 [18]-1 == 25) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida4 [18] += 1;
                manaPartida4 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (21);
                UnlockAchievement ("25 Stars", "7af83004e8cf63096e40");
            }
			if (logrosPartida4 [18]-2 == 50) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida4 [18] += 1;
                manaPartida4 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (22);
                UnlockAchievement ("50 Stars", "3c1ca68d0c7dcf722f45");
            }
			if (logrosPartida4 [19] == 1) {
				logrosPartida4 [19] += 1;
                manaPartida4 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (23);
                UnlockAchievement ("Violet Gem", "f5e4aee4cd17b58ba70c");
            }
			if (logrosPartida4 [20] == 1) {
				logrosPartida4 [20] += 1;
                manaPartida4 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (24);
                UnlockAchievement ("Green Gem", "e11376d51bb1375738fb");
            }
			break;
		// Slot 5 repeats the slot 4 table, including the online unlock calls.
		case 5:
			if (logrosPartida5 [0] == 1) {

				logrosPartida5 [0] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (0);
                manaPartida5 += 6;
                UnlockAchievement ("Orange Gem", "2f4267abfc22becf5c8f");
            }
			if (logrosPartida5 [1] == 1) {

				logrosPartida5 [1] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (1);
                manaPartida5 += 6;
                UnlockAchievement ("Red Gem", "def8ca04ac9870aef758");
            }
			if (logrosPartida5 [2] == 1) {
				logrosPartida5 [2] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (2);
                manaPartida5 += 6;
                UnlockAchievement ("Blue Gem", "a7a4bd2c9272f7722dbc");
            }
			if (logrosPartida5 [3] == 1) {
				logrosPartida5 [3] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (3);
                manaPartida5 += 3;
                UnlockAchievement ("All Hordes", "61a79062d4ef6dcd15ba");
            }
			if (logrosPartida5 [4] == 1) {
				logrosPartida5 [4] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (4);
                manaPartida5 += 3;
                UnlockAchievement ("Attack", "fe77f27030f15174b740");
            }
			if (logrosPartida5 [5] == 1) {
				logrosPartida5 [5] += 1;
                manaPartida5 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (5);
                UnlockAchievement ("7 hordes", "c92bd65dc51b628597db");
            }
			if (logrosPartida5 [6] == 1) {
				logrosPartida5 [6] += 1;
				manaPartida5 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (6);
                UnlockAchievement ("3 hordes", "d860e23ad58d09de6fc1");
            }
			if (logrosPartida5 [7] == 1) {
				logrosPartida5 [7] += 1;
                manaPartida5 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (7);
                UnlockAchievement ("Recovery", "a6fb5c03e5a65ae35d04");
            }
			if (logrosPartida5 [8] == 1) {
				logrosPartida5 [8] += 1;
                manaPartida5 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (8);
                UnlockAchievement ("First level Heart", "bc64b002ee16e056a6f0");
            }
			if (logrosPartida5 [8] == 10) {
				logrosPartida5 [8] += 1;
                manaPartida5 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (9);
                UnlockAchievement ("10 levels untouchable", "4acd0527656c632d371c");
            }
			if (logrosPartida5 [9] == 20) {
				logrosPartida5 [9] += 1;
                manaPartida5 += 8;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (10);
                UnlockAchievement ("Easy level campaign", "4f89be69b56b1fcb3a40");
            }
			if (logrosPartida5 [11] == 20) {
				logrosPartida5 [11] += 1;
                manaPartida5 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (11);
                UnlockAchievement ("Normal levels campaing", "6529bc35f4471b688417");
            }
			if (logrosPartida5 [12] == 20) {
				logrosPartida5 [12] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (12);
                manaPartida5 += 12;
                UnlockAchievement ("Hard level campaign", "0d1bdc88f29af0ffda49");
            }
			if (logrosPartida5 [13] == 100) {
				logrosPartida5 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (13);
                manaPartida5 += 6;
                UnlockAchievement ("100 Enemies", "427b0e63aa395e9eaccb");
            }
			if (logrosPartida5 [13] == 300) {
				logrosPartida5 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (14);
                manaPartida5 += 9;
                UnlockAchievement ("300 Enemies", "4ed2652eb030700f9e0f");
            }
			if (logrosPartida5 [14] == 1) {
				logrosPartida5 [14] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (15);
                manaPartida5 += 3;
                UnlockAchievement ("Tower", "d782bf6383a1357309f3");
            }
			if (logrosPartida5 [15] == 40) {
				logrosPartida5 [15] += 1;
                manaPartida5 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (16);
                UnlockAchievement ("Bags of Gold", "8c0c39ed60a222d617f8");
            }
			if (logrosPartida5 [16] == 1) {
				logrosPartida5 [16] += 1;
                manaPartida5 += 5;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (17);
                UnlockAchievement ("Improve Tower", "32a0145b215e18fa9fdf");
            }
			if (logrosPartida5 [17] == 1) {
				logrosPartida5 [17] += 1;
                manaPartida5 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<ScriptUpgrade> ().muestroLogro (18);
                UnlockAchievement ("Maximum Improvement", "d991769c14c804ea79bc");
            }
			if (logrosPartida5 [13] == 1) {
				logrosPartida5 [13] += 1;
                manaPartida5 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (19);
                UnlockAchievement ("Blood", "2c0051a82032d4591f22");
            }
			if (logrosPartida5 [18] == 10) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida5 [18] += 1;
                manaPartida5 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (20);
                UnlockAchievement ("10 Stars", "bae6834cc08adb73245e");
            }
			if (logrosPartida5 [18]-1 == 25) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida5 [18] += 1;
                manaPartida5 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (21);
                UnlockAchievement ("25 Stars", "7af83004e8cf63096e40");
            }
			if (logrosPartida5 [18]-2 == 50) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida5 [18] += 1;
                manaPartida5 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (22);
                UnlockAchievement ("50 Stars", "3c1ca68d0c7dcf722f45");
            }
			if (logrosPartida5 [19] == 1) {
				logrosPartida5 [19] += 1;
                manaPartida5 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (23);
                UnlockAchievement ("Violet Gem", "f5e4aee4cd17b58ba70c");
            }
			if (logrosPartida5 [20] == 1) {
				logrosPartida5 [20] += 1;
                manaPartida5 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (24);
                UnlockAchievement ("Green Gem", "e11376d51bb1375738fb");
            }
			break;
		// Slot 6 repeats the slot 4 table, including the online unlock calls.
		case 6:
			if (logrosPartida6 [0] == 1) {

				logrosPartida6 [0] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (0);
                manaPartida6 += 6;
                UnlockAchievement ("Orange Gem", "2f4267abfc22becf5c8f");
            }
			if (logrosPartida6 [1] == 1) {

				logrosPartida6 [1] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (1);
                manaPartida6 += 6;
                UnlockAchievement ("Red Gem", "def8ca04ac9870aef758");
            }
			if (logrosPartida6 [2] == 1) {
				logrosPartida6 [2] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (2);
                manaPartida6 += 6;
                UnlockAchievement ("Blue Gem", "a7a4bd2c9272f7722dbc");
            }
			if (logrosPartida6 [3] == 1) {
				logrosPartida6 [3] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (3);
                manaPartida6 += 3;
                UnlockAchievement ("All Hordes", "61a79062d4ef6dcd15ba");
            }
			if (logrosPartida6 [4] == 1) {
				logrosPartida6 [4] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (4);
                manaPartida6 += 3;
                UnlockAchievement ("Attack", "fe77f27030f15174b740");
            }
			if (logrosPartida6 [5] == 1) {
				logrosPartida6 [5] += 1;
                manaPartida6 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (5);
                UnlockAchievement ("7 hordes", "c92bd65dc51b628597db");
            }
			if (logrosPartida6 [6] == 1) {
				logrosPartida6 [6] += 1;
				manaPartida6 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (6);
                UnlockAchievement ("3 hordes", "d860e23ad58d09de6fc1");
            }
			if (logrosPartida6 [7] == 1) {
				logrosPartida6 [7] += 1;
                manaPartida6 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (7);
                UnlockAchievement ("Recovery", "a6fb5c03e5a65ae35d04");
            }
			if (logrosPartida6 [8] == 1) {
				logrosPartida6 [8] += 1;
                manaPartida6 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (8);
                UnlockAchievement ("First level Heart", "bc64b002ee16e056a6f0");
            }
			if (logrosPartida6 [8] == 10) {
				logrosPartida6 [8] += 1;
                manaPartida6 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (9);
                UnlockAchievement ("10 levels untouchable", "4acd0527656c632d371c");
            }
			if (logrosPartida6 [9] == 20) {
				logrosPartida6 [9] += 1;
                manaPartida6 += 8;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (10);
                UnlockAchievement ("Easy level campaign", "4f89be69b56b1fcb3a40");
            }
			if (logrosPartida6 [11] == 20) {
				logrosPartida6 [11] += 1;
                manaPartida6 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (11);
                UnlockAchievement ("Normal levels campaing", "6529bc35f4471b688417");
            }
			if (logrosPartida6 [12] == 20) {
				logrosPartida6 [12] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (12);
                manaPartida6 += 12;
                UnlockAchievement ("Hard level campaign", "0d1bdc88f29af0ffda49");
            }
			if (logrosPartida6 [13] == 100) {
				logrosPartida6 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (13);
                manaPartida6 += 6;
                UnlockAchievement ("100 Enemies", "427b0e63aa395e9eaccb");
            }
			if (logrosPartida6 [13] == 300) {
				logrosPartida6 [13] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (14);
                manaPartida6 += 9;
                UnlockAchievement ("300 Enemies", "4ed2652eb030700f9e0f");
            }
			if (logrosPartida6 [14] == 1) {
				logrosPartida6 [14] += 1;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (15);
                manaPartida6 += 3;
                UnlockAchievement ("Tower", "d782bf6383a1357309f3");
            }
			if (logrosPartida6 [15] == 40) {
				logrosPartida6 [15] += 1;
                manaPartida6 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (16);
                UnlockAchievement ("Bags of Gold", "8c0c39ed60a222d617f8");
            }
			if (logrosPartida6 [16] == 1) {
				logrosPartida6 [16] += 1;
                manaPartida6 += 5;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (17);
                UnlockAchievement ("Improve Tower", "32a0145b215e18fa9fdf");
            }
			if (logrosPartida6 [17] == 1) {
				logrosPartida6 [17] += 1;
                manaPartida6 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<ScriptUpgrade> ().muestroLogro (18);
                UnlockAchievement ("Maximum Improvement", "d991769c14c804ea79bc");
            }
			if (logrosPartida6 [13] == 1) {
				logrosPartida6 [13] += 1;
                manaPartida6 += 3;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (19);
                UnlockAchievement ("Blood", "2c0051a82032d4591f22");
            }
			if (logrosPartida6 [18] == 10) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida6 [18] += 1;
                manaPartida6 += 6;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (20);
                UnlockAchievement ("10 Stars", "bae6834cc08adb73245e");
            }
			if (logrosPartida6 [18]-1 == 25) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida6 [18] += 1;
                manaPartida6 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (21);
                UnlockAchievement ("25 Stars", "7af83004e8cf63096e40");
            }
			if (logrosPartida6 [18]-2 == 50) {
				UnityEngine.Debug.Log ("logrosPartida1 cantidad estrellas" + logrosPartida1 [18]);

				logrosPartida6 [18] += 1;
                manaPartida6 += 12;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (22);
                UnlockAchievement ("50 Stars", "3c1ca68d0c7dcf722f45");
            }
			if (logrosPartida6 [19] == 1) {
				logrosPartida6 [19] += 1;
                manaPartida6 += 9;
                GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (23);
                UnlockAchievement ("Violet Gem", "f5e4aee4cd17b58ba70c");
            }
			if (logrosPartida6 [20] == 1) {
				logrosPartida6 [20] += 1;
                manaPartida6 += 12;
				GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ().muestroLogro (24);
                UnlockAchievement ("Green Gem", "e11376d51bb1375738fb");
            }
			break;
		}

	}

	/// <summary>
	/// Win and loss music respect musica by not playing at all, instead of being muted by volume as
	/// the looping tracks are.
	/// </summary>
	public void pongoMusicaYouWin(){

		if (musica) {
			MusicaYouWin.Play ();
		}
	}
	/// <summary>
	/// Skips Play entirely when musica is off, like pongoMusicaYouWin.
	/// </summary>
	public void pongoMusicaYouLost(){

		if (musica) {
			MusicaYouLost.Play ();
		}
	}

	/// <summary>
	/// These three mute by volume only; the tracks keep playing, and the Fijo/fijo methods restore
	/// the volume when musica is on.
	/// </summary>
	public void paroMusicaUpgrade(){
		MusicaUpgrade.volume = 0 ;
	}
	public void paroMusicaInicio(){
		InicioMusica.volume = 0 ;
	}
	public void paroMusicaMapa(){
		MusicaMapa.volume = 0 ;
	}


	/// <summary>
	/// These three start playback without checking musica, so the matching Fijo/fijo method sets
	/// how loud they are.
	/// </summary>
	public void pongoMusicaUpgrade(){
		MusicaUpgrade.Play ();
	}
	public void pongoMusicaMapa(){
		MusicaMapa.Play ();
	}
	public void pongoMusicaInicio(){
		InicioMusica.Play ();
	}
	/// <summary>
	/// Generic click; plays only when sonido is on.
	/// </summary>
	public void sonidoClic(){

		if (sonido) {
			sonidoClick.Play ();
		}
	}


	/// <summary>
	/// Runs before Start when the object loads.
	/// </summary>
	public void Awake(){
		// Keeps the device screen from dimming while the game runs.
		Screen.sleepTimeout = SleepTimeout.NeverSleep;

		// Marks the object to survive scene loads, so the slot arrays, flags and audio sources
		// persist from menu to level.
		DontDestroyOnLoad (gameObject);
	}

	/// <summary>
	/// Entry point for loading. If the "APartida1NivelMax" key is missing, this is a first run:
	/// slots 1–3 are reset and written with zeros and nothing is read back. Otherwise, for a
	/// logged-in user, it fetches the three online records into the raw P4–P6 strings and then
	/// calls cargoConfiguracion, which fetches them again and also parses them. Each online record
	/// is therefore requested twice in one load.
	/// </summary>
	public void meFijoGuardado(){

		// Only the slot 1 key is tested, but cargoConfiguracion parses the keys of slots 2 and 3
		// as well. All three sets have to exist together, as reseteoP1–reseteoP3 write them.
		if (!PlayerPrefs.HasKey ("APartida1NivelMax")) {
			reseteoP1 ();
			reseteoP2 ();
			reseteoP3 ();
			tuto1=false;
		    tuto2=false;

		} else {

			// When no user is logged in, the P4–P6 strings and the slot 4–6 fields keep whatever
			// they held.
			if (Idnet.User.LoggedIn ()) {

				// The callback receives the stored key and value, or an exception when the request
				// fails.
				Idnet.I.Get<UserProgressExampleData>("UserProgress", (keyValuePair, getException) => {
					// A request error leaves the slot as it was, in memory and in the account, so
					// a passing network failure erases nothing.
					if (getException != null) {
						// The slot is kept as it was.
					}else{
						UnityEngine.Debug.Log ("ENTRO AQUI 2");
						// An empty key stands for no stored record, so the raw strings keep their
						// previous values.
						if(string.IsNullOrEmpty(keyValuePair.Key)){

							return;
						}

						// Only the raw strings are set here. Parsing into slot 4's counters and
						// arrays happens in cargoConfiguracion's own fetch.
						NivelesP4 = keyValuePair.Value.APartida4Niveles;
						LogrosP4 = keyValuePair.Value.APartida4Logros;
						UpP4 = keyValuePair.Value.APartida4Upgrade;
						EstrellasGastadasP4 = keyValuePair.Value.APartida4EstrellasGastadas;
						EstrellasGanadasP4 = keyValuePair.Value.APartida4EstrellasGanadas;
						ManaP4 = keyValuePair.Value.APartida4Mana;
						NivelMaximoP4 = keyValuePair.Value.APartida4NivelMax;

						UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");

					}
				});
				// Same handling for slot 5, stored under "UserProgress2".
				Idnet.I.Get<UserProgressExampleData2>("UserProgress2", (keyValuePair, getException) => {
					if (getException != null) {
						// The slot is kept as it was.
					}else{

						UnityEngine.Debug.Log ("ENTRO AQUI 2a");
						if(string.IsNullOrEmpty(keyValuePair.Key)){

							return;
						}

						NivelesP5 = keyValuePair.Value.APartida5Niveles;
						LogrosP5 = keyValuePair.Value.APartida5Logros;
						UpP5 = keyValuePair.Value.APartida5Upgrade;
						EstrellasGastadasP5 = keyValuePair.Value.APartida5EstrellasGastadas;
						EstrellasGanadasP5 = keyValuePair.Value.APartida5EstrellasGanadas;
						ManaP5 = keyValuePair.Value.APartida5Mana;
						NivelMaximoP5 = keyValuePair.Value.APartida5NivelMax;

						UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");

					}
				});
				// Same handling for slot 6, stored under "UserProgress3".
				Idnet.I.Get<UserProgressExampleData3>("UserProgress3", (keyValuePair, getException) => {
					if (getException != null) {
						// The slot is kept as it was.
					}else{

						UnityEngine.Debug.Log ("ENTRO AQUI 2v");
						if(string.IsNullOrEmpty(keyValuePair.Key)){

							return;
						}

						NivelesP6 = keyValuePair.Value.APartida6Niveles;
						LogrosP6 = keyValuePair.Value.APartida6Logros;
						UpP6 = keyValuePair.Value.APartida6Upgrade;
						EstrellasGastadasP6 = keyValuePair.Value.APartida6EstrellasGastadas;
						EstrellasGanadasP6 = keyValuePair.Value.APartida6EstrellasGanadas;
						ManaP6 = keyValuePair.Value.APartida6Mana;
						NivelMaximoP6 = keyValuePair.Value.APartida6NivelMax;

						UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");

					}
				});
			}
			// Runs right after the requests are issued; the code does not wait for their callbacks
			// first.
			cargoConfiguracion ();


		}
	}





	/// <summary>
	/// Clears slot 1 in memory and in PlayerPrefs. The arrays and star and mana counters go to 0,
	/// each array key gets a leading space plus 61 "0|" tokens (" 0|0|…|0|"), and each number key
	/// gets "0", all of which cargoConfiguracion can parse. nivelMaxPartida1 is not zeroed here; it
	/// reads 0 after the next cargoConfiguracion.
	/// </summary>
	public void reseteoP1(){

		// The tutorial flags are shared by all slots, so resetting slot 1 clears them for every
		// slot.
		tuto1=false;
		tuto2=false;
		manaPartida1=0;
		// These single-space values are replaced by the zero text written at the end of the
		// method.
		PlayerPrefs.SetString ("APartida1Niveles", " ");
		PlayerPrefs.SetString ("APartida1Logros", " ");
		PlayerPrefs.SetString ("APartida1Upgrade", " ");
		PlayerPrefs.SetString ("APartida1EstrellasGastadas", " ");
		PlayerPrefs.SetString ("APartida1EstrellasGanadas", " ");
		PlayerPrefs.SetString ("APartida1Mana", " ");
		PlayerPrefs.SetString ("APartida1NivelMax", " ");
		estrellasGanadasPartida1=0;
		estrellasGastadasPartida1=0;

		datoNivelesGuardadoP1 = " ";
		datoLogrosesGuardadoP1 = " ";
		datoUpgradeP1 = " ";
		// Produces the same layout guardoDatos writes. Split('|') later turns the 61 tokens into
		// 62 pieces, the last one empty.
		for (int i = 0; i < 61; i++) {
			nivelesPartida1 [i] = 0;
			logrosPartida1 [i] = 0;
			UpgradePartida1 [i] = 0;
			datoNivelesGuardadoP1 += "0" + "|";
			datoLogrosesGuardadoP1 += "0" + "|";
			datoUpgradeP1 += "0" + "|";
		}
		// Number keys get plain "0", which int.Parse reads back without error.
		datoEstrellasGastadasGuardadoP1 = "0";
		datoEstrellasGanadasP1 = "0";
		datoManaGuardadoP1 = "0";
		datoNivelMaxGuardadoP1 = "0";
		PlayerPrefs.SetString ("APartida1Niveles", datoNivelesGuardadoP1);
		PlayerPrefs.SetString ("APartida1Logros", datoLogrosesGuardadoP1);
		PlayerPrefs.SetString ("APartida1Upgrade", datoUpgradeP1);
		PlayerPrefs.SetString ("APartida1EstrellasGastadas", datoEstrellasGastadasGuardadoP1);
		PlayerPrefs.SetString ("APartida1EstrellasGanadas", datoEstrellasGanadasP1);
		PlayerPrefs.SetString ("APartida1Mana", datoManaGuardadoP1);
		PlayerPrefs.SetString ("APartida1NivelMax", datoNivelMaxGuardadoP1);
		// Slot 1 reads as empty until a load parses a best level above zero.
		slot1Ok = false;
		UnityEngine.Debug.Log ("Guardo Niveles1!! " + datoNivelesGuardadoP1);
		UnityEngine.Debug.Log ("Guardo Logros1!! " + datoLogrosesGuardadoP1);
		UnityEngine.Debug.Log ("Guardo Upgrade1!! " + datoUpgradeP1);
		UnityEngine.Debug.Log ("Guardo Estrellas Gastadas1!! " + datoEstrellasGastadasGuardadoP1);
		UnityEngine.Debug.Log ("Guardo Estrellas Ganadas1!! " + datoEstrellasGanadasP1);
		UnityEngine.Debug.Log ("Guardo Mana1!! " + datoManaGuardadoP1);
		UnityEngine.Debug.Log ("Guardo Nivel Maximo 1!! " + datoNivelMaxGuardadoP1);


	}


	/// <summary>
	/// Resets only the slot 1–3 text builders to the leading space. The arrays, counters and
	/// PlayerPrefs are left unchanged.
	/// </summary>
	public void borronco (){
		datoNivelesGuardadoP1 = " ";
		datoLogrosesGuardadoP1 = " ";
		datoUpgradeP1 = " ";

		datoNivelesGuardadoP2 = " ";
		datoLogrosesGuardadoP2 = " ";
		datoUpgradeP2 = " ";

		datoNivelesGuardadoP3 = " ";
		datoLogrosesGuardadoP3 = " ";
		datoUpgradeP3 = " ";
	}

	/// <summary>
	/// Same as reseteoP1 for the slot 2 keys, arrays and counters, including clearing the shared
	/// tutorial flags.
	/// </summary>
	public void reseteoP2(){

		tuto1=false;
		tuto2=false;
		manaPartida2=0;
		PlayerPrefs.SetString ("APartida2Niveles", " ");
		PlayerPrefs.SetString ("APartida2Logros", " ");
		PlayerPrefs.SetString ("APartida2Upgrade", " ");
		PlayerPrefs.SetString ("APartida2EstrellasGastadas", " ");
		PlayerPrefs.SetString ("APartida2EstrellasGanadas", " ");
		PlayerPrefs.SetString ("APartida2Mana", " ");
		PlayerPrefs.SetString ("APartida2NivelMax", " ");
		estrellasGanadasPartida2=0;
		estrellasGastadasPartida2=0;

		datoNivelesGuardadoP2 = " ";
		datoLogrosesGuardadoP2 = " ";
		datoUpgradeP2 = " ";
		for (int i = 0; i < 61; i++) {
			nivelesPartida2 [i] = 0;
			logrosPartida2 [i] = 0;
			UpgradePartida2 [i] = 0;
			datoNivelesGuardadoP2 += "0" + "|";
			datoLogrosesGuardadoP2 += "0" + "|";
			datoUpgradeP2 += "0" + "|";
		}
		datoEstrellasGastadasGuardadoP2 = "0";
		datoEstrellasGanadasP2 = "0";
		datoManaGuardadoP2 = "0";
		datoNivelMaxGuardadoP2 = "0";
		PlayerPrefs.SetString ("APartida2Niveles", datoNivelesGuardadoP2);
		PlayerPrefs.SetString ("APartida2Logros", datoLogrosesGuardadoP2);
		PlayerPrefs.SetString ("APartida2Upgrade", datoUpgradeP2);
		PlayerPrefs.SetString ("APartida2EstrellasGastadas", datoEstrellasGastadasGuardadoP2);
		PlayerPrefs.SetString ("APartida2EstrellasGanadas", datoEstrellasGanadasP2);
		PlayerPrefs.SetString ("APartida2Mana", datoManaGuardadoP2);
		PlayerPrefs.SetString ("APartida2NivelMax", datoNivelMaxGuardadoP2);
		slot2Ok = false;
		UnityEngine.Debug.Log ("Guardo Niveles2!! " + datoNivelesGuardadoP2);
		UnityEngine.Debug.Log ("Guardo Logros2!! " + datoLogrosesGuardadoP2);
		UnityEngine.Debug.Log ("Guardo Upgrade2!! " + datoUpgradeP2);
		UnityEngine.Debug.Log ("Guardo Estrellas Gastadas2!! " + datoEstrellasGastadasGuardadoP2);
		UnityEngine.Debug.Log ("Guardo Estrellas Ganadas2!! " + datoEstrellasGanadasP2);
		UnityEngine.Debug.Log ("Guardo Mana2!! " + datoManaGuardadoP2);
		UnityEngine.Debug.Log ("Guardo Nivel Maximo 2!! " + datoNivelMaxGuardadoP2);



	}
	/// <summary>
	/// Same as reseteoP1 for the slot 3 keys, arrays and counters.
	/// </summary>
	public void reseteoP3(){

		tuto1=false;
		tuto2=false;
		manaPartida3=0;
		PlayerPrefs.SetString ("APartida3Niveles", " ");
		PlayerPrefs.SetString ("APartida3Logros", " ");
		PlayerPrefs.SetString ("APartida3Upgrade", " ");
		PlayerPrefs.SetString ("APartida3EstrellasGastadas", " ");
		PlayerPrefs.SetString ("APartida3EstrellasGanadas", " ");
		PlayerPrefs.SetString ("APartida3Mana", " ");
		PlayerPrefs.SetString ("APartida3NivelMax", " ");

		datoNivelesGuardadoP3 = " ";
		datoLogrosesGuardadoP3 = " ";
		datoUpgradeP3 = " ";
		estrellasGanadasPartida3=0;
		estrellasGastadasPartida3=0;

		for (int i = 0; i < 61; i++) {
			nivelesPartida3 [i] = 0;
			logrosPartida3 [i] = 0;
			UpgradePartida3 [i] = 0;
			datoNivelesGuardadoP3 += "0" + "|";
			datoLogrosesGuardadoP3 += "0" + "|";
			datoUpgradeP3 += "0" + "|";
		}
		datoEstrellasGastadasGuardadoP3 = "0";
		datoEstrellasGanadasP3 = "0";
		datoManaGuardadoP3 = "0";
		datoNivelMaxGuardadoP3 = "0";
		PlayerPrefs.SetString ("APartida3Niveles", datoNivelesGuardadoP3);
		PlayerPrefs.SetString ("APartida3Logros", datoLogrosesGuardadoP3);
		PlayerPrefs.SetString ("APartida3Upgrade", datoUpgradeP3);
		PlayerPrefs.SetString ("APartida3EstrellasGastadas", datoEstrellasGastadasGuardadoP3);
		PlayerPrefs.SetString ("APartida3EstrellasGanadas", datoEstrellasGanadasP3);
		PlayerPrefs.SetString ("APartida3Mana", datoManaGuardadoP3);
		PlayerPrefs.SetString ("APartida3NivelMax", datoNivelMaxGuardadoP3);
		slot3Ok = false;
		UnityEngine.Debug.Log ("Guardo Niveles3!! " + datoNivelesGuardadoP3);
		UnityEngine.Debug.Log ("Guardo Logros3!! " + datoLogrosesGuardadoP3);
		UnityEngine.Debug.Log ("Guardo Upgrade3!! " + datoUpgradeP3);
		UnityEngine.Debug.Log ("Guardo Estrellas Gastadas3!! " + datoEstrellasGastadasGuardadoP3);
		UnityEngine.Debug.Log ("Guardo Estrellas Ganadas3!! " + datoEstrellasGanadasP3);
		UnityEngine.Debug.Log ("Guardo Mana3!! " + datoManaGuardadoP3);
		UnityEngine.Debug.Log ("Guardo Nivel Maximo 3!! " + datoNivelMaxGuardadoP3);



	}
	/// <summary>
	/// Clears slot 4 in memory and, for a logged-in user, posts the zeroed record under
	/// "UserProgress". Nothing is written locally. When logged out, the stored record is left as it
	/// was and comes back on the next load made while logged in.
	/// </summary>
	public void reseteoP4(){

		tuto1=false;
		tuto2=false;
		manaPartida4=0;
		// Unlike the local resets, this one also zeroes the best level in memory at once.
		nivelMaxPartida4=0;

		datoNivelesGuardadoP4 = " ";
		datoLogrosesGuardadoP4 = " ";
		datoUpgradeP4 = " ";
		estrellasGanadasPartida4=0;
		estrellasGastadasPartida4=0;

		for (int i = 0; i < 61; i++) {
			nivelesPartida4 [i] = 0;
			logrosPartida4 [i] = 0;
			UpgradePartida4 [i] = 0;
			datoNivelesGuardadoP4 += "0" + "|";
			datoLogrosesGuardadoP4 += "0" + "|";
			datoUpgradeP4 += "0" + "|";
		}
		datoEstrellasGastadasGuardadoP4 = "0";
		datoEstrellasGanadasP4 = "0";
		datoManaGuardadoP4 = "0";
		datoNivelMaxGuardadoP4 = "0";
		// Being logged out skips the post, so the reset then affects memory only.
		if (Idnet.User.LoggedIn ()) {
			// Constructor arguments go in the order levels, achievements, upgrades, stars spent,
			// stars earned, mana, best level. Any new call has to keep this order.
			Idnet.I.Post<UserProgressExampleData>("UserProgress", new UserProgressExampleData(datoNivelesGuardadoP4,datoLogrosesGuardadoP4,datoUpgradeP4,datoEstrellasGastadasGuardadoP4,datoEstrellasGanadasP4,datoManaGuardadoP4,datoNivelMaxGuardadoP4), null);
		}
		slot4Ok = false;



	}
	/// <summary>
	/// Same as reseteoP4 for slot 5, posted under "UserProgress2".
	/// </summary>
	public void reseteoP5(){

		tuto1=false;
		tuto2=false;
		manaPartida5=0;
		nivelMaxPartida5=0;

		datoNivelesGuardadoP5 = " ";
		datoLogrosesGuardadoP5 = " ";
		datoUpgradeP5 = " ";
		estrellasGanadasPartida5=0;
		estrellasGastadasPartida5=0;

		for (int i = 0; i < 61; i++) {
			nivelesPartida5 [i] = 0;
			logrosPartida5 [i] = 0;
			UpgradePartida5 [i] = 0;
			datoNivelesGuardadoP5 += "0" + "|";
			datoLogrosesGuardadoP5 += "0" + "|";
			datoUpgradeP5 += "0" + "|";
		}
		datoEstrellasGastadasGuardadoP5 = "0";
		datoEstrellasGanadasP5 = "0";
		datoManaGuardadoP5 = "0";
		datoNivelMaxGuardadoP5 = "0";
		if (Idnet.User.LoggedIn ()) {
			Idnet.I.Post<UserProgressExampleData2>("UserProgress2", new UserProgressExampleData2(datoNivelesGuardadoP5,datoLogrosesGuardadoP5,datoUpgradeP5,datoEstrellasGastadasGuardadoP5,datoEstrellasGanadasP5,datoManaGuardadoP5,datoNivelMaxGuardadoP5), null);
		}
		slot5Ok = false;



	}
	/// <summary>
	/// Same as reseteoP4 for slot 6, posted under "UserProgress3".
	/// </summary>
	public void reseteoP6(){

		tuto1=false;
		tuto2=false;
		manaPartida6=0;
		nivelMaxPartida6=0;

		datoNivelesGuardadoP6 = " ";
		datoLogrosesGuardadoP6 = " ";
		datoUpgradeP6 = " ";
		estrellasGanadasPartida6=0;
		estrellasGastadasPartida6=0;

		for (int i = 0; i < 61; i++) {
			nivelesPartida6 [i] = 0;
			logrosPartida6 [i] = 0;
			UpgradePartida6 [i] = 0;
			datoNivelesGuardadoP6 += "0" + "|";
			datoLogrosesGuardadoP6 += "0" + "|";
			datoUpgradeP6 += "0" + "|";
		}
		datoEstrellasGastadasGuardadoP6 = "0";
		datoEstrellasGanadasP6 = "0";
		datoManaGuardadoP6 = "0";
		datoNivelMaxGuardadoP6 = "0";
		if (Idnet.User.LoggedIn ()) {
			Idnet.I.Post<UserProgressExampleData3>("UserProgress3", new UserProgressExampleData3(datoNivelesGuardadoP6,datoLogrosesGuardadoP6,datoUpgradeP6,datoEstrellasGastadasGuardadoP6,datoEstrellasGanadasP6,datoManaGuardadoP6,datoNivelMaxGuardadoP6), null);
		}

		slot6Ok = false;



	}


	/// <summary>
	/// Removes the stored entry for online slot 4. The next load then sees an empty key, or an
	/// error, depending on what the service returns; either leaves the slot as it is. In-memory
	/// values are not touched.
	/// </summary>
	public void borroDato(){
		Idnet.I.DeleteKey("UserProgress", null);
	}
	/// <summary>
	/// Deletes the slot 5 record under "UserProgress2" with no callback; memory is not changed.
	/// </summary>
	public void borroDato2(){
		Idnet.I.DeleteKey("UserProgress2", null);
	}
	/// <summary>
	/// Deletes the slot 6 record under "UserProgress3" with no callback; memory is not changed.
	/// </summary>
	public void borroDato3(){
		Idnet.I.DeleteKey("UserProgress3", null);
	}
	/// <summary>
	/// Reloads all six slots. For a logged-in user it requests the three online records and parses
	/// each one in its callback, then reads the nine array strings and twelve number strings of
	/// slots 1–3 from PlayerPrefs. Each slotNOk flag follows whether its best level is above zero.
	/// guardoConfiguracion also calls it by name through Invoke, so it must keep this name and take
	/// no parameters.
	/// </summary>
	private void cargoConfiguracion(){

		// Online slots are refreshed only when a user is logged in. Otherwise slots 4–6 keep their
		// in-memory values.
		if (Idnet.User.LoggedIn ()) {
			Idnet.I.Get<UserProgressExampleData>("UserProgress", (keyValuePair, getException) => {
				if (getException != null) {

					UnityEngine.Debug.Log ("ENTRO AQUI");
					// The slot is kept as it was.
				}else{
					UnityEngine.Debug.Log ("ENTRO AQUI 2");
					// With no record yet, the slot 4 fields keep their values and slot4Ok is not
					// touched.
					if(string.IsNullOrEmpty(keyValuePair.Key)){

						return;
					}

						NivelesP4 = keyValuePair.Value.APartida4Niveles;
						LogrosP4 = keyValuePair.Value.APartida4Logros;
						UpP4 = keyValuePair.Value.APartida4Upgrade;
						EstrellasGastadasP4 = keyValuePair.Value.APartida4EstrellasGastadas;
						EstrellasGanadasP4 = keyValuePair.Value.APartida4EstrellasGanadas;
						ManaP4 = keyValuePair.Value.APartida4Mana;
						NivelMaximoP4 = keyValuePair.Value.APartida4NivelMax;
						// Each number field must hold integer text. int.Parse accepts leading or
						// trailing spaces, such as " 7", but throws on empty or non-numeric text.
						nivelMaxPartida4 = int.Parse (NivelMaximoP4);
						manaPartida4 = int.Parse (ManaP4);
						estrellasGanadasPartida4=int.Parse(EstrellasGanadasP4);
						estrellasGastadasPartida4=int.Parse(EstrellasGastadasP4);


						// Splitting " 3|0|…|" on '|' gives one piece per value plus a trailing
						// empty piece, which pongoNivelesEnArray skips.
						string[] UpParticionado=UpP4.Split('|');
						string[] NivelesParticionado=NivelesP4.Split('|');
						string[] LogrosParticionado=LogrosP4.Split('|');



						// A best level above zero is what marks a slot as in use.
						if (nivelMaxPartida4 > 0) {
								slot4Ok = true;
						} else {
								slot4Ok = false;
						}
						// Flags 1, 2 and 3 choose the level, achievement and upgrade arrays in
						// pongoNivelesEnArray.
						pongoNivelesEnArray (4, NivelesParticionado, 1);
						pongoNivelesEnArray (4, LogrosParticionado, 2);
						pongoNivelesEnArray (4, UpParticionado, 3);
						UnityEngine.Debug.Log ("Niveles!! " + NivelesP4);
					UnityEngine.Debug.Log ("Logros!! " + LogrosP4);
					UnityEngine.Debug.Log ("Upgrade!! " + UpP4);
						UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");

				}
			});
			// Slot 5 is parsed the same way from the "UserProgress2" record.
			Idnet.I.Get<UserProgressExampleData2>("UserProgress2", (keyValuePair, getException) => {
				if (getException != null) {


					UnityEngine.Debug.Log ("ENTRO AQUI1a");
					// The slot is kept as it was.
				}else{


					UnityEngine.Debug.Log ("ENTRO AQUI 2a");
					if(string.IsNullOrEmpty(keyValuePair.Key)){

						return;
					}

						NivelesP5 = keyValuePair.Value.APartida5Niveles;
						LogrosP5 = keyValuePair.Value.APartida5Logros;
						UpP5 = keyValuePair.Value.APartida5Upgrade;
						EstrellasGastadasP5 = keyValuePair.Value.APartida5EstrellasGastadas;
						EstrellasGanadasP5 = keyValuePair.Value.APartida5EstrellasGanadas;
						ManaP5 = keyValuePair.Value.APartida5Mana;
						NivelMaximoP5 = keyValuePair.Value.APartida5NivelMax;
						nivelMaxPartida5 = int.Parse (NivelMaximoP5);
						manaPartida5 = int.Parse (ManaP5);
						estrellasGanadasPartida5=int.Parse(EstrellasGanadasP5);
						estrellasGastadasPartida5=int.Parse(EstrellasGastadasP5);

						string[] UpParticionado=UpP5.Split('|');
						string[] NivelesParticionado=NivelesP5.Split('|');
						string[] LogrosParticionado=LogrosP5.Split('|');
						if (nivelMaxPartida5 > 0) {
							slot5Ok = true;
						} else {
							slot5Ok = false;
						}
						pongoNivelesEnArray (5, NivelesParticionado, 1);
						pongoNivelesEnArray (5, LogrosParticionado, 2);
						pongoNivelesEnArray (5, UpParticionado, 3);
					UnityEngine.Debug.Log ("Niveles5!! " + NivelesP5);
					UnityEngine.Debug.Log ("Logros5!! " + LogrosP5);
					UnityEngine.Debug.Log ("Upgrade5!! " + UpP5);

						UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");

				}
			});
			// Slot 6 is parsed the same way from the "UserProgress3" record.
			Idnet.I.Get<UserProgressExampleData3>("UserProgress3", (keyValuePair, getException) => {
				if (getException != null) {


					UnityEngine.Debug.Log ("ENTRO AQUI1v");
					// The slot is kept as it was.
				}else{


					UnityEngine.Debug.Log ("ENTRO AQUI 2v");
					if(string.IsNullOrEmpty(keyValuePair.Key)){

						return;
					}

						NivelesP6 = keyValuePair.Value.APartida6Niveles;
						LogrosP6 = keyValuePair.Value.APartida6Logros;
						UpP6 = keyValuePair.Value.APartida6Upgrade;
						EstrellasGastadasP6 = keyValuePair.Value.APartida6EstrellasGastadas;
						EstrellasGanadasP6 = keyValuePair.Value.APartida6EstrellasGanadas;
						ManaP6 = keyValuePair.Value.APartida6Mana;
						NivelMaximoP6 = keyValuePair.Value.APartida6NivelMax;
						nivelMaxPartida6 = int.Parse (NivelMaximoP6);
						manaPartida6 = int.Parse (ManaP6);
						estrellasGanadasPartida6=int.Parse(EstrellasGanadasP6);
						estrellasGastadasPartida6=int.Parse(EstrellasGastadasP6);
						string[] UpParticionado=UpP6.Split('|');
						string[] NivelesParticionado=NivelesP6.Split('|');
						string[] LogrosParticionado=LogrosP6.Split('|');
						if (nivelMaxPartida6 > 0) {
							slot6Ok = true;
						} else {
							slot6Ok = false;
						}
						pongoNivelesEnArray (6, NivelesParticionado, 1);
						pongoNivelesEnArray (6, LogrosParticionado, 2);
						pongoNivelesEnArray (6, UpParticionado, 3);

					UnityEngine.Debug.Log ("Niveles6!! " + NivelesP6);
					UnityEngine.Debug.Log ("Logros6!! " + LogrosP6);
					UnityEngine.Debug.Log ("Upgrade6!! " + UpP6);
						UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");

				}
			});
		}

		// A key that was never written reads as an empty string, and int.Parse below throws on it.
		// These keys must therefore exist, as meFijoGuardado makes sure on first run.
		string NivelesP1 = PlayerPrefs.GetString ("APartida1Niveles");
		string NivelesP2 = PlayerPrefs.GetString ("APartida2Niveles");
		string NivelesP3= PlayerPrefs.GetString ("APartida3Niveles");
		string LogrosP1 = PlayerPrefs.GetString ("APartida1Logros");
		string LogrosP2 = PlayerPrefs.GetString ("APartida2Logros");
		string LogrosP3 = PlayerPrefs.GetString ("APartida3Logros");
		string UpP1 = PlayerPrefs.GetString ("APartida1Upgrade");
		string UpP2 = PlayerPrefs.GetString ("APartida2Upgrade");
		string UpP3 = PlayerPrefs.GetString ("APartida3Upgrade");
		string EstrellasGastadasP1 = PlayerPrefs.GetString ("APartida1EstrellasGastadas");
		string EstrellasGastadasP2 = PlayerPrefs.GetString ("APartida2EstrellasGastadas");
		string EstrellasGastadasP3 = PlayerPrefs.GetString ("APartida3EstrellasGastadas");
		string EstrellasGanadasP1 = PlayerPrefs.GetString ("APartida1EstrellasGanadas");
		string EstrellasGanadasP2 = PlayerPrefs.GetString ("APartida2EstrellasGanadas");
		string EstrellasGanadasP3 = PlayerPrefs.GetString ("APartida3EstrellasGanadas");
		string ManaP1 = PlayerPrefs.GetString ("APartida1Mana");
		string ManaP2 = PlayerPrefs.GetString ("APartida2Mana");
		string ManaP3 = PlayerPrefs.GetString ("APartida3Mana");
		string NivelMaximoP1 = PlayerPrefs.GetString ("APartida1NivelMax");
		string NivelMaximoP2 = PlayerPrefs.GetString ("APartida2NivelMax");
		string NivelMaximoP3 = PlayerPrefs.GetString ("APartida3NivelMax");

		// Each array string splits into 62 pieces for 61 saved values; the empty last piece is
		// skipped during the copy.
		string[] NivelParticionado1 = NivelesP1.Split ('|');
		string[] NivelParticionado2 = NivelesP2.Split ('|');
		string[] NivelParticionado3 = NivelesP3.Split ('|');
		string[] LogrosParticionado1 = LogrosP1.Split ('|');
		string[] LogrosParticionado2 = LogrosP2.Split ('|');
		string[] LogrosParticionado3 = LogrosP3.Split ('|');
		string[] UpParticionado1 = UpP1.Split ('|');
		string[] UpParticionado2 = UpP2.Split ('|');
		string[] UpParticionado3 = UpP3.Split ('|');

		// Number keys hold plain integer text such as "0" or "12", as written by
		// guardoConfiguracion or the reset methods.
		estrellasGastadasPartida1 = int.Parse (EstrellasGastadasP1);
		estrellasGastadasPartida2 = int.Parse (EstrellasGastadasP2);
		estrellasGastadasPartida3 = int.Parse (EstrellasGastadasP3);
		estrellasGanadasPartida1 = int.Parse (EstrellasGanadasP1);
		estrellasGanadasPartida2 = int.Parse (EstrellasGanadasP2);
		estrellasGanadasPartida3 = int.Parse (EstrellasGanadasP3);
		manaPartida1 = int.Parse (ManaP1);
		manaPartida2 = int.Parse (ManaP2);
		manaPartida3 = int.Parse (ManaP3);
		nivelMaxPartida1 = int.Parse (NivelMaximoP1);
		nivelMaxPartida2 = int.Parse (NivelMaximoP2);
		nivelMaxPartida3 = int.Parse (NivelMaximoP3);

		// A slot counts as started once its best level is above zero; seteoMejorNivel and
		// guardoDatos are what raise it.
		if (nivelMaxPartida1 > 0) {
			slot1Ok = true;
		} else {
			slot1Ok = false;
		}
		if (nivelMaxPartida2 > 0) {
			slot2Ok = true;
		} else {
			slot2Ok = false;
		}
		if (nivelMaxPartida3 > 0) {
			slot3Ok = true;
		} else {
			slot3Ok = false;
		}


		// Levels, then achievements, then upgrades. The order does not matter, because each call
		// writes only its own array.
		pongoNivelesEnArray (1, NivelParticionado1, 1);
		pongoNivelesEnArray (2, NivelParticionado2, 1);
		pongoNivelesEnArray (3, NivelParticionado3, 1);

		pongoNivelesEnArray (1, LogrosParticionado1, 2);
		pongoNivelesEnArray (2, LogrosParticionado2, 2);
		pongoNivelesEnArray (3, LogrosParticionado3, 2);

		pongoNivelesEnArray (1, UpParticionado1, 3);
		pongoNivelesEnArray (2, UpParticionado2, 3);
		pongoNivelesEnArray (3, UpParticionado3, 3);
	}



	/// <summary>
	/// Copies parsed pieces into slot pSlot's arrays: ptipo 1 fills levels, 2 fills achievements,
	/// and any other value fills upgrades. Each piece is parsed on its own, so a piece that fails
	/// keeps its old value. For example, " 5|0|" splits into " 5", "0" and "": entries 0 and 1
	/// become 5 and 0, the empty piece is skipped, and entries from 2 on keep their values. A pSlot
	/// outside 1–6 changes nothing.
	/// </summary>
	private void pongoNivelesEnArray(int pSlot,string[] pDato,int ptipo){


		// A shorter string updates only the leading entries. Pieces past index 60 have no array
		// entry, and the catch skips them.
		for (int i=0;i<pDato.Length;i++) {

			switch (pSlot) {
			case 1:
				if (ptipo == 1) {
					// The empty catch swallows both parse failures and out-of-range indices, so
					// bad data never stops the loop and is never reported.
					try{
						nivelesPartida1 [i] = int.Parse (pDato [i]);
					}catch{

					}

				} else if (ptipo == 2) {
					try{
						logrosPartida1 [i] = int.Parse (pDato [i]);
					}catch{

					}
				} else {
					try{
						UpgradePartida1 [i] = int.Parse (pDato [i]);
					}catch{

					}
				}
				break;
			case 2:
				if (ptipo == 1) {
					try{
						nivelesPartida2 [i] = int.Parse (pDato [i]);
					}catch{

					}

				} else if (ptipo == 2) {
					try{
					logrosPartida2 [i] = int.Parse (pDato [i]);
					}catch{

					}
				} else {
					try{
					UpgradePartida2 [i] = int.Parse (pDato [i]);
					}catch{

					}
				}
				break;
			case 3:
				if (ptipo == 1) {
					try{
					nivelesPartida3 [i] = int.Parse (pDato [i]);
					}catch{

					}

				} else if (ptipo == 2) {
					try{
					logrosPartida3 [i] = int.Parse (pDato [i]);
					}catch{

					}
				} else {
					try{
					UpgradePartida3 [i] = int.Parse (pDato [i]);
					}catch{

					}
				}
				break;
			case 4:
				if (ptipo == 1) {
					try{
						nivelesPartida4 [i] = int.Parse (pDato [i]);
					}catch{

					}

				} else if (ptipo == 2) {
					try{
						logrosPartida4 [i] = int.Parse (pDato [i]);
					}catch{

					}
				} else {
					try{
						UpgradePartida4 [i] = int.Parse (pDato [i]);
					}catch{

					}
				}
				break;
			case 5:
				if (ptipo == 1) {
					try{
						nivelesPartida5 [i] = int.Parse (pDato [i]);
					}catch{

					}

				} else if (ptipo == 2) {
					try{
						logrosPartida5 [i] = int.Parse (pDato [i]);
					}catch{

					}
				} else {
					try{
						UpgradePartida5 [i] = int.Parse (pDato [i]);
					}catch{

					}
				}
				break;
			case 6:
				if (ptipo == 1) {
					try{
						nivelesPartida6 [i] = int.Parse (pDato [i]);
					}catch{

					}

				} else if (ptipo == 2) {
					try{
						logrosPartida6 [i] = int.Parse (pDato [i]);
					}catch{

					}
				} else {
					try{
						UpgradePartida6 [i] = int.Parse (pDato [i]);
					}catch{

					}
				}
				break;
			}
		}
	}
	/// <summary>
	/// Turns one array into save text for the active slot: a leading space, then each value
	/// followed by '|'. For example, [3,0,2] gives " 3|0|2|". ptipo 1, 2 and 3 fill the level,
	/// achievement and upgrade builders; any other value builds nothing. For slots 1–3 the loop
	/// also sets the matching PlayerPrefs key to a single space, and guardoConfiguracion later
	/// writes the built text over it.
	/// </summary>
	private void preparoParaGuardar(int[] pDato,int ptipo){
		UnityEngine.Debug.Log ("esta es la cantdad de pDato "+pDato.Length);
		switch (ptipo) {
		case 1:

			// Starting from a space matches the reset format; int.Parse reads the first piece " 3"
			// as 3.
			datoNivelesGuardado = " ";

			for (int i = 0; i < pDato.Length; i++) {
				switch (jugandoSlot) {
				case 1:
					// Slots 4–6 have no PlayerPrefs keys, so the builder is the only thing filled
					// for them.
					PlayerPrefs.SetString ("APartida1Niveles"," ");
					break;
				case 2:
					PlayerPrefs.SetString ("APartida2Niveles"," ");
					break;
				case 3:
					PlayerPrefs.SetString ("APartida3Niveles"," ");
					break;
				}


				datoNivelesGuardado = datoNivelesGuardado + pDato [i].ToString () + "|";
			}
			break;
		case 2:

			datoLogrosesGuardado = " ";
			for (int i = 0; i < pDato.Length; i++) {
				switch (jugandoSlot) {
				case 1:
					PlayerPrefs.SetString ("APartida1Logros", " ");
					break;
				case 2:
					PlayerPrefs.SetString ("APartida2Logros", " ");
					break;
				case 3:
					PlayerPrefs.SetString ("APartida3Logros", " ");
					break;
				}
				datoLogrosesGuardado = datoLogrosesGuardado + pDato [i].ToString () + "|";
			}
			break;
		case 3:

			datoUpgrade = " ";

			for (int i = 0; i < pDato.Length; i++) {
				switch (jugandoSlot) {
				case 1:
					PlayerPrefs.SetString ("APartida1Upgrade"," ");
					break;
				case 2:
					PlayerPrefs.SetString ("APartida2Upgrade"," ");
					break;
				case 3:
					PlayerPrefs.SetString ("APartida3Upgrade"," ");
					break;
				}
				datoUpgrade = datoUpgrade + pDato [i].ToString () + "|";
			}
			break;
		}
	}

	/// <summary>
	/// Resets the three shared array builders to a single space; the number builders are left as
	/// they are.
	/// </summary>
	public void seteoAnada(){
		datoNivelesGuardado = " ";
		datoLogrosesGuardado = " ";
		datoUpgrade = " ";
	}

	/// <summary>
	/// Saves the active slot. It builds the three array strings and the four number strings in the
	/// shared builders, then guardoConfiguracion stores them in PlayerPrefs for slots 1–3 or posts
	/// them online for slots 4–6. A jugandoSlot outside 1–6 saves nothing.
	/// </summary>
	public void guardoDatos(){

		switch (jugandoSlot) {
		case 1:
			preparoParaGuardar (nivelesPartida1,1);
			preparoParaGuardar (logrosPartida1,2);
			preparoParaGuardar (UpgradePartida1,3);
			datoEstrellasGastadasGuardado=estrellasGastadasPartida1.ToString();
			datoEstrellasGanadas = estrellasGanadasPartida1.ToString();
			datoManaGuardado= manaPartida1.ToString();
			datoNivelMaxGuardado=nivelMaxPartida1.ToString();
			// Must come after the four number assignments, because guardoConfiguracion reads only
			// the shared builders.
			guardoConfiguracion ();
			UnityEngine.Debug.Log ("guardo partida1");
			break;
		case 2:
			preparoParaGuardar (nivelesPartida2,1);
			preparoParaGuardar (logrosPartida2,2);
			preparoParaGuardar (UpgradePartida2,3);
			datoEstrellasGastadasGuardado=estrellasGastadasPartida2.ToString();
			datoEstrellasGanadas = estrellasGanadasPartida2.ToString();
			datoManaGuardado= manaPartida2.ToString();
			datoNivelMaxGuardado=nivelMaxPartida2.ToString();
			guardoConfiguracion ();
			UnityEngine.Debug.Log ("guardo partida2");
			break;
		case 3:
			preparoParaGuardar (nivelesPartida3,1);
			preparoParaGuardar (logrosPartida3,2);
			preparoParaGuardar (UpgradePartida3,3);
			datoEstrellasGastadasGuardado=estrellasGastadasPartida3.ToString();
			datoEstrellasGanadas = estrellasGanadasPartida3.ToString();
			datoManaGuardado= manaPartida3.ToString();
			datoNivelMaxGuardado=nivelMaxPartida3.ToString();
			guardoConfiguracion ();
			UnityEngine.Debug.Log ("guardo partida3");
			break;
		case 4:
			preparoParaGuardar (nivelesPartida4,1);
			preparoParaGuardar (logrosPartida4,2);
			preparoParaGuardar (UpgradePartida4,3);
			datoEstrellasGastadasGuardado=estrellasGastadasPartida4.ToString();
			datoEstrellasGanadas = estrellasGanadasPartida4.ToString();
			datoManaGuardado= manaPartida4.ToString();
			datoNivelMaxGuardado=nivelMaxPartida4.ToString();
			guardoConfiguracion ();
			UnityEngine.Debug.Log ("guardo partida4");
			break;
		case 5:
			preparoParaGuardar (nivelesPartida5,1);
			preparoParaGuardar (logrosPartida5,2);
			preparoParaGuardar (UpgradePartida5,3);
			datoEstrellasGastadasGuardado=estrellasGastadasPartida5.ToString();
			datoEstrellasGanadas = estrellasGanadasPartida5.ToString();
			datoManaGuardado= manaPartida5.ToString();
			datoNivelMaxGuardado=nivelMaxPartida5.ToString();
			guardoConfiguracion ();
			UnityEngine.Debug.Log ("guardo partida5");
			break;
		case 6:
			preparoParaGuardar (nivelesPartida6,1);
			preparoParaGuardar (logrosPartida6,2);
			preparoParaGuardar (UpgradePartida6,3);
			datoEstrellasGastadasGuardado=estrellasGastadasPartida6.ToString();
			datoEstrellasGanadas = estrellasGanadasPartida6.ToString();
			datoManaGuardado= manaPartida6.ToString();
			datoNivelMaxGuardado=nivelMaxPartida6.ToString();
			guardoConfiguracion ();
			UnityEngine.Debug.Log ("guardo partida6");
			break;
		}
	}



	/// <summary>
	/// Writes the shared builders to the active slot's seven PlayerPrefs keys or, for slots 4–6,
	/// posts them as one record when logged in. PlayerPrefs.Save is not called here, so the local
	/// values stay in Unity's store until Unity writes them out, as it does on quit.
	/// </summary>
	private void guardoConfiguracion(){
		switch (jugandoSlot) {
		case 1:
			PlayerPrefs.SetString ("APartida1Niveles", datoNivelesGuardado);
			PlayerPrefs.SetString ("APartida1Logros", datoLogrosesGuardado);
			PlayerPrefs.SetString ("APartida1Upgrade", datoUpgrade);
			PlayerPrefs.SetString ("APartida1EstrellasGastadas", datoEstrellasGastadasGuardado);
			PlayerPrefs.SetString ("APartida1EstrellasGanadas", datoEstrellasGanadas);
			PlayerPrefs.SetString ("APartida1Mana", datoManaGuardado);
			PlayerPrefs.SetString ("APartida1NivelMax", datoNivelMaxGuardado);
			break;
		case 2:
			PlayerPrefs.SetString ("APartida2Niveles", datoNivelesGuardado);
			PlayerPrefs.SetString ("APartida2Logros", datoLogrosesGuardado);
			PlayerPrefs.SetString ("APartida2Upgrade", datoUpgrade);
			PlayerPrefs.SetString ("APartida2EstrellasGastadas", datoEstrellasGastadasGuardado);
			PlayerPrefs.SetString ("APartida2EstrellasGanadas", datoEstrellasGanadas);
			PlayerPrefs.SetString ("APartida2Mana", datoManaGuardado);
			PlayerPrefs.SetString ("APartida2NivelMax", datoNivelMaxGuardado);
			break;
		case 3:
			PlayerPrefs.SetString ("APartida3Niveles", datoNivelesGuardado);
			PlayerPrefs.SetString ("APartida3Logros", datoLogrosesGuardado);
			PlayerPrefs.SetString ("APartida3Upgrade", datoUpgrade);
			PlayerPrefs.SetString ("APartida3EstrellasGastadas", datoEstrellasGastadasGuardado);
			PlayerPrefs.SetString ("APartida3EstrellasGanadas", datoEstrellasGanadas);
			PlayerPrefs.SetString ("APartida3Mana", datoManaGuardado);
			PlayerPrefs.SetString ("APartida3NivelMax", datoNivelMaxGuardado);
			break;
		// When logged out, nothing is posted and the slot's progress exists only in memory.
		case 4:
			if (Idnet.User.LoggedIn ()) {
				Idnet.I.Post<UserProgressExampleData>("UserProgress", new UserProgressExampleData(datoNivelesGuardado,datoLogrosesGuardado,datoUpgrade,datoEstrellasGastadasGuardado,datoEstrellasGanadas,datoManaGuardado,datoNivelMaxGuardado), null);
			}
			break;
		case 5:
			if (Idnet.User.LoggedIn ()) {
				Idnet.I.Post<UserProgressExampleData2>("UserProgress2", new UserProgressExampleData2(datoNivelesGuardado,datoLogrosesGuardado,datoUpgrade,datoEstrellasGastadasGuardado,datoEstrellasGanadas,datoManaGuardado,datoNivelMaxGuardado), null);
			}
			break;
		case 6:
			if (Idnet.User.LoggedIn ()) {
				Idnet.I.Post<UserProgressExampleData3>("UserProgress3", new UserProgressExampleData3(datoNivelesGuardado,datoLogrosesGuardado,datoUpgrade,datoEstrellasGastadasGuardado,datoEstrellasGanadas,datoManaGuardado,datoNivelMaxGuardado), null);
			}
			break;
		}
		// Logged for every slot, including when no write or post happened.
		UnityEngine.Debug.Log ("Guardo Niveles!! ace " + datoNivelesGuardado);
		UnityEngine.Debug.Log ("Guardo Logros!! ace " + datoLogrosesGuardado);
		UnityEngine.Debug.Log ("Guardo Upgrade!!  ace" + datoUpgrade);
		UnityEngine.Debug.Log ("Guardo Estrellas Gastadas!! ace " + datoEstrellasGastadasGuardado);
		UnityEngine.Debug.Log ("Guardo Estrellas Ganadas!!  ace" + datoEstrellasGanadas);
		UnityEngine.Debug.Log ("Guardo Mana!! ace" + datoManaGuardado);
		UnityEngine.Debug.Log ("Guardo Nivel Maximo ace !! " + datoNivelMaxGuardado);
		// Reparses every slot six seconds later from the stores just written, which refreshes the
		// arrays and slotNOk flags. For online slots, that reload sees the new data only if the
		// post has completed by then.
		Invoke("cargoConfiguracion",6f);
	}


	/// <summary>
	/// Empty; loading happens only when meFijoGuardado is called.
	/// </summary>
	void Start () {
	}

	/// <summary>
	/// The four advertising methods here have empty bodies, so calling them has no effect.
	/// </summary>
	public void arrancoPublicidad(){

	}

	public void muestroIntersetial(){
	}

	public void ocultoBaner(){
	}
	public void muestroBaner(){
	}
	/// <summary>
	/// Stores pEstado in estado. The switch takes no action for any listed state, so only the
	/// stored value changes.
	/// </summary>
	public void ejecutoEstado(string pEstado){
		estado = pEstado;
		switch (estado) {
		case "loading":
			break;
		case "intro1":
			break;
		case "intro2":
			break;
		}

	}
    /// <summary>
    /// Record for online slot 4, stored under "UserProgress": seven strings in the local text
    /// formats. cargoConfiguracion and meFijoGuardado read its fields by name, and reseteoP4 and
    /// guardoConfiguracion build it through the constructor.
    /// </summary>
    internal class UserProgressExampleData
    {
            public string  APartida4Niveles;
            public string   APartida4Logros;
            public string   APartida4Upgrade;
            public string   APartida4EstrellasGastadas;
            public string   APartida4EstrellasGanadas;
            public string   APartida4Mana;
            public string   APartida4NivelMax;

        /// <summary>
        /// Parameters map in order onto the seven fields; pPartidaMaxima becomes the best-level
        /// text.
        /// </summary>
        public UserProgressExampleData(string pNiveles,string pLogros,string pUpgrades,string pEstrellasGastadas,string pEstrellasGanadas,string pMana,string pPartidaMaxima)
            {
                this.APartida4Niveles = pNiveles;
                this.APartida4Logros = pLogros;
                this.APartida4Upgrade =pUpgrades;
                this.APartida4EstrellasGastadas = pEstrellasGastadas;
                this.APartida4EstrellasGanadas = pEstrellasGanadas;
                this.APartida4Mana = pMana;
                this.APartida4NivelMax = pPartidaMaxima;
            }
    }
    /// <summary>
    /// Record for online slot 5 under "UserProgress2", with the same seven-string layout as the
    /// slot 4 record.
    /// </summary>
    internal class UserProgressExampleData2
    {
            public string  APartida5Niveles;
            public string   APartida5Logros;
            public string   APartida5Upgrade;
            public string   APartida5EstrellasGastadas;
            public string   APartida5EstrellasGanadas;
            public string   APartida5Mana;
            public string   APartida5NivelMax;

            /// <summary>
            /// Same parameter order as the slot 4 constructor.
            /// </summary>
            public UserProgressExampleData2(string pNiveles,string pLogros,string pUpgrades,string pEstrellasGastadas,string pEstrellasGanadas,string pMana,string pPartidaMaxima)
            {
                this.APartida5Niveles = pNiveles;
                this.APartida5Logros = pLogros;
                this.APartida5Upgrade =pUpgrades;
                this.APartida5EstrellasGastadas = pEstrellasGastadas;
                this.APartida5EstrellasGanadas = pEstrellasGanadas;
                this.APartida5Mana = pMana;
                this.APartida5NivelMax = pPartidaMaxima;
            }
    }

    /// <summary>
    /// Record for online slot 6 under "UserProgress3", with the same seven-string layout.
    /// </summary>
    internal class UserProgressExampleData3
    {

            public string  APartida6Niveles;
            public string   APartida6Logros;
            public string   APartida6Upgrade;
            public string   APartida6EstrellasGastadas;
            public string   APartida6EstrellasGanadas;
            public string   APartida6Mana;
            public string   APartida6NivelMax;

            /// <summary>
            /// Same parameter order as the slot 4 constructor; pPartidaMaxima becomes the
            /// best-level text.
            /// </summary>
            public UserProgressExampleData3(string pNiveles,string pLogros,string pUpgrades,string pEstrellasGastadas,string pEstrellasGanadas,string pMana,string pPartidaMaxima)
            {
                this.APartida6Niveles = pNiveles;
                this.APartida6Logros = pLogros;
                this.APartida6Upgrade =pUpgrades;
                this.APartida6EstrellasGastadas = pEstrellasGastadas;
                this.APartida6EstrellasGanadas = pEstrellasGanadas;
                this.APartida6Mana = pMana;
                this.APartida6NivelMax = pPartidaMaxima;
            }
    }


}
