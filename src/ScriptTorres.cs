/*
 * Toggles a tower's button panel on each click, with muestro tracking whether it is showing.
 */
using UnityEngine;

public class ScriptTorres : MonoBehaviour {
	private int fuerza;
	public GameObject botonera;
	bool muestro = false;
	int nivelTengo;
	// Use this for initialization
	void Start () {
		// Starts hidden, so the first click opens the panel.
		botonera.SetActive(false);

	
	}
	// Update is called once per frame
	void Update () {
        
		}

	/// <summary>
	/// Public so that Script_parent can close the panel after an upgrade.
	/// </summary>
	public  void OnMouseDown() {
		nivelTengo=botonera.GetComponent<Script_parent>().cualEsMiNivel();
		
		if (muestro == true) {
			botonera.SetActive(false);
			muestro = false;
	
		} else {
			
			botonera.SetActive(true);
			muestro = true;	
		}
			
		
	}
}
