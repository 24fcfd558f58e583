/*
 * Drives the map screen. Awake caches the Main3 object and two NavegarEsena components found by
 * tag. Start then sets the window state, music, button tweens, sound toggles and flags, opens the
 * gate half a second later and fires the flag particles 1.7 s after that. Each navigation button
 * plays a click, closes the gate through cambioEstadoPorton1 and, through a delayed Invoke, calls
 * OnCLik on the matching NavegarEsena. The field main must be set in Awake before Start or any
 * button handler runs.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ScriptMapa : MonoBehaviour {

	void Awake () 
	{
		//Tengo delante el objeto main.
		main = GameObject.FindGameObjectWithTag ("Main3").GetComponent<Main3> ();
		// FindGameObjectWithTag returns null when no active object carries the tag, so a missing
		// tagged object makes this line throw on GetComponent.
		navegarUpgrades=GameObject.FindGameObjectWithTag("cargoUpgrade").GetComponent<NavegarEsena>();
		navegarLogros=GameObject.FindGameObjectWithTag("cargoLogro").GetComponent<NavegarEsena>();
	}

	
	void cargoHome(){

		Debug.Log ("ejecuto esto");
		// Home navigation uses the NavegarEsena on this same object, while the other two
		// destinations use the components found by tag in Awake.
		this.gameObject.GetComponent<NavegarEsena>().OnCLik();
	

	}
	void cargoUpgrades(){
		Debug.Log ("ejecuto esto Upgrade");
		navegarUpgrades.OnCLik();

	}
	void cargoLogros(){
		Debug.Log ("ejecuto Logros");
		navegarLogros.OnCLik();
	}

	void cambioEstadoPorton1(){
		main.sonidoPortonCierra ();
		// Closing sets animator bools on both gates and the logo; cambioEstadoPorton2 sets Peteco
		// to false on all three when the map opens.
		Porton.SetBool ("PuestaEstado", true);
		Porton2.SetBool ("PuestaEstado",true);
		logo.SetBool ("Peteco",true);
	}

	public void irHome(){
		main.sonidoClic ();
		// Invoke looks the method up by name, so renaming cargoHome breaks this silently. The 4 s
		// delay lets the gate-closing animation and sound finish before the screen changes.
		Invoke ("cargoHome", 4f);
		cambioEstadoPorton1 ();
		Debug.Log ("Ir Home");
	}
	public void irUpgrades(){
		main.sonidoClic ();
		// The flag is set immediately at click time, not when the delayed load runs four seconds
		// later.
		main.yaFuiUpgrades = true;
		Debug.Log ("Ir Upgrades");
		Invoke ("cargoUpgrades", 4f);
		cambioEstadoPorton1 ();
	}
	public void irLogros(){
		main.sonidoClic ();
		Debug.Log ("Ir Logros");
		Invoke ("cargoLogros", 4f);
		cambioEstadoPorton1 ();
	}

	/// <summary>
	/// Only plays the click and logs; no gate closes and no navigation is scheduled.
	/// </summary>
	public void irPremiums(){
		main.sonidoClic ();
		Debug.Log ("Ir Premiums");
	}

	public void irPopUpLevel(){

		muestroPopUpLevel  ();
		// The popup is shown first and then filled with whatever levelSelected holds at the moment
		// of the call.
		popUpLevel.GetComponent<PopUpLevel>().actualizoDatosMostrar(levelSelected);
	}

	void chequeoHistoria(){
		
		fijarmeSiSaleHistoria();
		
	}

	void Start (){


		// Both branches run the same setup. The first visit also schedules chequeoHistoria after 6 s and
		// sets tutoHistoria, so that call happens only once.
		if(main.tutoHistoria==false){
			Presentacion1.SetActive(false);
			Presentacion2.SetActive(false);
			Presentacion3.SetActive(false);
			Presentacion4.SetActive(false);
			Invoke("chequeoHistoria", 6);
			main.tutoHistoria=true;
			
			main.estadoVentana = 3;
			
			actualizo_datos ();
			
			Invoke ("cambioEstadoPorton2", 0.5f);
			main.paroMusicaInicio ();
			main.paroMusicaUpgrade ();
			main.pongoMusicaMapa ();
			botonesSonidos ();
			me_fijoSonido ();
			me_fijoMusica ();
			reseteo_banderas ();
			segun_nivel_muestro_bandera ();
		}
		else{
			Presentacion1.SetActive(false);
			Presentacion2.SetActive(false);
			Presentacion3.SetActive(false);
			Presentacion4.SetActive(false);
			//Setea el estado de la ventana
			main.estadoVentana = 3;
			
			actualizo_datos ();
			
			Invoke ("cambioEstadoPorton2", 0.5f);
			main.paroMusicaInicio ();
			main.paroMusicaUpgrade ();
			main.pongoMusicaMapa ();
			botonesSonidos ();
			me_fijoSonido ();
			me_fijoMusica ();
			reseteo_banderas ();
			segun_nivel_muestro_bandera ();

		}


	}


	void cambioEstadoPorton2(){
		main.sonidoPortonAbre ();

		Porton.SetBool ("Peteco", false);
		Porton2.SetBool ("Peteco", false);
		logo.SetBool ("Peteco", false);
		
		// The delay counts from the start of the opening, so the flag fire begins about 2.2 s
		// after Start (0.5 + 1.7).
		Invoke ("fuegoBandera", 1.7f);
	}

	void fuegoBandera(){

		particulas.Play ();
		sonidoParticulas.Play ();
		
	}

	void botonesSonidos(){
		// Each tween moves only the y coordinate after a delay, so the buttons slide in while the
		// gate opens: delays of 1.9, 2.5, 2.9 and 3.1 s set their order.
		iTween.MoveTo(datosMirar, iTween.Hash("y", 5f, "easeType", "easeInOutExpo",  "delay",1.9));
		iTween.MoveTo(btn_atras, iTween.Hash("y", -4.3f, "easeType", "easeInOutExpo",  "delay",2.9));
		iTween.MoveTo(btn_upgrade, iTween.Hash("y", -4f, "easeType", "easeInOutExpo", "delay",1.9));
		iTween.MoveTo(btn_logros, iTween.Hash("y", -4.1f, "easeType", "easeInOutExpo",  "delay",2.5));
		iTween.MoveTo(btn_premiums, iTween.Hash("y", -4.2f, "easeType", "easeInOutExpo", "delay",3.1));

		// Only the button matching the current setting is tweened; its counterpart is snapped to y
		// 4.3 at once so both sit in the same place when me_fijoSonido or me_fijoMusica swaps
		// which one is active.
		if(main.sonido == true)
		{

			iTween.MoveTo (btn_sonidoOn, iTween.Hash ("y", 4.3f, "easeType", "easeInOutExpo", "delay", 1.9));
			btn_sonidoOff.transform.position=new Vector2(btn_sonidoOff.transform.position.x,4.3f);
			
				
		}
		else
		{
			
			iTween.MoveTo(btn_sonidoOff, iTween.Hash( "y", 4.3f, "easeType", "easeInOutExpo", "delay",1.9));
			btn_sonidoOn.transform.position=new Vector2(btn_sonidoOn.transform.position.x,4.3f);
		}

		if(main.musica == true)
		{
			iTween.MoveTo (btn_musicaOn, iTween.Hash ("y", 4.3f, "easeType", "easeInOutExpo", "delay", 1.9));
			btn_musicaOff.transform.position=new Vector2(btn_musicaOff.transform.position.x,4.3f);
			
			
		}
		else
		{
			
			iTween.MoveTo(btn_musicaOff, iTween.Hash( "y", 4.3f, "easeType", "easeInOutExpo",  "delay", 1.9));
			btn_musicaOn.transform.position=new Vector2(btn_musicaOn.transform.position.x,4.3f);
		}

	}

	public void me_fijoSonido(){
		
		if (main.sonido == true) {
			btn_sonidoOff.SetActive(false);
			btn_sonidoOn.SetActive(true);
			
		}
		else{
			
			btn_sonidoOff.SetActive(true);
			btn_sonidoOn.SetActive(false);
		}
	}
	public void me_fijoMusica(){
		if(main.musica==true){
			btn_musicaOff.SetActive(false);
			btn_musicaOn.SetActive(true);
			// FijoMusicaMapa is called in both branches, so it runs whatever main.musica holds.
			main.FijoMusicaMapa ();
		}
		else
		{
			btn_musicaOff.SetActive(true);
			btn_musicaOn.SetActive(false);
			main.FijoMusicaMapa ();
		}
	}
	

	void Update () {
	
	}
}
