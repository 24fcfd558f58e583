/*
 * Routes the Escape key to the back action of the current screen, which Main3.estadoVentana
 * selects. Each action runs on a component of the MainCamera object.
 */
using UnityEngine;

public class Escape : MonoBehaviour {
	private Main3 _main;

	public void Awake(){
		// An object tagged Main3 must exist when Awake runs, or _main cannot be set.
		_main = GameObject.FindGameObjectWithTag ("Main3").GetComponent<Main3> ();
	}

	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown (KeyCode.Escape)) {
			// Each state expects its own component on MainCamera; if the scene lacks it,
			// GetComponent returns null and the call throws.
			switch (_main.estadoVentana){
			case 1:
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<AppQuit>().OnClick();
				break;
			case 2:
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptInicio>().clickAtras();
				break;
			case 3:
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptMapa>().irHome();
				break;
			case 4:
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptMapa>().sacoPopUpLevel();
				break;
			case 5:
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptUpgrade>().irMapa();
				break;
			case 6:
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptLogros>().irMapa();
				break;
			case 7:
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroOpciones();
				break;
			case 8:
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().confirmoSiMapa();
				break;
			// State 9 runs the map confirmation first, then ganeSigo.
			case 9:
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().confirmoSiMapa();
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().ganeSigo();
				break;
			case 10:
				GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().confirmoSiMapa();
				break;
			// State 11 ignores Escape, as does any value without a case.
			case 11:
				break;
			}
		}
	}
}
