/*
 * Runs the upgrade screen for the save slot that Main3 marks as active in jugandoSlot. All
 * progress lives in Main3 as six parallel sets of per-slot fields, and each switch here picks the
 * set for slots 1 to 6; any other slot value matches no case. Start fills the stat texts and then
 * the hero and upgrade visuals, which are redrawn from those fields after every purchase or reset,
 * and each change is followed by main.seteoAnada and main.guardoDatos. Gate and logo animators,
 * iTween moves and name-based Invoke calls time the opening, the achievement banner and the
 * 4-second exit to the map.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScriptUpgrade : MonoBehaviour {

	public bool estadoPorton=true;
	/// <summary>
	/// Paired hero images: an index turns its heroesSi image on and its heroesNo image off once the
	/// active slot's best level unlocks that hero.
	/// </summary>
	public Image[] heroesSi;
	public Image[] heroesNo;
	/// <summary>
	/// Paired per-upgrade objects: for an upgrade whose slot value is nonzero, updateSi[i] is shown
	/// and updateNo[i] hidden, and the reverse for a value of 0.
	/// </summary>
	public GameObject[] updateSi;
	public GameObject[] updateNo;
	public int multiplicante;
	public Text nivelMejor;
	public Text manaCantidad;
	public Text estrellasCantidad;
	public GameObject titulo;
	public GameObject reset;
	public GameObject done;
	public Animator Porton;
	public Animator Porton2;
	public Animator logo;
	public GameObject btn_sonidoOn;
	public GameObject btn_sonidoOff;
	public GameObject btn_musicaOn;
	public GameObject btn_musicaOff;
	public GameObject btn_atras;
	public GameObject datosMirar;
	public GameObject prefabLogro;
	/// <summary>
	/// Holds every per-slot value this class reads or writes; it is found by tag in Awake, so
	/// nothing here works before Awake runs.
	/// </summary>
	Main3 main;
	/// <summary>
	/// Hold only the most recently created banner and effect; a new banner replaces the reference
	/// to an older one.
	/// </summary>
	GameObject logroMostrar;
	GameObject particleLogro;
	/// <summary>
	/// Index into the active slot's upgrade array and its star cost, both read by comproUpgrade;
	/// this class never assigns either of them.
	/// </summary>
	public int upSeleccionada;
	public int costoSeleccion;
	/// <summary>
	/// Where comproUpgrade plays the shared particle system; a reset uses its own fixed position
	/// instead.
	/// </summary>
	public Vector3 pocisionParticula;
	public ParticleSystem particulas;
	public AudioSource sonidoParticula;

	NavegarEsena navegarMapa;

	/// <summary>
	/// Both objects must exist with the tags "Main3" and "CarcoMapa" when the scene loads, or every
	/// later call through main or navegarMapa fails.
	/// </summary>
	void Awake(){
		main = GameObject.FindGameObjectWithTag ("Main3").GetComponent<Main3> ();
		navegarMapa = GameObject.FindGameObjectWithTag("CarcoMapa").GetComponent<NavegarEsena>();
	}

	public void muestroLogro(int cualMuestro){

		// The banner starts at y -15 and moves to y 0 at speed 20. On arrival iTween calls
		// caminoSegunPunto on this object by name, so renaming that method silently breaks the
		// sequence.
		logroMostrar = Instantiate (prefabLogro, new Vector3 (0, -15, 0), Quaternion.identity) as GameObject;
		logroMostrar.GetComponent<CambiarSprte> ().muestro_logro (cualMuestro);
		iTween.MoveTo (logroMostrar,iTween.Hash("y",0,"easeType","linear","delay",0,"speed",20,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
		// These run at once, before the banner has finished moving.
		main.guardoDatos ();
		actualizo_datos ();
	}

	/// <summary>
	/// Runs when the banner arrives: plays the effect, and removes it and the banner after 2
	/// seconds, as the banner's move back to y -15 starts.
	/// </summary>
	void caminoSegunPunto(){

		particleLogro = Instantiate (Resources.Load ("efecto1"), new Vector3 (0, 0, 0), Quaternion.identity) as  GameObject;
		if (main.sonido) {
			particleLogro.GetComponent<AudioSource>().Play();	
		}
		// particleLogro holds only the latest effect, so each effect is also removed on its own
		// after 2 seconds, even when a second one has started meanwhile.
		Destroy (particleLogro, 2);
		// Invoke finds eliminoParticle by its name string, so renaming it stops the cleanup
		// without any error.
		Invoke ("eliminoParticle",2);
		iTween.MoveTo (logroMostrar,iTween.Hash("y",-15,"easeType","linear","delay",2,"speed",20,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
	}

	void eliminoParticle(){
		Destroy (logroMostrar);
		Destroy (particleLogro);
	}

	void seguntengoMuestro(){
		// Every heroesSi image is hidden first, so only the heroes that the level check turns back
		// on stay visible.
		seteo_Personajes ();
		// A slot outside 1 to 6 leaves all heroes hidden and the upgrade objects as they were.
		switch (main.jugandoSlot) {
		case 1:
			segunNivelMaximojugador ();
			// Only slot 1 logs its upgrade array, in the form "|1|0|1".
			Debug.Log(muestroDatos(main.UpgradePartida1));
			segunDatosRegrezo (main.UpgradePartida1,updateSi,updateNo);
			break;
		case 2:
			segunNivelMaximojugador ();
			segunDatosRegrezo (main.UpgradePartida2,updateSi,updateNo);
			break;
		case 3:
			segunNivelMaximojugador ();
			segunDatosRegrezo (main.UpgradePartida3,updateSi,updateNo);
			break;
		case 4:
			segunNivelMaximojugador ();
			segunDatosRegrezo (main.UpgradePartida4,updateSi,updateNo);
			break;
		case 5:
			segunNivelMaximojugador ();
			segunDatosRegrezo (main.UpgradePartida5,updateSi,updateNo);
			break;
		case 6:
			segunNivelMaximojugador ();
			segunDatosRegrezo (main.UpgradePartida6,updateSi,updateNo);
			break;
		}
	
	}

	void seteo_Personajes(){
		for (int i = 0; i < heroesSi.Length; i++) {
			heroesSi [i].enabled = false;
		}
	}

	/// <summary>
	/// Unlocks heroes by the active slot's best level. Heroes 0 to 5 unlock at 0 or more, 6 at 7, 7
	/// at 10, 8 at 13, 9 at 15, 10 at 18, and 11 at 20 or more. For example, level 14 shows heroes
	/// 0 to 8. Heroes above the threshold are left as they are.
	/// </summary>
	void segunNivelMaximojugador(){

		switch(main.jugandoSlot){
		case 1:
			// Each deeper check runs only when the one above it passed. The hero arrays need at
			// least 6 entries for any level of 0 or more, and 12 once the level passes 19.
			if (main.nivelMaxPartida1 >= 0) {
				heroesSi [0].enabled = true;
				heroesSi [1].enabled = true;
				heroesSi [2].enabled = true;
				heroesSi [3].enabled = true;
				heroesSi [4].enabled = true;
				heroesSi [5].enabled = true;
				heroesNo [0].enabled = false;
				heroesNo [1].enabled = false;
				heroesNo [2].enabled = false;
				heroesNo [3].enabled = false;
				heroesNo [4].enabled = false;
				heroesNo [5].enabled = false;
				if (main.nivelMaxPartida1 >= 7) {
					heroesSi [6].enabled = true;
					heroesNo [6].enabled = false;
					if (main.nivelMaxPartida1 >= 10) {
						heroesSi [7].enabled = true;
						heroesNo [7].enabled = false;
						if (main.nivelMaxPartida1 >= 13) {
							heroesSi [8].enabled = true;
							heroesNo [8].enabled = false;
							if (main.nivelMaxPartida1 >= 15) {
								heroesSi [9].enabled = true;
								heroesNo [9].enabled = false;
								if (main.nivelMaxPartida1 >= 18) {
									heroesSi [10].enabled = true;
									heroesNo [10].enabled = false;
									// Because the test is greater than 19, hero 11 needs level 20
									// or more.
									if (main.nivelMaxPartida1 > 19) {
										heroesSi [11].enabled = true;
										heroesNo [11].enabled = false;
									}
								}
							}
						}
					}
				}
			}
			break;
		case 2:
			if (main.nivelMaxPartida2 >= 0) {
				heroesSi [0].enabled = true;
				heroesSi [1].enabled = true;
				heroesSi [2].enabled = true;
				heroesSi [3].enabled = true;
				heroesSi [4].enabled = true;
				heroesSi [5].enabled = true;
				heroesNo [0].enabled = false;
				heroesNo [1].enabled = false;
				heroesNo [2].enabled = false;
				heroesNo [3].enabled = false;
				heroesNo [4].enabled = false;
				heroesNo [5].enabled = false;
				if (main.nivelMaxPartida2 >= 7) {
					heroesSi [6].enabled = true;
					heroesNo [6].enabled = false;
					if (main.nivelMaxPartida2 >= 10) {
						heroesSi [7].enabled = true;
						heroesNo [7].enabled = false;
						if (main.nivelMaxPartida2 >= 13) {
							heroesSi [8].enabled = true;
							heroesNo [8].enabled = false;
							if (main.nivelMaxPartida2 >= 15) {
								heroesSi [9].enabled = true;
								heroesNo [9].enabled = false;
								if (main.nivelMaxPartida2 >= 18) {
									heroesSi [10].enabled = true;
									heroesNo [10].enabled = false;
									if (main.nivelMaxPartida2 > 19) {
										heroesSi [11].enabled = true;
										heroesNo [11].enabled = false;
										}
								}
							}
						}
					}
				}
			}
			break;
		case 3:
			if (main.nivelMaxPartida3 >= 0) {
				heroesSi [0].enabled = true;
				heroesSi [1].enabled = true;
				heroesSi [2].enabled = true;
				heroesSi [3].enabled = true;
				heroesSi [4].enabled = true;
				heroesSi [5].enabled = true;
				heroesNo [0].enabled = false;
				heroesNo [1].enabled = false;
				heroesNo [2].enabled = false;
				heroesNo [3].enabled = false;
				heroesNo [4].enabled = false;
				heroesNo [5].enabled = false;
				if (main.nivelMaxPartida3 >= 7) {
					heroesSi [6].enabled = true;
					heroesNo [6].enabled = false;
					if (main.nivelMaxPartida3 >= 10) {
						heroesSi [7].enabled = true;
						heroesNo [7].enabled = false;
						if (main.nivelMaxPartida3 >= 13) {
							heroesSi [8].enabled = true;
							heroesNo [8].enabled = false;
							if (main.nivelMaxPartida3 >= 15) {
								heroesSi [9].enabled = true;
								heroesNo [9].enabled = false;
								if (main.nivelMaxPartida3 >= 18) {
									heroesSi [10].enabled = true;
									heroesNo [10].enabled = false;
									if (main.nivelMaxPartida3 > 19) {
										heroesSi [11].enabled = true;
										heroesNo [11].enabled = false;
										}
								}
							}
						}
					}
				}
			}
			break;
		case 4:
			if (main.nivelMaxPartida4 >= 0) {
				heroesSi [0].enabled = true;
				heroesSi [1].enabled = true;
				heroesSi [2].enabled = true;
				heroesSi [3].enabled = true;
				heroesSi [4].enabled = true;
				heroesSi [5].enabled = true;
				heroesNo [0].enabled = false;
				heroesNo [1].enabled = false;
				heroesNo [2].enabled = false;
				heroesNo [3].enabled = false;
				heroesNo [4].enabled = false;
				heroesNo [5].enabled = false;
				if (main.nivelMaxPartida4 >= 7) {
					heroesSi [6].enabled = true;
					heroesNo [6].enabled = false;
					if (main.nivelMaxPartida4 >= 10) {
						heroesSi [7].enabled = true;
						heroesNo [7].enabled = false;
						if (main.nivelMaxPartida4 >= 13) {
							heroesSi [8].enabled = true;
							heroesNo [8].enabled = false;
							if (main.nivelMaxPartida4 >= 15) {
								heroesSi [9].enabled = true;
								heroesNo [9].enabled = false;
								if (main.nivelMaxPartida4 >= 18) {
									heroesSi [10].enabled = true;
									heroesNo [10].enabled = false;
									if (main.nivelMaxPartida4 > 19) {
										heroesSi [11].enabled = true;
										heroesNo [11].enabled = false;
										}
								}
							}
						}
					}
				}
			}
			break;
		case 5:
			if (main.nivelMaxPartida5 >= 0) {
				heroesSi [0].enabled = true;
				heroesSi [1].enabled = true;
				heroesSi [2].enabled = true;
				heroesSi [3].enabled = true;
				heroesSi [4].enabled = true;
				heroesSi [5].enabled = true;
				heroesNo [0].enabled = false;
				heroesNo [1].enabled = false;
				heroesNo [2].enabled = false;
				heroesNo [3].enabled = false;
				heroesNo [4].enabled = false;
				heroesNo [5].enabled = false;
				if (main.nivelMaxPartida5 >= 7) {
					heroesSi [6].enabled = true;
					heroesNo [6].enabled = false;
					if (main.nivelMaxPartida5 >= 10) {
						heroesSi [7].enabled = true;
						heroesNo [7].enabled = false;
						if (main.nivelMaxPartida5 >= 13) {
							heroesSi [8].enabled = true;
							heroesNo [8].enabled = false;
							if (main.nivelMaxPartida5 >= 15) {
								heroesSi [9].enabled = true;
								heroesNo [9].enabled = false;
								if (main.nivelMaxPartida5 >= 18) {
									heroesSi [10].enabled = true;
									heroesNo [10].enabled = false;
									if (main.nivelMaxPartida5 > 19) {
										heroesSi [11].enabled = true;
										heroesNo [11].enabled = false;
										}
								}
							}
						}
					}
				}
			}
			break;
		case 6:
			if (main.nivelMaxPartida6 >= 0) {
				heroesSi [0].enabled = true;
				heroesSi [1].enabled = true;
				heroesSi [2].enabled = true;
				heroesSi [3].enabled = true;
				heroesSi [4].enabled = true;
				heroesSi [5].enabled = true;
				heroesNo [0].enabled = false;
				heroesNo [1].enabled = false;
				heroesNo [2].enabled = false;
				heroesNo [3].enabled = false;
				heroesNo [4].enabled = false;
				heroesNo [5].enabled = false;
				if (main.nivelMaxPartida6 >= 7) {
					heroesSi [6].enabled = true;
					heroesNo [6].enabled = false;
					if (main.nivelMaxPartida6 >= 10) {
						heroesSi [7].enabled = true;
						heroesNo [7].enabled = false;
						if (main.nivelMaxPartida6 >= 13) {
							heroesSi [8].enabled = true;
							heroesNo [8].enabled = false;
							if (main.nivelMaxPartida6 >= 15) {
								heroesSi [9].enabled = true;
								heroesNo [9].enabled = false;
								if (main.nivelMaxPartida6 >= 18) {
									heroesSi [10].enabled = true;
									heroesNo [10].enabled = false;
									if (main.nivelMaxPartida6 > 19) {
										heroesSi [11].enabled = true;
										heroesNo [11].enabled = false;
										}
								}
							}
						}
					}
				}
			}
			break;
		}
	}

	/// <summary>
	/// Buys the upgrade at upSeleccionada for the active slot if enough stars are left. For
	/// example, with 10 stars won, 3 spent and a cost of 4: 7 are available, the entry becomes 1,
	/// spent becomes 7 and the display then shows 3.
	/// </summary>
	public void comproUpgrade(){
		switch (main.jugandoSlot) {
		case 1:
			int estrellasDisponibles = main.estrellasGanadasPartida1 - main.estrellasGastadasPartida1;
			// Equal amounts are enough to buy: with 4 available and a cost of 4, the purchase goes
			// through and leaves 0.
			if (estrellasDisponibles >= costoSeleccion) {
				// An index outside the array throws here, before any stars are spent.
				main.UpgradePartida1 [upSeleccionada] = 1;
				main.estrellasGastadasPartida1 = main.estrellasGastadasPartida1 + costoSeleccion;
				// Only a purchase costing exactly 4 adds one to the slot's achievement counter 17.
				if(costoSeleccion==4){
					seteoLogro (17);
				}
				// The visuals and texts are redrawn from the values just changed, so the bought
				// upgrade shows updateSi and the star count drops.
				seguntengoMuestro ();
				actualizo_datos ();
				// seteoAnada and guardoDatos run only after the slot fields have changed, so both
				// see the new purchase.
				main.seteoAnada();
				main.guardoDatos ();
				muestroParticulas(pocisionParticula);
			} else {
				// With too few stars nothing changes apart from this log line.
				Debug.Log ("No tienes money gil");
			}
			break;
		case 2:
			estrellasDisponibles = main.estrellasGanadasPartida2 - main.estrellasGastadasPartida2;
			if (estrellasDisponibles >= costoSeleccion) {
				main.UpgradePartida2 [upSeleccionada] = 1;
				main.estrellasGastadasPartida2 = main.estrellasGastadasPartida2 + costoSeleccion;
				if(costoSeleccion==4){
					seteoLogro (17);
				}
				seguntengoMuestro ();
				actualizo_datos ();
				main.seteoAnada();
				main.guardoDatos ();
				muestroParticulas(pocisionParticula);
			} else {
				Debug.Log ("No tienes money gil");
			}
			break;
		case 3:
			estrellasDisponibles = main.estrellasGanadasPartida3 - main.estrellasGastadasPartida3;
			if (estrellasDisponibles >= costoSeleccion) {
				main.UpgradePartida3 [upSeleccionada] = 1;
				main.estrellasGastadasPartida3 = main.estrellasGastadasPartida3 + costoSeleccion;
				if(costoSeleccion==4){
					seteoLogro (17);
				}
				seguntengoMuestro ();
				actualizo_datos ();
				main.seteoAnada();
				main.guardoDatos ();
				muestroParticulas(pocisionParticula);
			} else {
				Debug.Log ("No tienes money gil");
			}
			break;
		case 4:
			estrellasDisponibles = main.estrellasGanadasPartida4 - main.estrellasGastadasPartida4;
			if (estrellasDisponibles >= costoSeleccion) {
				main.UpgradePartida4 [upSeleccionada] = 1;
				main.estrellasGastadasPartida4 = main.estrellasGastadasPartida4 + costoSeleccion;
				if(costoSeleccion==4){
					seteoLogro (17);
				}
				seguntengoMuestro ();
				actualizo_datos ();
				main.seteoAnada();
				main.guardoDatos ();
				muestroParticulas(pocisionParticula);
			} else {
				Debug.Log ("No tienes money gil");
			}
			break;
		case 5:
			estrellasDisponibles = main.estrellasGanadasPartida5 - main.estrellasGastadasPartida5;
			if (estrellasDisponibles >= costoSeleccion) {
				main.UpgradePartida5 [upSeleccionada] = 1;
				main.estrellasGastadasPartida5 = main.estrellasGastadasPartida5 + costoSeleccion;
				if(costoSeleccion==4){
					seteoLogro (17);
				}
				seguntengoMuestro ();
				actualizo_datos ();
				main.seteoAnada();
				main.guardoDatos ();
				muestroParticulas(pocisionParticula);
			} else {
				Debug.Log ("No tienes money gil");
			}
			break;
		case 6:
			estrellasDisponibles = main.estrellasGanadasPartida6 - main.estrellasGastadasPartida6;
			if (estrellasDisponibles >= costoSeleccion) {
				main.UpgradePartida6 [upSeleccionada] = 1;
				main.estrellasGastadasPartida6 = main.estrellasGastadasPartida6 + costoSeleccion;
				if(costoSeleccion==4){
					seteoLogro (17);
				}
				seguntengoMuestro ();
				actualizo_datos ();
				main.seteoAnada();
				main.guardoDatos ();
				muestroParticulas(pocisionParticula);
			} else {
				Debug.Log ("No tienes money gil");
			}
			break;
		}
	}

	/// <summary>
	/// Adds cantidad (1 by default) to counter indice in the active slot's achievement array, then
	/// calls main.fijarmeLogros. A negative cantidad lowers the counter. For a slot outside 1 to 6,
	/// neither step happens.
	/// </summary>
	public void seteoLogro(int indice , int cantidad = 1){
		switch (main.jugandoSlot) {
		case 1:
			main.logrosPartida1 [indice] = main.logrosPartida1 [indice] + cantidad;
			main.fijarmeLogros();
			break;
		case 2:
			main.logrosPartida2 [indice] = main.logrosPartida2 [indice] + cantidad;
			main.fijarmeLogros();
			break;
		case 3:
			main.logrosPartida3 [indice] = main.logrosPartida3 [indice] + cantidad;
			main.fijarmeLogros();
			break;
		case 4:
			main.logrosPartida4 [indice] = main.logrosPartida4 [indice] + cantidad;
			main.fijarmeLogros();
			break;
		case 5:
			main.logrosPartida5 [indice] = main.logrosPartida5 [indice] + cantidad;
			main.fijarmeLogros();
			break;
		case 6:
			main.logrosPartida6 [indice] = main.logrosPartida6 [indice] + cantidad;
			main.fijarmeLogros();
			break;
		}
	}

	/// <summary>
	/// The click sound plays first, so it plays even when there is nothing to reset.
	/// </summary>
	public void resetearUpgrades(){
		main.sonidoClic ();
		switch (main.jugandoSlot) {
		case 1:
			// When no stars have been spent there is nothing to undo, and the empty branch skips
			// the reset, the redraw and the particles.
			if (main.estrellasGastadasPartida1 == 0) {
			}else{
				// Every upgrade returns to 0. Setting spent to 0 refunds all of it, because
				// available stars are won minus spent: with 10 won and 7 spent, 10 become
				// available.
				main.UpgradePartida1 = reseteo (main.UpgradePartida1);
				main.estrellasGastadasPartida1 = 0;
				actualizo_datos ();
				seguntengoMuestro ();
				main.seteoAnada();
				main.guardoDatos ();
				// The effect plays at fixed x -6 and y 4.5, keeping the particle system's current
				// z.
				muestroParticulas(new Vector3(-6,4.5f,particulas.transform.position.z));	
			}
			break;
		case 2:
			if (main.estrellasGastadasPartida2 == 0) {
			}else{
				main.UpgradePartida2 = reseteo (main.UpgradePartida2);
				main.estrellasGastadasPartida2 = 0;
				actualizo_datos ();
				seguntengoMuestro ();
				main.seteoAnada ();
				main.guardoDatos ();
				muestroParticulas(new Vector3(-6,4.5f,particulas.transform.position.z));
			}
			break;
		case 3:
			if (main.estrellasGastadasPartida3 == 0) {
			}else{
				main.UpgradePartida3 = reseteo (main.UpgradePartida3);
				main.estrellasGastadasPartida3 = 0;
				actualizo_datos ();
				seguntengoMuestro ();
				main.seteoAnada();
				main.guardoDatos ();
				muestroParticulas(new Vector3(-6,4.5f,particulas.transform.position.z));
			}
			break;
		case 4:
			if (main.estrellasGastadasPartida4 == 0) {
			}else{
				main.UpgradePartida4 = reseteo (main.UpgradePartida4);
				main.estrellasGastadasPartida4 = 0;
				actualizo_datos ();
				seguntengoMuestro ();
				main.seteoAnada();
				main.guardoDatos ();
				muestroParticulas(new Vector3(-6,4.5f,particulas.transform.position.z));
			}
			break;
		case 5:
			if (main.estrellasGastadasPartida5 == 0) {
			}else{
				main.UpgradePartida5 = reseteo (main.UpgradePartida5);
				main.estrellasGastadasPartida5 = 0;
				actualizo_datos ();
				seguntengoMuestro ();
				main.seteoAnada();
				main.guardoDatos ();
				muestroParticulas(new Vector3(-6,4.5f,particulas.transform.position.z));
			}
			break;
		case 6:
			if (main.estrellasGastadasPartida6 == 0) {
			}else{
				main.UpgradePartida6 = reseteo (main.UpgradePartida6);
				main.estrellasGastadasPartida6 = 0;
				actualizo_datos ();
				seguntengoMuestro ();
				main.seteoAnada();
				main.guardoDatos ();
				muestroParticulas(new Vector3(-6,4.5f,particulas.transform.position.z));
			}
			break;
		}
	}

	/// <summary>
	/// Moves the single shared particle system and restarts it there, so a new call takes over any
	/// effect still playing. The sound plays only when main.sonido is set.
	/// </summary>
	void muestroParticulas(Vector3 pocision){
		particulas.transform.position = pocision;
		particulas.Play ();
		if (main.sonido) {
			sonidoParticula.Play ();
		}
	}

	/// <summary>
	/// Zeroes the array in place and returns the same array object, so the caller's field already
	/// holds the zeros before any assignment. An empty array comes back unchanged.
	/// </summary>
	int[] reseteo(int[] ArrayDatos){
		for (int i = 0; i < ArrayDatos.Length; i++) {
			ArrayDatos[i] = 0;
		}

		return ArrayDatos;
	}

	/// <summary>
	/// Builds a string with a bar before each value: [1,0,1] gives "|1|0|1", and an empty array
	/// gives an empty string.
	/// </summary>
	string muestroDatos(int[] ArrayDatos2){
		string txt = string.Empty;

		for (int i = 0; i < ArrayDatos2.Length; i++) {
			txt = txt + "|" + ArrayDatos2[i].ToString();
		}
		return txt;
	}

	/// <summary>
	/// Loops over ArrayDatos, showing Arraytipo[i] for nonzero values and Arraytipo2[i] for 0. Any
	/// exception at an index, such as an object array shorter than ArrayDatos or a missing entry,
	/// is caught and that index is skipped while the loop goes on.
	/// </summary>
	public void segunDatosRegrezo(int[] ArrayDatos,GameObject[] Arraytipo,GameObject[] Arraytipo2){
		for (int i = 0; i < ArrayDatos.Length;i++) {
			try{
				if (ArrayDatos[i] == 0) {
					Arraytipo[i].SetActive(false);
					Arraytipo2[i].SetActive(true);
				} else {
					Arraytipo[i].SetActive(true);
					Arraytipo2[i].SetActive(false);
				}


			}catch{
			}
		}
	}

	/// <summary>
	/// Reached only through Invoke by name from irMapa.
	/// </summary>
	void cargoMapa(){
		navegarMapa.OnCLik ();
	}

	/// <summary>
	/// Only shows the button that matches the current main.sonido value; it does not change that
	/// value.
	/// </summary>
	public void me_fijoSonido(){
		if (main.sonido) {
			btn_sonidoOff.SetActive(false);
			btn_sonidoOn.SetActive(true);
		}else{
			btn_sonidoOff.SetActive(true);
			btn_sonidoOn.SetActive(false);
		}
	}

	/// <summary>
	/// Both branches end by calling main.fijoMusicaUpgrades, after the button that matches
	/// main.musica has been shown.
	/// </summary>
	public void me_fijoMusica(){
		if (main.musica) {
			btn_musicaOff.SetActive(false);
			btn_musicaOn.SetActive(true);
			main.fijoMusicaUpgrades();
		}else{
			btn_musicaOff.SetActive(true);
			btn_musicaOn.SetActive(false);
			main.fijoMusicaUpgrades();
		}
	}

	/// <summary>
	/// Plays the closing sound and sets the gate and logo animator bools.
	/// </summary>
	void cambioEstadoPorton1 (){
		main.sonidoPortonCierra ();
		Porton.SetBool ("PuestaEstado",true);
		Porton2.SetBool ("PuestaEstado",true);
		logo.SetBool ("Peteco",true);
	}
	/// <summary>
	/// The click sound plays and the gates start closing now; cargoMapa runs 4 seconds later and
	/// hands over to navegarMapa.OnCLik.
	/// </summary>
	public void irMapa(){
		main.sonidoClic ();
		Invoke ("cargoMapa",4);
		cambioEstadoPorton1 ();
		Debug.Log ("Ir Mapa");
	}

	/// <summary>
	/// Writes the active slot's best level, mana and remaining stars to the texts. For example, 12
	/// won and 5 spent shows 7. For a slot outside 1 to 6 the texts keep their old values.
	/// </summary>
	void actualizo_datos(){
		int resta = 0;
		switch (main.jugandoSlot) {
		case 1:
			nivelMejor.text = main.nivelMaxPartida1.ToString();
			manaCantidad.text = main.manaPartida1.ToString ();
			resta = main.estrellasGanadasPartida1 - main.estrellasGastadasPartida1;
			estrellasCantidad.text = resta.ToString ();
			break;
		case 2:
			nivelMejor.text = main.nivelMaxPartida2.ToString();
			manaCantidad.text = main.manaPartida2.ToString ();
			resta = main.estrellasGanadasPartida2 - main.estrellasGastadasPartida2;
			estrellasCantidad.text = resta.ToString ();
			break;
		case 3:
			nivelMejor.text = main.nivelMaxPartida3.ToString();
			manaCantidad.text = main.manaPartida3.ToString ();
			resta = main.estrellasGanadasPartida3 - main.estrellasGastadasPartida3;
			estrellasCantidad.text = resta.ToString ();
			break;
		case 4:
			nivelMejor.text = main.nivelMaxPartida4.ToString();
			manaCantidad.text = main.manaPartida4.ToString ();
			resta = main.estrellasGanadasPartida4 - main.estrellasGastadasPartida4;
			estrellasCantidad.text = resta.ToString ();
			break;
		case 5:
			nivelMejor.text = main.nivelMaxPartida5.ToString();
			manaCantidad.text = main.manaPartida5.ToString ();
			resta = main.estrellasGanadasPartida5 - main.estrellasGastadasPartida5;
			estrellasCantidad.text = resta.ToString ();
			break;
		case 6:
			nivelMejor.text = main.nivelMaxPartida6.ToString();
			manaCantidad.text = main.manaPartida6.ToString ();
			resta = main.estrellasGanadasPartida6 - main.estrellasGastadasPartida6;
			estrellasCantidad.text = resta.ToString ();
			break;
		}
	}

	/// <summary>
	/// Brings the screen's controls in with staggered delays: data, title and the active sound and
	/// music buttons at 1.9 s, reset at 2.5 s, back at 2.9 s and done at 3.1 s.
	/// </summary>
	void botonesSonidos(){
		iTween.MoveTo(datosMirar,iTween.Hash("y",5,"easeType","easeInOutExpo","delay",1.9));
		iTween.MoveTo(btn_atras,iTween.Hash("y",-4.3f,"easeType","easeInOutExpo","delay",2.9));
		iTween.MoveTo(titulo,iTween.Hash("y",4.8f,"easeType","easeInOutExpo","delay",1.9));
		iTween.MoveTo(reset,iTween.Hash("y",4.3f,"easeType","easeInOutExpo","delay",2.5));
		iTween.MoveTo(done,iTween.Hash("y",4.3f,"easeType","easeInOutExpo","delay",3.1));
		if (main.sonido) {
			iTween.MoveTo(btn_sonidoOn,iTween.Hash("y",4.3f,"easeType","easeInOutExpo","delay",1.9));
			// The inactive button of each pair is placed at y 4.3 directly, without a tween.
			// Assigning a Vector2 to the position also sets its z to 0.
			btn_sonidoOff.transform.position = new Vector2(btn_sonidoOff.transform.position.x,4.3f);
		} else {
			iTween.MoveTo(btn_sonidoOff,iTween.Hash("y",4.3f,"easeType","easeInOutExpo","delay",1.9));
			btn_sonidoOn.transform.position = new Vector2(btn_sonidoOn.transform.position.x, 4.3f);
		}
		if (main.musica) {
			iTween.MoveTo(btn_musicaOn,iTween.Hash("y",4.3f,"easeType","easeInOutExpo","delay",1.9));
			btn_musicaOff.transform.position = new Vector2(btn_musicaOff.transform.position.x,4.3f);
		} else {
			iTween.MoveTo(btn_musicaOff,iTween.Hash("y",4.3f,"easeType","easeInOutExpo","delay",1.9));
			btn_musicaOn.transform.position = new Vector2(btn_musicaOn.transform.position.x, 4.3f);
		}
	}

	/// <summary>
	/// Plays the opening sound and clears the animators' bools.
	/// </summary>
	void cambioEstadoPorton2 (){
		main.sonidoPortonAbre ();
		Porton.SetBool ("Peteco",false);
		Porton2.SetBool ("Peteco",false);
		logo.SetBool ("Peteco",false);
	}

	// Use this for initialization
	void Start () {
		// Texts are filled first. The gates open after 0.5 s, while the tweens set up by
		// botonesSonidos wait at least 1.9 s.
		main.estadoVentana = 5;
		actualizo_datos ();
		Invoke ("cambioEstadoPorton2",0.5f);
		main.paroMusicaMapa();
		main.pongoMusicaUpgrade ();
		botonesSonidos ();
		// The button visibility is fixed after the tweens are scheduled, and the hero and upgrade
		// visuals are drawn last from the active slot's data.
		me_fijoSonido();
		me_fijoMusica();
		seguntengoMuestro ();
	}

	// Update is called once per frame
	void Update () {
	
	}
}
