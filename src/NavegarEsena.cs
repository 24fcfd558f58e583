/*
 * Loads scene esena by build index, either at once or in two steps. cargar1 starts an async load
 * that is held before activation, and cargar2 releases it.
 */
using UnityEngine;

public class NavegarEsena : MonoBehaviour {

	
	public int esena;
	private int tipoGame = 1;
	float igd;
	AsyncOperation async;
	void Awake () {
	
	}
	public void reload1(int esena)
	{
		Application.LoadLevel (esena);
	}
	// Use this for initialization
	void Start () {
		if(esena == 1)
		{
		}
		// tipoGame is fixed at 1 here, so esena keeps its inspector value.
		switch(tipoGame){
			case 1:
			break;
			case 2:
				if(esena == 2){
					esena = 3;
				}
			break;
			case 3:
				if(esena == 1){
					esena = 3;
				}
			break;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void cargar1()
	{
		async = Application.LoadLevelAsync(esena);
		async.allowSceneActivation = false;
	}
	/// <summary>
	/// Must follow cargar1; before that, async is null.
	/// </summary>
	public void cargar2(){
		async.allowSceneActivation = true;
	}
	public void OnCLik () {
		Application.LoadLevel(esena);
	}
}
