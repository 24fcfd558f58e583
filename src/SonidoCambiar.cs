/*
 * Toggles the shared sound flag on the Main3-tagged object and, when llubia is set, switches the
 * rain AudioSource volume between 0.3 and 0.
 */
using UnityEngine;

public class SonidoCambiar : MonoBehaviour {
    Main3 main;
    public bool llubia;
    public AudioSource sonidoLlubia;
	// Use this for initialization
	void Awake () {
        main = GameObject.FindGameObjectWithTag("Main3").GetComponent<Main3>();
        if (llubia)
        {

            // The rain loop starts regardless of the setting and is silenced by volume alone, so
            // later toggles need no Play call.
            sonidoLlubia.Play();
            if (main.sonido)
            {
                sonidoLlubia.volume = .3f;

            }
            else
            {

                sonidoLlubia.volume = 0;
            }
        }
    }

    public void OnClik() {
        if (main.sonido)
        {
            if (llubia)
            {
                sonidoLlubia.volume = 0;

            }

            main.sonido = false;
            
        }
        else
        {
            if (llubia)
            {
                sonidoLlubia.volume = .3f;

            }
            main.sonido = true;
            
        }

    }
}
