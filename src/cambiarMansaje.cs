/*
 * Shows a floating message sprite and destroys it after a delay chosen by tipo. Types 1 and 2
 * drift up one unit and last 2 seconds, type 7 lasts 0.9 seconds, and other types are never
 * destroyed here.
 */
using System;
using UnityEngine;

public class cambiarMansaje : MonoBehaviour {
	public Sprite[] imagenMensaje;
	int imag;
	public int tipo = 1;
	public int cuantoVale;

	void Start () {
		muestroMensaje ();
		switch(tipo){
		case 1:
			Invoke("destrullo", 2.0f);
			break;
		case 2:
			Invoke("destrullo", 2.0f);
			break;
		case 7:
			Invoke("destrullo", 0.9f);
			break;
		}
	}
	void muestroMensaje () {
		switch(tipo){
		case 1:
			// Integer Random.Range excludes its top value, so imag is 0 to 12 and imagenMensaje
			// needs at least 13 sprites.
			imag = UnityEngine.Random.Range (0, 13);
			this.gameObject.GetComponent<SpriteRenderer>().sprite = imagenMensaje[imag];
			iTween.MoveTo(this.gameObject,iTween.Hash("y", this.gameObject.transform.position.y+1.0f,"easeType", "linear","delay",0f, "speed", 1));
			break;
		case 2:
			imag = cuantoVale;
			this.gameObject.GetComponent<SpriteRenderer>().sprite = imagenMensaje[imag];
			iTween.MoveTo(this.gameObject,iTween.Hash("y", this.gameObject.transform.position.y+1.0f,"easeType", "linear","delay",0f, "speed", 1));
			break;
		case 7:
			break;

		}

	}
	void destrullo () {
		Destroy(this.gameObject);
	}
	void Update () {
		
	}
}
