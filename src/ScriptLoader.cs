/*
 * Shows a loading screen that slides the loading text and a continue button into view 3 seconds
 * after start. Pressing continue hides the button, then 3 seconds later runs Main3's "intro1"
 * state and triggers the camera's NavegarEsena.
 */
using UnityEngine;

public class ScriptLoader : MonoBehaviour 
{
	private NavegarEsena loading;
	private Main3 _main;

	public Animator Porton;
	public Animator Porton2;
	public Animator logo;
	public GameObject LoadingTexto;
	public GameObject btn_continuar;
	private bool estadoPorton = true;
	
	void Awake () 
	{
		_main= GameObject.FindGameObjectWithTag("Main3").GetComponent<Main3>();
		loading= GameObject.FindGameObjectWithTag("MainCamera").GetComponent<NavegarEsena>();
	}

	public void cargoIntro1()
	{
		_main.meFijoGuardado(); 
		// Hiding the button keeps it from being pressed again and scheduling a second Sigo.
		btn_continuar.SetActive(false);
		Invoke ("Sigo",3);
	}

	void Sigo()
	{
		_main.ejecutoEstado("intro1");
		loading.OnCLik();
	}

	private void cambioEstadoPorton()
	{
		if(estadoPorton) 
		{
			_main.sonidoPortonAbre();
			logo.SetBool("Peteco",false);
			Porton.SetBool("PuestaEstado",false);
			Porton2.SetBool("PuestaEstado",false);
			estadoPorton = false;
		}
		else
		{
			_main.sonidoPortonCierra();
			logo.SetBool("Peteco",true);
			Porton.SetBool("PuestaEstado",true);
			Porton2.SetBool("PuestaEstado",true);
			estadoPorton = true;
		}
	}
	
	
	// Use this for initialization
	void Start () 
	{
		Invoke ("TerminoCarga", 3);
	}

	public void TerminoCarga ()
	{
		// Only the y coordinate moves, with exponential easing, and the button starts about a
		// second after the text.
		iTween.MoveTo (LoadingTexto, iTween.Hash ("y", -6f, "easeType", "easeInOutExpo", "delay", 0.1));
		iTween.MoveTo (btn_continuar, iTween.Hash ("y", -3.5f, "easeType", "easeInOutExpo", "delay", 1));
	}
	
	// Update is called once per frame
	void Update () 
	{

	}
}
