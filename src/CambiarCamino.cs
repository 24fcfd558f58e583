/*
 * Path switch: while active, it sets camino to CaminoTomar on each Buenos object in its trigger. A
 * click plays a sound, shows contrario and hides this switch.
 */
using UnityEngine;

public class CambiarCamino : MonoBehaviour {
	public GameObject contrario;
	public int CaminoTomar = 1;
	private InterfaceGame main;
	// Use this for initialization
	void Start () {
		// A switch set to path 2 hides itself at start, leaving contrario shown.
		if(CaminoTomar == 2){
			OnMouseDown();
		}
	}
	void Awake () {
		main = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>();
	}
	
	void OnTriggerStay2D (Collider2D colision) {
		try {     
			if (colision.gameObject.tag == "Buenos")
			{
				colision.gameObject.GetComponent<CharacterEstado>().camino = CaminoTomar;
			} 
		}
		catch
		{
			
		}
	}
	void OnMouseDown () {
		main.main.sonidoBtn2();
		contrario.SetActive (true);
		gameObject.SetActive (false);
	}
}
