/*
 * Drives a match's enemy waves through chained Invoke timers. managerOrdas reads the next entry of
 * ordasMandar, places four markers and schedules a mandoOrda call 34 seconds later. That call
 * counts the wave and picks a unit list from main.dificultad and the wave count. Units then leave
 * one every 2 seconds through mandoProximoCharacter, and 30 seconds after the list runs out,
 * proxima advances indiceOrda and starts over. Skipping, pausing and resuming act on these same
 * timers, using ordaMandar to know which Invoke name is pending.
 */
using UnityEngine;

public class Level : MonoBehaviour {
	public InterfaceGame main;
	public GameObject orda1;
	public GameObject orda2;
	public GameObject orda3;
	public GameObject nextwave;
	/// <summary>
	/// Number of waves sent so far; it picks which of the ten lists per difficulty is used. A value
	/// past 10 matches no case, so no units are sent and no next wave is scheduled.
	/// </summary>
	int ordaVoy;
	/// <summary>
	/// Unit lists per wave: facil for dificultad 1, mediano for 2, dificil for 3. Each entry is
	/// passed to main.mandoCharacterMalo.
	/// </summary>
	public int[] facil1;
	public int[] mediano1;
	public int[] dificil1;
	public int[] facil2;
	public int[] mediano2;
	public int[] dificil2;
	public int[] facil3;
	public int[] mediano3;
	public int[] dificil3;
	public int[] facil4;
	public int[] mediano4;
	public int[] dificil4;
	public int[] facil5;
	public int[] mediano5;
	public int[] dificil5;
	public int[] facil6;
	public int[] mediano6;
	public int[] dificil6;
	public int[] facil7;
	public int[] mediano7;
	public int[] dificil7;
	public int[] facil8;
	public int[] mediano8;
	public int[] dificil8;
	public int[] facil9;
	public int[] mediano9;
	public int[] dificil9;
	public int[] facil10;
	public int[] mediano10;
	public int[] dificil10;
	// ORDAS QUE MANDAS
	public int[] ordasMandar;
	/// <summary>
	/// Position in mandarOrdaf of the next unit to send; proxima resets it to 0 before each new
	/// wave.
	/// </summary>
	int indCharacter;
	int[] mandarOrdaf;
	/// <summary>
	/// Index into ordasMandar of the current wave.
	/// </summary>
	int indiceOrda;
	int tiempo_para_orda1 = 25;
	int tiempo_para_orda2 = 25;
	int tiempo_para_orda3 = 25;
	/// <summary>
	/// Which mandoOrda is pending, so that skip, pause and resume cancel or reschedule the matching
	/// Invoke name.
	/// </summary>
	int ordaMandar = 1;
	/// <summary>
	/// The four markers from the latest muestroGrafico: three path markers, then the next-wave
	/// marker.
	/// </summary>
	GameObject[] instancias = new GameObject[4];
	// Use this for initialization
	void Awake () {
		// Replaces any inspector value of main with the InterfaceGame found on the MainCamera
		// object.
		main = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>();
	}
	void muestroOrda1()
	{
		ordaMandar = 1;
		// The wave goes out 34 seconds after its markers appear, unless it is skipped or paused
		// first.
		Invoke("mandoOrda1",34);
	}
	void muestroOrda2()
	{
		ordaMandar = 2;
		Invoke("mandoOrda2",34);
	}
	void muestroOrda3()
	{
		ordaMandar = 3;
		Invoke("mandoOrda3",34);
	}
	/// <summary>
	/// Skip: CancelInvoke with no name stops every pending call on this component, mandoProximoCharacter and proxima
	/// included, then sends the pending wave at once.
	/// </summary>
	public void CanseloOrda()
	{
		CancelInvoke();
		switch(ordaMandar)
		{
			case 1:
				mandoOrda1();
			break;
			case 2:
				mandoOrda2();
			break;
			case 3:
				mandoOrda3();
			break;
		}
	}
	/// <summary>
	/// Sends one unit per call and reschedules itself every 2 seconds. With a 3-unit list, units
	/// leave at 2, 4 and 6 seconds after mandoCharacteres; at 8 seconds the list is exhausted, so
	/// proxima is queued for 38. An empty list goes straight to the 30-second wait.
	/// </summary>
	public void mandoProximoCharacter(){
		if(indCharacter < mandarOrdaf.Length){
			// On wave 10 the last unit goes through agregoCharacterEsenario2 without advancing
			// indCharacter or rescheduling, so no proxima follows.
			if(indCharacter == mandarOrdaf.Length - 1 && ordaVoy == 10){
				agregoCharacterEsenario2(mandarOrdaf[indCharacter]);
			}else {
				agregoCharacterEsenario(mandarOrdaf[indCharacter]);
				indCharacter++;
				Invoke("mandoProximoCharacter",2);
			}
		}else {
			// SE ACABO ESTA ORDA PASO A OTRA 
			Invoke("proxima",30);
		}
	}
	/// <summary>
	/// Moves to the next entry of ordasMandar and shows its markers, which starts a new 34-second
	/// countdown.
	/// </summary>
	void proxima()
	{
		indCharacter = 0;
		indiceOrda++;
		managerOrdas();

	}
	/// <summary>
	/// The first unit leaves 2 seconds after the wave is sent. indCharacter must already be 0,
	/// which the field default and proxima provide.
	/// </summary>
	void mandoCharacteres (int[] characteresMost)
	{
		mandarOrdaf = characteresMost;
		Invoke("mandoProximoCharacter",2);
	}
	void agregoCharacterEsenario(int charactere)
	{
		Debug.Log("LLego aqui!!");
		main.mandoCharacterMalo(charactere);
	}
	 void agregoCharacterEsenario2(int charactere)
	{
		Debug.Log("LLego aqui222!!");
		main.mandoCharacterMalo(charactere);
	}
	/// <summary>
	/// Sends the wave: plays the sound, bumps main.ordaNumero and ordaVoy, then starts the list for
	/// the current difficulty. For example, dificultad 2 on the third wave sends mediano3. A
	/// dificultad outside 1 to 3 sends nothing.
	/// </summary>
	void mandoOrda1()
	{
		main.sonidoOrda();
		main.ordaNumero++;
		ordaVoy++;
		main.actualizoOrda();
		switch (main.dificultad) {
		case 1:
			switch (ordaVoy) {
			case 1:
				mandoCharacteres (facil1);
				break;
			case 2:
				mandoCharacteres (facil2);
				break;
			case 3:
				mandoCharacteres (facil3);
				break;
			case 4:
				mandoCharacteres (facil4);
				break;
			case 5:
				mandoCharacteres (facil5);
				break;
			case 6:
				mandoCharacteres (facil6);
				break;
			case 7:
				mandoCharacteres (facil7);
				break;		
			case 8:
				mandoCharacteres (facil8);
				break;
			case 9:
				mandoCharacteres (facil9);
				break;
			case 10:
				mandoCharacteres (facil10);
				break;
			}
			break;
		case 2:
			switch (ordaVoy) {
			case 1:
				mandoCharacteres (mediano1);
				break;
			case 2:
				mandoCharacteres (mediano2);
				break;
			case 3:
				mandoCharacteres (mediano3);
				break;
			case 4:
				mandoCharacteres (mediano4);
				break;
			case 5:
				mandoCharacteres (mediano5);
				break;
			case 6:
				mandoCharacteres (mediano6);
				break;
			case 7:
				mandoCharacteres (mediano7);
				break;
			case 8:
				mandoCharacteres (mediano8);
				break;
			case 9:
				mandoCharacteres (mediano9);
				break;
			case 10:
				mandoCharacteres (mediano10);
				break;
			}
			break;
		case 3:
			switch (ordaVoy) {
			case 1:
				mandoCharacteres (dificil1);
				break;
			case 2:
				mandoCharacteres (dificil2);
				break;
			case 3:
				mandoCharacteres (dificil3);
				break;
			case 4:
				mandoCharacteres (dificil4);
				break;
			case 5:
				mandoCharacteres (dificil5);
				break;
			case 6:
				mandoCharacteres (dificil6);
				break;
			case 7:
				mandoCharacteres (dificil7);
				break;
			case 8:
				mandoCharacteres (dificil8);
				break;
			case 9:
				mandoCharacteres (dificil9);
				break;
			case 10:
				mandoCharacteres (dificil10);
				break;
			}
			break;
		}
	}
	/// <summary>
	/// Same steps and lists as mandoOrda1; only the Invoke name differs, which ordaMandar tracks.
	/// </summary>
	void mandoOrda2()
	{
		main.sonidoOrda ();
		main.ordaNumero++;
		ordaVoy++;
		main.actualizoOrda();
		switch (main.dificultad) {
		case 1:
			switch (ordaVoy) {
			case 1:
				mandoCharacteres (facil1);
				break;
			case 2:
				mandoCharacteres (facil2);
				break;
			case 3:
				mandoCharacteres (facil3);
				break;
			case 4:
				mandoCharacteres (facil4);
				break;
			case 5:
				mandoCharacteres (facil5);
				break;
			case 6:
				mandoCharacteres (facil6);
				break;
			case 7:
				mandoCharacteres (facil7);
				break;		
			case 8:
				mandoCharacteres (facil8);
				break;
			case 9:
				mandoCharacteres (facil9);
				break;
			case 10:
				mandoCharacteres (facil10);
				break;
			}
			break;
		case 2:
			switch (ordaVoy) {
			case 1:
				mandoCharacteres (mediano1);
				break;
			case 2:
				mandoCharacteres (mediano2);
				break;
			case 3:
				mandoCharacteres (mediano3);
				break;
			case 4:
				mandoCharacteres (mediano4);
				break;
			case 5:
				mandoCharacteres (mediano5);
				break;
			case 6:
				mandoCharacteres (mediano6);
				break;
			case 7:
				mandoCharacteres (mediano7);
				break;
			case 8:
				mandoCharacteres (mediano8);
				break;
			case 9:
				mandoCharacteres (mediano9);
				break;
			case 10:
				mandoCharacteres (mediano10);
				break;
			}
			break;
		case 3:
			switch (ordaVoy) {
			case 1:
				mandoCharacteres (dificil1);
				break;
			case 2:
				mandoCharacteres (dificil2);
				break;
			case 3:
				mandoCharacteres (dificil3);
				break;
			case 4:
				mandoCharacteres (dificil4);
				break;
			case 5:
				mandoCharacteres (dificil5);
				break;
			case 6:
				mandoCharacteres (dificil6);
				break;
			case 7:
				mandoCharacteres (dificil7);
				break;
			case 8:
				mandoCharacteres (dificil8);
				break;
			case 9:
				mandoCharacteres (dificil9);
				break;
			case 10:
				mandoCharacteres (dificil10);
				break;
			}
			break;
		}
	}
	/// <summary>
	/// Same steps and lists as mandoOrda1; only the Invoke name differs, which ordaMandar tracks.
	/// </summary>
	void mandoOrda3()
	{
		main.sonidoOrda ();
		main.ordaNumero++;
		ordaVoy++;
		main.actualizoOrda();
		switch (main.dificultad) {
		case 1:
			switch (ordaVoy) {
			case 1:
				mandoCharacteres (facil1);
				break;
			case 2:
				mandoCharacteres (facil2);
				break;
			case 3:
				mandoCharacteres (facil3);
				break;
			case 4:
				mandoCharacteres (facil4);
				break;
			case 5:
				mandoCharacteres (facil5);
				break;
			case 6:
				mandoCharacteres (facil6);
				break;
			case 7:
				mandoCharacteres (facil7);
				break;		
			case 8:
				mandoCharacteres (facil8);
				break;
			case 9:
				mandoCharacteres (facil9);
				break;
			case 10:
				mandoCharacteres (facil10);
				break;
			}
			break;
		case 2:
			switch (ordaVoy) {
			case 1:
				mandoCharacteres (mediano1);
				break;
			case 2:
				mandoCharacteres (mediano2);
				break;
			case 3:
				mandoCharacteres (mediano3);
				break;
			case 4:
				mandoCharacteres (mediano4);
				break;
			case 5:
				mandoCharacteres (mediano5);
				break;
			case 6:
				mandoCharacteres (mediano6);
				break;
			case 7:
				mandoCharacteres (mediano7);
				break;
			case 8:
				mandoCharacteres (mediano8);
				break;
			case 9:
				mandoCharacteres (mediano9);
				break;
			case 10:
				mandoCharacteres (mediano10);
				break;
			}
			break;
		case 3:
			switch (ordaVoy) {
			case 1:
				mandoCharacteres (dificil1);
				break;
			case 2:
				mandoCharacteres (dificil2);
				break;
			case 3:
				mandoCharacteres (dificil3);
				break;
			case 4:
				mandoCharacteres (dificil4);
				break;
			case 5:
				mandoCharacteres (dificil5);
				break;
			case 6:
				mandoCharacteres (dificil6);
				break;
			case 7:
				mandoCharacteres (dificil7);
				break;
			case 8:
				mandoCharacteres (dificil8);
				break;
			case 9:
				mandoCharacteres (dificil9);
				break;
			case 10:
				mandoCharacteres (dificil10);
				break;
			}
			break;
		}
	}
	/// <summary>
	/// Any exception here, including reading past the end of ordasMandar, is taken as the end of
	/// the match.
	/// </summary>
	void managerOrdas()
	{
		try
		{
			switch (ordasMandar[indiceOrda])
			{
			case 1:
				muestroGrafico(1);
				muestroOrda1();
				break;
			case 2:
				muestroGrafico(2);
				muestroOrda2();
				break;
			case 3:
				muestroGrafico(3);
				muestroOrda3();
				break;
			}
		}
		catch
		{
			// SE TERMINO LA PARTIDA 
			Debug.Log("Se termino !!!!");
		}
	}
	void muestroGrafico (int numero)
	{
	  	// Markers go at point 17 of each path, so every Camino array needs at least 18 entries.
	  	// The new markers replace the references to earlier ones in instancias.
	  	instancias[0] = Instantiate (orda1,main.Camino1[17].position,Quaternion.identity) as GameObject;
		instancias[1] = Instantiate (orda2,main.Camino2[17].position,Quaternion.identity) as GameObject;
		instancias[2] = Instantiate (orda3,main.Camino3[17].position,Quaternion.identity) as GameObject;

		 instancias[3] = Instantiate (nextwave ,main.po_coso.position, Quaternion.identity) as GameObject;
		
	}
	public void sacoOrdasd()
	{
		Destroy(instancias[0]);
		Destroy(instancias[1]);
		Destroy(instancias[2]);
		Destroy(instancias[3]);
	}
	/// <summary>
	/// Resume. If the marker countdown has time left, restart it and send the pending wave after
	/// that many seconds; paused at 12, the wave comes 12 seconds after resuming. If the markers
	/// cannot be read, unit sending resumes through mandoProximoCharacter instead.
	/// </summary>
	public void ContinuoMandarOrdas(){
		try
		{
			// If conteo is 0, neither branch runs and nothing is rescheduled.
			if(instancias[0].GetComponent<cambiarMensaje2>().conteo > 0)
			{
				Debug.Log("CONTINUE POE 2");
				Continuo();
				switch (ordaMandar) {
				case 1:
					Invoke("mandoOrda1",instancias[0].GetComponent<cambiarMensaje2>().conteo);
					break;
				case 2:
					Invoke("mandoOrda2",instancias[0].GetComponent<cambiarMensaje2>().conteo);
					break;
				case 3:
					Invoke("mandoOrda3",instancias[0].GetComponent<cambiarMensaje2>().conteo);
					break;
				}
			}
		}
		catch
		{
			Debug.Log("CONTINUE POE ");
			// mandoProximoCharacter sends the next unit of the current list or, if the list is
			// done, queues proxima for a fresh 30 seconds.
			mandoProximoCharacter();
		}
	}
	public void Continuo()
	{
		// Each of the four markers must carry cambiarMensaje2.
		instancias[0].GetComponent<cambiarMensaje2>().Continuo();
		instancias[1].GetComponent<cambiarMensaje2>().Continuo();
		instancias[2].GetComponent<cambiarMensaje2>().Continuo();
		instancias[3].GetComponent<cambiarMensaje2>().Continuo();
	}
	/// <summary>
	/// Pause. Cancels the pending wave, unit sending and the wait for the next wave, then freezes
	/// the four markers, which are gone once their wave is sent.
	/// </summary>
	public void paroMandarOrdas()
	{
		switch (ordaMandar) {
		case 1:
			CancelInvoke("mandoOrda1");
			break;
		case 2:
			CancelInvoke("mandoOrda2");
			break;
		case 3:
			CancelInvoke("mandoOrda3");
			break;
		}
		CancelInvoke("mandoProximoCharacter");
		CancelInvoke("proxima");

		// Needs markers in instancias: before the first muestroGrafico the entries are null and
		// these calls throw.
		instancias[0].GetComponent<cambiarMensaje2>().pauseOrda();
		instancias[1].GetComponent<cambiarMensaje2>().pauseOrda();
		instancias[2].GetComponent<cambiarMensaje2>().pauseOrda();
		instancias[3].GetComponent<cambiarMensaje2>().pauseOrda();
	}
	public void EmpiezoGame()
	{
		// Starts the match with the first wave's markers; no units go out until this is called.
		managerOrdas();
	}
	void Start () {
	}
	
	void Update () {
	
	}
}
