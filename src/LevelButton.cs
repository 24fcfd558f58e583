/*
 * Map level button: stores its valor as the selected level, then opens the level popup.
 */
using UnityEngine;

public class LevelButton : MonoBehaviour {

	public ScriptMapa mapa;
	public int valor;


	public void OnClick()
	{
		mapa.levelSelected = valor;
		mapa.irPopUpLevel();
	}
}
