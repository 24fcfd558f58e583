/*
 * Picks one of 37 sprites to show remaining life, with index 0 full and index 36 empty.
 */
using UnityEngine;

public class barraVida : MonoBehaviour {
	public Sprite[] barraVidaMuestro;
	public CharacterEstado character;
	int vite;
	// Use this for initialization
	void Start () {
		// Starting vida is taken as the full-bar reference.
		vite = (int)character.vida;
	}
	
	public void actualizoVida(float vida){
		if (vida > 0) {
			
			int vi=(int)vida;
			// Integer arithmetic gives the index. Example: vite 100 and vida 50 give 36 - 1800/100
			// = 18, the middle sprite.
			int vida_busq=36-vi*36/vite;
			gameObject.GetComponent<SpriteRenderer>().sprite=barraVidaMuestro[vida_busq];
		} else {
			gameObject.GetComponent<SpriteRenderer>().sprite=barraVidaMuestro[36];
		}

		}

	// Update is called once per frame
	void Update () {
	}

	}
