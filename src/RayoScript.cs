/*
 * Plays a one-shot effect and removes it one second after Start. Sound plays only when the game's
 * sonido setting is on.
 */
using UnityEngine;

public class RayoScript : MonoBehaviour {
	InterfaceGame main;
	void destruir(){
		
		Destroy (gameObject);
	}
	void Awake(){
		// Cached in Awake so the object exists before Start reads the sound setting.
		main=GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<InterfaceGame>();
		
	}
	
	void Start () {
		if (main.main.sonido) {
						gameObject.GetComponent<AudioSource> ().Play ();

				}
		Invoke ("destruir",1);
		// If the particle system cannot be played, the error is swallowed and the object is still
		// removed on schedule.
		try{
			gameObject.GetComponent<ParticleSystem>().Play();
			}catch{}

	}

	
	// Update is called once per frame
	void Update () {
	}
}
