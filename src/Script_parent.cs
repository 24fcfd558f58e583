/*
 * Holds a tower's upgrade level and coordinates the level sprite and the button panel.
 */
using UnityEngine;

public class Script_parent : MonoBehaviour {

	public ScriptTorres cri;
	public TorreLevel muestraCosa;
	public int nivelUPgrade = 1;
	public SpriteRenderer mostrr;
	
	/// <summary>
	/// Besides returning the level, dims mostrr once the level reaches 4.
	/// </summary>
	public int cualEsMiNivel(){
		if (nivelUPgrade >= 4) {
						mostrr.color=new Color(0f,0f,0f,0.3f);
						
				}
		return nivelUPgrade;
		}
	

	public void sacoCirculo(){
		cri.OnMouseDown();
	
	}


	public void sacoCirculo2(){
		// The level lives on the parent's CharactereDistancia; nivelUPgrade mirrors it after the
		// increment.
		gameObject.GetComponentInParent<CharactereDistancia>().upgrade++;
		nivelUPgrade=gameObject.GetComponentInParent<CharactereDistancia>().upgrade;
		muestraCosa.actualizo(nivelUPgrade);
		// Toggles the panel shut through ScriptTorres.
		cri.OnMouseDown();
		muestraCosa.actualizo(nivelUPgrade);
	
	}

}
