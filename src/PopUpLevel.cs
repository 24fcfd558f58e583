/*
 * Shows the details of one level in a popup. actualizoDatosMostrar sets the level's name, picture
 * and earned stars from the save slot that Main3 marks as in play. The three difficulty buttons
 * store a choice of 1 to 3 both here and on Main3, then light the matching check mark. All reads
 * and writes of game data go through the Main3 component found by tag in Awake. Stars and
 * difficulty are shown by enabling or disabling fixed sets of images.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopUpLevel : MonoBehaviour {



	/// <summary>
	/// Every star count from 0 to 3 touches indices 0, 1 and 2 in segunDatoEstrellas, so this array
	/// needs at least three entries.
	/// </summary>
	public Image[] estrellas;
	/// <summary>
	/// Indexed by level number minus one in actualizoDatosMostrar, so levels 1 to 20 need at least
	/// 20 sprites here; nombreBatallas uses the same indexing for the level names.
	/// </summary>
	public Sprite[] levelsSplall;
	public Text nombre_batallas;
	public string[] nombreBatallas;
	public Image imagenCambiar;
	/// <summary>
	/// Check marks for difficulty 1, 2 and 3. segunDificultad keeps exactly one of them enabled
	/// when the stored difficulty is in that range.
	/// </summary>
	public Image okFacil;
	public Image okNormal;
	public Image okDificil;

	/// <summary>
	/// Difficulty chosen in this popup. segunDificultad copies it onto Main3 whenever a level is
	/// shown, so it replaces whatever difficulty Main3 held before.
	/// </summary>
	private int dificultadLevel = 1;

	private Main3 main;
	/// <summary>
	/// Last value passed to actualizoDatosMostrar, kept even when it is outside 1 to 20; only
	/// batalla reads it.
	/// </summary>
	private int levelSeleccionado = 1;
	// Use this for initialization
	void Awake(){
		// Every other method dereferences main, so the scene must hold an object tagged Main3
		// carrying a Main3 component before any button or level selection reaches this popup.
		main = GameObject.FindGameObjectWithTag("Main3").GetComponent<Main3>();
	}

	/// <summary>
	/// Only logs the selected level and starts nothing.
	/// </summary>
	public void batalla(){
		Debug.Log("batalla ....>>> "+ levelSeleccionado);
	}


	/// <summary>
	/// Writes the local difficulty to Main3 first and only then lights its check mark. A value
	/// outside 1 to 3 still reaches Main3 but leaves the marks as they were.
	/// </summary>
	void segunDificultad(){

		main.dificultadLevel = dificultadLevel;

		switch (dificultadLevel) {
		case 1:
			okFacil.enabled = true;
			okNormal.enabled = false;
			okDificil.enabled = false;
			break;
		case 2:
			okFacil.enabled = false;
			okNormal.enabled = true;
			okDificil.enabled = false;
			break;
		case 3:
			okFacil.enabled = false;
			okNormal.enabled = false;
			okDificil.enabled = true;
			break;
		}

		
	}

	/// <summary>
	/// Lights the star images by count. A count of 0 hides all three, 1 shows only index 1, 2 shows
	/// indices 0 and 1, and 3 shows all. A count below 0 or above 3 matches no case, so the images
	/// keep the state left by the previous level.
	/// </summary>
	void segunDatoEstrellas(int cantidadEstrellas){
		Debug.Log("Esta es esta mierda "+ cantidadEstrellas);
		switch (cantidadEstrellas) {
		case 0:
			estrellas[0].enabled = false;
			estrellas[1].enabled = false;
			estrellas[2].enabled = false;
			break;
		case 1:
			estrellas[0].enabled = false;
			estrellas[1].enabled = true;
			estrellas[2].enabled = false;
			break;
		case 2:
			estrellas[0].enabled = true;
			estrellas[1].enabled = true;
			estrellas[2].enabled = false;
			break;
		case 3:
			estrellas[0].enabled = true;
			estrellas[1].enabled = true;
			estrellas[2].enabled = true;
			break;
		}
	}

	/// <summary>
	/// Each difficulty button plays the click, stores the level here and on Main3, then redraws.
	/// segunDificultad writes the same value to Main3 again, so the two writes always agree.
	/// </summary>
	public void cambioFacil(){
		main.sonidoClic ();
		dificultadLevel = 1;
		main.dificultadLevel = 1;
		segunDificultad();
	}
	public void cambioNormal(){
		main.sonidoClic ();
		dificultadLevel = 2;
		main.dificultadLevel = 2;
		segunDificultad();
	}
	public void cambioDificil(){
		main.sonidoClic ();
		dificultadLevel = 3;
		main.dificultadLevel = 3;
		segunDificultad ();
	}

	/// <summary>
	/// Fills the popup for level pSeleccion from the slot in play. Name and sprite come from index
	/// pSeleccion − 1, and the star count comes from that slot's per-level array at the same index.
	/// For example, level 7 in slot 5 shows nombreBatallas[6], levelsSplall[6] and the stars in
	/// nivelesPartida5[6]. A level outside 1 to 20 only updates levelSeleccionado and the
	/// difficulty marks.
	/// </summary>
	public void actualizoDatosMostrar(int pSeleccion){
		levelSeleccionado = pSeleccion;
		switch (pSeleccion) {
			case 1: //lvl 1

			nombre_batallas.text = nombreBatallas[0];
			imagenCambiar.sprite = levelsSplall[0];
			// Stars of local slots 1 to 3 are read here; slots 4 to 6 are read after this switch.
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[0]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[0]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[0]);
				break;
			}
			
			break;
			case 2: //lvl 2
			nombre_batallas.text = nombreBatallas[1];
			imagenCambiar.sprite = levelsSplall[1];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[1]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[1]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[1]);
				break;
			}
			break;
			case 3: //lvl 3
			nombre_batallas.text = nombreBatallas[2];
			imagenCambiar.sprite = levelsSplall[2];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[2]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[2]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[2]);
				break;
			}
			break;
			case 4: //lvl 4
			nombre_batallas.text = nombreBatallas[3];
			imagenCambiar.sprite = levelsSplall[3];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[3]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[3]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[3]);
				break;
			}
			break;
			case 5: //lvl 5
			nombre_batallas.text = nombreBatallas[4];
			imagenCambiar.sprite = levelsSplall[4];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[4]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[4]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[4]);
				break;
			}
			break;
			case 6: //lvl 6
			nombre_batallas.text = nombreBatallas[5];
			imagenCambiar.sprite = levelsSplall[5];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[5]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[5]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[5]);
				break;
			}
			break;
			case 7: //lvl 7
			nombre_batallas.text = nombreBatallas[6];
			imagenCambiar.sprite = levelsSplall[6];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[6]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[6]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[6]);
				break;
			}
			break;
			case 8: //lvl 8
			nombre_batallas.text = nombreBatallas[7];
			imagenCambiar.sprite = levelsSplall[7];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[7]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[7]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[7]);
				break;
			}
			break;
			case 9: //lvl 9
			nombre_batallas.text = nombreBatallas[8];
			imagenCambiar.sprite = levelsSplall[8];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[8]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[8]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[8]);
				break;
			}
			break;
			case 10: //lvl 10
			nombre_batallas.text = nombreBatallas[9];
			imagenCambiar.sprite = levelsSplall[9];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[9]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[9]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[9]);
				break;
			}
			break;
			case 11: //lvl 11
			nombre_batallas.text = nombreBatallas[10];
			imagenCambiar.sprite = levelsSplall[10];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[10]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[10]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[10]);
				break;
			}
			break;
			case 12: //lvl 12
			nombre_batallas.text = nombreBatallas[11];
			imagenCambiar.sprite = levelsSplall[11];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[11]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[11]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[11]);
				break;
			}
			break;
			case 13: //lvl 13
			nombre_batallas.text = nombreBatallas[12];
			imagenCambiar.sprite = levelsSplall[12];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[12]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[12]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[12]);
				break;
			}
			break;
			case 14: //lvl 14
			nombre_batallas.text = nombreBatallas[13];
			imagenCambiar.sprite = levelsSplall[13];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[13]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[13]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[13]);
				break;
			}
			break;
			case 15: //lvl 15
			nombre_batallas.text = nombreBatallas[14];
			imagenCambiar.sprite = levelsSplall[14];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[14]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[14]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[14]);
				break;
			}
			break;
			case 16: //lvl 16
			nombre_batallas.text = nombreBatallas[15];
			imagenCambiar.sprite = levelsSplall[15];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[15]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[15]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[15]);
				break;
			}
			break;
			case 17: //lvl 17
			nombre_batallas.text = nombreBatallas[16];
			imagenCambiar.sprite = levelsSplall[16];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[16]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[16]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[16]);
				break;
			}
			break;
			case 18: //lvl 18
			nombre_batallas.text = nombreBatallas[17];
			imagenCambiar.sprite = levelsSplall[17];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[17]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[17]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[17]);
				break;
			}
			break;
			case 19: //lvl 19
			nombre_batallas.text = nombreBatallas[18];
			imagenCambiar.sprite = levelsSplall[18];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[18]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[18]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[18]);
				break;
			}
			break;
			case 20: //lvl 20
			nombre_batallas.text = nombreBatallas[19];
			imagenCambiar.sprite = levelsSplall[19];
			switch (main.jugandoSlot) {
			case 1:
				segunDatoEstrellas(main.nivelesPartida1[19]);
				break;
			case 2:
				segunDatoEstrellas(main.nivelesPartida2[19]);
				break;
			case 3:
				segunDatoEstrellas(main.nivelesPartida3[19]);
				break;
			}
			break;
		}
		// A jugandoSlot outside 1 to 6 matches neither this block nor the switch above, so the
		// star images keep their previous state.
		if (pSeleccion >= 1 && pSeleccion <= 20) {
			switch (main.jugandoSlot) {
			case 4:
				segunDatoEstrellas(main.nivelesPartida4[pSeleccion - 1]);
				break;
			case 5:
				segunDatoEstrellas(main.nivelesPartida5[pSeleccion - 1]);
				break;
			case 6:
				segunDatoEstrellas(main.nivelesPartida6[pSeleccion - 1]);
				break;
			}
		}
		// Runs for every selection, so opening any level also pushes the popup's current
		// difficulty to Main3 and redraws the check marks.
		segunDificultad();
	}


	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
