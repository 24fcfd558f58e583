/*
 * Coin pickup that pays a random amount when a Buenos object touches it.
 */
using UnityEngine;

public class ScriptDinero : MonoBehaviour {
	InterfaceGame main;
	public GameObject [] monedaMostrar;
	// Use this for initialization
	
	void Awake(){
		main=GameObject.FindWithTag("MainCamera").GetComponent<InterfaceGame>();
	}
	
	void OnTriggerEnter2D(Collider2D colision) {
		if(colision.gameObject.tag=="Buenos"){
			// The integer overload excludes the maximum, so the roll is 1 to 4.
			int suerte=Random.Range(1,5);
			switch(suerte){
			case 1:
				Instantiate(monedaMostrar[0],transform.position,Quaternion.identity);
				// Shows the matching coin graphic, adds its value to the balance, and then
				// refreshes the display.
				main.plataTengo+=300;
				main.actualizoDatos();
				break;
			case 2:
				Instantiate(monedaMostrar[1],transform.position,Quaternion.identity);
				main.plataTengo+=200;
				main.actualizoDatos();
				
				break;
			case 3:
				
				Instantiate(monedaMostrar[2],transform.position,Quaternion.identity);
				main.plataTengo+=150;
				main.actualizoDatos();
				break;
			case 4:
				Instantiate(monedaMostrar[3],transform.position,Quaternion.identity);
				main.plataTengo+=100;
				main.actualizoDatos();
				
				break;
			case 5:
				Instantiate(monedaMostrar[4],transform.position,Quaternion.identity);
				main.plataTengo+=50;
				main.actualizoDatos();
				
				break;
			}

			// The sound and achievement 15 trigger once per pickup, whatever the amount.
			main.main.sonidoCoin();

			main.seteoLogro(15,1);
			Destroy(gameObject);
		}
	}
}
