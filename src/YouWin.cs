/*
 * Plays a delayed star-reveal sequence for a win screen. Start shrinks three stars to zero scale
 * and hides them along with two buttons. muestroEstrellas then schedules muestro1, muestro2 or
 * muestro3 two seconds later. Each step bounces one star up to full size, moves the particles onto
 * it and optionally plays both sounds. The multi-star methods call themselves again one second
 * later until their last star appears, and only then are the buttons shown.
 */
using UnityEngine;

public class YouWin : MonoBehaviour {

	public GameObject estrella1;
	public GameObject estrella2;
	public GameObject estrella3;
	public GameObject botonContinuar;
	public GameObject botonMasJuegos;
	public ParticleSystem Particulas;
	public AudioSource audio1;
	public AudioSource audio2;
	public bool sonido;
	/// <summary>
	/// Set on the first muestro2 call and never cleared, so any later muestro2 call goes straight
	/// to the second star.
	/// </summary>
	bool uno;
	/// <summary>
	/// Counts muestro3 steps down from 3 and is never reset.
	/// </summary>
	int conteo=3;
	// Use this for initialization
	void Start () {
		//inicio todo chico en 0
		estrella1.transform.localScale = new Vector3(0,0,0);
		estrella2.transform.localScale = new Vector3(0,0,0);
		estrella3.transform.localScale = new Vector3(0,0,0);

		//desactivo las estrellas y los botones
		estrella1.SetActive (false);
		estrella2.SetActive (false);
		estrella3.SetActive (false);
		botonContinuar.SetActive (false);
		botonMasJuegos.SetActive (false);
	}
	public void muestroEstrellas(int cuantas, bool pSonido){
		sonido = pSonido;
		// Any value other than 1, 2 or 3 matches no case, so nothing is shown and the buttons stay
		// hidden. Invoke finds methods by their string names, so renaming them stops these calls.
		switch (cuantas) {
		case 1:
			Invoke ("muestro1",2f);
			break;
		case 2:
			Invoke ("muestro2",2f);
			break;
		case 3:
			Invoke ("muestro3",2f);
			break;	
		}
	}
	void muestro2(){
		estrella2.SetActive (true);
		estrella3.SetActive (true);
		if (!uno) {
			uno = true;
			iTween.ScaleTo (estrella2, iTween.Hash ("x", 1f, "y", 1f, "z", 1f,"easetype","bounce"));
			Invoke ("muestro2",1);
			Particulas.transform.position = new Vector3 (estrella2.transform.position.x, estrella2.transform.position.y, Particulas.transform.position.z);
			Particulas.Play ();
			if(sonido){
				audio1.Play();
				audio2.Play();
			}
		} else {
			iTween.ScaleTo (estrella3, iTween.Hash ("x", 1f, "y", 1f, "z", 1f,"easetype","bounce"));
			Particulas.transform.position = new Vector3 (estrella3.transform.position.x, estrella3.transform.position.y, Particulas.transform.position.z);
			Particulas.Play ();
			botonContinuar.SetActive (true);
			botonMasJuegos.SetActive (true);
			if(sonido){
				audio1.Play();
				audio2.Play();
			}
		}
	}
	void muestro1(){
		estrella2.SetActive (true);
		iTween.ScaleTo (estrella2, iTween.Hash ("x", 1f, "y", 1f, "z", 1f,"easetype","bounce"));
		Particulas.transform.position = new Vector3 (estrella2.transform.position.x, estrella2.transform.position.y, Particulas.transform.position.z);
		Particulas.Play ();
		if(sonido){
			audio1.Play();
			audio2.Play();
		}
		botonContinuar.SetActive (true);
		botonMasJuegos.SetActive (true);
	}
	void muestro3(){
		estrella1.SetActive (true);
		estrella2.SetActive (true);
		estrella3.SetActive (true);
		// With conteo at 3 this animates estrella2, then estrella1 one second later, then
		// estrella3 and the buttons.
		switch (conteo) {
		case 1:
			iTween.ScaleTo (estrella3, iTween.Hash ("x", 1f, "y", 1f, "z", 1f,"easetype","bounce"));
			Particulas.transform.position = new Vector3 (estrella3.transform.position.x, estrella3.transform.position.y, Particulas.transform.position.z);
			Particulas.Play ();
			if(sonido){
				audio1.Play();
				audio2.Play();
			}
			botonContinuar.SetActive (true);
			botonMasJuegos.SetActive (true);
			break;
		case 2:
			conteo--;
			iTween.ScaleTo (estrella1, iTween.Hash ("x", 1f, "y", 1f, "z", 1f,"easetype","bounce"));
			Particulas.transform.position = new Vector3 (estrella1.transform.position.x, estrella1.transform.position.y, Particulas.transform.position.z);
			Particulas.Play ();
			if(sonido){
				audio1.Play();
				audio2.Play();
			}
			Invoke ("muestro3",1);
			break;
		case 3:
			conteo--;
			iTween.ScaleTo (estrella2, iTween.Hash ("x", 1f, "y", 1f, "z", 1f,"easetype","bounce"));
			Particulas.transform.position = new Vector3 (estrella2.transform.position.x, estrella2.transform.position.y, Particulas.transform.position.z);
			Particulas.Play ();
			if(sonido){
				audio1.Play();
				audio2.Play();
			}
			Invoke ("muestro3",1);
			break;
		}
	}
	// Update is called once per frame
	void Update () {
	
	}
}
