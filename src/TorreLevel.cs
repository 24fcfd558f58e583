/*
 * Swaps the tower sprite to match the upgrade level.
 */
using UnityEngine;

public class TorreLevel : MonoBehaviour {

	public Sprite[] imagenes;
	// Use this for initialization
	void Start () {
	
	}
	
	/// <summary>
	/// Levels 1 to 4 map to imagenes[0] through imagenes[3]; any other level leaves the sprite
	/// unchanged.
	/// </summary>
	public void actualizo (int  nivel) {
		switch (nivel) {
		case 1:
			gameObject.GetComponent<SpriteRenderer>().sprite=imagenes[0];
				break;
		case 2:
				gameObject.GetComponent<SpriteRenderer>().sprite=imagenes[1];
				break;
		case 3:
				gameObject.GetComponent<SpriteRenderer>().sprite=imagenes[2];
				break;
		case 4:
				gameObject.GetComponent<SpriteRenderer>().sprite=imagenes[3];
				break;
		}
	
	}

	// Update is called once per frame
	void Update () {
	}
}
