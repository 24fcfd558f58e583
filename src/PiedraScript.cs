/*
 * Moves this object along one of three waypoint paths held by the InterfaceGame component on the
 * MainCamera-tagged object, and damages any object tagged "Enemigo" that enters its trigger. Awake
 * copies the three paths into local arrays and schedules the first leg one second later. Each leg
 * is an iTween move whose completion callback advances punto_voy and starts the next leg, until
 * the twentieth arrival destroys the object. Damage goes through the enemy's CharacterEstado: vida
 * drops by fuerzaGolpe and muere is called once it reaches zero or below. Start plays the attached
 * AudioSource only when the shared sound flag is on.
 */
using UnityEngine;

public class PiedraScript : MonoBehaviour {
    /// <summary>
    /// Selects the path: 1, 2 or 3 choose Camino1, Camino2 or Camino3. Any other value matches no
    /// case in caminoSegunPunto1, so no move is started and the waypoint chain never runs.
    /// </summary>
    public int camino;
    /// <summary>
    /// Component found on the MainCamera-tagged object in Awake. It supplies the waypoint
    /// Transforms and, through its main field, the sound setting read in Start.
    /// </summary>
    InterfaceGame main;

    /// <summary>
    /// One-based number of the waypoint being travelled to; waypoint n lives at index n - 1 of the
    /// chosen path array. Starting at 1 makes the first leg target index 0.
    /// </summary>
    int punto_voy=1;

    /// <summary>
    /// Local copies of the three paths, each with room for 21 Transforms. The movement chain only
    /// ever reads indices 0 through 19.
    /// </summary>
    Transform[] Camino1 = new Transform[21];
    Transform[] Camino2 = new Transform[21];
    Transform[] Camino3 = new Transform[21];

    /// <summary>
    /// Passed to iTween as "speed", so a leg's duration is its distance divided by this value
    /// rather than a fixed time; e.g. a 5-unit leg at 10 takes half a second.
    /// </summary>
    public float velocidad = 10;
    /// <summary>
    /// Amount subtracted from an enemy's vida on each trigger contact.
    /// </summary>
    public float fuerzaGolpe = 80;
    float posisionYmas;
    float descontarVida;
    GameObject gOColicion;




    /// <summary>
    /// Removes the whole GameObject; caminoSegunPunto calls it once the last waypoint has been
    /// reached.
    /// </summary>
    void destruir()
    {
        Destroy(gameObject);
    }

	/// <summary>
	/// Awake runs before Start, so main is already set when Start reads main.main.sonido.
	/// </summary>
	void Awake () {
        // Requires an object tagged MainCamera that carries InterfaceGame; every path and sound
        // access in this class goes through this reference.
        main = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>();
      
        ordenoPuntosA();
	}

    /// <summary>
    /// Copies the waypoint Transforms index by index, then schedules the first leg. The loop length
    /// comes from main.Camino1 alone, so Camino2 and Camino3 must be at least as long, and none of
    /// the three may exceed the 21 local slots.
    /// </summary>
    void ordenoPuntosA()
    {
        // Any exception, such as an index past the end of one of the arrays, ends the copy without
        // logging; entries copied so far stay and the rest remain null.
        try
        {
            for (int i = 0; i < main.Camino1.Length; i++)
            {
                Camino1[i] = main.Camino1[i];
                Camino2[i] = main.Camino2[i];
                Camino3[i] = main.Camino3[i];


            }
        }
        catch
        {


        }






        // Sits outside the try, so the first leg is scheduled one second after Awake even if the
        // copy stopped early; a null waypoint then surfaces only when that leg reads its position.
        Invoke("caminoSegunPunto1", 1);
    }

    /// <summary>
    /// Unity calls this when another 2D collider enters this object's trigger. Only objects tagged
    /// "Enemigo" take damage, and nothing here destroys this object, so it can hit several enemies
    /// along its path.
    /// </summary>
    void OnTriggerEnter2D(Collider2D colision)
    {
        // Exceptions, such as a tagged object without a CharacterEstado component, are caught and
        // dropped without any log.
        try
        {
            if (colision.gameObject.tag == "Enemigo")
            {
                Debug.Log("TOCCOCOCOCOCOCO");
                // Damage is applied first and the bar refreshed afterwards so it shows the new
                // value. Example: vida 100 and fuerzaGolpe 80 leave 20 with no death; a second
                // contact brings it to -60 and calls muere.
                colision.gameObject.GetComponent<CharacterEstado>().vida -= fuerzaGolpe;
                colision.gameObject.GetComponent<CharacterEstado>().actualizoBarra();


                // The <= 0 test also counts an exact kill, such as 80 damage on 80 vida. muere
                // runs on every contact while vida stays at or below zero.
                if (colision.gameObject.GetComponent<CharacterEstado>().vida <= 0)
                {

                    colision.gameObject.GetComponent<CharacterEstado>().muere();
                }
            }
        }
        catch
        {
        }

    }


    /// <summary>
    /// Completion callback named as "oncomplete" in every iTween move and run on this GameObject
    /// through "oncompletetarget". It advances to the next waypoint and either starts that leg or
    /// ends the run.
    /// </summary>
    void caminoSegunPunto()
    {
        punto_voy++;
        // After the twentieth leg punto_voy becomes 21 and the object is removed, so index 20 of
        // the path arrays is never targeted. Example: arriving at Camino1[19] with punto_voy 20
        // raises it to 21 and calls destruir.
        if (punto_voy == 21)
        {
            destruir();
        }

        else
        {
            // Starts the next leg; that leg's completion calls back here, chaining 20 moves
            // without any polling in Update.
            caminoSegunPunto1();
        }
    }
        

    /// <summary>
    /// Starts one linear iTween move from the current position to waypoint punto_voy of the
    /// selected path, with posisionYmas added to the target y. The cases differ only in array and
    /// index (punto_voy - 1). Each registers caminoSegunPunto as its completion callback, which
    /// keeps the chain going.
    /// </summary>
    void caminoSegunPunto1()
    {

        // There is no default branch: a camino outside 1 to 3 starts no tween, so no completion
        // callback fires and the object stays where it is.
        switch (camino)
        {
            case 1:
                // A punto_voy outside 1 to 20 matches no case and starts no move; caminoSegunPunto
                // never passes 21 here because it destroys the object first.
                switch (punto_voy)
                {
                    // First leg, reached through the Invoke in ordenoPuntosA one second after
                    // Awake.
                    case 1:
                        {
                            Debug.Log(1.ToString());
                            // A delay of 0 starts the move at once; with speed given instead of
                            // time, the leg's length in seconds depends on the distance to
                            // Camino1[0].
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[0].position.x, "y", Camino1[0].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));

                            break;
                        }
                    // Reached after the first arrival: caminoSegunPunto raised punto_voy from 1 to
                    // 2, so the target is Camino1[1].
                    case 2:
                        {
                            Debug.Log(2.ToString());
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[1].position.x, "y", Camino1[1].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 3:
                        {
                            Debug.Log(3.ToString());
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[2].position.x, "y", Camino1[2].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 4:
                        {
                            Debug.Log(4.ToString());
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[3].position.x, "y", Camino1[3].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 5:
                        {
                            Debug.Log(5.ToString());
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[4].position.x, "y", Camino1[4].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    // These cases no longer log, but the mapping is unchanged: the index is
                    // punto_voy minus one, so case 6 targets Camino1[5].
                    case 6:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[5].position.x, "y", Camino1[5].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 7:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[6].position.x, "y", Camino1[6].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 8:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[7].position.x, "y", Camino1[7].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 9:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[8].position.x, "y", Camino1[8].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 10:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[9].position.x, "y", Camino1[9].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 11:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[10].position.x, "y", Camino1[10].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 12:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[11].position.x, "y", Camino1[11].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 13:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[12].position.x, "y", Camino1[12].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 14:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[13].position.x, "y", Camino1[13].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 15:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[14].position.x, "y", Camino1[14].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 16:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[15].position.x, "y", Camino1[15].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 17:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[16].position.x, "y", Camino1[16].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 18:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[17].position.x, "y", Camino1[17].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 19:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[18].position.x, "y", Camino1[18].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    // Last leg of path 1; its completion raises punto_voy to 21, so
                    // caminoSegunPunto destroys the object instead of calling back here.
                    case 20:
                        {

                            Debug.Log(20.ToString());
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[19].position.x, "y", Camino1[19].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));

                            break;
                        }
                }

                // Required by C#, which forbids falling through from one non-empty case into the
                // next.
                break;
            // Path 2 follows the same pattern as path 1, reading Camino2 instead and with no debug
            // logging.
            case 2:
                switch (punto_voy)
                {
                    // First waypoint of path 2, Camino2[0], copied from main.Camino2[0] during
                    // Awake.
                    case 1:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[0].position.x, "y", Camino2[0].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));

                            break;
                        }
                    case 2:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[1].position.x, "y", Camino2[1].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 3:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[2].position.x, "y", Camino2[2].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 4:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[3].position.x, "y", Camino2[3].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 5:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[4].position.x, "y", Camino2[4].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 6:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[5].position.x, "y", Camino2[5].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 7:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[6].position.x, "y", Camino2[6].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 8:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[7].position.x, "y", Camino2[7].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 9:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[8].position.x, "y", Camino2[8].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 10:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[9].position.x, "y", Camino2[9].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 11:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[10].position.x, "y", Camino2[10].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 12:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[11].position.x, "y", Camino2[11].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 13:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[12].position.x, "y", Camino2[12].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 14:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[13].position.x, "y", Camino2[13].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 15:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[14].position.x, "y", Camino2[14].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 16:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[15].position.x, "y", Camino2[15].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 17:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[16].position.x, "y", Camino2[16].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 18:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[17].position.x, "y", Camino2[17].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 19:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[18].position.x, "y", Camino2[18].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    // Final leg of path 2, targeting Camino2[19]; the callback after it ends the
                    // run.
                    case 20:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[19].position.x, "y", Camino2[19].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));

                            break;
                        }
                }

                break;
            // Path 3 follows the same pattern with Camino3.
            case 3:
                switch (punto_voy)
                {
                    // Targets Camino3[0]; if the copy in ordenoPuntosA stopped before filling this
                    // slot, reading position here throws inside the invoked call.
                    case 1:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[0].position.x, "y", Camino3[0].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));

                            break;
                        }
                    case 2:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[1].position.x, "y", Camino3[1].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 3:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[2].position.x, "y", Camino3[2].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 4:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[3].position.x, "y", Camino3[3].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 5:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[4].position.x, "y", Camino3[4].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 6:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[5].position.x, "y", Camino3[5].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 7:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[6].position.x, "y", Camino3[6].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 8:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[7].position.x, "y", Camino3[7].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 9:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[8].position.x, "y", Camino3[8].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 10:
                        {
                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[9].position.x, "y", Camino3[9].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 11:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[10].position.x, "y", Camino3[10].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 12:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[11].position.x, "y", Camino3[11].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 13:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[12].position.x, "y", Camino3[12].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 14:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[13].position.x, "y", Camino3[13].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 15:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[14].position.x, "y", Camino3[14].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 16:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[15].position.x, "y", Camino3[15].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 17:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[16].position.x, "y", Camino3[16].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 18:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[17].position.x, "y", Camino3[17].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    case 19:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[18].position.x, "y", Camino3[18].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));
                            break;
                        }
                    // Twentieth and last leg of path 3, targeting Camino3[19].
                    case 20:
                        {

                            iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[19].position.x, "y", Camino3[19].position.y + posisionYmas, "easeType", "linear", "delay", 0f, "speed", velocidad, "oncomplete", "caminoSegunPunto", "oncompletetarget", gameObject));

                            break;
                        }
                }

                break;
        }
    }


	/// <summary>
	/// Plays the AudioSource on this GameObject once at spawn, and only when the sound flag on
	/// InterfaceGame's main is on; it requires that component to be present.
	/// </summary>
	void Start () {
        if (main.main.sonido)
        {
            gameObject.GetComponent<AudioSource>().Play();
        }


	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
