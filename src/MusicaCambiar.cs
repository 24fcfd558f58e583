/*
 * Click handler that flips the music flag on the Main3 object found by tag.
 */
using UnityEngine;

public class MusicaCambiar : MonoBehaviour {
	private Main3 main;
	void Awake () {
		main = GameObject.FindGameObjectWithTag ("Main3").GetComponent<Main3>();
	}
	public void OnClik()
	{
		if(main.musica){
			main.musica = false;
		} else 
		{
			main.musica = true;
		}
	}
}
