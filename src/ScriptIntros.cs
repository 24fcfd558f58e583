/*
 * Plays the gate-and-logo animations when the scene starts and, on request, closes the gate before
 * handing off to the camera's NavegarEsena. Awake finds Main3 and NavegarEsena by tag, and every
 * later step calls into them. The three Animators are driven only through boolean parameters.
 */
using UnityEngine;

public class ScriptIntros : MonoBehaviour 
{	
	private NavegarEsena intro;
	public Animator Porton;
	public Animator Porton2;
	public Animator logo;
	private Main3 main;
	public bool estadoPorton = true;
	public bool intro1 = true;

	
	void Awake () 
	{
		main= GameObject.FindGameObjectWithTag("Main3").GetComponent<Main3>();
		intro= GameObject.FindGameObjectWithTag("MainCamera").GetComponent<NavegarEsena>();
	}
	
	public void cargoIntro1()
	{
		cambioEstadoPorton3();
		// Invoke finds the method by its name string, so renaming cargoEsena breaks this silently;
		// the 4 second delay lets the closing animation play first.
		Invoke("cargoEsena",4);
	}

	void cargoEsena()
	{
		intro.OnCLik();
	}
	private void cambioEstadoPorton3()
	{	
		main.sonidoPortonCierra();
		Porton.SetBool("Abierta",false);
		Porton2.SetBool("Abierta",false);
		logo.SetBool("Abierta",false);
		Porton.SetBool("PuestaEstado",true);
		Porton2.SetBool("PuestaEstado",true);
		logo.SetBool("Peteco",true);
	}
	
	private void cambioEstadoPorton()
	{
		if(estadoPorton) 
		{
			//Animacion para cerrar puerta
			main.sonidoPortonCierra();
			Porton.SetBool("Peteco",false);
			Porton2.SetBool("Peteco",false);
			logo.SetBool("Peteco",false);
			estadoPorton = false;
		}
		else
		{
			//Animacion para abrir puerta
			main.sonidoPortonAbre();
			logo.enabled = true;
			logo.SetBool("Peteco",true);
			Porton.SetBool("Peteco",true);
			Porton2.SetBool("Peteco",true);
			estadoPorton = true;
		}
	}
	
	private void cambioEstadoPorton2()
	{
		estadoPorton = false;
		Porton.SetBool("Abierta",true);
		Porton2.SetBool("Abierta",true);
		logo.SetBool("Abierta",true);
		logo.SetBool("Peteco",false);
	
	}
	
	void Darle()
	{
		cambioEstadoPorton ();
	}
	// Use this for initialization
	void Start () 
	{
		if(intro1)
		{
			// estadoPorton starts true, so this first toggle, 2 seconds in, takes the closing
			// branch.
			Invoke("Darle",2);
		}
		else 
		{
			cambioEstadoPorton2();
			// Without intro1 the gate opens at once and closes again 7 seconds later.
			Invoke("cambioEstadoPorton3",7);
		}
		
	}
	
	
	// Update is called once per frame
	void Update () 
	{
		
	}
}
