/*
 * Gem pickup that records an achievement when a Buenos object touches it.
 */
using UnityEngine;

public class ScriptGema : MonoBehaviour {
	InterfaceGame main;
	public int tipo;
	// Use this for initialization
	
	void Awake(){
		main=GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>();
	}
	
	void OnTriggerEnter2D(Collider2D colision) {
		if(colision.gameObject.tag=="Buenos"){
			// Maps tipo 1 to 5 onto achievement ids 0, 1, 2, 19 and 20. Any other tipo only
			// removes the gem.
			switch(tipo){
			case 1:main.seteoLogro(0,1);
				break;
			case 2:main.seteoLogro(1,1);
				break;
			case 3:main.seteoLogro(2,1);
				break;
			case 4:main.seteoLogro(19,1);
				break;
			case 5:main.seteoLogro(20,1);
				break;
			}
			Destroy(gameObject);
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}
