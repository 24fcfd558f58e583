/*
 * Sells a tower in two clicks: the first shows a confirmation sprite, and any later click refunds
 * precio and removes the tower.
 */
using UnityEngine;

public class ScriptVendoTorre : MonoBehaviour {

	public GameObject matar;
	public int precio;

	InterfaceGame main;
	public int plataTengo;
	public int camino;
	bool confiracion=false;

	public SpriteRenderer spriteConfirmacion;
	// Use this for initialization
	
	void Awake () {
		main = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ();
		plataTengo = main.plataTengo;
		main.actualizoDatos ();
	}
	void Start () {
		spriteConfirmacion.enabled = false;

	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseDown() {
		if (confiracion) {
			main.plataTengo += precio;
			// Registers an empty build slot at the tower's position before the tower is destroyed.
			main.agregoTorreBlanco (camino, matar.transform.position);
			main.actualizoDatos ();		
			main.partiulasTorre(matar.transform.position);
			Destroy (matar);
		} else {
			// The flag is never cleared, so once confirmation is shown every later click sells.
			confiracion = true;
			spriteConfirmacion.enabled = true;
		}
		
		
	}
}
