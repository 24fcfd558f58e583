/*
 * Handles a click on a tower's upgrade button. The upgrade proceeds only while the tower's level
 * is below 4 and the player has enough money.
 */
using UnityEngine;

public class ScriptAumentoTower : MonoBehaviour {

	public int precio;	
	InterfaceGame main;
	public int plataTengo;
	public int tipo = 1;
	public Transform pocicion;
	public CharactereDistancia modificarTambien;
	
	void Awake () {
		main = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame> ();
		plataTengo = main.plataTengo;
		}
	
	void OnMouseDown() {
		// Re-reads the balance on each click, because other scripts change main.plataTengo between
		// clicks.
		plataTengo = main.plataTengo;
		if (gameObject.GetComponentInParent<Script_parent> ().cualEsMiNivel () < 4&&plataTengo>=precio) {
			main.plataTengo -= precio;
			main.actualizoDatos ();
			main.seteoLogro (16, 1);
			main.particulasUp (pocicion.position);
			// sacoCirculo2 raises the CharactereDistancia level in the button's parents and closes
			// the menu.
			gameObject.GetComponentInParent<Script_parent> ().sacoCirculo2();
			if(tipo==2){
				// Type 2 also raises a second linked shooter by one.
				modificarTambien.upgrade++;
			}
		}
	}
}
