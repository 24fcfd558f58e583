/*
 * Shows entry pmostrar of logro on this object's SpriteRenderer; an index outside the array
 * throws.
 */
using UnityEngine;

public class CambiarSprte : MonoBehaviour {
	public Sprite[] logro;
	private InterfaceGame main;

	void Awake () {
		main = GameObject.FindWithTag("MainCamera").GetComponent<InterfaceGame>();
	}
	
	public void muestro_logro (int pmostrar) {
		gameObject.GetComponent<SpriteRenderer>().sprite = logro[pmostrar];
	}
}
