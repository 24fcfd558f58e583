/*
 * Keeps the audio switches, three save slots of game progress and their PlayerPrefs storage in one
 * object that survives scene loads. Awake checks for saved data: when the slot-1 max-level key is
 * absent it writes zeroed data for all three slots, otherwise it reads every slot back into the
 * public arrays and counters. To save, a caller sets jugandoSlot, clears the staging strings with
 * seteoAnada and then calls guardoDatos. guardoDatos encodes that slot's arrays as pipe-separated
 * text, writes the slot's keys and reloads all three slots from PlayerPrefs. Sound-effect methods
 * play a clip only while sonido is true, and the music methods mostly silence music by setting its
 * volume rather than stopping it.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Text;
using UnityEngine.SocialPlatforms;


public class Main : MonoBehaviour {
    /// <summary>
    /// Gates every sound-effect method below; when false they return without playing anything.
    /// </summary>
    public bool sonido = true;
    /// <summary>
    /// Read by the Fijo... methods to pick a music volume and by the win/lose methods to decide
    /// whether to play; the plain pongoMusica... calls ignore it.
    /// </summary>
    public bool musica = true;
    /// <summary>
    /// Overwritten by ejecutoEstado; starts as "loading".
    /// </summary>
    public string estado = "loading";
    public bool dialogos = true;
    public int calidad = 2;
    public int tipoGame = 1;

    /// <summary>
    /// Per-slot progress arrays: index i receives the i-th pipe-separated field of the slot's
    /// Niveles, Logros or Upgrade key. They hold 61 entries, while reseteoP1 to reseteoP3 zero and
    /// write only the first 60.
    /// </summary>
    public int[] nivelesPartida1 = new int[61];
    public int[] logrosPartida1 = new int[61];
    public int[] UpgradePartida1 = new int[61];

    public int[] nivelesPartida2 = new int[61];
    public int[] logrosPartida2 = new int[61];
    public int[] UpgradePartida2 = new int[61];

    public int[] logrosPartida3 = new int[61];
    public int[] UpgradePartida3 = new int[61];
    public int[] nivelesPartida3 = new int[61];
    public int dificultadLevel = 1;

    public bool pausa;

    int           bannerId1;

    /// <summary>
    /// Staging strings for whichever slot jugandoSlot names: guardoDatos fills them and
    /// guardoConfiguracion writes them to that slot's keys. The three array strings are appended
    /// to, so seteoAnada must reset them before each save.
    /// </summary>
    private string    datoNivelesGuardado;
    private string    datoLogrosesGuardado;
    private string    datoEstrellasGastadasGuardado;
    private string    datoEstrellasGanadas;
    private string    datoUpgrade;
    private string    datoManaGuardado;
    private string    datoNivelMaxGuardado;

    /// <summary>
    /// Per-slot strings built by reseteoP1, and by reseteoP2 and reseteoP3 for the groups below, to
    /// write a zeroed slot; borronco sets the array strings back to a single space.
    /// </summary>
    private string    datoNivelesGuardadoP1;
    private string    datoLogrosesGuardadoP1;
    private string    datoUpgradeP1;
    private string    datoEstrellasGastadasGuardadoP1;
    private string    datoEstrellasGanadasP1;
    private string    datoManaGuardadoP1;
    private string    datoNivelMaxGuardadoP1;

    private string    datoNivelesGuardadoP2;
    private string    datoLogrosesGuardadoP2;
    private string    datoUpgradeP2;
    private string    datoEstrellasGastadasGuardadoP2;
    private string    datoEstrellasGanadasP2;
    private string    datoManaGuardadoP2;
    private string    datoNivelMaxGuardadoP2;

    private string    datoNivelesGuardadoP3;
    private string    datoLogrosesGuardadoP3;
    private string    datoUpgradeP3;
    private string    datoEstrellasGastadasGuardadoP3;
    private string    datoEstrellasGanadasP3;
    private string    datoManaGuardadoP3;
    private string    datoNivelMaxGuardadoP3;


    /// <summary>
    /// Slot 1, 2 or 3 that guardoDatos, guardoConfiguracion and seteoMejorNivel act on; any other
    /// value matches no switch case, so no slot data is changed.
    /// </summary>
    public int        jugandoSlot;
    /// <summary>
    /// True when the slot's saved max level is above zero, as computed by cargoConfiguracion;
    /// reseteoP1 to reseteoP3 set it false.
    /// </summary>
    public bool       slot1Ok;
    public bool       slot2Ok;
    public bool       slot3Ok;


    /// <summary>
    /// Scalar progress per slot, each stored under its own PlayerPrefs key as a decimal string and
    /// read back with int.Parse.
    /// </summary>
    public int        estrellasGastadasPartida1;
    public int        estrellasGanadasPartida1;
    public int        manaPartida1;
    public int        nivelMaxPartida1;

    public int        estrellasGastadasPartida2;
    public int        estrellasGanadasPartida2;
    public int        manaPartida2;
    public int        nivelMaxPartida2;

    public int        estrellasGastadasPartida3;
    public int        estrellasGanadasPartida3;
    public int        manaPartida3;
    public int        nivelMaxPartida3;

    //Variables que me faciliten los sonidos
    public AudioSource InicioMusica;
    public AudioSource MusicaMapa;
    public AudioSource sonidoClick;
    public AudioSource MusicaUpgrade;
    public AudioSource MusicaYouWin;
    public AudioSource MusicaYouLost;
    public AudioSource MusicaLevel1;
    public AudioSource flechaso1;
    public AudioSource flechaso2;
    public AudioSource flechaso3;
    public AudioSource flechaso4;
    public AudioSource flechaso5;
    public AudioSource flechaso6;
    public AudioSource flechaso7;
    public AudioSource pegaflecha1;
    public AudioSource pegaflecha2;
    public AudioSource pegaflecha3;

    public AudioSource espadaso1;
    public AudioSource espadaso2;
    public AudioSource espadaso3;
    public AudioSource espadaso4;
    public AudioSource espadaso5;
    public AudioSource espadaso6;
    public AudioSource espadaso7;
    public AudioSource espadaso8;
    public AudioSource espadaso9;
    public AudioSource espadaso10;
    public AudioSource espadaso11;
    public AudioSource espadaso12;
    public AudioSource espadaso13;
    public AudioSource espadaso14;
    public AudioSource espadaso15;
    public AudioSource espadaso16;
    public AudioSource espadaso17;
    public AudioSource espadaso18;
    public AudioSource espadaso19;
    public AudioSource espadaso20;

    public AudioSource snd_Mago1;
    public AudioSource snd_Mago2;
    public AudioSource snd_Mago3;
    public AudioSource snd_Mago4;

    public AudioSource snd_MagoMalo;

    public AudioSource snd_Orda1;
    public AudioSource snd_Orda2;
    public AudioSource snd_Orda3;

    public AudioSource snd_Coin;

    public AudioSource PortonAbre;
    public AudioSource PortonCierra;
    public AudioSource Traslacion;

    public AudioSource snd_MasSoldados;

    public void sonidoBtn2()
    {
        if (sonido)
        {
            snd_MasSoldados.Play();
        }
    }

    public void sonidoPortonAbre()
    {
        if (sonido)
        {
            PortonAbre.Play();
        }
    }

    public void sonidoTraslacion()
    {
        if (sonido)
        {
            Traslacion.Play();
        }
    }


    public void sonidoPortonCierra()
    {
        if (sonido)
        {
            PortonCierra.Play();
        }
    }


    /// <summary>
    /// Records pParam as the active slot's max level in memory only; it reaches PlayerPrefs at the
    /// next guardoDatos, where a value above zero also makes that slot count as used after the
    /// reload.
    /// </summary>
    public void seteoMejorNivel(int pParam)
    {
        switch (jugandoSlot)
        {
            case 1:
                nivelMaxPartida1 = pParam;
                break;
            case 2:
                nivelMaxPartida2 = pParam;
                break;
            case 3:
                nivelMaxPartida3 = pParam;
                break;

        }
    }

    /// <summary>
    /// Fills slot 1 in memory: levels 0 to 9 get 3, max level 19, 70 stars earned, none spent and
    /// 20 mana. Entries beyond index 9 keep their values, and nothing is written to PlayerPrefs
    /// until guardoDatos runs with jugandoSlot 1.
    /// </summary>
    public void seteoTodo()
    {
        for (int i = 0, c = 10; i < c; i++)
        {
            nivelesPartida1[i] = 3;
        }
        nivelMaxPartida1 = 19;
        estrellasGastadasPartida1 = 0;
        estrellasGanadasPartida1 = 70;
        manaPartida1 = 20;
    }

    public void randomSonidoOrda()
    {
        if (sonido)
        {
            // The integer overload of UnityEngine.Random.Range excludes its maximum, so r is 1, 2
            // or 3 and each case is reachable; adding a clip means raising the upper bound as
            // well.
            int r = Random.Range(1, 4);
            switch (r)
            {
                case 1:
                    snd_Orda1.Play();
                    break;
                case 2:
                    snd_Orda2.Play();
                    break;
                case 3:
                    snd_Orda3.Play();
                    break;
            }

        }
    }

    public void randomSonidoPegaFlecha()
    {
        if (sonido)
        {
            // Same range as above: r is 1 to 3, one value per pegaflecha clip.
            int r = Random.Range(1, 4);
            switch (r)
            {
                case 1:
                    pegaflecha1.Play();
                    break;
                case 2:
                    pegaflecha2.Play();
                    break;
                case 3:
                    pegaflecha3.Play();
                    break;
            }

        }

    }

    public void sonidoCoin()
    {
        if (sonido)
        {
            snd_Coin.Play();
        }
    }
    public void randomSonidoArkero()
    {
        if (sonido)
        {
            // Range(1, 8) yields 1 to 7, one value per flechaso clip.
            int r = Random.Range(1, 8);
            switch (r)
            {
                case 1:
                    flechaso1.Play();
                    break;
                case 2:
                    flechaso2.Play();
                    break;
                case 3:
                    flechaso3.Play();
                    break;
                case 4:
                    flechaso4.Play();
                    break;
                case 5:
                    flechaso5.Play();
                    break;
                case 6:
                    flechaso6.Play();
                    break;
                case 7:
                    flechaso7.Play();
                    break;
            }

        }

    }

    public void randomSonidoEspadaso()
    {
        if (sonido)
        {
            // Range(1, 21) yields 1 to 20, matching espadaso1 to espadaso20 with equal chance
            // each.
            int r = Random.Range(1, 21);
            switch (r)
            {
                case 1:
                    espadaso1.Play();
                    break;
                case 2:
                    espadaso2.Play();
                    break;
                case 3:
                    espadaso3.Play();
                    break;
                case 4:
                    espadaso4.Play();
                    break;
                case 5:
                    espadaso5.Play();
                    break;
                case 6:
                    espadaso6.Play();
                    break;
                case 7:
                    espadaso7.Play();
                    break;
                case 8:
                    espadaso8.Play();
                    break;
                case 9:
                    espadaso9.Play();
                    break;
                case 10:
                    espadaso10.Play();
                    break;
                case 11:
                    espadaso11.Play();
                    break;
                case 12:
                    espadaso12.Play();
                    break;
                case 13:
                    espadaso13.Play();
                    break;
                case 14:
                    espadaso14.Play();
                    break;
                case 15:
                    espadaso15.Play();
                    break;
                case 16:
                    espadaso16.Play();
                    break;
                case 17:
                    espadaso17.Play();
                    break;
                case 18:
                    espadaso18.Play();
                    break;
                case 19:
                    espadaso19.Play();
                    break;
                case 20:
                    espadaso20.Play();
                    break;
            }

        }

    }
    public void magoVioleta()
    {
        if (sonido)
        {
            snd_Mago1.Play();
        }

    }
    public void magoRed()
    {
        if (sonido)
        {
            snd_Mago2.Play();
        }


    }
    public void magoGreen()
    {
        if (sonido)
        {
            snd_Mago3.Play();
        }


    }
    public void magoVoltron()
    {
        if (sonido)
        {
            snd_Mago4.Play();
        }


    }

    public void magoMalo()
    {
        if (sonido)
        {
            snd_MagoMalo.Play();
        }

    }

    /// <summary>
    /// Sets the volume only; playback is started by pongoMusicaInicio, so with musica false the
    /// track keeps running silently at volume 0.
    /// </summary>
    public void FijoMusicaInicio()
    {
        if (musica)
        {
            InicioMusica.volume = 0.3f;
        }
        else
        {
            InicioMusica.volume = 0.0f;
        }
    }
    /// <summary>
    /// Same pattern for the map track, at full volume when music is on.
    /// </summary>
    public void FijoMusicaMapa()
    {
        if (musica)
        {
            MusicaMapa.volume = 1.0f;
        }
        else
        {
            MusicaMapa.volume = 0.0f;
        }
    }

    /// <summary>
    /// Only nivel 1 has a track; any other value changes nothing in either branch.
    /// </summary>
    public void FijoMusicaLevel(int nivel)
    {
        if (musica)
        {
            switch (nivel)
            {
                case 1:
                    MusicaLevel1.volume = 0.6f;
                    break;


            }
        }
        else
        {
            switch (nivel)
            {
                case 1:
                    MusicaLevel1.volume = 0.0f;
                    break;

            }
        }
    }

    public void fijoMusicaUpgrades()
    {
        if (musica)
        {
            MusicaUpgrade.volume = 0.8f;
        }
        else
        {
            MusicaUpgrade.volume = 0.0f;
        }
    }

    /// <summary>
    /// Stops the level track outright, unlike the paro... methods, which only mute; nivel values
    /// other than 1 do nothing.
    /// </summary>
    public void paraMusicaLevel(int nivel)
    {
        switch (nivel)
        {
            case 1:
                MusicaLevel1.Stop();
                break;

        }

    }

    /// <summary>
    /// This and pongoMusicaYouLost check musica before playing, unlike pongoMusicaUpgrade, Level1,
    /// Mapa and Inicio, which play regardless and rely on the Fijo... methods for silence.
    /// </summary>
    public void  pongoMusicaYouWin()
    {
        if (musica)
        {
            MusicaYouWin.Play();

        }
    }

    public void  pongoMusicaYouLost()
    {
        if (musica)
        {
            MusicaYouLost.Play();

        }
    }


    /// <summary>
    /// Mutes without stopping, so a later Fijo... call with music on makes the track audible again
    /// from wherever playback has reached.
    /// </summary>
    public void paroMusicaUpgrade()
    {
        MusicaUpgrade.volume = 0.0f;
    }

    public void paroMusicaInicio()
    {
        InicioMusica.volume = 0.0f;
    }

    public void paroMusicaMapa()
    {
        MusicaMapa.volume = 0.0f;
    }

    public void pongoMusicaUpgrade()
    {
        MusicaUpgrade.Play();
    }

    public void pongoMusicaLevel1()
    {
        MusicaLevel1.Play();
    }

    public void pongoMusicaMapa()
    {
        MusicaMapa.Play();
    }

    public void pongoMusicaInicio()
    {
        InicioMusica.Play();
    }

    public void sonidoClic()
    {
        if (sonido)
        {
            sonidoClick.Play();
        }
        
    }





    /// <summary>
    /// Keeps the screen from sleeping, keeps this object and all slot data alive across scene
    /// loads, then loads or creates the saves before any Start runs.
    /// </summary>
    public void Awake()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        DontDestroyOnLoad(gameObject);
        meFijoGuardado();
    }


    /// <summary>
    /// Uses the slot-1 max-level key as the marker that saves exist. When it is missing, all three
    /// slots are zeroed and written; otherwise every slot is read back. Only that one key is
    /// tested, so cargoConfiguracion relies on the other keys of all slots being present and
    /// numeric.
    /// </summary>
    void meFijoGuardado()
    {
        

        if (!PlayerPrefs.HasKey("APartida1NivelMax"))
        {
            reseteoP1();
            reseteoP2();
            reseteoP3();
        }
        else
        {
            cargoConfiguracion();
        } 

    }

    /// <summary>
    /// Zeroes slot 1 in memory and in PlayerPrefs. Each array string starts with a space and gets
    /// "0|" sixty times, giving " 0|0|...|0|" with 60 zeros and 60 pipes; index 60 of the arrays is
    /// left untouched.
    /// </summary>
    public void reseteoP1()
    {
        datoNivelesGuardadoP1 = " ";
        datoLogrosesGuardadoP1 = " ";
        datoUpgradeP1 = " ";

        for (int i = 0; i < 60; i++)
        {

            nivelesPartida1[i] = 0;

            logrosPartida1[i] = 0;

            UpgradePartida1[i] = 0;

            // 0 + "|" is integer-plus-string concatenation and produces "0|"; the leading space
            // before the first field is accepted later by int.Parse, which allows surrounding
            // whitespace.
            datoNivelesGuardadoP1 += 0 + "|";
            datoLogrosesGuardadoP1 += 0 + "|";
            datoUpgradeP1 += 0 + "|";

        }

        // Scalars are stored as "0" so that the unguarded int.Parse calls in cargoConfiguracion
        // succeed on the next launch.
        datoEstrellasGastadasGuardadoP1 = 0.ToString();
        datoEstrellasGanadasP1 = 0.ToString();
        datoManaGuardadoP1 = 0.ToString();
        datoNivelMaxGuardadoP1 = 0.ToString();

        // These key names must match the ones read by cargoConfiguracion and written by
        // guardoConfiguracion, or the slot loads stale or missing values.
        PlayerPrefs.SetString("APartida1Niveles", datoNivelesGuardadoP1);
        PlayerPrefs.SetString("APartida1Logros", datoLogrosesGuardadoP1);
        PlayerPrefs.SetString("APartida1Upgrade", datoUpgradeP1);
        PlayerPrefs.SetString("APartida1EstrellasGastadas", datoEstrellasGastadasGuardadoP1);
        PlayerPrefs.SetString("APartida1EstrellasGanadas", datoEstrellasGanadasP1);
        PlayerPrefs.SetString("APartida1Mana", datoManaGuardadoP1);
        PlayerPrefs.SetString("APartida1NivelMax", datoNivelMaxGuardadoP1);

        // A max level of 0 is also what cargoConfiguracion maps to false, so memory and storage
        // agree.
        slot1Ok = false;

        Debug.Log("Guardo Niveles1!! " + datoNivelesGuardadoP1);
        Debug.Log("Guardo Logros1!! " + datoLogrosesGuardadoP1);
        Debug.Log("Guardo Upgrade1!! " + datoUpgradeP1);
        Debug.Log("Guardo Estrellas Gastadas1!! " + datoEstrellasGastadasGuardadoP1);
        Debug.Log("Guardo Estrellas Ganadas1!! " + datoEstrellasGanadasP1);
        Debug.Log("Guardo Mana1!! " + datoManaGuardadoP1);
        Debug.Log("Guardo Nivel Maximo 1!! " + datoNivelMaxGuardadoP1);
    }

    /// <summary>
    /// Puts the nine per-slot array strings back to a single space. It changes neither PlayerPrefs
    /// nor the arrays, and reseteoP1 to reseteoP3 rebuild these strings from a space themselves.
    /// </summary>
    public void borronco()
    {
        datoNivelesGuardadoP1 = " ";
        datoLogrosesGuardadoP1 = " ";
        datoUpgradeP1 = " ";

        datoNivelesGuardadoP2 = " ";
        datoLogrosesGuardadoP2 = " ";
        datoUpgradeP2 = " ";

        datoNivelesGuardadoP3 = " ";
        datoLogrosesGuardadoP3 = " ";
        datoUpgradeP3 = " ";
    }

    /// <summary>
    /// Same steps as reseteoP1, applied to slot 2's arrays, keys and slot2Ok.
    /// </summary>
    public void reseteoP2()
    {
        datoNivelesGuardadoP2 = " ";
        datoLogrosesGuardadoP2 = " ";
        datoUpgradeP2 = " ";

        for (int i = 0; i < 60; i++)
        {

            nivelesPartida2[i] = 0;

            logrosPartida2[i] = 0;

            UpgradePartida2[i] = 0;

            datoNivelesGuardadoP2 += 0 + "|";
            datoLogrosesGuardadoP2 += 0 + "|";
            datoUpgradeP2 += 0 + "|";

        }

        datoEstrellasGastadasGuardadoP2 = 0.ToString();
        datoEstrellasGanadasP2 = 0.ToString();
        datoManaGuardadoP2 = 0.ToString();
        datoNivelMaxGuardadoP2 = 0.ToString();

        PlayerPrefs.SetString("APartida2Niveles", datoNivelesGuardadoP2);
        PlayerPrefs.SetString("APartida2Logros", datoLogrosesGuardadoP2);
        PlayerPrefs.SetString("APartida2Upgrade", datoUpgradeP2);
        PlayerPrefs.SetString("APartida2EstrellasGastadas", datoEstrellasGastadasGuardadoP2);
        PlayerPrefs.SetString("APartida2EstrellasGanadas", datoEstrellasGanadasP2);
        PlayerPrefs.SetString("APartida2Mana", datoManaGuardadoP2);
        PlayerPrefs.SetString("APartida2NivelMax", datoNivelMaxGuardadoP2);

        slot2Ok = false;
        Debug.Log("Guardo Niveles2!! " + datoNivelesGuardadoP2);
        Debug.Log("Guardo Logros2!! " + datoLogrosesGuardadoP2);
        Debug.Log("Guardo Upgrade2!! " + datoUpgradeP2);
        Debug.Log("Guardo Estrellas Gastadas2!! " + datoEstrellasGastadasGuardadoP2);
        Debug.Log("Guardo Estrellas Ganadas2!! " + datoEstrellasGanadasP2);
        Debug.Log("Guardo Mana2!! " + datoManaGuardadoP2);
        Debug.Log("Guardo Nivel Maximo 2!! " + datoNivelMaxGuardadoP2);
    }
    /// <summary>
    /// Same steps as reseteoP1, applied to slot 3's arrays, keys and slot3Ok.
    /// </summary>
    public void reseteoP3()
    {
        datoNivelesGuardadoP3 = " ";
        datoLogrosesGuardadoP3 = " ";
        datoUpgradeP3 = " ";

        for (int i = 0; i < 60; i++)
        {
            nivelesPartida3[i] = 0;
            logrosPartida3[i] = 0;
            UpgradePartida3[i] = 0;

            datoNivelesGuardadoP3 += 0 + "|";
            datoLogrosesGuardadoP3 += 0 + "|";
            datoUpgradeP3 += 0 + "|";

        }
        datoEstrellasGastadasGuardadoP3 = 0.ToString();
        datoEstrellasGanadasP3 = 0.ToString();
        datoManaGuardadoP3 = 0.ToString();
        datoNivelMaxGuardadoP3 = 0.ToString();

        PlayerPrefs.SetString("APartida3Niveles", datoNivelesGuardadoP3);
        PlayerPrefs.SetString("APartida3Logros", datoLogrosesGuardadoP3);
        PlayerPrefs.SetString("APartida3Upgrade", datoUpgradeP3);
        PlayerPrefs.SetString("APartida3EstrellasGastadas", datoEstrellasGastadasGuardadoP3);
        PlayerPrefs.SetString("APartida3EstrellasGanadas", datoEstrellasGanadasP3);
        PlayerPrefs.SetString("APartida3Mana", datoManaGuardadoP3);
        PlayerPrefs.SetString("APartida3NivelMax", datoNivelMaxGuardadoP3);

        slot3Ok = false;
        Debug.Log("Guardo Niveles3!! " + datoNivelesGuardadoP3);
        Debug.Log("Guardo Logros3!! " + datoLogrosesGuardadoP3);
        Debug.Log("Guardo Upgrade3!! " + datoUpgradeP3);
        Debug.Log("Guardo Estrellas Gastadas3!! " + datoEstrellasGastadasGuardadoP3);
        Debug.Log("Guardo Estrellas Ganadas3!! " + datoEstrellasGanadasP3);
        Debug.Log("Guardo Mana3!! " + datoManaGuardadoP3);
        Debug.Log("Guardo Nivel Maximo 3!! " + datoNivelMaxGuardadoP3);
    }

    /// <summary>
    /// Writes the staging strings to the keys of the slot named by jugandoSlot, then reloads all
    /// three slots so the arrays and slot flags reflect exactly what was stored. With jugandoSlot
    /// outside 1 to 3 nothing is written, but the logging and reload still run.
    /// </summary>
    void guardoConfiguracion()
    {
        switch (jugandoSlot)
        {
            case 1:

                PlayerPrefs.SetString("APartida1Niveles", datoNivelesGuardado);
                PlayerPrefs.SetString("APartida1Logros", datoLogrosesGuardado);
                PlayerPrefs.SetString("APartida1Upgrade", datoUpgrade);
                PlayerPrefs.SetString("APartida1EstrellasGastadas", datoEstrellasGastadasGuardado);
                PlayerPrefs.SetString("APartida1EstrellasGanadas", datoEstrellasGanadas);
                PlayerPrefs.SetString("APartida1Mana", datoManaGuardado);
                PlayerPrefs.SetString("APartida1NivelMax", datoNivelMaxGuardado);
                break;
            case 2:

                PlayerPrefs.SetString("APartida2Niveles", datoNivelesGuardado);
                PlayerPrefs.SetString("APartida2Logros", datoLogrosesGuardado);
                PlayerPrefs.SetString("APartida2Upgrade", datoUpgrade);
                PlayerPrefs.SetString("APartida2EstrellasGastadas", datoEstrellasGastadasGuardado);
                PlayerPrefs.SetString("APartida2EstrellasGanadas", datoEstrellasGanadas);
                PlayerPrefs.SetString("APartida2Mana", datoManaGuardado);
                PlayerPrefs.SetString("APartida2NivelMax", datoNivelMaxGuardado);
                break;
            case 3:
                PlayerPrefs.SetString("APartida3Niveles", datoNivelesGuardado);
                PlayerPrefs.SetString("APartida3Logros", datoLogrosesGuardado);
                PlayerPrefs.SetString("APartida3Upgrade", datoUpgrade);
                PlayerPrefs.SetString("APartida3EstrellasGastadas", datoEstrellasGastadasGuardado);
                PlayerPrefs.SetString("APartida3EstrellasGanadas", datoEstrellasGanadas);
                PlayerPrefs.SetString("APartida3Mana", datoManaGuardado);
                PlayerPrefs.SetString("APartida3NivelMax", datoNivelMaxGuardado);
                break;

        }




        Debug.Log("Guardo Niveles!! ace " + datoNivelesGuardado);
        Debug.Log("Guardo Logros!! ace " + datoLogrosesGuardado);
        Debug.Log("Guardo Upgrade!!  ace" + datoUpgrade);
        Debug.Log("Guardo Estrellas Gastadas!! ace " + datoEstrellasGastadasGuardado);
        Debug.Log("Guardo Estrellas Ganadas!!  ace" + datoEstrellasGanadas);
        Debug.Log("Guardo Mana!! ace" + datoManaGuardado);
        Debug.Log("Guardo Nivel Maximo ace !! " + datoNivelMaxGuardado);

        // The reload re-parses every slot, so unsaved in-memory changes to the two inactive slots
        // are replaced by their stored values.
        cargoConfiguracion();
    }

    /// <summary>
    /// Reads all 21 keys, splits each slot's three array strings on '|' and parses the twelve
    /// scalars. The scalar parses are outside any try, so an empty or non-numeric value, such as
    /// the empty string GetString returns for a missing key, throws here and stops the rest of the
    /// load.
    /// </summary>
    void cargoConfiguracion()
    {
        string tNivelesGuardado1 = PlayerPrefs.GetString("APartida1Niveles");
        string tNivelesGuardado2 = PlayerPrefs.GetString("APartida2Niveles");
        string tNivelesGuardado3 = PlayerPrefs.GetString("APartida3Niveles");

        string tLogrosGuardado1 = PlayerPrefs.GetString("APartida1Logros");
        string tLogrosGuardado2 = PlayerPrefs.GetString("APartida2Logros");
        string tLogrosGuardado3 = PlayerPrefs.GetString("APartida3Logros");

        string tUpgrade1 = PlayerPrefs.GetString("APartida1Upgrade");
        string tUpgrade2 = PlayerPrefs.GetString("APartida2Upgrade");
        string tUpgrade3 = PlayerPrefs.GetString("APartida3Upgrade");

        string tstrellasGastadasGuardado1 = PlayerPrefs.GetString("APartida1EstrellasGastadas");
        string tstrellasGastadasGuardado2 = PlayerPrefs.GetString("APartida2EstrellasGastadas");
        string tstrellasGastadasGuardado3 = PlayerPrefs.GetString("APartida3EstrellasGastadas");

        string tstrellasGanadas1 = PlayerPrefs.GetString("APartida1EstrellasGanadas");
        string tstrellasGanadas2 = PlayerPrefs.GetString("APartida2EstrellasGanadas");
        string tstrellasGanadas3 = PlayerPrefs.GetString("APartida3EstrellasGanadas");

        string tmanaGuardado1 = PlayerPrefs.GetString("APartida1Mana");
        string tmanaGuardado2 = PlayerPrefs.GetString("APartida2Mana");
        string tmanaGuardado3 = PlayerPrefs.GetString("APartida3Mana");

        string tnivelMaximo1 = PlayerPrefs.GetString("APartida1NivelMax");
        string tnivelMaximo2 = PlayerPrefs.GetString("APartida2NivelMax");
        string tnivelMaximo3 = PlayerPrefs.GetString("APartida3NivelMax");

        

        // A stored string ends with '|', so Split yields one more piece than there are values, the
        // last one empty. For example, " 3|2|" splits into " 3", "2" and "".
        string[] nivel1 = tNivelesGuardado1.Split('|');
        string[] nivel2 = tNivelesGuardado2.Split('|');
        string[] nivel3 = tNivelesGuardado3.Split('|');

        string[] logro1 = tLogrosGuardado1.Split('|');
        string[] logro2 = tLogrosGuardado2.Split('|');
        string[] logro3 = tLogrosGuardado3.Split('|');

        string[] upgrade1 = tUpgrade1.Split('|');
        string[] upgrade2 = tUpgrade2.Split('|');
        string[] upgrade3 = tUpgrade3.Split('|');

        estrellasGastadasPartida1 = int.Parse(tstrellasGastadasGuardado1);
        estrellasGastadasPartida2 = int.Parse(tstrellasGastadasGuardado2);
        estrellasGastadasPartida3 = int.Parse(tstrellasGastadasGuardado3);

        estrellasGanadasPartida1 = int.Parse(tstrellasGanadas1);
        estrellasGanadasPartida2 = int.Parse(tstrellasGanadas2);
        estrellasGanadasPartida3 = int.Parse(tstrellasGanadas3);

        manaPartida1 = int.Parse(tmanaGuardado1);
        manaPartida2 = int.Parse(tmanaGuardado2);
        manaPartida3 = int.Parse(tmanaGuardado3);

        // The max levels parsed here decide the three slot flags just below.
        nivelMaxPartida1 = int.Parse(tnivelMaximo1);
        nivelMaxPartida2 = int.Parse(tnivelMaximo2);
        nivelMaxPartida3 = int.Parse(tnivelMaximo3);


        // A slot counts as started only when its max level is above zero; a freshly reset slot
        // stores 0.
        if (nivelMaxPartida1 > 0)
        {
            slot1Ok = true;
        }
        else
        {
            slot1Ok = false;
        }

        if (nivelMaxPartida2 > 0)
        {
            slot2Ok = true;
        }
        else
        {
            slot2Ok = false;
        }

        if (nivelMaxPartida3 > 0)
        {
            slot3Ok = true;
        }
        else
        {
            slot3Ok = false;
        }



        // The third argument picks the target array: 1 fills nivelesPartidaN, 2 fills
        // logrosPartidaN, any other value fills UpgradePartidaN.
        pongoNivelesEnArray(1, nivel1, 1);
        pongoNivelesEnArray(2, nivel2, 1);
        pongoNivelesEnArray(3, nivel3, 1);



        pongoNivelesEnArray(1, logro1, 2);
        pongoNivelesEnArray(2, logro2, 2);
        pongoNivelesEnArray(3, logro3, 2);

        pongoNivelesEnArray(1, upgrade1, 3);
        pongoNivelesEnArray(2, upgrade2, 3);
        pongoNivelesEnArray(3, upgrade3, 3);





        Debug.Log("Niveles!! " + tNivelesGuardado1);
        Debug.Log("Logros!! " + tLogrosGuardado1);
        Debug.Log("Upgrade!! " + tUpgrade1);

    }



    /// <summary>
    /// Copies parsed fields into the array chosen by pSlot and ptipo, position by position. Each
    /// parse has its own try with an empty catch, so a field that fails to parse, such as the empty
    /// piece after the trailing '|', or an index past 60, leaves that entry unchanged and the loop
    /// goes on. For example, 61 saved values split into 62 pieces: pieces 0 to 60 fill indices 0 to
    /// 60, and the empty piece 61 is skipped. A pSlot outside 1 to 3 writes nothing.
    /// </summary>
    void pongoNivelesEnArray(int pSlot, string[] pDato, int ptipo)
    {
        for (int i = 0; i < pDato.Length; i++)
        {
            switch (pSlot)
            {
                case 1:
                    if (ptipo == 1)
                    {
                        try
                        {
                            // int.Parse accepts the leading space of the first field, so " 3"
                            // becomes 3.
                            nivelesPartida1[i] = int.Parse(pDato[i]);

                        }
                        catch
                        {

                        }


                    }
                    else if (ptipo == 2)
                    {
                        try
                        {
                            logrosPartida1[i] = int.Parse(pDato[i]);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            UpgradePartida1[i] = int.Parse(pDato[i]);
                        }
                        catch
                        {
                        }
                    }
                    break;
                case 2:
                    if (ptipo == 1)
                    {
                        try
                        {
                            nivelesPartida2[i] = int.Parse(pDato[i]);

                        }
                        catch
                        {
                        }
                    }
                    else if (ptipo == 2)
                    {
                        try
                        {
                            logrosPartida2[i] = int.Parse(pDato[i]);
                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            UpgradePartida2[i] = int.Parse(pDato[i]);
                        }
                        catch
                        {
                        }
                    }
                    break;
                case 3:
                    if (ptipo == 1)
                    {
                        try
                        {
                            nivelesPartida3[i] = int.Parse(pDato[i]);

                        }
                        catch
                        {
                        }
                    }
                    else if (ptipo == 2)
                    {
                        try
                        {
                            logrosPartida3[i] = int.Parse(pDato[i]);

                        }
                        catch
                        {
                        }
                    }
                    else
                    {
                        try
                        {
                            UpgradePartida3[i] = int.Parse(pDato[i]);

                        }
                        catch
                        {
                        }

                    }
                    break;
            }






        }
    }

    /// <summary>
    /// Appends each array value followed by '|' to the staging string chosen by ptipo: 1 for
    /// levels, 2 for logros, anything else for upgrades. It never clears the string first; after
    /// seteoAnada, a 61-entry array yields a space followed by 61 values and 61 pipes, for example
    /// " 3|2|0|...|".
    /// </summary>
    void preparoParaGuardar(int[] pDato, int ptipo)
    {
        Debug.Log("esta es la cantdad de pDato " + pDato.Length);
        for (int i = 0; i < pDato.Length; i++)
        {
            if (ptipo == 1)
            {
                datoNivelesGuardado += pDato[i].ToString() + "|";

            }
            else if (ptipo == 2)
            {
                datoLogrosesGuardado += pDato[i].ToString() + "|";
            }
            else
            {
                datoUpgrade += pDato[i].ToString() + "|";
            }

        }
    }

    /// <summary>
    /// Must run before each guardoDatos. Without it, each save appends the arrays after the
    /// previous save's text, and the load then fills indices 0 to 60 from the older values at the
    /// front of the string.
    /// </summary>
    public void seteoAnada()
    {
        datoNivelesGuardado = " ";
        datoLogrosesGuardado = " ";
        datoUpgrade = " ";
    }

    /// <summary>
    /// Encodes the active slot: the arrays go through preparoParaGuardar into the staging strings
    /// and the scalars through ToString, then guardoConfiguracion writes them and reloads
    /// everything. A jugandoSlot outside 1 to 3 does nothing at all, not even the reload.
    /// </summary>
    public void guardoDatos()
    {


        switch (jugandoSlot)
        {
            case 1:
                
                // Types 1, 2 and 3 must go with these arrays, because guardoConfiguracion writes
                // datoNivelesGuardado, datoLogrosesGuardado and datoUpgrade to the Niveles, Logros
                // and Upgrade keys respectively.
                preparoParaGuardar(nivelesPartida1, 1);
                preparoParaGuardar(logrosPartida1, 2);
                preparoParaGuardar(UpgradePartida1, 3);
                // The scalar strings are replaced rather than appended, so only the array strings
                // depend on seteoAnada.
                datoEstrellasGastadasGuardado = estrellasGastadasPartida1.ToString();
                datoEstrellasGanadas = estrellasGanadasPartida1.ToString();
                datoManaGuardado = manaPartida1.ToString();
                datoNivelMaxGuardado = nivelMaxPartida1.ToString();
                guardoConfiguracion();
                Debug.Log("guardo partida1");
                break;
            case 2:

                preparoParaGuardar(nivelesPartida2, 1);
                preparoParaGuardar(logrosPartida2, 2);
                preparoParaGuardar(UpgradePartida2, 3);
                datoEstrellasGastadasGuardado = estrellasGastadasPartida2.ToString();
                datoEstrellasGanadas = estrellasGanadasPartida2.ToString();
                datoManaGuardado = manaPartida2.ToString();
                datoNivelMaxGuardado = nivelMaxPartida2.ToString();
                guardoConfiguracion();
                Debug.Log("guardo partida2");
                break;
            case 3:

                preparoParaGuardar(nivelesPartida3, 1);
                preparoParaGuardar(logrosPartida3, 2);
                preparoParaGuardar(UpgradePartida3, 3);
                datoEstrellasGastadasGuardado = estrellasGastadasPartida3.ToString();
                datoEstrellasGanadas = estrellasGanadasPartida3.ToString();
                datoManaGuardado = manaPartida3.ToString();
                datoNivelMaxGuardado = nivelMaxPartida3.ToString();
                guardoConfiguracion();
                Debug.Log("guardo partida3");
                break;

        }
        



    }


    // Use this for initialization
    void Start () {

    }

    public void arrancoPublicidad()
    {
    }

    static Dictionary<string, int> mg;

    public void muestroIntersetial()
    {
        
    }


    

    public void ocultoBaner()
    {
        
    }

    public void muestroBaner()
    {
       
    }



    /// <summary>
    /// Stores pEstado as the current state; every case of the switch only breaks, so the assignment
    /// is the whole effect.
    /// </summary>
    public void ejecutoEstado(string pEstado)
    {
        estado = pEstado;
        switch (estado)
        {
            case "loading":
                break;
            case "intro1":
                break;
            case "intro2":
                break;
            default:
                break;
        }
    }




}
