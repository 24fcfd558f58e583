/*
 * Runs a timed offer whose coin reward shrinks while it waits. muestroMensaje steps the sprite
 * once a second, voyRestando advances the reward step every 7 seconds, and a click while unpaused
 * pays out and tears everything down through level.
 */
using UnityEngine;

public class cambiarMensaje2 : MonoBehaviour {
	public Sprite[] imagenMensaje;
	int imag,plataMeregreza;
	public int cuantoVale;
	Level level;
	public int conteo=35;
	 public GameObject[] monedaMostrar;

	void Start () {
		Invoke ("destrullo", 35.0f);
		muestroMensaje ();
		// Called at once, so plataMeregreza is 1 from the start and reaches 5 at 28 seconds,
		// before the 35-second timeout.
		voyRestando ();

	}
	public void voyRestando () {
		plataMeregreza ++;
		Invoke ("voyRestando", 7.0f);
	}
	void Awake() {
		level = GameObject.FindGameObjectWithTag ("MainCamera").GetComponent<Level> ();
	}
	void OnMouseUp() {
		if (level.main.Pause == true) {
		} else {
			// Step 1 pays 300, 2 pays 200, 3 pays 150, 4 pays 100, 5 pays 50; any other step adds
			// nothing, though the sounds and teardown still run.
			switch (plataMeregreza) {
			case 1:
				Instantiate (monedaMostrar [0], this.transform.position, Quaternion.identity);
				level.main.plataTengo += 300;
				break;
			case 2:
				Instantiate (monedaMostrar [1], this.transform.position, Quaternion.identity);
				level.main.plataTengo += 200;
				break;
			case 3:
				Instantiate (monedaMostrar [2], this.transform.position, Quaternion.identity);
				level.main.plataTengo += 150;
				break;
			case 4:
				Instantiate (monedaMostrar [3], this.transform.position, Quaternion.identity);
				level.main.plataTengo += 100;
				break;
			case 5:
				Instantiate (monedaMostrar [4], this.transform.position, Quaternion.identity);
				level.main.plataTengo += 50;
				break;
			}
			level.main.main.sonidoCoin ();
			level.main.main.sonidoClic ();
			level.main.actualizoDatos ();
			level.main.llamoOrda ();
			// With no name, CancelInvoke stops every pending timer on this component, so nothing
			// fires after the payout.
			CancelInvoke ();
			level.CanseloOrda ();
			destrullo();
		}
	}
	void muestroMensaje () {
		if (cuantoVale < 33) {
			imag = cuantoVale;
			cuantoVale ++;
			conteo --;
			this.gameObject.GetComponent<SpriteRenderer> ().sprite = imagenMensaje [imag];
			Invoke ("muestroMensaje", 1.0f);
		}else{
			MandoOrda();

		}
	}
	void MandoOrda () {
		Debug.Log("Mando Orda PUTOOO!!");
	}
	public void pauseOrda () {
		CancelInvoke ("voyRestando");
		CancelInvoke ("destrullo");
		CancelInvoke ("muestroMensaje");
	}
	public void Continuo () {
		muestroMensaje();
		// The payout step goes on with the seconds it had left, as counted by conteo.
		Invoke ("voyRestando", 7 - (33 - conteo) % 7);
		Invoke ("destrullo", conteo);
	}

	void destrullo () {
		level.sacoOrdasd ();
	}
	void Update () {
		
	}
}
