/*
 * Routes a power button click to InterfaceGame after a click sound: types 1 to 4 fire one power
 * each, then botonesPoderes runs; type 10 only runs botonesPoderes.
 */
using UnityEngine;

public class scriptPoderes : MonoBehaviour {
	public int tipo;
	InterfaceGame main;
	void Awake () {
		main = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ();
	}
	public void OnClik () {
		main.main.sonidoClic ();
		switch(tipo){
		case 1:
			main.RecuperoSoldados();
			main.botonesPoderes();
			break;

		case 2:
			main.MandoAsteroide();
			main.botonesPoderes();
			break;
		case 3:
			main.MandoRayo();
			main.botonesPoderes();
			break;
		case 4:
			main.agregoPiedras();
			main.botonesPoderes();
			break;
		case 10:
			main.botonesPoderes();
			break;
		}
	}
	void Start () {
		
	}

	void Update () {
		
	}
}
