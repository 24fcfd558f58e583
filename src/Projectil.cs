/*
 * Moves and resolves one projectile. Start scales FuerzaGolpe by dat and schedules removal after a
 * delay picked by tipoProyectil. FixedUpdate pushes the Rigidbody2D along a path set by the type,
 * and OnTriggerStay2D damages a living character of the opposite side. The pego flag links the
 * three: once a hit lands or the timed removal runs, steering and further hits stop. A kill puts
 * the target in state 6 and raises contrarioMuerto on the CharactereDistancia found in this
 * object's parents.
 */
using UnityEngine;

public class Projectil : MonoBehaviour {

	/// <summary>
	/// Horizontal force for the arcing types 1, 20 and 26.
	/// </summary>
	private float velocidad = 20f;
	public float haltura = 30f;
	/// <summary>
	/// Angle passed to MoveRotation in types 1 and 20. It starts at 30 and drops 1.3 each physics
	/// step, so the projectile tips downward in flight.
	/// </summary>
	private float contador = 30f;
	public float cordenadaX;
	public float cordenadaY;
	/// <summary>
	/// Physics steps since launch, or since the last reset in the arcing types.
	/// </summary>
	private float parabola;
	/// <summary>
	/// Scales the step windows of the arcs; a value of 2 doubles every phase.
	/// </summary>
	public float cosot = 1f;
	/// <summary>
	/// Set at the end of the first arc cycle. After that no thrust branch applies and the body
	/// coasts.
	/// </summary>
	public bool baja;
	private bool tiro;
	public int tipoProyectil = 1;
	public bool Malo;
	public float FuerzaGolpe=30;
	/// <summary>
	/// CharactereDistancia writes this right after Instantiate. Start runs later, so
	/// segun_dato_fuerza already sees the assigned value.
	/// </summary>
	public int dat=1;
	public Sprite flechaClavada;
	public GameObject sangre;
	public GameObject flechaClaved;
	private bool pego = false;
	void Start() {
		segun_dato_fuerza ();
		// Type 0 and any type not listed here get no timed removal.
		switch (tipoProyectil) {
		case 1:
			Invoke ("muestroFlechasoYelimino", 0.8f);
			break;
		case 2:
			Invoke ("muestroFlechasoYelimino", 0.8f);
			break;
		case 3:
			Invoke ("muestroFlechasoYelimino", 0.8f);
			break;
		case 4:
			Invoke ("muestroFlechasoYelimino", 0.8f);
			break;
		case 5:
			Invoke ("muestroFlechasoYelimino", 0.8f);
			break;
		case 20:
			Invoke ("muestroFlechasoYelimino", 0.9f);
			break;
		case 21:
			Invoke ("muestroFlechasoYelimino", 0.5f);
			break;
		case 22:
			Invoke ("muestroFlechasoYelimino", 0.65f);
			break;
		case 23:
			Invoke ("muestroFlechasoYelimino", 0.63f);
			break;
		case 24:
			Invoke ("muestroFlechasoYelimino", 0.8f);
			break;
		case 25:
			Invoke ("muestroFlechasoYelimino", 0.8f);
			break;
		case 26:
			Invoke ("muestroFlechasoYelimino", 0.75f);
			break;
		}
		


	}
	/// <summary>
	/// Multiplies the base force by level. With the default 30, dat 1 gives 33, 2 gives 42, 3 gives
	/// 48 and 4 gives 54; any other value keeps 30.
	/// </summary>
	private void segun_dato_fuerza(){
		switch (dat) {
		case 1:
			FuerzaGolpe=FuerzaGolpe*1.1f;
			
			break;
		case 2:			
			FuerzaGolpe=FuerzaGolpe*1.4f;
			
			break;
		case 3:			
			FuerzaGolpe=FuerzaGolpe*1.6f;
			break;
		case 4:	
			FuerzaGolpe=FuerzaGolpe*1.8f;
			break;
		}
	}


	void destruir() {
		try{
		Destroy (gameObject);
		}catch {
			
		}
	}

	/// <summary>
	/// Checked every physics frame while overlapping. pego stops further steering once a hit lands,
	/// and further hits until the removal at the end of the frame.
	/// </summary>
	void OnTriggerStay2D(Collider2D colision) {
		if (pego) {
			return;
		}
		try {
			// A collider without CharacterEstado throws here, and the empty catch ignores it.
			if (colision.gameObject.GetComponent<CharacterEstado> ().Malo && !Malo) {
				if (colision.gameObject.GetComponent<CharacterEstado> ().estadof == 6) {
					
				} else {
					pego = true;
					// Damage is applied before the feedback calls, so actualizoBarra reads the
					// reduced vida.
					colision.gameObject.GetComponent<CharacterEstado> ().vida -= FuerzaGolpe;
					
					colision.gameObject.GetComponent<CharacterEstado> ().pegaFlechaso ();
					colision.gameObject.GetComponent<CharacterEstado> ().actualizoBarra ();
					colision.gameObject.GetComponent<CharacterEstado> ().muestroMensajeGolpe ();
					// Destroy takes effect at the end of the frame, so the lines after it still
					// run.
					destruir ();
					colision.gameObject.GetComponent<CharacterEstado> ().muestroSangre ();
					if (colision.gameObject.GetComponent<CharacterEstado> ().vida <= 0) {
						pego = true;
						// State 6 marks the target dead; both this handler and CharactereDistancia
						// skip characters in that state.
						colision.gameObject.GetComponent<CharacterEstado> ().estadof = 6;	
						colision.gameObject.GetComponent<CharacterEstado> ().muere ();
						colision.gameObject.GetComponent<CharacterEstado> ().paroMobimiento ();
						
						// Raises the shooter's kill flag so it stops attacking on its next Update.
						gameObject.gameObject.GetComponentInParent<CharactereDistancia> ().contrarioMuerto = true;
						destruir ();
					} else {
					} 
				}
			} else if (!colision.gameObject.GetComponent<CharacterEstado> ().Malo && Malo) {
				if (colision.gameObject.GetComponent<CharacterEstado> ().estadof == 6) {
					return;
				}
				pego = true;
				colision.gameObject.GetComponent<CharacterEstado> ().vida -= FuerzaGolpe;				
				colision.gameObject.GetComponent<CharacterEstado> ().pegaFlechaso ();
				colision.gameObject.GetComponent<CharacterEstado> ().actualizoBarra ();
				colision.gameObject.GetComponent<CharacterEstado> ().muestroMensajeGolpe ();
				colision.gameObject.GetComponent<CharacterEstado> ().muestroSangre ();
				destruir ();
				if (colision.gameObject.GetComponent<CharacterEstado> ().vida <= 0) {
					pego = true;
					colision.gameObject.GetComponent<CharacterEstado> ().estadof = 6;
					colision.gameObject.GetComponent<CharacterEstado> ().paroMobimiento ();
					colision.gameObject.GetComponent<CharacterEstado> ().muere ();			
					gameObject.GetComponentInParent<CharactereDistancia> ().contrarioMuerto = true;
					destruir ();
				} else {
				} 
				
			}
		
		} catch {
		}
		
	}
	/// <summary>
	/// Timed end of flight. It sets pego so steering and hits stop; types 2 and 22 to 25 then
	/// vanish, while the rest leave a flechaClaved instance at their last position.
	/// </summary>
	private void muestroFlechasoYelimino(){
		pego = true;
		if (tipoProyectil == 2 || tipoProyectil == 22 || tipoProyectil == 23 || tipoProyectil == 24 || tipoProyectil == 25) {			
			try {
				Destroy (gameObject);
			} catch {
			}
		} else {
			try {
				Instantiate (flechaClaved, gameObject.transform.position, Quaternion.identity);
			} catch {
			}
			try {
				Destroy (gameObject);
	
			} catch {
			}
		}

	}




	void FixedUpdate(){
		
		if (!pego) {
			switch (tipoProyectil) {
			case 0:
				gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (1f, -20f));
				break;
			case 1:
				// Example with cosot 1: steps 1 to 12 push up and forward, 13 to 22 coast, 23 to
				// 33 push forward only, 34 and 35 coast, and 36 resets the count and sets baja.
				parabola += 1;
				contador -= 1.3f;
				gameObject.GetComponent<Rigidbody2D> ().MoveRotation (contador);
				if (parabola <= 12 * cosot && !baja) {
					
					gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (velocidad, haltura));
				} else if (parabola > 22 * cosot && parabola < 34 * cosot && !baja) {
				
					gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (velocidad, 0f));
				
				} else if (parabola > 35 * cosot) {
					parabola = 0;
					baja = true;
				
				} else {
					
				}
				break;
			case 2:		
				// Type 2 is the only straight type that reverses for the Malo side; the other
				// straight types always push toward +x.
				if (Malo) {
				
					gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-30f, -3f));
				} else {
				
					gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (30f, -5f));
				}
			
				
				break;
			case 3:
				gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (30f, -5f));
				break;
			case 4:
				gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (30f, -5f));
				break;
			case 5:
				gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (30f, -5f));
				break;
			// Like type 1, but with weaker lift and a downward push in steps 23 to 29; with cosot
			// 1 the reset comes at step 31.
			case 20:
				parabola += 1;
				contador -= 1.3f;
				gameObject.GetComponent<Rigidbody2D> ().MoveRotation (contador);
				if (parabola <= 12 * cosot && !baja) {
					
					gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (velocidad, 20f));
				} else if (parabola > 22 * cosot && parabola < 30 * cosot && !baja) {
				
					gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (velocidad, -20f));
				
				} else if (parabola > 30 * cosot) {
					parabola = 0;
					baja = true;
				
				} else {
					
				}
				break;
			case 21:
				gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (20f, -20f));
				// Holds a fixed angle of -30 degrees on every step.
				gameObject.GetComponent<Rigidbody2D> ().MoveRotation (-30f);
				break;
			case 22:			
				gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (56f, -6f));
				break;
			case 23:			
				gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (38f, -7f));
				break;
			case 24:			
				gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (35f, -9f));
				break;
			case 25:			
				gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (30f, -10f));
				break;
			// Arc without rotation. With cosot 1 it lifts through step 16, pushes down in steps 23
			// to 29 and resets at step 31.
			case 26:
				parabola += 1;
				contador -= 1.3f;
			
				if (parabola <= 16 * cosot && !baja) {
				
					gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (velocidad, 10f));
				} else if (parabola > 22 * cosot && parabola < 30 * cosot && !baja) {
				
					gameObject.GetComponent<Rigidbody2D> ().AddForce (new Vector2 (velocidad, -15f));
				
				} else if (parabola > 30 * cosot) {
					parabola = 0;
					baja = true;
				
				} else {
					
				}
				break;
			}
		}
	}	
	void Update() {
	}
}
