/*
 * Drives a ranged unit. While a trigger overlap reports a living character of the opposite side,
 * OnTriggerStay2D stores it as the target and calls envioFlecha on the parent's CharacterEstado.
 * Meanwhile Update counts frames until a cooldown chosen by upgrade runs out, then spawns a
 * projectile prefab stamped with that level. A Projectil that kills the target sets
 * contrarioMuerto, and the next Update turns the flag back into walking. Losing the target, an
 * exception or a collider leaving the trigger also returns the unit to walking through
 * ContinuoCaminando.
 */
using UnityEngine;

public class CharactereDistancia : MonoBehaviour {

	/// <summary>
	/// Side flag. Targets must carry the opposite Malo value, and a Malo shooter always fires
	/// projectil[0] whatever the distance.
	/// </summary>
	public bool Malo;
	public CharacterEstado characterEstado;
	public bool atacando;
	public Transform cordenadas;
	/// <summary>
	/// For the non-Malo shooter these are prefabs by range band: 0 beyond 6 units, 1 for (4,6], 2
	/// for (2,4] and 3 for (0,2].
	/// </summary>
	public GameObject[] projectil;
	/// <summary>
	/// Selects the cooldown case in Update, 1 to 4; any other value fires nothing.
	/// Script_parent.sacoCirculo2 raises it, and so does ScriptAumentoTower when its tipo is 2.
	/// </summary>
	public int upgrade=1;
	public int nivel_upgrade;
	/// <summary>
	/// Update calls since the last shot. Because it counts frames, the real cooldown depends on
	/// frame rate.
	/// </summary>
	private int contador;
	/// <summary>
	/// Set by Projectil when its hit drops the target's vida to zero or below.
	/// </summary>
	public bool contrarioMuerto;
	/// <summary>
	/// Current target, written by OnTriggerStay2D. It stays null until the first qualifying
	/// overlap, so until then Update throws, falls into its catch and keeps walking.
	/// </summary>
	private GameObject projectilCordenada;
	/// <summary>
	/// Passed to envioFlecha on each overlap. The band of the last non-Malo shot sets it: 4 above 2
	/// units, 3 for (1,2] and 0 for (0,1].
	/// </summary>
	private int tipo=4;
	
	// Use this for initialization
	void Start () {
		// Seeds upgrade from the parent's levelCharacter, overriding the inspector default of 1.
		nivel_upgrade=gameObject.GetComponentInParent<CharacterEstado>().levelCharacter;
		upgrade=nivel_upgrade;
	}
	
	// Update is called once per frame
	void Update () {
		// Does nothing while paused or once the parent's state is 6, the value Projectil assigns
		// on a kill.
		if (gameObject.GetComponentInParent<CharacterEstado>().enPause || gameObject.GetComponentInParent<CharacterEstado>().estadof == 6) {				
						
		} else {
			// Consumes the kill flag once, so walking resumes a single time per kill.
			if (contrarioMuerto) {
				atacando=false;
				this.characterEstado.ContinuoCaminando();
				contrarioMuerto=false;
			}
			// States 5, 2 and 1 suspend firing. The kill flag above is still handled in those
			// states.
			if (gameObject.GetComponentInParent<CharacterEstado>().estadof == 5 || gameObject.GetComponentInParent<CharacterEstado>().estadof == 2 || gameObject.GetComponentInParent<CharacterEstado>().estadof == 1) {
				
			}else{
			
			
			// Cooldown per level is 60, 50, 35 or 25 frames. Example: at level 3 and 60 frames per
			// second a shot leaves about every 0.58 s.
			switch (upgrade) {
			case 1:				

				
				// An inactive target ends the attack. A null target throws, and the catch does the
				// same.
				try {
					if (projectilCordenada.activeSelf) {
						
						contador++;
						if (contador >= 60) {
							if (Malo) {
								contador = 0;
								gameObject.GetComponentInParent<CharacterEstado>().sonidoFlechaso();
								(Instantiate (projectil [0], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
							} else {
								gameObject.GetComponentInParent<CharacterEstado>().sonidoFlechaso();
								// Horizontal gap from this object's transform to the target,
								// positive when the target lies further along +x. Example: target
								// at x 7.5 and shooter at x 3 give 4.5, which selects
								// projectil[1].
								float distancia = projectilCordenada.transform.position.x - gameObject.GetComponentInParent<Transform> ().position.x;
								contador = 0;
								// A gap of 0 or less matches no band: the sound plays and the
								// counter resets, but no projectile spawns.
								if (distancia > 6) {
									(Instantiate (projectil [0], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
 
									tipo = 4;
 
								} else if (distancia <= 6 && distancia > 4) {
 
									(Instantiate (projectil [1], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
 
									tipo=4;
								} else if (distancia <= 4 && distancia > 2) {
 
									(Instantiate (projectil [2], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=4;
								} else if (distancia <= 2 && distancia > 1) {
 
									(Instantiate (projectil [3], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									// tipo affects the next envioFlecha call from OnTriggerStay2D,
									// not this shot.
									tipo=3;
								} else if (distancia <= 1 && distancia > 0) {
									(Instantiate (projectil [3], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=0;
								}
							}									
						}
					} else {
						atacando = false;
						this.characterEstado.ContinuoCaminando();
						
					}
				} catch {
					atacando = false;
					this.characterEstado.ContinuoCaminando();
				}
				
				break;
			// Same logic as case 1 with a 50-frame cooldown. Each level carries its own copy of
			// the band table, so an edit to one case does not reach the others.
			case 2:
				
				try {
					if (projectilCordenada.activeSelf) {
						
						contador++;
						if (contador >= 50) {
							if (Malo) {
								contador = 0;
								gameObject.GetComponentInParent<CharacterEstado>().sonidoFlechaso();
								(Instantiate (projectil [0], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
							} else {
								gameObject.GetComponentInParent<CharacterEstado>().sonidoFlechaso();
								float distancia = projectilCordenada.transform.position.x - gameObject.GetComponentInParent<Transform> ().position.x;
								contador = 0;
								if (distancia > 6) {
									(Instantiate (projectil [0], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo = 4;
									
								} else if (distancia <= 6 && distancia > 4) {
									
									(Instantiate (projectil [1], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									
									tipo=4;
								} else if (distancia <= 4 && distancia > 2) {
									
									(Instantiate (projectil [2], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=4;
								} else if (distancia <= 2 && distancia > 1) {
									
									(Instantiate (projectil [3], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=3;
								} else if (distancia <= 1 && distancia > 0) {
									(Instantiate (projectil [3], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=0;
								}
							}
						}
					} else {
						atacando = false;
						this.characterEstado.ContinuoCaminando();
						
					}
				
				
				} catch {
					
					atacando = false;
					this.characterEstado.ContinuoCaminando();
				}
				break;
			// Level 3 uses a 35-frame cooldown; the rest matches case 1.
			case 3:				
				
				try {
					if (projectilCordenada.activeSelf) {
						
						contador++;
						if (contador >= 35) {
							if (Malo) {
								contador = 0;
								gameObject.GetComponentInParent<CharacterEstado>().sonidoFlechaso();
								(Instantiate (projectil [0], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
							} else {
								gameObject.GetComponentInParent<CharacterEstado>().sonidoFlechaso();
								float distancia = projectilCordenada.transform.position.x - gameObject.GetComponentInParent<Transform> ().position.x;
								contador = 0;
								if (distancia > 6) {
									(Instantiate (projectil [0], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
 
									tipo = 4;
 
								} else if (distancia <= 6 && distancia > 4) {
 
									(Instantiate (projectil [1], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
 
									tipo=4;
								} else if (distancia <= 4 && distancia > 2) {
 
									(Instantiate (projectil [2], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=4;
								} else if (distancia <= 2 && distancia > 1) {
 
									(Instantiate (projectil [3], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=3;
								} else if (distancia <= 1 && distancia > 0) {
									(Instantiate (projectil [3], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=0;
								}
							}
						}
					} else {
						atacando = false;
						this.characterEstado.ContinuoCaminando();
						
					}
				} catch {
					atacando = false;
					this.characterEstado.ContinuoCaminando();
				}
				
				break;
			// Level 4 uses a 25-frame cooldown; the rest matches case 1.
			case 4:				
				
				try {
					if (projectilCordenada.activeSelf) {
						
						contador++;
						if (contador >= 25) {
							if (Malo) {
								contador = 0;
								gameObject.GetComponentInParent<CharacterEstado>().sonidoFlechaso();
								(Instantiate (projectil [0], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
							} else {
								gameObject.GetComponentInParent<CharacterEstado>().sonidoFlechaso();
								float distancia = projectilCordenada.transform.position.x - gameObject.GetComponentInParent<Transform> ().position.x;
								contador = 0;
								if (distancia > 6) {
									(Instantiate (projectil [0], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
 
									tipo = 4;
 
								} else if (distancia <= 6 && distancia > 4) {
 
									(Instantiate (projectil [1], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
 
									tipo=4;
								} else if (distancia <= 4 && distancia > 2) {
									
									(Instantiate (projectil [2], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=4;
								} else if (distancia <= 2 && distancia > 1) {
									
									(Instantiate (projectil [3], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=3;
								} else if (distancia <= 1 && distancia > 0) {
									(Instantiate (projectil [3], transform.position, Quaternion.identity) as GameObject).GetComponent<Projectil> ().dat = upgrade;
									tipo=0;
								}
							}
									
						}
					} else {
						atacando = false;
						this.characterEstado.ContinuoCaminando();
						
					}
				} catch {
					atacando = false;
					this.characterEstado.ContinuoCaminando();
				}
				break;				
			}
		}
		}
	}
	
	
	
	/// <summary>
	/// Any collider leaving the trigger resumes walking, whether or not it was the target.
	/// </summary>
	void OnTriggerExit2D(Collider2D colision) {
		
		characterEstado.ContinuoCaminando();
	}
	
	
	/// <summary>
	/// Runs every physics step during an overlap. While the conditions hold, the target is
	/// refreshed and envioFlecha repeats each step.
	/// </summary>
	void OnTriggerStay2D(Collider2D colision) { 
		try{
			// The Enemigo branch only serves a non-Malo shooter; the other branch only serves a
			// Malo one.
			if (colision.gameObject.tag == "Enemigo") {
					// Own state 5 blocks targeting, and a target already in state 6 is skipped.
					if (!Malo && colision.gameObject.GetComponent<CharacterEstado>().Malo && characterEstado.estadof!=5) {
						if(colision.gameObject.GetComponent<CharacterEstado>().estadof!=6){
							projectilCordenada = colision.gameObject;
							atacando = true;
							characterEstado.envioFlecha(tipo);
						}
					}else if(!Malo && colision.gameObject.GetComponent<CharacterEstado>().Malo && characterEstado.estadof==4){
						if(colision.gameObject.GetComponent<CharacterEstado>().estadof!=6){
							projectilCordenada = colision.gameObject;
							atacando = true;
							characterEstado.envioFlecha(tipo);
						}else{
						}
					}else{
						
					}

			} else {
				// For a non-Enemigo collider, a Malo shooter targets any character whose Malo is
				// false.
				if (Malo && !colision.gameObject.GetComponent<CharacterEstado>().Malo && characterEstado.estadof!=5) {
					if(colision.gameObject.GetComponent<CharacterEstado>().estadof!=6){
						projectilCordenada = colision.gameObject;
						atacando = true;
						characterEstado.envioFlecha(tipo);
					}else{
					}
				}else if(Malo && !colision.gameObject.GetComponent<CharacterEstado>().Malo && characterEstado.estadof==4){
					if(colision.gameObject.GetComponent<CharacterEstado>().estadof!=6){
						projectilCordenada = colision.gameObject;
						atacando = true;
						characterEstado.envioFlecha(tipo);
					}else{
					}
				}else{
					
				} 
			
			}
		}catch{
		// A collider without CharacterEstado throws on the Malo read and lands here, which resumes
		// walking.
		characterEstado.ContinuoCaminando();
		}
		
	}


}
