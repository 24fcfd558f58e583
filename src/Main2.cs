/*
 * Holds the game's lasting state and its audio in one object kept across scene loads: six save
 * slots, the sound and music options, and every sound and music source. Slots 1 to 3 live in
 * PlayerPrefs and slots 4 to 6 in Idnet records. Both store seven strings per slot, with each
 * 61-entry array written as pipe-separated numbers. guardoDatos serializes the slot named by
 * jugandoSlot, and guardoConfiguracion stores it and then reloads every slot through
 * cargoConfiguracion six seconds later. meFijoGuardado seeds empty local slots on a first run
 * before loading, and fijarmeLogros turns achievement counters into mana rewards.
 */
using UnityEngine;
using System.Text;
using System;
using Idnet;

/// <summary>
/// jugandoSlot (1 to 6) chooses which slot's fields the per-slot methods read and write. With any
/// other value, fijarmeLogros, seteoMejorNivel and guardoDatos change nothing. Changes made through
/// the public fields, seteoMejorNivel or fijarmeLogros stay in memory only until guardoDatos runs
/// for that slot, and a later reload from storage replaces them.
/// </summary>
public class Main2 : MonoBehaviour {

    public bool pausa;
    private int bannerId1;

    /// <summary>
    /// The Header attribute attaches to the next serialized field, which is jugandoSlot, so the
    /// inspector shows the heading above the slot data rather than above the audio sources further
    /// down.
    /// </summary>
    [Header("Sonidos")]


    public int jugandoSlot;
    /// <summary>
    /// Each slotNOk is recomputed on every load as nivelMaxPartidaN &gt; 0, and every reset sets it
    /// back to false. A slot with a best level of 0 therefore counts as unused even if its arrays
    /// hold other values.
    /// </summary>
    public bool slot1Ok;
   public bool slot2Ok;
   public bool slot3Ok;
    public bool slot4Ok;
    public bool slot5Ok;
    public bool slot6Ok;
    /// <summary>
    /// Spent star total of slot 1. It is saved as a plain decimal string and read back with
    /// int.Parse, so it must never be stored as anything other than a whole number.
    /// </summary>
    public int estrellasGastadasPartida1;
    /// <summary>
    /// Earned star total of slot 1, kept apart from the spent total. Nothing in this class
    /// subtracts one from the other; they are saved and loaded side by side.
    /// </summary>
    public int estrellasGanadasPartida1;
    //... este los nuevos datos de la primer partida de ponte erudita

    public int manaPartida1;
    /// <summary>
    /// Best level reached in slot 1, set through seteoMejorNivel. A loaded value above 0 is what
    /// marks the slot as used through slot1Ok.
    /// </summary>
    public int nivelMaxPartida1;
   

    /// <summary>
    /// Per-level values for slot 1. Every per-slot array has 61 entries, and the resets write
    /// exactly 61 numbers, so a different length must be matched in the reset loops or loads will
    /// drop or keep extra entries.
    /// </summary>
    public int[] nivelesPartida1 = new int[61];
    /// <summary>
    /// Achievement counters for slot 1, read by fijarmeLogros. An entry equal to a threshold earns
    /// a reward and is then incremented, so the same threshold no longer matches on the next call.
    /// </summary>
    public int[] logrosPartida1 = new int[61];
    /// <summary>
    /// Upgrade values for slot 1, serialized as the third pipe-separated string after levels and
    /// achievements.
    /// </summary>
    public int[] UpgradePartida1 = new int[61];

    //... este edatos de la segunda partida
    public int[] nivelesPartida2 = new int[61];
    /// <summary>
    /// Slot 2 arrays have the same meaning and length as slot 1 and are filled from the APartida2
    /// keys.
    /// </summary>
    public int[] logrosPartida2 = new int[61];
    public int[] UpgradePartida2 = new int[61];

    /// <summary>
    /// Slot 2 star totals, saved and loaded exactly like slot 1's.
    /// </summary>
    public int estrellasGastadasPartida2;
    public int estrellasGanadasPartida2;
    //... este los nuevos datos de la segunda partida de ponte erudita

    public int manaPartida2;
    /// <summary>
    /// Best level of slot 2; slot2Ok follows it as nivelMaxPartida2 &gt; 0 when loaded.
    /// </summary>
    public int nivelMaxPartida2;

    // ... datos del tercer guardado
    public int[] logrosPartida3 = new int[61];
    public int[] UpgradePartida3 = new int[61];
    /// <summary>
    /// Slot 3 arrays follow the slot 1 layout and are filled from the PlayerPrefs keys starting
    /// with APartida3.
    /// </summary>
    public int[] nivelesPartida3 = new int[61];


    public int estrellasGastadasPartida3;
    public int estrellasGanadasPartida3;
    //... este los nuevos datos de la tercer partida de ponte erudita

    public int manaPartida3;
    /// <summary>
    /// Best level of slot 3; it is the last local slot, so slots after it have no PlayerPrefs keys.
    /// </summary>
    public int nivelMaxPartida3;

    // ... datos del cuarto guardado
    public int[] logrosPartida4 = new int[61];
    /// <summary>
    /// Slots 4 to 6 have the same shape as the local slots, but only the Idnet callbacks in
    /// cargoConfiguracion and the reseteoP4 to reseteoP6 methods fill them.
    /// </summary>
    public int[] UpgradePartida4 = new int[61];
    public int[] nivelesPartida4 = new int[61];


    public int estrellasGastadasPartida4;
    public int estrellasGanadasPartida4;
    //... este los nuevos datos de la cuarto partida de ponte erudita

    public int manaPartida4;
    /// <summary>
    /// For slot 4 the best level comes from the parsed online record, and slot4Ok follows it in the
    /// same way as for the local slots.
    /// </summary>
    public int nivelMaxPartida4;

    // ... datos del quinto guardado
    public int[] logrosPartida5 = new int[61];
    public int[] UpgradePartida5 = new int[61];
    public int[] nivelesPartida5 = new int[61];


    public int estrellasGastadasPartida5;
    public int estrellasGanadasPartida5;
    //... este los nuevos datos de la quinta partida de ponte erudita

    public int manaPartida5;
    public int nivelMaxPartida5;

    // ... datos del sexto guardado
    public int[] logrosPartida6 = new int[61];
    public int[] UpgradePartida6 = new int[61];
    public int[] nivelesPartida6 = new int[61];


    public int estrellasGastadasPartida6;
    public int estrellasGanadasPartida6;
    //... este los nuevos datos de la sexta partida de ponte erudita

    public int manaPartida6;
    public int nivelMaxPartida6;

    /// <summary>
    /// Shared level buffer for whichever slot is being saved. preparoParaGuardar builds it and
    /// guardoConfiguracion writes it out. The format is a leading space, then each value followed
    /// by a pipe; for example, values 3, 0 and 5 become " 3|0|5|".
    /// </summary>
    private string datoNivelesGuardado;
    /// <summary>
    /// Shared achievement buffer, built and consumed the same way as the level buffer.
    /// </summary>
    private string datoLogrosesGuardado;
    /// <summary>
    /// The scalar buffers hold plain decimal strings that guardoDatos sets just before
    /// guardoConfiguracion reads them.
    /// </summary>
    private string datoEstrellasGastadasGuardado;
    private string datoEstrellasGanadas;
    /// <summary>
    /// Shared upgrade buffer, the third of the array strings built by preparoParaGuardar.
    /// </summary>
    private string datoUpgrade;
    private string datoManaGuardado;
    private string datoNivelMaxGuardado;

    /// <summary>
    /// The per-slot buffers are used only by the resets and by borronco. A reset builds its zero
    /// strings here, so it does not disturb the shared buffers that guardoDatos fills.
    /// </summary>
    private string datoNivelesGuardadoP1;
    private string datoLogrosesGuardadoP1;
    private string datoUpgradeP1;
    private string datoEstrellasGastadasGuardadoP1;
    private string datoEstrellasGanadasP1;
    private string datoManaGuardadoP1;
        private string datoNivelMaxGuardadoP1;

    /// <summary>
    /// Slot 2's reset buffers, written by reseteoP2 before they are stored under the APartida2
    /// keys.
    /// </summary>
    private string datoNivelesGuardadoP2;
    private string datoLogrosesGuardadoP2;
    private string datoUpgradeP2;
    private string datoEstrellasGastadasGuardadoP2;
    private string datoEstrellasGanadasP2;
    private string datoManaGuardadoP2;
    private string datoNivelMaxGuardadoP2;

    /// <summary>
    /// Slot 3's reset buffers, written by reseteoP3.
    /// </summary>
    private string datoNivelesGuardadoP3;
    private string datoLogrosesGuardadoP3;
    private string datoUpgradeP3;
    private string datoEstrellasGastadasGuardadoP3;
    private string datoEstrellasGanadasP3;
    private string datoManaGuardadoP3;
    private string datoNivelMaxGuardadoP3;

    /// <summary>
    /// The slot 4 to 6 reset buffers feed the zeroed record that reseteoP4 to reseteoP6 post
    /// online; they are never written to PlayerPrefs.
    /// </summary>
    private string datoNivelesGuardadoP4;
    private string datoLogrosesGuardadoP4;
    private string datoUpgradeP4;
    private string datoEstrellasGastadasGuardadoP4;
    private string datoEstrellasGanadasP4;
    private string datoManaGuardadoP4;
    private string datoNivelMaxGuardadoP4;

    private string datoNivelesGuardadoP5;
    private string datoLogrosesGuardadoP5;
    private string datoUpgradeP5;
    private string datoEstrellasGastadasGuardadoP5;
    private string datoEstrellasGanadasP5;
    private string datoManaGuardadoP5;
    private string datoNivelMaxGuardadoP5;

    private string datoNivelesGuardadoP6;
    private string datoLogrosesGuardadoP6;
    private string datoUpgradeP6;
    private string datoEstrellasGastadasGuardadoP6;
    private string datoEstrellasGanadasP6;
    private string datoManaGuardadoP6;
    private string datoNivelMaxGuardadoP6;

    // ... Sonidos
    public AudioSource InicioMusica;
    /// <summary>
    /// Map music. FijoMusicaMapa gives it full volume 1, while start and level music use 0.3.
    /// </summary>
    public AudioSource MusicaMapa;
    public AudioSource sonidoClick;
    /// <summary>
    /// Upgrade screen music, set to 0.8 by fijoMusicaUpgrades when music is on.
    /// </summary>
    public AudioSource MusicaUpgrade;
    /// <summary>
    /// The win and lose jingles are started only when musica is true; see pongoMusicaYouWin.
    /// </summary>
    public AudioSource MusicaYouWin;
    public AudioSource MusicaYouLost;
    /// <summary>
    /// Level music rotates over five sources: MusicaLevel1, then musica1 to musica4. The mapping is
    /// in pongoMusicaLevel.
    /// </summary>
    public AudioSource MusicaLevel1;
    /// <summary>
    /// Seven arrow sounds picked at random by randomSonidoArkero. Any of them can be chosen, so all
    /// seven must be assigned.
    /// </summary>
    public AudioSource flechaso1,flechaso2,flechaso3,flechaso4,flechaso5,flechaso6,flechaso7;
    /// <summary>
    /// Three arrow-impact sounds picked by randomSonidoPegaFlecha.
    /// </summary>
    public AudioSource pegaflecha1;
    public AudioSource pegaflecha2;
    public AudioSource pegaflecha3;
    /// <summary>
    /// Eight sword sounds, one of which randomSonidoEspadaso picks on each call.
    /// </summary>
    public AudioSource espadaso1;
    public AudioSource espadaso2;
    public AudioSource espadaso3;
    public AudioSource espadaso4;
    public AudioSource espadaso5;
    public AudioSource espadaso6;
    public AudioSource espadaso7;
    public AudioSource espadaso8;
    public AudioSource SonidoHoja;
    public AudioSource SonidoClik2;
    public AudioSource SonidoClik3;
    public AudioSource SonidoClik4;
    /// <summary>
    /// Character voices come in one to three clips per character. Each also has a death clip played
    /// by the matching sonido...Muere method.
    /// </summary>
    public AudioSource VosGuerrero1;
    public AudioSource VosGuerreroMuere;
    public AudioSource VosElfo1;
    public AudioSource VosElfoMuere;
    public AudioSource VosNomo1;
    public AudioSource VosNomo2;
    public AudioSource VosNomoMuere;
    public AudioSource VosVikingo1;
    public AudioSource VosVikingo2;
    public AudioSource VosVikingo3;
    public AudioSource VosVikingoMuere;
    public AudioSource VosElfoArkero1;
    public AudioSource VosElfoArkero2;
    public AudioSource VosElfoArkeroMuere;
    public AudioSource VosMagoRed1;
    public AudioSource VosMagoRed2;
    public AudioSource VosMagoRedMuere;
    public AudioSource VosMagoVioleta1;
    public AudioSource VosMagoVioleta2;
    public AudioSource VosMagoVioleta3;
    public AudioSource VosMagoVioletaMuere;
    public AudioSource VosMagoGreen1;

    public AudioSource VosMagoGreenMuere;

    public AudioSource VosMagoVoltron1;
    public AudioSource VosMagoVoltron2;
    public AudioSource VosMagoVoltron3;
    public AudioSource VosMagoVoltronMuere;
    public AudioSource VosCuchillero1;
    public AudioSource VosCuchillero2;
    public AudioSource VosCuchilleroMuere;
    public AudioSource VosConan1;
    public AudioSource VosConan2;
    public AudioSource VosConanMuere;
    public AudioSource VosEspartano1;
    public AudioSource VosEspartanoMuere;
    /// <summary>
    /// Enemy death sounds stored as an array. sonidoMuereMalo1 reads indices 0 to 3, so the array
    /// needs at least four entries.
    /// </summary>
    public AudioSource[] MuereMalo1;
    public AudioSource MuereMalo2;
    public AudioSource MuereMalo3;
    public AudioSource MinotauroMuere;
    public AudioSource GrandeMuere;

    /// <summary>
    /// Spell sounds. Their numbering does not follow character names: magoVioleta plays snd_Mago1,
    /// magoRed snd_Mago2, magoGreen snd_Mago3 and magoVoltron snd_Mago4.
    /// </summary>
    public AudioSource snd_Mago1;
    public AudioSource snd_Mago2;
    public AudioSource snd_Mago3;
    public AudioSource snd_Mago4;
    public AudioSource snd_MagoMalo;
    /// <summary>
    /// Horde sounds chosen at random by randomSonidoOrda, which also schedules one of the voce*Orda
    /// voices two seconds later.
    /// </summary>
    public AudioSource snd_Orda1;
    public AudioSource snd_Orda2;
    public AudioSource snd_Orda3;

    public AudioSource snd_Coin;

    public AudioSource PortonAbre;
    public AudioSource PortonCierra;
    public AudioSource Traslacion;

    public AudioSource snd_MasSoldados;

    public bool yaFuiUpgrades;

    public bool tutoHistoria;

    /// <summary>
    /// Horde voices. Only randomOrdaVoce plays them, and it runs two seconds after
    /// randomSonidoOrda.
    /// </summary>
    public AudioSource voce1Orda;
    public AudioSource voce2Orda;
    public AudioSource voce3Orda;

    /// <summary>
    /// Voice played by VoceMagoMalo just before the snd_MagoMalo effect when magoMalo is called.
    /// </summary>
    public AudioSource voceMagoMalo;
    public AudioSource golpe2Malo;

    public AudioSource musica1;
    public AudioSource musica2;
    public AudioSource musica3;
    public AudioSource musica4;
    public AudioSource musicaTuto;
    /// <summary>
    /// Tutorial flags shared by every slot. meFijoGuardado clears them on a first run, and each
    /// reseteoPN method clears them too.
    /// </summary>
    public bool tuto1;
    public bool tuto2;

    // ... Datos recibidos del guardado en linea
    public string NivelesP4;
    /// <summary>
    /// The NivelesP4 to NivelMaximoP6 strings hold the raw values of the latest fetched online
    /// record of each slot before parsing. Each successful fetch overwrites them, and only
    /// cargoConfiguracion parses them into the slot fields.
    /// </summary>
    public string LogrosP4;
    public string UpP4;
    public string EstrellasGastadasP4;
    public string EstrellasGanadasP4;
    public string ManaP4;
    public string NivelMaximoP4;
    public string NivelesP5;
    public string LogrosP5;
    public string UpP5;
    public string EstrellasGastadasP5;
    public string EstrellasGanadasP5;
    public string ManaP5;
    public string NivelMaximoP5;
    public string NivelesP6;
    public string LogrosP6;
    public string UpP6;
    public string EstrellasGastadasP6;
    public string EstrellasGanadasP6;
    public string ManaP6;
    public string NivelMaximoP6;

    // ... Estados y enumeraciones
    public string estado = "loading";

    // ... Opciones
    public bool sonido = true;
    /// <summary>
    /// When false, the Fijo methods set music volumes to 0 and the win and lose jingles are
    /// skipped. Sound effects are governed by sonido instead.
    /// </summary>
    public bool musica = true;
    public bool dialogos = true;
    public int calidad = 2;
    public int tipoGame = 1;
    public int estadoVentana = 1;
    public int dificultadLevel = 1;


    /// <summary>
    /// Because the object survives scene loads, the slot fields, options and audio sources assigned
    /// here stay in memory from one scene to the next.
    /// </summary>
    public void Awake(){
        //... Evita que la pantalla se apague y no este activo
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        //... Que el objeto Main2 no sea destruido en ningun momento
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>
    /// Each sound-effect method checks sonido first, so nothing plays while effects are off. The
    /// source it names must be assigned, or the Play call fails.
    /// </summary>
    public void sonidoHojaSi(){
      if (sonido)
      SonidoHoja.Play();
    }

    /// <summary>
    /// Three click variants map one-to-one to SonidoClik2, SonidoClik3 and SonidoClik4.
    /// </summary>
    public void sonidoclick2s(){
      if (sonido)
      SonidoClik2.Play();
    }
    public void sonidoclick3s(){
      if (sonido)
      SonidoClik3.Play();
    }
    public void sonidoclick4s(){
      if (sonido)
      SonidoClik4.Play();
    }

    /// <summary>
    /// Characters with one voice clip play it directly. Those with several clips pick one at
    /// random, as in the methods that follow.
    /// </summary>
    public void sonidoElfo(){
      if (sonido)
      VosElfo1.Play();
    }
    public void sonidoElfoMuere(){
      if (sonido)
      VosElfoMuere.Play();
    }
    /// <summary>
    /// UnityEngine.Random.Range with int arguments excludes the upper bound, so Range(1, 3) returns
    /// 1 or 2, one value per clip.
    /// </summary>
    public void sonidoNomo(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1, 3);
        switch(pos){ //1, 2
            case 1:
                  VosNomo1.Play();
                  break;
            case 2:
                  VosNomo2.Play();
                  break;
        }
      }
    }

    /// <summary>
    /// Death clips are never randomized; each character has exactly one.
    /// </summary>
    public void sonidoNomoMuere(){
      if (sonido)
        VosNomoMuere.Play();
    }

    /// <summary>
    /// Range(1, 4) yields 1, 2 or 3 for the three Viking clips. A fourth clip would need the bound
    /// raised to 5 and a fourth case.
    /// </summary>
    public void sonidoVikingo(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1, 4);
        switch(pos){
            case 1:
                  VosVikingo1.Play();
                  break;
            case 2:
                  VosVikingo2.Play();
                  break;
            case 3:
                  VosVikingo3.Play();
                  break;
        }
      }
    }
    public void sonidoVikingoMuere(){
      if (sonido)
        VosVikingoMuere.Play();
    }

    /// <summary>
    /// Two-clip pick, same as sonidoNomo: Range(1, 3) gives 1 or 2.
    /// </summary>
    public void sonidoElfoArkero(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1, 3);
        switch(pos){ //1, 2
            case 1:
                  VosElfoArkero1.Play();
                  break;
            case 2:
                  VosElfoArkero2.Play();
                  break;
        }
      }
    }

    public void sonidoElfoArkeroMuere(){
      if (sonido)
        VosElfoArkeroMuere.Play();
    }

    /// <summary>
    /// Two-clip pick between VosMagoRed1 and VosMagoRed2.
    /// </summary>
    public void sonidoMagoRed(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1, 3);
        switch(pos){ //1, 2
            case 1:
                  VosMagoRed1.Play();
                  break;
            case 2:
                  VosMagoRed2.Play();
                  break;
        }
      }
    }

    public void sonidoMagoRedMuere(){
      if (sonido)
        VosMagoRedMuere.Play();
    }

    /// <summary>
    /// Three-clip pick: Range(1, 4) gives 1 to 3.
    /// </summary>
    public void sonidoMagoVioleta(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1, 4);
        switch(pos){
            case 1:
                  VosMagoVioleta1.Play();
                  break;
            case 2:
                  VosMagoVioleta2.Play();
                  break;
            case 3:
                  VosMagoVioleta3.Play();
                  break;
        }
      }
    }
    public void sonidoMagoVioletaMuere(){
      if (sonido)
        VosMagoVioletaMuere.Play();
    }

    /// <summary>
    /// Only VosMagoGreen1 is used for this character's voice.
    /// </summary>
    public void sonidoMagoGreen(){
      if (sonido)
        VosMagoGreen1.Play();
    }

        public void sonidoMagoGreenMuere(){
      if (sonido)
        VosMagoGreenMuere.Play();
    }

    /// <summary>
    /// Three-clip pick between the Voltron voices.
    /// </summary>
    public void sonidoMagoVoltron(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1, 4);
        switch(pos){
            case 1:
                  VosMagoVoltron1.Play();
                  break;
            case 2:
                  VosMagoVoltron2.Play();
                  break;
            case 3:
                  VosMagoVoltron3.Play();
                  break;
        }
      }
    }
    public void sonidoMagoVoltronMuere(){
      if (sonido)
        VosMagoVoltronMuere.Play();
    }

    /// <summary>
    /// Two-clip pick between VosCuchillero1 and VosCuchillero2.
    /// </summary>
    public void sonidoCuchillero(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1, 3);
        switch(pos){ //1, 2
            case 1:
                  VosCuchillero1.Play();
                  break;
            case 2:
                  VosCuchillero2.Play();
                  break;
        }
      }
    }

    public void sonidoCuchilleroMuere(){
      if (sonido)
        VosCuchilleroMuere.Play();
    }

    /// <summary>
    /// Two-clip pick between VosConan1 and VosConan2.
    /// </summary>
    public void sonidoConan(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1, 3);
        switch(pos){ //1, 2
            case 1:
                  VosConan1.Play();
                  break;
            case 2:
                  VosConan2.Play();
                  break;
        }
      }
    }

    public void sonidoConanMuere(){
      if (sonido)
        VosConanMuere.Play();
    }

    /// <summary>
    /// Single voice clip, played without a random pick.
    /// </summary>
    public void sonidoEspartano(){
      if (sonido)
        VosEspartano1.Play();
    }

    public void sonidoEspartanoMuere(){
      if (sonido)
        VosEspartanoMuere.Play();
    }

    /// <summary>
    /// Range(1, 5) gives 1 to 4, and each case plays array index pos - 1; for example, pos 3 plays
    /// MuereMalo1[2].
    /// </summary>
    public void sonidoMuereMalo1(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1, 5);
        switch(pos){
            case 1:
                  MuereMalo1[0].Play();
                  break;
            case 2:
                  MuereMalo1[1].Play();
                  break;
            case 3:
                  MuereMalo1[2].Play();
                  break;
            case 4:
                  MuereMalo1[3].Play();
                  break;
        }
      }
    }

    /// <summary>
    /// MuereMalo2, MuereMalo3, MinotauroMuere and GrandeMuere are single sources, unlike the
    /// MuereMalo1 array.
    /// </summary>
    public void sonidoMuereMalo2(){
      if (sonido)
          MuereMalo2.Play();
    }
    public void sonidoMuereMalo3(){
      if (sonido)
          MuereMalo3.Play();
    }
    public void sonidoMinotauroMuere(){
      if (sonido)
          MinotauroMuere.Play();
    }
    public void sonidoGrandeMuere(){
      if (sonido)
          GrandeMuere.Play();
    }
    public void sonidoGuerrero(){
      if (sonido)
        VosGuerrero1.Play();
    }
    public void sonidoGuerreroMuere(){
      if (sonido)
        VosGuerreroMuere.Play();
    }

    public void sonidoBtn2(){
      if (sonido)
        snd_MasSoldados.Play();
    }

    /// <summary>
    /// Gate sounds for opening, closing and the translation effect, each gated only by sonido.
    /// </summary>
    public void sonidoPortonAbre(){
      if (sonido)
        PortonAbre.Play();
    }

    public void sonidoTraslacion(){
      if (sonido)
        Traslacion.Play();
    }

    public void sonidoPortonCierra(){
      if (sonido)
        PortonCierra.Play();
    }

    /// <summary>
    /// Stores pParam as the current slot's best level without comparing it to the old value, so a
    /// smaller pParam lowers it. Nothing is saved until guardoDatos runs, and a value above 0 makes
    /// the slot count as used on the next load.
    /// </summary>
    public void seteoMejorNivel(int pParam){
      switch (jugandoSlot) {
        case 1:
            nivelMaxPartida1 = pParam;
            break;
          case 2:
            nivelMaxPartida2 = pParam;
            break;
          case 3 :
            nivelMaxPartida3 = pParam;
            break;
            case 4 :
              nivelMaxPartida4 = pParam;
              break;
              case 5 :
                nivelMaxPartida5 = pParam;
                break;
              case 6 :
                nivelMaxPartida6 = pParam;
                break;
      }
    }

    public void seteoTodo(){
    }



    /// <summary>
    /// Checks sonido again on its own. magoMalo calls it just before its own clip, so the voice and
    /// the effect start in the same frame.
    /// </summary>
    private void VoceMagoMalo(){
      if (sonido){
        voceMagoMalo.Play();
      }
    }


    /// <summary>
    /// Runs only by name through Invoke in randomSonidoOrda, so renaming it silently drops the
    /// delayed voice. It reads sonido when it fires, so turning effects off within the two seconds
    /// cancels the voice.
    /// </summary>
    private void randomOrdaVoce() {
      if (sonido){
        int pos = UnityEngine.Random.Range(1,4);
        switch(pos){
          case 1:
            voce1Orda.Play();
            break;
          case 2:
            voce2Orda.Play();
            break;
          case 3:
            voce3Orda.Play();
            break;
        }
      }
    }

    /// <summary>
    /// Plays one of three horde sounds now and schedules one of three voices two seconds later. The
    /// two random picks are independent, so snd_Orda2 now may be followed by voce3Orda.
    /// </summary>
    public void randomSonidoOrda() {
      if (sonido){
        // Invoke counts scaled time, so while Time.timeScale is 0 the delayed voice waits until
        // time runs again.
        Invoke("randomOrdaVoce",2);
        int pos = UnityEngine.Random.Range(1,4);
        switch(pos){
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

    /// <summary>
    /// Three-way pick: Range(1, 4) gives 1 to 3.
    /// </summary>
    public void randomSonidoPegaFlecha(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1,4);
        switch(pos){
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
    public void sonidoCoin() {
      if (sonido){
        snd_Coin.Play();
      }
    }

    /// <summary>
    /// Range(1, 8) gives 1 to 7, one value per flechaso source.
    /// </summary>
    public void randomSonidoArkero(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1,8);
        switch(pos){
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

    /// <summary>
    /// Range(1, 9) gives 1 to 8, matching the eight espadaso sources.
    /// </summary>
    public void randomSonidoEspadaso(){
      if (sonido){
        int pos = UnityEngine.Random.Range(1,9);
        switch(pos){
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
        }
      }
    }

    /// <summary>
    /// The mago methods play spell effects, each gated by sonido, on the snd_Mago source listed
    /// next to the field declarations.
    /// </summary>
    public void magoVioleta(){
      if (sonido){
        snd_Mago1.Play();
      }
    }

    public void magoRed(){
      if (sonido){
        snd_Mago2.Play();
      }
    }

    public void magoGreen(){
      if (sonido){
        snd_Mago3.Play();
      }
    }

    public void magoVoltron(){
      if (sonido){
        snd_Mago4.Play();
      }
    }

    /// <summary>
    /// The only effect method that plays two clips: the voice through VoceMagoMalo and then the
    /// snd_MagoMalo effect.
    /// </summary>
    public void magoMalo(){
      if (sonido){
        VoceMagoMalo();
        snd_MagoMalo.Play();
      }
    }

    public void golpeMalo2(){
      if (sonido){
        golpe2Malo.Play();
      }
    }

    // ... Fijo Musica Inicio (Se llama desde el objeto Main directamente)
    public void FijoMusicaInicio(){
        // Music is muted by volume rather than stopped, so the track keeps its place and is heard
        // again as soon as this runs with musica true.
        if(musica){
            InicioMusica.volume = 0.3f;
        } else {
            InicioMusica.volume = 0f;
        }
    }

    // ... Fijo Musica Mapa (Se llama desde el objeto Main directamente)
    public void FijoMusicaMapa(){
        // Map music uses volume 1, louder than the 0.3 used for the start and level tracks.
        if(musica){
            MusicaMapa.volume = 1f;
        } else {
            MusicaMapa.volume = 0f;
        }
    }


    /// <summary>
    /// Levels 1 to 20 cycle through five tracks with a period of 5. The track index is (nivel - 1)
    /// % 5; for example, level 13 gives 2, which is musica2. Any other nivel plays nothing.
    /// paraMusicaLevel and FijoMusicaLevel repeat this table, so a change here must be copied there
    /// or they stop or mute a different source.
    /// </summary>
    public void pongoMusicaLevel(int nivel){
      switch(nivel){
        case 1:         MusicaLevel1.Play();     break;
        case 2:         musica1.Play();     break;
        case 3:         musica2.Play();     break;
        case 4:         musica3.Play();     break;
        case 5:         musica4.Play();     break;
        case 6:         MusicaLevel1.Play();     break;
        case 7:         musica1.Play();     break;
        case 8:         musica2.Play();     break;
        case 9:         musica3.Play();     break;
        case 10:         musica4.Play();     break;
        case 11:         MusicaLevel1.Play();     break;
        case 12:         musica1.Play();     break;
        case 13:         musica2.Play();     break;
        case 14:         musica3.Play();     break;
        case 15:         musica4.Play();     break;
        case 16:         MusicaLevel1.Play();     break;
        case 17:         musica1.Play();     break;
        case 18:         musica2.Play();     break;
        case 19:         musica3.Play();     break;
        case 20:         musica4.Play();     break;
      }
    }

    /// <summary>
    /// Stops the source that pongoMusicaLevel uses for the same nivel. Levels 1, 6, 11 and 16 share
    /// MusicaLevel1, so stopping one of them stops that source whichever of those levels started
    /// it.
    /// </summary>
    public void paraMusicaLevel(int nivel){
      switch(nivel){
        case 1:         MusicaLevel1.Stop();     break;
        case 2:         musica1.Stop();     break;
        case 3:         musica2.Stop();     break;
        case 4:         musica3.Stop();     break;
        case 5:         musica4.Stop();     break;
        case 6:         MusicaLevel1.Stop();     break;
        case 7:         musica1.Stop();     break;
        case 8:         musica2.Stop();     break;
        case 9:         musica3.Stop();     break;
        case 10:         musica4.Stop();     break;
        case 11:         MusicaLevel1.Stop();     break;
        case 12:         musica1.Stop();     break;
        case 13:         musica2.Stop();     break;
        case 14:         musica3.Stop();     break;
        case 15:         musica4.Stop();     break;
        case 16:         MusicaLevel1.Stop();     break;
        case 17:         musica1.Stop();     break;
        case 18:         musica2.Stop();     break;
        case 19:         musica3.Stop();     break;
        case 20:         musica4.Stop();     break;
      }
    }

    /// <summary>
    /// Changes only the volume of the one source mapped to nivel, never starting or stopping it.
    /// The other four level sources keep their current volume.
    /// </summary>
    public void FijoMusicaLevel(int nivel){
      if(musica){
        switch(nivel){
          case 1:         MusicaLevel1.volume = 0.3f;     break;
          case 2:         musica1.volume = 0.3f;     break;
          case 3:         musica2.volume = 0.3f;     break;
          case 4:         musica3.volume = 0.3f;     break;
          case 5:         musica4.volume = 0.3f;     break;
          case 6:         MusicaLevel1.volume = 0.3f;     break;
          case 7:         musica1.volume = 0.3f;     break;
          case 8:         musica2.volume = 0.3f;     break;
          case 9:         musica3.volume = 0.3f;     break;
          case 10:         musica4.volume = 0.3f;     break;
          case 11:         MusicaLevel1.volume = 0.3f;     break;
          case 12:         musica1.volume = 0.3f;     break;
          case 13:         musica2.volume = 0.3f;     break;
          case 14:         musica3.volume = 0.3f;     break;
          case 15:         musica4.volume = 0.3f;     break;
          case 16:         MusicaLevel1.volume = 0.3f;     break;
          case 17:         musica1.volume = 0.3f;     break;
          case 18:         musica2.volume = 0.3f;     break;
          case 19:         musica3.volume = 0.3f;     break;
          case 20:         musica4.volume = 0.3f;     break;
        }
      }else{
        // Same nivel-to-source table as the branch above, with volume 0.
        switch(nivel){
          case 1:         MusicaLevel1.volume = 0f;     break;
          case 2:         musica1.volume = 0f;     break;
          case 3:         musica2.volume = 0f;     break;
          case 4:         musica3.volume = 0f;     break;
          case 5:         musica4.volume = 0f;     break;
          case 6:         MusicaLevel1.volume = 0f;     break;
          case 7:         musica1.volume = 0f;     break;
          case 8:         musica2.volume = 0f;     break;
          case 9:         musica3.volume = 0f;     break;
          case 10:         musica4.volume = 0f;     break;
          case 11:         MusicaLevel1.volume = 0f;     break;
          case 12:         musica1.volume = 0f;     break;
          case 13:         musica2.volume = 0f;     break;
          case 14:         musica3.volume = 0f;     break;
          case 15:         musica4.volume = 0f;     break;
          case 16:         MusicaLevel1.volume = 0f;     break;
          case 17:         musica1.volume = 0f;     break;
          case 18:         musica2.volume = 0f;     break;
          case 19:         musica3.volume = 0f;     break;
          case 20:         musica4.volume = 0f;     break;
        }
      }

    }

    /// <summary>
    /// Upgrade music plays at 0.8 when music is on; paroMusicaUpgrade sets it back to 0.
    /// </summary>
    public void fijoMusicaUpgrades(){
        if(musica){
            MusicaUpgrade.volume = 0.8f;
        } else {
            MusicaUpgrade.volume = 0f;
        }
    }
    /// <summary>
    /// Does nothing for guests. Otherwise it builds an AchievementUnlocker from the display name
    /// and key and passes it to I.UnlockAchievement with no callback, so success or failure is not
    /// seen here. Only the slot 4 to 6 branches of fijarmeLogros call it.
    /// </summary>
    private void UnlockAchievement(string nombre, string codigo){
      if(!Idnet.User.LoggedIn()){
            return;
        }
            AchievementUnlocker unlocker = new AchievementUnlocker(nombre, codigo);
            I.UnlockAchievement(unlocker, null);
    }

    /// <summary>
    /// Checks the current slot's counters against fixed thresholds. For each match it shows the
    /// achievement, adds mana and increments the counter, so an unchanged counter does not match
    /// again on the next call. Counter index and shown achievement index agree up to 8 and differ
    /// afterwards: counter 8 drives achievements 8 and 9, counter 13 drives 13, 14 and 19, and
    /// counter 18 drives 20, 21 and 22.
    /// </summary>
    public void fijarmeLogros(){
      Debug.Log("LLega Logro");

     // jugandoSlot picks which achievement array and mana field change; a value outside 1 to 6
     // leaves everything as it was.
     switch(jugandoSlot){
       case 1:
        // Threshold 1 means a counter set to 1 is rewarded once here: 1 becomes 2 and the slot
        // gains 6 mana.
        if (logrosPartida1[0] == 1){
          logrosPartida1[0]++;
          // Each match looks up the object tagged MainCamera and its InterfaceGame component. If
          // either is missing the call throws, and because the counter was already incremented on
          // the line above, the mana on the next line is not added and the later checks in this
          // call do not run.
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(0);
          manaPartida1 = manaPartida1 + 6;
        }
        if (logrosPartida1[1] == 1){
          logrosPartida1[1]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(1);
          manaPartida1 = manaPartida1 + 6;
        }
        if (logrosPartida1[2] == 1){
          logrosPartida1[2]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(2);
          manaPartida1 = manaPartida1 + 6;
        }
        if (logrosPartida1[3] == 1){
          logrosPartida1[3]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(3);
          // Rewards vary per achievement and are always one of 3, 5, 6, 8, 9 or 12 mana.
          manaPartida1 = manaPartida1 + 3;
        }
        if (logrosPartida1[4] == 1){
          logrosPartida1[4]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(4);
            manaPartida1 = manaPartida1 + 3;
        }
        // From here on most branches add mana before showing the achievement, so the mana is kept
        // even if showing it throws.
        if (logrosPartida1[5] == 1){
          logrosPartida1[5]++;
          manaPartida1 = manaPartida1 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(5);
        }

        if (logrosPartida1[6] == 1){
          logrosPartida1[6]++;
          manaPartida1 = manaPartida1 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(6);
        }

        if (logrosPartida1[7] == 1){
          logrosPartida1[7]++;
          manaPartida1 = manaPartida1 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(7);
        }
        if (logrosPartida1[8] == 1){
          logrosPartida1[8]++;
          manaPartida1 = manaPartida1 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(8);
        }
        // Counter 8 is checked twice: a value of 1 gives achievement 8 and a value of 10 gives
        // achievement 9. The first check moves 1 to 2, so 10 is reached only if the counter is
        // changed outside this method.
        if (logrosPartida1[8] == 10){
          logrosPartida1[8]++;
          manaPartida1 = manaPartida1 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(9);
        }
        // Counter 9 at 20 gives achievement 10, and counters 11 and 12 at 20 give achievements 11
        // and 12. Counter 10 is not read here.
        if (logrosPartida1[9] == 20){
          logrosPartida1[9]++;
          manaPartida1 = manaPartida1 + 8;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(10);
        }
        if (logrosPartida1[11] == 20){
          logrosPartida1[11]++;
          manaPartida1 = manaPartida1 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(11);
        }
        if (logrosPartida1[12] == 20){
          logrosPartida1[12]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(12);
          manaPartida1 = manaPartida1 + 12;
        }
        // Counter 13 is compared with 100 and 300 here and with 1 further down for achievement 19.
        // Each match adds one to the counter, so 100 becomes 101 and no longer matches.
        if (logrosPartida1[13] == 100){
          logrosPartida1[13]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(13);
          manaPartida1 = manaPartida1 + 6;
        }
        if (logrosPartida1[13] == 300){
          logrosPartida1[13]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(14);
          manaPartida1 = manaPartida1 + 9;
        }
        if (logrosPartida1[14] == 1){
          logrosPartida1[14]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(15);
          manaPartida1 = manaPartida1 + 3;
        }
        // Counter 15 must equal exactly 40; 39 or 41 earns nothing on this call.
        if (logrosPartida1[15] == 40){
          logrosPartida1[15]++;
          manaPartida1 = manaPartida1 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(16);
        }
        if (logrosPartida1[16] == 1){
          logrosPartida1[16]++;
          manaPartida1 = manaPartida1 + 5;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(17);
        }
        if (logrosPartida1[17] == 1){
          logrosPartida1[17]++;
          manaPartida1 = manaPartida1 + 6;
          // Achievement 18 is shown through the ScriptUpgrade component on the camera object
          // instead of InterfaceGame, so it can only be shown where that component is present.
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptUpgrade>().muestroLogro(18);
        }
        // Runs after the 100 and 300 checks, so a counter of 1 earns achievement 19 and becomes 2
        // within the same call.
        if (logrosPartida1[13] == 1){
          logrosPartida1[13]++;
          manaPartida1 = manaPartida1 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(19);
        }
        // Counter 18 has three thresholds, and the offsets make up for earlier increments. A value
        // of 10 becomes 11 and earns achievement 20. A value of 26 passes 26 - 1 == 25, becomes 27
        // and earns 21. A value of 52 passes 52 - 2 == 50 and earns 22.
        if(logrosPartida1[18]==10){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
           logrosPartida1[18]++;
           manaPartida1 = manaPartida1 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(20);
        }
        // A counter that matched 25 only becomes 27 here, so the 50 check just below, which needs
        // 52, cannot also match in the same call.
        if((logrosPartida1[18]-1)==25){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
          logrosPartida1[18]++;
          manaPartida1 = manaPartida1 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(21);
        }
        if((logrosPartida1[18]-2)==50){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
          logrosPartida1[18]++;
          manaPartida1 = manaPartida1 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(22);
        }
        // Counters 19 and 20 earn achievements 23 and 24, with 9 and 12 mana.
        if (logrosPartida1[19] == 1){
          logrosPartida1[19]++;
          manaPartida1 = manaPartida1 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(23);
        }
            if (logrosPartida1[20] == 1){
              logrosPartida1[20]++;
              manaPartida1 = manaPartida1 + 12;
              GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(24);
            }

       break;
       // Slots 2 and 3 repeat the slot 1 table on their own arrays and mana. Changing a threshold,
       // reward or achievement index means editing all six branches alike.
       case 2:
        if (logrosPartida2[0] == 1){
          logrosPartida2[0]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(0);
          manaPartida2 = manaPartida2 + 6;
        }
        if (logrosPartida2[1] == 1){
          logrosPartida2[1]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(1);
          manaPartida2 = manaPartida2 + 6;
        }
        if (logrosPartida2[2] == 1){
          logrosPartida2[2]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(2);
          manaPartida2 = manaPartida2 + 6;
        }
        if (logrosPartida2[3] == 1){
          logrosPartida2[3]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(3);
          manaPartida2 = manaPartida2 + 3;
        }
        if (logrosPartida2[4] == 1){
          logrosPartida2[4]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(4);
            manaPartida2 = manaPartida2 + 3;
        }
        if (logrosPartida2[5] == 1){
          logrosPartida2[5]++;
          manaPartida2 = manaPartida2 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(5);
        }

        if (logrosPartida2[6] == 1){
          logrosPartida2[6]++;
          manaPartida2 = manaPartida2 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(6);
        }

        if (logrosPartida2[7] == 1){
          logrosPartida2[7]++;
          manaPartida2 = manaPartida2 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(7);
        }
        if (logrosPartida2[8] == 1){
          logrosPartida2[8]++;
          manaPartida2 = manaPartida2 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(8);
        }
        if (logrosPartida2[8] == 10){
          logrosPartida2[8]++;
          manaPartida2 = manaPartida2 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(9);
        }
        if (logrosPartida2[9] == 20){
          logrosPartida2[9]++;
          manaPartida2 = manaPartida2 + 8;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(10);
        }
        if (logrosPartida2[11] == 20){
          logrosPartida2[11]++;
          manaPartida2 = manaPartida2 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(11);
        }
        if (logrosPartida2[12] == 20){
          logrosPartida2[12]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(12);
          manaPartida2 = manaPartida2 + 12;
        }
        if (logrosPartida2[13] == 100){
          logrosPartida2[13]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(13);
          manaPartida2 = manaPartida2 + 6;
        }
        if (logrosPartida2[13] == 300){
          logrosPartida2[13]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(14);
          manaPartida2 = manaPartida2 + 9;
        }
        if (logrosPartida2[14] == 1){
          logrosPartida2[14]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(15);
          manaPartida2 = manaPartida2 + 3;
        }
        if (logrosPartida2[15] == 40){
          logrosPartida2[15]++;
          manaPartida2 = manaPartida2 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(16);
        }
        if (logrosPartida2[16] == 1){
          logrosPartida2[16]++;
          manaPartida2 = manaPartida2 + 5;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(17);
        }
        if (logrosPartida2[17] == 1){
          logrosPartida2[17]++;
          manaPartida2 = manaPartida2 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptUpgrade>().muestroLogro(18);
        }
        if (logrosPartida2[13] == 1){
          logrosPartida2[13]++;
          manaPartida2 = manaPartida2 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(19);
        }
        if(logrosPartida2[18]==10){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
           logrosPartida2[18]++;
           manaPartida2 = manaPartida2 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(20);
        }
        if((logrosPartida2[18]-1)==25){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
          logrosPartida2[18]++;
          manaPartida2 = manaPartida2 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(21);
        }
        if((logrosPartida2[18]-2)==50){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
          logrosPartida2[18]++;
          manaPartida2 = manaPartida2 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(22);
        }
        if (logrosPartida2[19] == 1){
          logrosPartida2[19]++;
          manaPartida2 = manaPartida2 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(23);
        }
            if (logrosPartida2[20] == 1){
              logrosPartida2[20]++;
              manaPartida2 = manaPartida2 + 12;
              GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(24);
            }

       break;
       case 3:
         if (logrosPartida3[0] == 1){
           logrosPartida3[0]++;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(0);
           manaPartida3 = manaPartida3 + 6;
         }
         if (logrosPartida3[1] == 1){
           logrosPartida3[1]++;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(1);
           manaPartida3 = manaPartida3 + 6;
         }
         if (logrosPartida3[2] == 1){
           logrosPartida3[2]++;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(2);
           manaPartida3 = manaPartida3 + 6;
         }
         if (logrosPartida3[3] == 1){
           logrosPartida3[3]++;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(3);
           manaPartida3 = manaPartida3 + 3;
         }
         if (logrosPartida3[4] == 1){
           logrosPartida3[4]++;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(4);
             manaPartida3 = manaPartida3 + 3;
         }
         if (logrosPartida3[5] == 1){
           logrosPartida3[5]++;
           manaPartida3 = manaPartida3 + 6;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(5);
         }

         if (logrosPartida3[6] == 1){
           logrosPartida3[6]++;
           manaPartida3 = manaPartida3 + 12;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(6);
         }

         if (logrosPartida3[7] == 1){
           logrosPartida3[7]++;
           manaPartida3 = manaPartida3 + 3;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(7);
         }
         if (logrosPartida3[8] == 1){
           logrosPartida3[8]++;
           manaPartida3 = manaPartida3 + 3;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(8);
         }
         if (logrosPartida3[8] == 10){
           logrosPartida3[8]++;
           manaPartida3 = manaPartida3 + 12;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(9);
         }
         if (logrosPartida3[9] == 20){
           logrosPartida3[9]++;
           manaPartida3 = manaPartida3 + 8;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(10);
         }
         if (logrosPartida3[11] == 20){
           logrosPartida3[11]++;
           manaPartida3 = manaPartida3 + 9;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(11);
         }
         if (logrosPartida3[12] == 20){
           logrosPartida3[12]++;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(12);
           manaPartida3 = manaPartida3 + 12;
         }
         if (logrosPartida3[13] == 100){
           logrosPartida3[13]++;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(13);
           manaPartida3 = manaPartida3 + 6;
         }
         if (logrosPartida3[13] == 300){
           logrosPartida3[13]++;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(14);
           manaPartida3 = manaPartida3 + 9;
         }
         if (logrosPartida3[14] == 1){
           logrosPartida3[14]++;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(15);
           manaPartida3 = manaPartida3 + 3;
         }
         if (logrosPartida3[15] == 40){
           logrosPartida3[15]++;
           manaPartida3 = manaPartida3 + 6;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(16);
         }
         if (logrosPartida3[16] == 1){
           logrosPartida3[16]++;
           manaPartida3 = manaPartida3 + 5;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(17);
         }
         if (logrosPartida3[17] == 1){
           logrosPartida3[17]++;
           manaPartida3 = manaPartida3 + 6;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptUpgrade>().muestroLogro(18);
         }
         if (logrosPartida3[13] == 1){
           logrosPartida3[13]++;
           manaPartida3 = manaPartida3 + 3;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(19);
         }
         if(logrosPartida3[18]==10){
           Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
            logrosPartida3[18]++;
            manaPartida3 = manaPartida3 + 6;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(20);
         }
         if((logrosPartida3[18]-1)==25){
           Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
           logrosPartida3[18]++;
           manaPartida3 = manaPartida3 + 9;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(21);
         }
         if((logrosPartida3[18]-2)==50){
           Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
           logrosPartida3[18]++;
           manaPartida3 = manaPartida3 + 12;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(22);
         }
         if (logrosPartida3[19] == 1){
           logrosPartida3[19]++;
           manaPartida3 = manaPartida3 + 9;
           GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(23);
         }
             if (logrosPartida3[20] == 1){
               logrosPartida3[20]++;
               manaPartida3 = manaPartida3 + 12;
               GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(24);
             }

       break;
       // Slots 4 to 6 use the same table, and after each reward they also call UnlockAchievement
       // with a name and key. That call returns at once when no user is logged in.
       case 4:
        if (logrosPartida4[0] == 1){
          logrosPartida4[0]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(0);
          manaPartida4 = manaPartida4 + 6;
          // UnlockAchievement runs last, after the counter increment, the on-screen message and
          // the mana, so a failure to show the message skips the online unlock as well.
          UnlockAchievement("Orange Gem", "YOUR_ACHIEVEMENT_KEY_ORANGE_GEM");
        }
        if (logrosPartida4[1] == 1){
          logrosPartida4[1]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(1);
          manaPartida4 = manaPartida4 + 6;
          UnlockAchievement("Red Gem","YOUR_ACHIEVEMENT_KEY_RED_GEM");
        }
        if (logrosPartida4[2] == 1){
          logrosPartida4[2]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(2);
          manaPartida4 = manaPartida4 + 6;
          UnlockAchievement("Blue Gem","YOUR_ACHIEVEMENT_KEY_BLUE_GEM");
        }
        if (logrosPartida4[3] == 1){
          logrosPartida4[3]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(3);
          manaPartida4 = manaPartida4 + 3;
          UnlockAchievement("All Hordes","YOUR_ACHIEVEMENT_KEY_ALL_HORDES");
        }
        if (logrosPartida4[4] == 1){
          logrosPartida4[4]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(4);
            manaPartida4 = manaPartida4 + 3;
          UnlockAchievement("Attack","YOUR_ACHIEVEMENT_KEY_ATTACK");
        }
        if (logrosPartida4[5] == 1){
          logrosPartida4[5]++;
          manaPartida4 = manaPartida4 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(5);
          UnlockAchievement("7 hordes","YOUR_ACHIEVEMENT_KEY_7_HORDES");
        }

        if (logrosPartida4[6] == 1){
          logrosPartida4[6]++;
          manaPartida4 = manaPartida4 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(6);
          UnlockAchievement("3 hordes","YOUR_ACHIEVEMENT_KEY_3_HORDES");
        }

        if (logrosPartida4[7] == 1){
          logrosPartida4[7]++;
          manaPartida4 = manaPartida4 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(7);
          UnlockAchievement("Recovery","YOUR_ACHIEVEMENT_KEY_RECOVERY");
        }
        if (logrosPartida4[8] == 1){
          logrosPartida4[8]++;
          manaPartida4 = manaPartida4 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(8);
          UnlockAchievement("First level Heart","YOUR_ACHIEVEMENT_KEY_FIRST_LEVEL_HEART");
        }
        if (logrosPartida4[8] == 10){
          logrosPartida4[8]++;
          manaPartida4 = manaPartida4 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(9);
          UnlockAchievement("10 levels untouchable","YOUR_ACHIEVEMENT_KEY_10_LEVELS_UNTOUCHABLE");
        }
        if (logrosPartida4[9] == 20){
          logrosPartida4[9]++;
          manaPartida4 = manaPartida4 + 8;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(10);
          UnlockAchievement("Easy level campaign","YOUR_ACHIEVEMENT_KEY_EASY_CAMPAIGN");
        }
        if (logrosPartida4[11] == 20){
          logrosPartida4[11]++;
          manaPartida4 = manaPartida4 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(11);
          UnlockAchievement("Normal levels campaing","YOUR_ACHIEVEMENT_KEY_NORMAL_CAMPAIGN");
        }
        if (logrosPartida4[12] == 20){
          logrosPartida4[12]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(12);
          manaPartida4 = manaPartida4 + 12;
          UnlockAchievement("Hard level campaign","YOUR_ACHIEVEMENT_KEY_HARD_CAMPAIGN");
        }
        if (logrosPartida4[13] == 100){
          logrosPartida4[13]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(13);
          manaPartida4 = manaPartida4 + 6;
          UnlockAchievement("100 Enemies","YOUR_ACHIEVEMENT_KEY_100_ENEMIES");
        }
        if (logrosPartida4[13] == 300){
          logrosPartida4[13]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(14);
          manaPartida4 = manaPartida4 + 9;
          UnlockAchievement("300 Enemies","YOUR_ACHIEVEMENT_KEY_300_ENEMIES");
        }
        if (logrosPartida4[14] == 1){
          logrosPartida4[14]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(15);
          manaPartida4 = manaPartida4 + 3;
          UnlockAchievement("Tower","YOUR_ACHIEVEMENT_KEY_TOWER");
        }
        if (logrosPartida4[15] == 40){
          logrosPartida4[15]++;
          manaPartida4 = manaPartida4 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(16);
          UnlockAchievement("Bags of Gold","YOUR_ACHIEVEMENT_KEY_BAGS_OF_GOLD");
        }
        if (logrosPartida4[16] == 1){
          logrosPartida4[16]++;
          manaPartida4 = manaPartida4 + 5;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(17);
          UnlockAchievement("Improve Tower","YOUR_ACHIEVEMENT_KEY_IMPROVE_TOWER");
        }
        if (logrosPartida4[17] == 1){
          logrosPartida4[17]++;
          manaPartida4 = manaPartida4 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptUpgrade>().muestroLogro(18);
          UnlockAchievement("Maximum Improvement","YOUR_ACHIEVEMENT_KEY_MAXIMUM_IMPROVEMENT");
        }
        if (logrosPartida4[13] == 1){
          logrosPartida4[13]++;
          manaPartida4 = manaPartida4 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(19);
          UnlockAchievement("Blood","YOUR_ACHIEVEMENT_KEY_BLOOD");
        }
        if(logrosPartida4[18]==10){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
           logrosPartida4[18]++;
           manaPartida4 = manaPartida4 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(20);
          UnlockAchievement("10 Stars","YOUR_ACHIEVEMENT_KEY_10_STARS");
        }
        if((logrosPartida4[18]-1)==25){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
          logrosPartida4[18]++;
          manaPartida4 = manaPartida4 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(21);
          UnlockAchievement("25 Stars","YOUR_ACHIEVEMENT_KEY_25_STARS");
        }
        if((logrosPartida4[18]-2)==50){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
          logrosPartida4[18]++;
          manaPartida4 = manaPartida4 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(22);
          UnlockAchievement("50 Stars","YOUR_ACHIEVEMENT_KEY_50_STARS");
        }
        if (logrosPartida4[19] == 1){
          logrosPartida4[19]++;
          manaPartida4 = manaPartida4 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(23);
          UnlockAchievement("Violet Gem","YOUR_ACHIEVEMENT_KEY_VIOLET_GEM");
        }
            if (logrosPartida4[20] == 1){
              logrosPartida4[20]++;
              manaPartida4 = manaPartida4 + 12;
              GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(24);
              UnlockAchievement("Green Gem","YOUR_ACHIEVEMENT_KEY_GREEN_GEM");
            }

       break;
       // Slots 5 and 6 pass the same achievement names and keys as slot 4, so each of the online
       // slots unlocks the same set.
       case 5:
        if (logrosPartida5[0] == 1){
          logrosPartida5[0]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(0);
          manaPartida5 = manaPartida5 + 6;
          UnlockAchievement("Orange Gem", "YOUR_ACHIEVEMENT_KEY_ORANGE_GEM");
        }
        if (logrosPartida5[1] == 1){
          logrosPartida5[1]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(1);
          manaPartida5 = manaPartida5 + 6;
          UnlockAchievement("Red Gem","YOUR_ACHIEVEMENT_KEY_RED_GEM");
        }
        if (logrosPartida5[2] == 1){
          logrosPartida5[2]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(2);
          manaPartida5 = manaPartida5 + 6;
          UnlockAchievement("Blue Gem","YOUR_ACHIEVEMENT_KEY_BLUE_GEM");
        }
        if (logrosPartida5[3] == 1){
          logrosPartida5[3]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(3);
          manaPartida5 = manaPartida5 + 3;
          UnlockAchievement("All Hordes","YOUR_ACHIEVEMENT_KEY_ALL_HORDES");
        }
        if (logrosPartida5[4] == 1){
          logrosPartida5[4]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(4);
            manaPartida5 = manaPartida5 + 3;
          UnlockAchievement("Attack","YOUR_ACHIEVEMENT_KEY_ATTACK");
        }
        if (logrosPartida5[5] == 1){
          logrosPartida5[5]++;
          manaPartida5 = manaPartida5 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(5);
          UnlockAchievement("7 hordes","YOUR_ACHIEVEMENT_KEY_7_HORDES");
        }

        if (logrosPartida5[6] == 1){
          logrosPartida5[6]++;
          manaPartida5 = manaPartida5 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(6);
          UnlockAchievement("3 hordes","YOUR_ACHIEVEMENT_KEY_3_HORDES");
        }

        if (logrosPartida5[7] == 1){
          logrosPartida5[7]++;
          manaPartida5 = manaPartida5 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(7);
          UnlockAchievement("Recovery","YOUR_ACHIEVEMENT_KEY_RECOVERY");
        }
        if (logrosPartida5[8] == 1){
          logrosPartida5[8]++;
          manaPartida5 = manaPartida5 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(8);
          UnlockAchievement("First level Heart","YOUR_ACHIEVEMENT_KEY_FIRST_LEVEL_HEART");
        }
        if (logrosPartida5[8] == 10){
          logrosPartida5[8]++;
          manaPartida5 = manaPartida5 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(9);
          UnlockAchievement("10 levels untouchable","YOUR_ACHIEVEMENT_KEY_10_LEVELS_UNTOUCHABLE");
        }
        if (logrosPartida5[9] == 20){
          logrosPartida5[9]++;
          manaPartida5 = manaPartida5 + 8;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(10);
          UnlockAchievement("Easy level campaign","YOUR_ACHIEVEMENT_KEY_EASY_CAMPAIGN");
        }
        if (logrosPartida5[11] == 20){
          logrosPartida5[11]++;
          manaPartida5 = manaPartida5 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(11);
          UnlockAchievement("Normal levels campaing","YOUR_ACHIEVEMENT_KEY_NORMAL_CAMPAIGN");
        }
        if (logrosPartida5[12] == 20){
          logrosPartida5[12]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(12);
          manaPartida5 = manaPartida5 + 12;
          UnlockAchievement("Hard level campaign","YOUR_ACHIEVEMENT_KEY_HARD_CAMPAIGN");
        }
        if (logrosPartida5[13] == 100){
          logrosPartida5[13]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(13);
          manaPartida5 = manaPartida5 + 6;
          UnlockAchievement("100 Enemies","YOUR_ACHIEVEMENT_KEY_100_ENEMIES");
        }
        if (logrosPartida5[13] == 300){
          logrosPartida5[13]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(14);
          manaPartida5 = manaPartida5 + 9;
          UnlockAchievement("300 Enemies","YOUR_ACHIEVEMENT_KEY_300_ENEMIES");
        }
        if (logrosPartida5[14] == 1){
          logrosPartida5[14]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(15);
          manaPartida5 = manaPartida5 + 3;
          UnlockAchievement("Tower","YOUR_ACHIEVEMENT_KEY_TOWER");
        }
        if (logrosPartida5[15] == 40){
          logrosPartida5[15]++;
          manaPartida5 = manaPartida5 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(16);
          UnlockAchievement("Bags of Gold","YOUR_ACHIEVEMENT_KEY_BAGS_OF_GOLD");
        }
        if (logrosPartida5[16] == 1){
          logrosPartida5[16]++;
          manaPartida5 = manaPartida5 + 5;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(17);
          UnlockAchievement("Improve Tower","YOUR_ACHIEVEMENT_KEY_IMPROVE_TOWER");
        }
        if (logrosPartida5[17] == 1){
          logrosPartida5[17]++;
          manaPartida5 = manaPartida5 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptUpgrade>().muestroLogro(18);
          UnlockAchievement("Maximum Improvement","YOUR_ACHIEVEMENT_KEY_MAXIMUM_IMPROVEMENT");
        }
        if (logrosPartida5[13] == 1){
          logrosPartida5[13]++;
          manaPartida5 = manaPartida5 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(19);
          UnlockAchievement("Blood","YOUR_ACHIEVEMENT_KEY_BLOOD");
        }
        if(logrosPartida5[18]==10){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
           logrosPartida5[18]++;
           manaPartida5 = manaPartida5 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(20);
          UnlockAchievement("10 Stars","YOUR_ACHIEVEMENT_KEY_10_STARS");
        }
        if((logrosPartida5[18]-1)==25){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
          logrosPartida5[18]++;
          manaPartida5 = manaPartida5 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(21);
          UnlockAchievement("25 Stars","YOUR_ACHIEVEMENT_KEY_25_STARS");
        }
        if((logrosPartida5[18]-2)==50){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
          logrosPartida5[18]++;
          manaPartida5 = manaPartida5 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(22);
          UnlockAchievement("50 Stars","YOUR_ACHIEVEMENT_KEY_50_STARS");
        }
        if (logrosPartida5[19] == 1){
          logrosPartida5[19]++;
          manaPartida5 = manaPartida5 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(23);
          UnlockAchievement("Violet Gem","YOUR_ACHIEVEMENT_KEY_VIOLET_GEM");
        }
            if (logrosPartida5[20] == 1){
              logrosPartida5[20]++;
              manaPartida5 = manaPartida5 + 12;
              GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(24);
              UnlockAchievement("Green Gem","YOUR_ACHIEVEMENT_KEY_GREEN_GEM");
            }

       break;
       case 6:
        if (logrosPartida6[0] == 1){
          logrosPartida6[0]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(0);
          manaPartida6 = manaPartida6 + 6;
          UnlockAchievement("Orange Gem", "YOUR_ACHIEVEMENT_KEY_ORANGE_GEM");
        }
        if (logrosPartida6[1] == 1){
          logrosPartida6[1]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(1);
          manaPartida6 = manaPartida6 + 6;
          UnlockAchievement("Red Gem","YOUR_ACHIEVEMENT_KEY_RED_GEM");
        }
        if (logrosPartida6[2] == 1){
          logrosPartida6[2]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(2);
          manaPartida6 = manaPartida6 + 6;
          UnlockAchievement("Blue Gem","YOUR_ACHIEVEMENT_KEY_BLUE_GEM");
        }
        if (logrosPartida6[3] == 1){
          logrosPartida6[3]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(3);
          manaPartida6 = manaPartida6 + 3;
          UnlockAchievement("All Hordes","YOUR_ACHIEVEMENT_KEY_ALL_HORDES");
        }
        if (logrosPartida6[4] == 1){
          logrosPartida6[4]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(4);
            manaPartida6 = manaPartida6 + 3;
          UnlockAchievement("Attack","YOUR_ACHIEVEMENT_KEY_ATTACK");
        }
        if (logrosPartida6[5] == 1){
          logrosPartida6[5]++;
          manaPartida6 = manaPartida6 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(5);
          UnlockAchievement("7 hordes","YOUR_ACHIEVEMENT_KEY_7_HORDES");
        }

        if (logrosPartida6[6] == 1){
          logrosPartida6[6]++;
          manaPartida6 = manaPartida6 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(6);
          UnlockAchievement("3 hordes","YOUR_ACHIEVEMENT_KEY_3_HORDES");
        }

        if (logrosPartida6[7] == 1){
          logrosPartida6[7]++;
          manaPartida6 = manaPartida6 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(7);
          UnlockAchievement("Recovery","YOUR_ACHIEVEMENT_KEY_RECOVERY");
        }
        if (logrosPartida6[8] == 1){
          logrosPartida6[8]++;
          manaPartida6 = manaPartida6 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(8);
          UnlockAchievement("First level Heart","YOUR_ACHIEVEMENT_KEY_FIRST_LEVEL_HEART");
        }
        if (logrosPartida6[8] == 10){
          logrosPartida6[8]++;
          manaPartida6 = manaPartida6 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(9);
          UnlockAchievement("10 levels untouchable","YOUR_ACHIEVEMENT_KEY_10_LEVELS_UNTOUCHABLE");
        }
        if (logrosPartida6[9] == 20){
          logrosPartida6[9]++;
          manaPartida6 = manaPartida6 + 8;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(10);
          UnlockAchievement("Easy level campaign","YOUR_ACHIEVEMENT_KEY_EASY_CAMPAIGN");
        }
        if (logrosPartida6[11] == 20){
          logrosPartida6[11]++;
          manaPartida6 = manaPartida6 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(11);
          UnlockAchievement("Normal levels campaing","YOUR_ACHIEVEMENT_KEY_NORMAL_CAMPAIGN");
        }
        if (logrosPartida6[12] == 20){
          logrosPartida6[12]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(12);
          manaPartida6 = manaPartida6 + 12;
          UnlockAchievement("Hard level campaign","YOUR_ACHIEVEMENT_KEY_HARD_CAMPAIGN");
        }
        if (logrosPartida6[13] == 100){
          logrosPartida6[13]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(13);
          manaPartida6 = manaPartida6 + 6;
          UnlockAchievement("100 Enemies","YOUR_ACHIEVEMENT_KEY_100_ENEMIES");
        }
        if (logrosPartida6[13] == 300){
          logrosPartida6[13]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(14);
          manaPartida6 = manaPartida6 + 9;
          UnlockAchievement("300 Enemies","YOUR_ACHIEVEMENT_KEY_300_ENEMIES");
        }
        if (logrosPartida6[14] == 1){
          logrosPartida6[14]++;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(15);
          manaPartida6 = manaPartida6 + 3;
          UnlockAchievement("Tower","YOUR_ACHIEVEMENT_KEY_TOWER");
        }
        if (logrosPartida6[15] == 40){
          logrosPartida6[15]++;
          manaPartida6 = manaPartida6 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(16);
          UnlockAchievement("Bags of Gold","YOUR_ACHIEVEMENT_KEY_BAGS_OF_GOLD");
        }
        if (logrosPartida6[16] == 1){
          logrosPartida6[16]++;
          manaPartida6 = manaPartida6 + 5;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(17);
          UnlockAchievement("Improve Tower","YOUR_ACHIEVEMENT_KEY_IMPROVE_TOWER");
        }
        if (logrosPartida6[17] == 1){
          logrosPartida6[17]++;
          manaPartida6 = manaPartida6 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<ScriptUpgrade>().muestroLogro(18);
          UnlockAchievement("Maximum Improvement","YOUR_ACHIEVEMENT_KEY_MAXIMUM_IMPROVEMENT");
        }
        if (logrosPartida6[13] == 1){
          logrosPartida6[13]++;
          manaPartida6 = manaPartida6 + 3;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(19);
          UnlockAchievement("Blood","YOUR_ACHIEVEMENT_KEY_BLOOD");
        }
        if(logrosPartida6[18]==10){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
           logrosPartida6[18]++;
           manaPartida6 = manaPartida6 + 6;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(20);
          UnlockAchievement("10 Stars","YOUR_ACHIEVEMENT_KEY_10_STARS");
        }
        if((logrosPartida6[18]-1)==25){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
          logrosPartida6[18]++;
          manaPartida6 = manaPartida6 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(21);
          UnlockAchievement("25 Stars","YOUR_ACHIEVEMENT_KEY_25_STARS");
        }
        if((logrosPartida6[18]-2)==50){
          Debug.Log("logrosPartida1 cantidad estrellas" + logrosPartida1[18]);
          logrosPartida6[18]++;
          manaPartida6 = manaPartida6 + 12;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(22);
          UnlockAchievement("50 Stars","YOUR_ACHIEVEMENT_KEY_50_STARS");
        }
        if (logrosPartida6[19] == 1){
          logrosPartida6[19]++;
          manaPartida6 = manaPartida6 + 9;
          GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(23);
          UnlockAchievement("Violet Gem","YOUR_ACHIEVEMENT_KEY_VIOLET_GEM");
        }
            if (logrosPartida6[20] == 1){
              logrosPartida6[20]++;
              manaPartida6 = manaPartida6 + 12;
              GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>().muestroLogro(24);
              UnlockAchievement("Green Gem","YOUR_ACHIEVEMENT_KEY_GREEN_GEM");
            }

       break;
     }

    }

    /// <summary>
    /// Unlike the effect methods, the win and lose jingles check musica, not sonido.
    /// </summary>
    public void pongoMusicaYouWin(){
      if(musica){
        MusicaYouWin.Play();
      }
    }
    public void pongoMusicaYouLost(){
      if(musica){
        MusicaYouLost.Play();
      }
    }

    /// <summary>
    /// The paro methods mute by volume and leave the source playing. The matching Fijo method
    /// restores the volume only when musica is true.
    /// </summary>
    public void paroMusicaUpgrade(){
        MusicaUpgrade.volume = 0f;
    }
    public void paroMusicaInicio(){
        InicioMusica.volume = 0f;
    }

    public void paroMusicaMapa(){
        MusicaMapa.volume = 0f;
    }

    /// <summary>
    /// The pongo methods start playback without checking musica, so whether a track is heard
    /// depends on the volume last set by the Fijo or paro methods.
    /// </summary>
    public void pongoMusicaUpgrade(){
        MusicaUpgrade.Play();
    }

    public void pongoMusicaMapa(){
        MusicaMapa.Play();
    }

    public void pongoMusicaInicio(){
      InicioMusica.Play();
    }

    public void sonidoClic(){
      if (sonido){
        sonidoClick.Play();
      }
    }


    /// <summary>
    /// A missing "APartida1NivelMax" key is taken as a first run, and the three local slots are
    /// written with zeroed data so later int.Parse calls find numbers. Otherwise, logged-in users
    /// have their online slots fetched. Either way, everything is then loaded through
    /// cargoConfiguracion.
    /// </summary>
    public void meFijoGuardado(){
      // Only slot 1's max-level key is checked, so slots 2 and 3 are taken to exist whenever it
      // does. All three are written together by the resets below.
      if (!PlayerPrefs.HasKey("APartida1NivelMax")){
        // Each local reset writes zero strings to all seven keys of its slot, which is the form
        // that the int.Parse calls in cargoConfiguracion accept.
        reseteoP1();
        reseteoP2();
        reseteoP3();
        tuto1=false;
        tuto2=false;
      }else{

        // ...si estoy registrado
        if(Idnet.User.LoggedIn()){
         // ... obtengo el valor clave
        Idnet.I.Get<UserProgressExampleData>("UserProgress", (keyValuePair, getException) => {
           if(getException != null){
             // A failed fetch leaves slot 4 as it was, so the record the server holds under this
             // key is not replaced by zeros.
           }else{
               Debug.Log("ENTRO AQUI 2");
               // Could also check here whether the value is the default empty value not returning from the backend
               if(string.IsNullOrEmpty(keyValuePair.Key)) return;
               // Only the raw strings are stored here. cargoConfiguracion, called at the end of
               // this method, requests the same key again and parses its own result into the slot
               // 4 fields.
               NivelesP4 = keyValuePair.Value.APartida4Niveles;
               LogrosP4 = keyValuePair.Value.APartida4Logros;
               UpP4 = keyValuePair.Value.APartida4Upgrade;
               EstrellasGastadasP4 = keyValuePair.Value.APartida4EstrellasGastadas;
               EstrellasGanadasP4 = keyValuePair.Value.APartida4EstrellasGanadas;
               ManaP4 = keyValuePair.Value.APartida4Mana;
               NivelMaximoP4 =  keyValuePair.Value.APartida4NivelMax;
               UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");
          }
        });
        // ... obtengo el valor clave 2
       Idnet.I.Get<UserProgressExampleData2>("UserProgress2", (keyValuePair, getException) => {
          if(getException != null){
            // The slot is kept as it was.
          }else{
              Debug.Log("ENTRO AQUI 2a");
              // Could also check here whether the value is the default empty value not returning from the backend
              if(string.IsNullOrEmpty(keyValuePair.Key)) return;
              // Slot 5 strings are stored the same way as slot 4's and are not parsed in this
              // method.
              NivelesP5 = keyValuePair.Value.APartida5Niveles;
              LogrosP5 = keyValuePair.Value.APartida5Logros;
              UpP5 = keyValuePair.Value.APartida5Upgrade;
              EstrellasGastadasP5 = keyValuePair.Value.APartida5EstrellasGastadas;
              EstrellasGanadasP5 = keyValuePair.Value.APartida5EstrellasGanadas;
              ManaP5 = keyValuePair.Value.APartida5Mana;
              NivelMaximoP5 =  keyValuePair.Value.APartida5NivelMax;
              UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");
         }
       });
       // ... obtengo el valor clave 3
      Idnet.I.Get<UserProgressExampleData3>("UserProgress3", (keyValuePair, getException) => {
         if(getException != null){
           // The slot is kept as it was.
         }else{
             Debug.Log("ENTRO AQUI 2v");
             // Could also check here whether the value is the default empty value not returning from the backend
             if(string.IsNullOrEmpty(keyValuePair.Key)) return;
             // Slot 6 strings likewise stay unparsed until cargoConfiguracion's own fetch.
             NivelesP6 = keyValuePair.Value.APartida6Niveles;
             LogrosP6 = keyValuePair.Value.APartida6Logros;
             UpP6 = keyValuePair.Value.APartida6Upgrade;
             EstrellasGastadasP6 = keyValuePair.Value.APartida6EstrellasGastadas;
             EstrellasGanadasP6 = keyValuePair.Value.APartida6EstrellasGanadas;
             ManaP6 = keyValuePair.Value.APartida6Mana;
             NivelMaximoP6 =  keyValuePair.Value.APartida6NivelMax;
             UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");
        }
      });
        }

      }
     // Runs on a first run too, so a signed-in player's online slots are loaded on a new device.
     cargoConfiguracion();


    }

    /// <summary>
    /// Clears slot 1 in memory and in PlayerPrefs. The keys are first set to a single space and
    /// then to the zero strings built below. Afterwards every key holds a value that parses: "
    /// 0|0|...|0|" with 61 zeros for each array and "0" for each scalar.
    /// </summary>
    public void reseteoP1(){
      // The tutorial flags are shared by all slots, so resetting any slot clears them.
      tuto1=false;
      tuto2=false;
      manaPartida1 = 0;
      PlayerPrefs.SetString("APartida1Niveles", " ");
      PlayerPrefs.SetString("APartida1Logros", " ");
      PlayerPrefs.SetString("APartida1Upgrade", " ");
      PlayerPrefs.SetString("APartida1EstrellasGastadas", " ");
      PlayerPrefs.SetString("APartida1EstrellasGanadas", " ");
      PlayerPrefs.SetString("APartida1Mana", " ");
      PlayerPrefs.SetString("APartida1NivelMax", " ");
      estrellasGanadasPartida1 = 0;
      estrellasGastadasPartida1 = 0;
      // Starting from a single space gives the leading space that every array string in this
      // format carries. int.Parse accepts it because leading white space is allowed by default.
      datoNivelesGuardadoP1 = " ";
      datoLogrosesGuardadoP1 = " ";
      datoUpgradeP1 = " ";
      for (int i = 0; i < 61; i++) nivelesPartida1[i] = 0;
      for (int i = 0; i < 61; i++) logrosPartida1[i] = 0;
      for (int i = 0; i < 61; i++) UpgradePartida1[i] = 0;

       // Appends one "0|" per array entry. After 61 passes the string is " 0|0|...|0|" with a
       // trailing pipe, the same as preparoParaGuardar builds from an all-zero array.
       for (int i = 0; i < 61; i++) {
         datoNivelesGuardadoP1 = datoNivelesGuardadoP1 + "0" + "|";
         datoLogrosesGuardadoP1 = datoLogrosesGuardadoP1 + "0" + "|";
         datoUpgradeP1 = datoUpgradeP1 + "0" + "|";
       }
       datoEstrellasGastadasGuardadoP1 = "0";
         datoEstrellasGanadasP1 = "0";
         datoManaGuardadoP1 = "0";
         datoNivelMaxGuardadoP1 = "0";

      // These writes replace the single-space values set at the top of the method.
      PlayerPrefs.SetString("APartida1Niveles", datoNivelesGuardadoP1);
      PlayerPrefs.SetString("APartida1Logros", datoLogrosesGuardadoP1);
      PlayerPrefs.SetString("APartida1Upgrade", datoUpgradeP1);
      PlayerPrefs.SetString("APartida1EstrellasGastadas", datoEstrellasGastadasGuardadoP1);
      PlayerPrefs.SetString("APartida1EstrellasGanadas", datoEstrellasGanadasP1);
      PlayerPrefs.SetString("APartida1Mana", datoManaGuardadoP1);
      PlayerPrefs.SetString("APartida1NivelMax", datoNivelMaxGuardadoP1);
      // A freshly reset slot is marked unused, which matches what cargoConfiguracion computes from
      // a best level of 0.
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
    /// Resets only the slot 1 to 3 reset buffers to a single space. PlayerPrefs, the slot arrays
    /// and the shared save buffers are not touched.
    /// </summary>
    public void borronco(){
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
    /// Same steps as reseteoP1, applied to slot 2 and the APartida2 keys.
    /// </summary>
    public void reseteoP2(){
      tuto1=false;
      tuto2=false;
      manaPartida2 = 0;
      PlayerPrefs.SetString("APartida2Niveles", " ");
      PlayerPrefs.SetString("APartida2Logros", " ");
      PlayerPrefs.SetString("APartida2Upgrade", " ");
      PlayerPrefs.SetString("APartida2EstrellasGastadas", " ");
      PlayerPrefs.SetString("APartida2EstrellasGanadas", " ");
      PlayerPrefs.SetString("APartida2Mana", " ");
      PlayerPrefs.SetString("APartida2NivelMax", " ");
      estrellasGanadasPartida2 = 0;
      estrellasGastadasPartida2 = 0;
      datoNivelesGuardadoP2 = " ";
      datoLogrosesGuardadoP2 = " ";
      datoUpgradeP2 = " ";
      for (int i = 0; i < 61; i++) nivelesPartida2[i] = 0;
      for (int i = 0; i < 61; i++) logrosPartida2[i] = 0;
      for (int i = 0; i < 61; i++) UpgradePartida2[i] = 0;

       for (int i = 0; i < 61; i++) {
         datoNivelesGuardadoP2 = datoNivelesGuardadoP2 + "0" + "|";
         datoLogrosesGuardadoP2 = datoLogrosesGuardadoP2 + "0" + "|";
         datoUpgradeP2 = datoUpgradeP2 + "0" + "|";
       }
       datoEstrellasGastadasGuardadoP2 = "0";
         datoEstrellasGanadasP2 = "0";
         datoManaGuardadoP2 = "0";
         datoNivelMaxGuardadoP2 = "0";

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
    /// Same steps as reseteoP1, applied to slot 3 and the APartida3 keys.
    /// </summary>
    public void reseteoP3(){
      tuto1=false;
      tuto2=false;
      manaPartida3 = 0;
      PlayerPrefs.SetString("APartida3Niveles", " ");
      PlayerPrefs.SetString("APartida3Logros", " ");
      PlayerPrefs.SetString("APartida3Upgrade", " ");
      PlayerPrefs.SetString("APartida3EstrellasGastadas", " ");
      PlayerPrefs.SetString("APartida3EstrellasGanadas", " ");
      PlayerPrefs.SetString("APartida3Mana", " ");
      PlayerPrefs.SetString("APartida3NivelMax", " ");
      datoNivelesGuardadoP3 = " ";
      datoLogrosesGuardadoP3 = " ";
      datoUpgradeP3 = " ";
      estrellasGanadasPartida3 = 0;
      estrellasGastadasPartida3 = 0;
      for (int i = 0; i < 61; i++) nivelesPartida3[i] = 0;
      for (int i = 0; i < 61; i++) logrosPartida3[i] = 0;
      for (int i = 0; i < 61; i++) UpgradePartida3[i] = 0;

       for (int i = 0; i < 61; i++) {
         datoNivelesGuardadoP3 = datoNivelesGuardadoP3 + "0" + "|";
         datoLogrosesGuardadoP3 = datoLogrosesGuardadoP3 + "0" + "|";
         datoUpgradeP3 = datoUpgradeP3 + "0" + "|";
       }
       datoEstrellasGastadasGuardadoP3 = "0";
         datoEstrellasGanadasP3 = "0";
         datoManaGuardadoP3 = "0";
         datoNivelMaxGuardadoP3 = "0";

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
    /// Zeroes slot 4 in memory, and for a logged-in user posts a zero record under the UserProgress
    /// key with no callback. For a guest only memory changes, and PlayerPrefs is never written in
    /// either case.
    /// </summary>
    public void reseteoP4(){
      tuto1=false;
      tuto2=false;
      manaPartida4 = 0;
      datoNivelesGuardadoP4 = " ";
      datoLogrosesGuardadoP4 = " ";
      datoUpgradeP4 = " ";
      estrellasGanadasPartida4 = 0;
      estrellasGastadasPartida4 = 0;
      for (int i = 0; i < 61; i++) nivelesPartida4[i] = 0;
      for (int i = 0; i < 61; i++) logrosPartida4[i] = 0;
      for (int i = 0; i < 61; i++) UpgradePartida4[i] = 0;

       for (int i = 0; i < 61; i++) {
         datoNivelesGuardadoP4 = datoNivelesGuardadoP4 + "0" + "|";
         datoLogrosesGuardadoP4 = datoLogrosesGuardadoP4 + "0" + "|";
         datoUpgradeP4 = datoUpgradeP4 + "0" + "|";
       }
       datoEstrellasGastadasGuardadoP4 = "0";
         datoEstrellasGanadasP4 = "0";
         datoManaGuardadoP4 = "0";
         datoNivelMaxGuardadoP4 = "0";
         // The posted strings are the same ones a local reset writes, so a later fetch in
         // cargoConfiguracion parses them to zeros and sets slot4Ok to false.
         if(Idnet.User.LoggedIn())
         Idnet.I.Post<UserProgressExampleData>(
           "UserProgress",
           new UserProgressExampleData(datoNivelesGuardadoP4,datoLogrosesGuardadoP4,datoUpgradeP4,datoEstrellasGastadasGuardadoP4,datoEstrellasGanadasP4,
             datoManaGuardadoP4,datoNivelMaxGuardadoP4),
           null
         );
      slot4Ok = false;
    }
    /// <summary>
    /// Same as reseteoP4, for slot 5 and the UserProgress2 key.
    /// </summary>
    public void reseteoP5(){
      tuto1=false;
      tuto2=false;
      manaPartida5 = 0;
      datoNivelesGuardadoP5 = " ";
      datoLogrosesGuardadoP5 = " ";
      datoUpgradeP5 = " ";
      estrellasGanadasPartida5 = 0;
      estrellasGastadasPartida5 = 0;
      for (int i = 0; i < 61; i++) nivelesPartida5[i] = 0;
      for (int i = 0; i < 61; i++) logrosPartida5[i] = 0;
      for (int i = 0; i < 61; i++) UpgradePartida5[i] = 0;

       for (int i = 0; i < 61; i++) {
         datoNivelesGuardadoP5 = datoNivelesGuardadoP5 + "0" + "|";
         datoLogrosesGuardadoP5 = datoLogrosesGuardadoP5 + "0" + "|";
         datoUpgradeP5 = datoUpgradeP5 + "0" + "|";
       }
       datoEstrellasGastadasGuardadoP5 = "0";
         datoEstrellasGanadasP5 = "0";
         datoManaGuardadoP5 = "0";
         datoNivelMaxGuardadoP5 = "0";
         if(Idnet.User.LoggedIn())
         Idnet.I.Post<UserProgressExampleData2>(
           "UserProgress2",
           new UserProgressExampleData2(datoNivelesGuardadoP5,datoLogrosesGuardadoP5,datoUpgradeP5,datoEstrellasGastadasGuardadoP5,datoEstrellasGanadasP5,
             datoManaGuardadoP5,datoNivelMaxGuardadoP5),
           null
         );
      slot5Ok = false;
    }
    /// <summary>
    /// Same as reseteoP4, for slot 6 and the UserProgress3 key.
    /// </summary>
    public void reseteoP6(){
      tuto1=false;
      tuto2=false;
      manaPartida6 = 0;
      datoNivelesGuardadoP6 = " ";
      datoLogrosesGuardadoP6 = " ";
      datoUpgradeP6 = " ";
      estrellasGanadasPartida6 = 0;
      estrellasGastadasPartida6 = 0;
      for (int i = 0; i < 61; i++) nivelesPartida6[i] = 0;
      for (int i = 0; i < 61; i++) logrosPartida6[i] = 0;
      for (int i = 0; i < 61; i++) UpgradePartida6[i] = 0;

       for (int i = 0; i < 61; i++) {
         datoNivelesGuardadoP6 = datoNivelesGuardadoP6 + "0" + "|";
         datoLogrosesGuardadoP6 = datoLogrosesGuardadoP6 + "0" + "|";
         datoUpgradeP6 = datoUpgradeP6 + "0" + "|";
       }
       datoEstrellasGastadasGuardadoP6 = "0";
         datoEstrellasGanadasP6 = "0";
         datoManaGuardadoP6 = "0";
         datoNivelMaxGuardadoP6 = "0";

         if(Idnet.User.LoggedIn())
         Idnet.I.Post<UserProgressExampleData3>(
           "UserProgress3",
           new UserProgressExampleData3(datoNivelesGuardadoP6,datoLogrosesGuardadoP6,datoUpgradeP6,datoEstrellasGastadasGuardadoP6,datoEstrellasGanadasP6,
             datoManaGuardadoP6,datoNivelMaxGuardadoP6),
           null
         );
      slot6Ok = false;
    }

    /// <summary>
    /// Writes the shared buffers to the current slot's storage: PlayerPrefs for slots 1 to 3 and an
    /// Idnet post for slots 4 to 6. All slots share these buffers, so guardoDatos must have filled
    /// every one of them for this slot immediately before.
    /// </summary>
    private void guardoConfiguracion(){
      switch(jugandoSlot){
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
          // For a guest the online cases write nothing at all, so slots 4 to 6 keep progress only
          // in memory.
          case 4:
            // The seven strings go in constructor order: levels, achievements, upgrades, spent
            // stars, earned stars, mana and best level.
            if(Idnet.User.LoggedIn())
            Idnet.I.Post<UserProgressExampleData>(
              "UserProgress",
              new UserProgressExampleData(datoNivelesGuardado,datoLogrosesGuardado,datoUpgrade,datoEstrellasGastadasGuardado,datoEstrellasGanadas,
                datoManaGuardado,datoNivelMaxGuardado),
              null
            );
            break;
            case 5:
              if(Idnet.User.LoggedIn())
              Idnet.I.Post<UserProgressExampleData2>(
                "UserProgress2",
                new UserProgressExampleData2(datoNivelesGuardado,datoLogrosesGuardado,datoUpgrade,datoEstrellasGastadasGuardado,datoEstrellasGanadas,
                  datoManaGuardado,datoNivelMaxGuardado),
                null
              );
              break;
              case 6:
                if(Idnet.User.LoggedIn())
                Idnet.I.Post<UserProgressExampleData3>(
                  "UserProgress3",
                  new UserProgressExampleData3(datoNivelesGuardado,datoLogrosesGuardado,datoUpgrade,datoEstrellasGastadasGuardado,datoEstrellasGanadas,
                    datoManaGuardado,datoNivelMaxGuardado),
                  null
                );
                break;
      }
      Debug.Log("Guardo Niveles!! ace " + datoNivelesGuardado);
      Debug.Log("Guardo Logros!! ace " + datoLogrosesGuardado);
      Debug.Log("Guardo Upgrade!!  ace" + datoUpgrade);
      Debug.Log("Guardo Estrellas Gastadas!! ace " + datoEstrellasGastadasGuardado);
      Debug.Log("Guardo Estrellas Ganadas!!  ace" + datoEstrellasGanadas);
      Debug.Log("Guardo Mana!! ace" + datoManaGuardado);
      Debug.Log("Guardo Nivel Maximo ace !! " + datoNivelMaxGuardado);
      // Reloads every slot after 6 seconds, calling the method by name, so renaming
      // cargoConfiguracion silently drops the reload. The local slots are re-read from
      // PlayerPrefs, and the online slots are replaced only when their fetch succeeds.
      Invoke("cargoConfiguracion",6f);
    }

    /// <summary>
    /// Calls DeleteKey for UserProgress, the key slot 4 is saved under, with no callback. The slot
    /// 4 fields in memory are left as they are.
    /// </summary>
    public void borroDato(){
      I.DeleteKey("UserProgress", null);
    }
    /// <summary>
    /// Same for UserProgress2, the key of slot 5.
    /// </summary>
    public void borroDato2(){
      I.DeleteKey("UserProgress2", null);
    }
    /// <summary>
    /// Same for UserProgress3, the key of slot 6.
    /// </summary>
    public void borroDato3(){
      I.DeleteKey("UserProgress3", null);
    }

    /// <summary>
    /// Loads all six slots. The online fetches complete asynchronously, while the local slots are
    /// parsed right away below. Each online slot's scalars are parsed from the record's strings,
    /// and a failed fetch leaves that slot as it was.
    /// </summary>
    private void cargoConfiguracion(){
      // Guests skip the online part entirely, so slots 4 to 6 keep whatever is in memory.
      if(Idnet.User.LoggedIn()){
      // ... obtengo el valor clave
      Idnet.I.Get<UserProgressExampleData>("UserProgress", (keyValuePair, getException) => {
         if(getException != null){
           Debug.Log("ENTRO AQUI");
           // The slot is kept as it was.
         }else{
             Debug.Log("ENTRO AQUI 2");
             // Could also check here whether the value is the default empty value not returning from the backend
             if(string.IsNullOrEmpty(keyValuePair.Key)) return;
             NivelesP4 = keyValuePair.Value.APartida4Niveles;
             LogrosP4 = keyValuePair.Value.APartida4Logros;
             UpP4 = keyValuePair.Value.APartida4Upgrade;
             EstrellasGastadasP4 = keyValuePair.Value.APartida4EstrellasGastadas;
             EstrellasGanadasP4 = keyValuePair.Value.APartida4EstrellasGanadas;
             ManaP4 = keyValuePair.Value.APartida4Mana;
             NivelMaximoP4 =  keyValuePair.Value.APartida4NivelMax;

             // int.Parse throws on an empty or non-numeric field. That leaves the callback at that
             // point: scalars parsed before it keep their new values, while the arrays and slot4Ok
             // are not updated.
             nivelMaxPartida4 = int.Parse(NivelMaximoP4);
             manaPartida4 = int.Parse(ManaP4);
             estrellasGanadasPartida4 = int.Parse(EstrellasGanadasP4);
             estrellasGastadasPartida4 = int.Parse(EstrellasGastadasP4);

             // Splitting gives one more part than there are values because of the trailing pipe.
             // With 61 values there are 62 parts; the first carries the leading space and the last
             // is empty.
             string[] valores7p4Upgrade = UpP4.Split('|');
             string[] valores8p4Niveles = NivelesP4.Split('|');
             string[] valores9p4Logros = LogrosP4.Split('|');

             // A slot counts as used once its best level is above 0.
             if(nivelMaxPartida4 > 0){
               slot4Ok = true;
             }else{
               slot4Ok = false;
             }
             // ... pasa a los arreglos estos datos

             pongoNivelesEnArray(4,valores8p4Niveles,1);
             // The last argument selects the array: 1 for levels, 2 for achievements and 3 for
             // upgrades.
             pongoNivelesEnArray(4,valores9p4Logros,2);
             pongoNivelesEnArray(4,valores7p4Upgrade,3);
             Debug.Log("Niveles!! " + NivelesP4);
             Debug.Log("Logros!! " + LogrosP4);
             Debug.Log("Upgrade!! " + UpP4);
             UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");
        }
      });

      // ... obtengo el valor clave 2
     Idnet.I.Get<UserProgressExampleData2>("UserProgress2", (keyValuePair, getException) => {
        if(getException != null){
          Debug.Log("ENTRO AQUI1a");
          // The slot is kept as it was.
        }else{
            Debug.Log("ENTRO AQUI 2a");
            // Could also check here whether the value is the default empty value not returning from the backend
            if(string.IsNullOrEmpty(keyValuePair.Key)) return;
            NivelesP5 = keyValuePair.Value.APartida5Niveles;
            LogrosP5 = keyValuePair.Value.APartida5Logros;
            UpP5 = keyValuePair.Value.APartida5Upgrade;
            EstrellasGastadasP5 = keyValuePair.Value.APartida5EstrellasGastadas;
            EstrellasGanadasP5 = keyValuePair.Value.APartida5EstrellasGanadas;
            ManaP5 = keyValuePair.Value.APartida5Mana;
            NivelMaximoP5 =  keyValuePair.Value.APartida5NivelMax;

            // Slot 5 parsing mirrors slot 4, with the same failure behaviour for non-numeric
            // fields.
            nivelMaxPartida5 = int.Parse(NivelMaximoP5);
            manaPartida5 = int.Parse(ManaP5);
            estrellasGanadasPartida5 = int.Parse(EstrellasGanadasP5);
            estrellasGastadasPartida5 = int.Parse(EstrellasGastadasP5);

            string[] valores7p5Upgrade = UpP5.Split('|');
            string[] valores8p5Niveles = NivelesP5.Split('|');
            string[] valores9p5Logros = LogrosP5.Split('|');

            if(nivelMaxPartida5 > 0){
              slot5Ok = true;
            }else{
              slot5Ok = false;
            }
            // ... pasa a los arreglos estos datos

            pongoNivelesEnArray(5,valores8p5Niveles,1);
            pongoNivelesEnArray(5,valores9p5Logros,2);
            pongoNivelesEnArray(5,valores7p5Upgrade,3);
            Debug.Log("Niveles5!! " + NivelesP5);
            Debug.Log("Logros5!! " + LogrosP5);
            Debug.Log("Upgrade5!! " + UpP5);
            UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");
       }
     });
     // ... obtengo el valor clave 3

    Idnet.I.Get<UserProgressExampleData3>("UserProgress3", (keyValuePair, getException) => {
       if(getException != null){
         Debug.Log("ENTRO AQUI1v");
         // The slot is kept as it was.
       }else{
           Debug.Log("ENTRO AQUI 2v");
           // Could also check here whether the value is the default empty value not returning from the backend
           if(string.IsNullOrEmpty(keyValuePair.Key)) return;
           NivelesP6 = keyValuePair.Value.APartida6Niveles;
           LogrosP6 = keyValuePair.Value.APartida6Logros;
           UpP6 = keyValuePair.Value.APartida6Upgrade;
           EstrellasGastadasP6 = keyValuePair.Value.APartida6EstrellasGastadas;
           EstrellasGanadasP6 = keyValuePair.Value.APartida6EstrellasGanadas;
           ManaP6 = keyValuePair.Value.APartida6Mana;
           NivelMaximoP6 =  keyValuePair.Value.APartida6NivelMax;

           // Slot 6 parsing mirrors slot 4.
           nivelMaxPartida6 = int.Parse(NivelMaximoP6);
           manaPartida6 = int.Parse(ManaP6);
           estrellasGanadasPartida6 = int.Parse(EstrellasGanadasP6);
           estrellasGastadasPartida6 = int.Parse(EstrellasGastadasP6);

           string[] valores7p6Upgrade = UpP6.Split('|');
           string[] valores8p6Niveles = NivelesP6.Split('|');
           string[] valores9p6Logros = LogrosP6.Split('|');

           if(nivelMaxPartida6 > 0){
             slot6Ok = true;
           }else{
             slot6Ok = false;
           }
           // ... pasa a los arreglos estos datos

           pongoNivelesEnArray(6,valores8p6Niveles,1);
           pongoNivelesEnArray(6,valores9p6Logros,2);
           pongoNivelesEnArray(6,valores7p6Upgrade,3);
           Debug.Log("Niveles6!! " + NivelesP6);
           Debug.Log("Logros6!! " + LogrosP6);
           Debug.Log("Upgrade6!! " + UpP6);
           UnityEngine.Debug.Log("Save retrieved values to playerprefs and hence load the game level");
      }
    });
      }

      // The local slots are read right after the online requests are issued, without waiting for
      // them. PlayerPrefs.GetString returns an empty string for a missing key, which int.Parse
      // below rejects, so all seven keys of slots 1 to 3 must exist. meFijoGuardado's first-run
      // path creates them.
      string datoNiveles1 = PlayerPrefs.GetString("APartida1Niveles");
      string datoNiveles2 = PlayerPrefs.GetString("APartida2Niveles");
      string datoNiveles3 = PlayerPrefs.GetString("APartida3Niveles");
      string datoLogros1 = PlayerPrefs.GetString("APartida1Logros");
      string datoLogros2 = PlayerPrefs.GetString("APartida2Logros");
      string datoLogros3 = PlayerPrefs.GetString("APartida3Logros");
      string datoUpgrade1 = PlayerPrefs.GetString("APartida1Upgrade");
      string datoUpgrade2 = PlayerPrefs.GetString("APartida2Upgrade");
      string datoUpgrade3 = PlayerPrefs.GetString("APartida3Upgrade");
      string datoEstrellasGastadas1 = PlayerPrefs.GetString("APartida1EstrellasGastadas");
      string datoEstrellasGastadas2 = PlayerPrefs.GetString("APartida2EstrellasGastadas");
      string datoEstrellasGastadas3 = PlayerPrefs.GetString("APartida3EstrellasGastadas");
      string datoEstrellasGanadas1 = PlayerPrefs.GetString("APartida1EstrellasGanadas");
      string datoEstrellasGanadas2 = PlayerPrefs.GetString("APartida2EstrellasGanadas");
      string datoEstrellasGanadas3 = PlayerPrefs.GetString("APartida3EstrellasGanadas");
      string datoMana1 = PlayerPrefs.GetString("APartida1Mana");
      string datoMana2 = PlayerPrefs.GetString("APartida2Mana");
      string datoMana3 = PlayerPrefs.GetString("APartida3Mana");
      string datoNivelMax1 = PlayerPrefs.GetString("APartida1NivelMax");
      string datoNivelMax2 = PlayerPrefs.GetString("APartida2NivelMax");
      string datoNivelMax3 = PlayerPrefs.GetString("APartida3NivelMax");

      // valores1 to valores3 are the level strings, valores4 to valores6 the achievement strings
      // and valores7 to valores9 the upgrade strings, each for slots 1, 2 and 3 in turn.
      string[] valores1 = datoNiveles1.Split('|');
      string[] valores2 = datoNiveles2.Split('|');
      string[] valores3 = datoNiveles3.Split('|');
      string[] valores4 = datoLogros1.Split('|');
      string[] valores5 = datoLogros2.Split('|');
      string[] valores6 = datoLogros3.Split('|');
      string[] valores7 = datoUpgrade1.Split('|');
      string[] valores8 = datoUpgrade2.Split('|');
      string[] valores9 = datoUpgrade3.Split('|');

      // These parses are not inside try blocks, unlike those in pongoNivelesEnArray. One bad
      // scalar stops the method before the slot flags and arrays are filled.
      estrellasGastadasPartida1 = int.Parse(datoEstrellasGastadas1);
      estrellasGastadasPartida2 = int.Parse(datoEstrellasGastadas2);
      estrellasGastadasPartida3 = int.Parse(datoEstrellasGastadas3);
      estrellasGanadasPartida1 = int.Parse(datoEstrellasGanadas1);
      estrellasGanadasPartida2 = int.Parse(datoEstrellasGanadas2);
      estrellasGanadasPartida3 = int.Parse(datoEstrellasGanadas3);
      manaPartida1 = int.Parse(datoMana1);
      manaPartida2 = int.Parse(datoMana2);
      manaPartida3 = int.Parse(datoMana3);
      nivelMaxPartida1 = int.Parse(datoNivelMax1);
      nivelMaxPartida2 = int.Parse(datoNivelMax2);
      nivelMaxPartida3 = int.Parse(datoNivelMax3);
      // Each slotNOk mirrors nivelMaxPartidaN > 0 for its local slot.
      if(nivelMaxPartida1 > 0){
        slot1Ok = true;
      }else{
        slot1Ok = false;
      }
      if(nivelMaxPartida2 > 0){
        slot2Ok = true;
      }else{
        slot2Ok = false;
      }
      if(nivelMaxPartida3 > 0){
        slot3Ok = true;
      }else{
        slot3Ok = false;
      }
      // ... pasa a los arreglos estos datos

      pongoNivelesEnArray(1,valores1,1);
      pongoNivelesEnArray(2,valores2,1);
      pongoNivelesEnArray(3,valores3,1);
      // Each call writes a different array, so the order of these nine calls does not affect the
      // result.
      pongoNivelesEnArray(1,valores4,2);
      pongoNivelesEnArray(2,valores5,2);
      pongoNivelesEnArray(3,valores6,2);
      pongoNivelesEnArray(1,valores7,3);
      pongoNivelesEnArray(2,valores8,3);
      pongoNivelesEnArray(3,valores9,3);
    }

    /// <summary>
    /// Copies parsed values into the array chosen by pSlot (1 to 6) and ptipo (1 levels, 2
    /// achievements, any other value upgrades). Each part is parsed on its own, and a failed part
    /// leaves its entry unchanged. For example, " 3|0|5|" splits into " 3", "0", "5" and "": the
    /// first becomes 3 because leading space is accepted, and the empty last part fails and is
    /// skipped.
    /// </summary>
    private void pongoNivelesEnArray(int pSlot, string[] pDato, int ptipo){
      // The loop runs over every split part, which can number more than 61. Writing past the end
      // of a 61-entry array throws inside the try and is skipped, so extra parts are dropped.
      for (int i = 0; i < pDato.Length; i++){
      // A pSlot outside 1 to 6 makes every pass of the loop do nothing.
      switch(pSlot){
        case 1:
        if (ptipo == 1){
          try{
            // A part that is not a number keeps the previous value rather than zeroing it, so
            // entries beyond the stored values keep what they held before.
            nivelesPartida1[i] = int.Parse(pDato[i]);
          }
          catch{ }
        }else if (ptipo == 2){
          try{
            logrosPartida1[i] = int.Parse(pDato[i]);
          }
          catch{ }
        }else{
          try{
            UpgradePartida1[i] = int.Parse(pDato[i]);
          }
          catch{ }
        }
          break;
        case 2:
        if (ptipo == 1){
          try{
            nivelesPartida2[i] = int.Parse(pDato[i]);
          }
          catch{ }
        }else if (ptipo == 2){
          try{
            logrosPartida2[i] = int.Parse(pDato[i]);
          }
          catch{ }
        }else{
          try{
            UpgradePartida2[i] = int.Parse(pDato[i]);
          }
          catch{ }
        }
          break;
        case 3:
        if (ptipo == 1){
          try{
            nivelesPartida3[i] = int.Parse(pDato[i]);
          }
          catch{ }
        }else if (ptipo == 2){
          try{
            logrosPartida3[i] = int.Parse(pDato[i]);
          }
          catch{ }
        }else{
          try{
            UpgradePartida3[i] = int.Parse(pDato[i]);
          }
          catch{ }
        }
          break;
          case 4:
          if (ptipo == 1){
            try{
              nivelesPartida4[i] = int.Parse(pDato[i]);
            }
            catch{ }
          }else if (ptipo == 2){
            try{
              logrosPartida4[i] = int.Parse(pDato[i]);
            }
            catch{ }
          }else{
            try{
              UpgradePartida4[i] = int.Parse(pDato[i]);
            }
            catch{ }
          }
            break;
            case 5:
            if (ptipo == 1){
              try{
                nivelesPartida5[i] = int.Parse(pDato[i]);
              }
              catch{ }
            }else if (ptipo == 2){
              try{
                logrosPartida5[i] = int.Parse(pDato[i]);
              }
              catch{ }
            }else{
              try{
                UpgradePartida5[i] = int.Parse(pDato[i]);
              }
              catch{ }
            }
              break;
              case 6:
              if (ptipo == 1){
                try{
                  nivelesPartida6[i] = int.Parse(pDato[i]);
                }
                catch{ }
              }else if (ptipo == 2){
                try{
                  logrosPartida6[i] = int.Parse(pDato[i]);
                }
                catch{ }
              }else{
                try{
                  UpgradePartida6[i] = int.Parse(pDato[i]);
                }
                catch{ }
              }
                break;
      }
      }
    }


    /// <summary>
    /// Serializes pDato into the shared buffer chosen by ptipo (1 levels, 2 achievements, 3
    /// upgrades): a single space, then each value followed by a pipe. For example, {3, 0, 5} gives
    /// " 3|0|5|", and an empty array gives " ". For slots 1 to 3 it also sets the matching
    /// PlayerPrefs key to a single space, which guardoConfiguracion later overwrites with the
    /// finished string.
    /// </summary>
    private void preparoParaGuardar(int[] pDato, int ptipo){
      Debug.Log("esta es la cantdad de pDato " + pDato.Length);
      switch(ptipo){
        case 1:
          // Starting again from a single space drops whatever the previous save built into this
          // buffer.
          datoNivelesGuardado = " ";
          for (int i = 0; i < pDato.Length; i++){
            // The key is set on every pass of the loop. Slots 4 to 6 have no local key and skip
            // this step.
            switch(jugandoSlot){
              case 1:
                PlayerPrefs.SetString("APartida1Niveles", " ");
                break;
              case 2:
                PlayerPrefs.SetString("APartida2Niveles", " ");
                break;
              case 3:
                PlayerPrefs.SetString("APartida3Niveles", " ");
                break;

            }
            datoNivelesGuardado = datoNivelesGuardado + pDato[i].ToString() + "|";
          }
          break;
        case 2:
          datoLogrosesGuardado = " ";
          for (int i = 0; i < pDato.Length; i++){
            switch(jugandoSlot){
              case 1:
                PlayerPrefs.SetString("APartida1Logros", " ");
                break;
              case 2:
                PlayerPrefs.SetString("APartida2Logros", " ");
                break;
              case 3:
                PlayerPrefs.SetString("APartida3Logros", " ");
                break;
            }
            datoLogrosesGuardado = datoLogrosesGuardado + pDato[i].ToString() + "|";
          }
          break;
        case 3:
          datoUpgrade = " ";
          for (int i = 0; i < pDato.Length; i++){
            switch(jugandoSlot){
              case 1:
                PlayerPrefs.SetString("APartida1Upgrade", " ");
                break;
              case 2:
                PlayerPrefs.SetString("APartida2Upgrade", " ");
                break;
              case 3:
                PlayerPrefs.SetString("APartida3Upgrade", " ");
                break;
            }
            datoUpgrade = datoUpgrade + pDato[i].ToString() + "|";
          }
         break;
      }
    }

    /// <summary>
    /// Resets the three shared array buffers to a single space, the empty form of the save format.
    /// The scalar buffers are left alone.
    /// </summary>
    public void seteoAnada(){
      datoNivelesGuardado = " ";
      datoLogrosesGuardado = " ";
      datoUpgrade = " ";
    }

    /// <summary>
    /// Saves the current slot in three steps. preparoParaGuardar turns the three arrays into the
    /// shared buffers, the four scalars become decimal strings, and guardoConfiguracion writes
    /// everything. The buffers must be complete before guardoConfiguracion runs, since it reads
    /// them as they stand. A jugandoSlot outside 1 to 6 saves nothing.
    /// </summary>
    public void guardoDatos(){
      switch(jugandoSlot){
        case 1:
          preparoParaGuardar(nivelesPartida1,1);
          preparoParaGuardar(logrosPartida1,2);
          preparoParaGuardar(UpgradePartida1,3);
          // Scalars use ToString, and cargoConfiguracion reads them back with int.Parse; for
          // example, 42 is saved as "42" and loads as 42.
          datoEstrellasGastadasGuardado = estrellasGastadasPartida1.ToString();
          datoEstrellasGanadas = estrellasGanadasPartida1.ToString();
          datoManaGuardado = manaPartida1.ToString();
          datoNivelMaxGuardado = nivelMaxPartida1.ToString();
          guardoConfiguracion();
          Debug.Log("guardo partida1");
          break;
        case 2:
          preparoParaGuardar(nivelesPartida2,1);
          preparoParaGuardar(logrosPartida2,2);
          preparoParaGuardar(UpgradePartida2,3);
          datoEstrellasGastadasGuardado = estrellasGastadasPartida2.ToString();
          datoEstrellasGanadas = estrellasGanadasPartida2.ToString();
          datoManaGuardado = manaPartida2.ToString();
          datoNivelMaxGuardado = nivelMaxPartida2.ToString();
          guardoConfiguracion();
          Debug.Log("guardo partida2");
          break;
        case 3:
          preparoParaGuardar(nivelesPartida3,1);
          preparoParaGuardar(logrosPartida3,2);
          preparoParaGuardar(UpgradePartida3,3);
          datoEstrellasGastadasGuardado = estrellasGastadasPartida3.ToString();
          datoEstrellasGanadas = estrellasGanadasPartida3.ToString();
          datoManaGuardado = manaPartida3.ToString();
          datoNivelMaxGuardado = nivelMaxPartida3.ToString();
          guardoConfiguracion();
          Debug.Log("guardo partida3");
          break;
          case 4:
            // The online slots build the same strings, and guardoConfiguracion posts them instead
            // of writing PlayerPrefs.
            preparoParaGuardar(nivelesPartida4,1);
            preparoParaGuardar(logrosPartida4,2);
            preparoParaGuardar(UpgradePartida4,3);
            datoEstrellasGastadasGuardado = estrellasGastadasPartida4.ToString();
            datoEstrellasGanadas = estrellasGanadasPartida4.ToString();
            datoManaGuardado = manaPartida4.ToString();
            datoNivelMaxGuardado = nivelMaxPartida4.ToString();
            guardoConfiguracion();
            Debug.Log("guardo partida4");
            break;
            case 5:
              preparoParaGuardar(nivelesPartida5,1);
              preparoParaGuardar(logrosPartida5,2);
              preparoParaGuardar(UpgradePartida5,3);
              datoEstrellasGastadasGuardado = estrellasGastadasPartida5.ToString();
              datoEstrellasGanadas = estrellasGanadasPartida5.ToString();
              datoManaGuardado = manaPartida5.ToString();
              datoNivelMaxGuardado = nivelMaxPartida5.ToString();
              guardoConfiguracion();
              Debug.Log("guardo partida4");
              break;
              case 6:
                preparoParaGuardar(nivelesPartida6,1);
                preparoParaGuardar(logrosPartida6,2);
                preparoParaGuardar(UpgradePartida6,3);
                datoEstrellasGastadasGuardado = estrellasGastadasPartida6.ToString();
                datoEstrellasGanadas = estrellasGanadasPartida6.ToString();
                datoManaGuardado = manaPartida6.ToString();
                datoNivelMaxGuardado = nivelMaxPartida6.ToString();
                guardoConfiguracion();
                Debug.Log("guardo partida4");
                break;
      }
    }


		private void Start(){
    }

    public void arrancoPublicidad(){


   }



    public void muestroIntersetial(){


    }

    public void ocultoBaner(){



    }//..

    public void muestroBaner(){


    }

		// ... Ejecuto estados y monitorizo
		public void ejecutoEstado(string pEstado){
            // ... Ajusto estado recibido
            estado = pEstado;

            // ... Actuo segun el estado recibido
            switch(estado){
                // .. Estado Loading
                case "loading": break;
                
                // ... Intro1
                case "intro1": break;
                
                // ... Intro2
                case "intro2": break;
            }
        }
        
        /// <summary>
        /// Record stored under the UserProgress key for slot 4. It holds the seven save strings in
        /// the same format as the local PlayerPrefs values, and Get&lt;UserProgressExampleData&gt;
        /// returns it as keyValuePair.Value.
        /// </summary>
        internal class UserProgressExampleData{
          public string APartida4Niveles;
          public string APartida4Logros;
          public string APartida4Upgrade;
          public string APartida4EstrellasGastadas;
          public string APartida4EstrellasGanadas;
          public string APartida4Mana;
          public string APartida4NivelMax;

          /// <summary>
          /// Arguments are in the order levels, achievements, upgrades, spent stars, earned stars,
          /// mana and best level. Every caller passes the buffers in that order. All arguments are
          /// strings, so swapping two would compile and store each value in the wrong field.
          /// </summary>
          public UserProgressExampleData(string pNiveles, string pLogros, string pUpgrades, string pEstrellasGastadas, string pEstrellasGanadas, string pMana, string pPartidaMaxima)
          {
            APartida4Niveles = pNiveles;
            APartida4Logros = pLogros;
            APartida4Upgrade = pUpgrades;
            APartida4EstrellasGastadas = pEstrellasGastadas;
            APartida4EstrellasGanadas = pEstrellasGanadas;
            APartida4Mana = pMana;
            APartida4NivelMax = pPartidaMaxima;
          }


        }

        /// <summary>
        /// Same record for slot 5 under the UserProgress2 key; its field names carry the number 5.
        /// </summary>
        internal class UserProgressExampleData2{
          public string APartida5Niveles;
          public string APartida5Logros;
          public string APartida5Upgrade;
          public string APartida5EstrellasGastadas;
          public string APartida5EstrellasGanadas;
          public string APartida5Mana;
          public string APartida5NivelMax;

          /// <summary>
          /// Same argument order as UserProgressExampleData.
          /// </summary>
          public UserProgressExampleData2(string pNiveles, string pLogros, string pUpgrades, string pEstrellasGastadas, string pEstrellasGanadas, string pMana, string pPartidaMaxima)
          {
            APartida5Niveles = pNiveles;
            APartida5Logros = pLogros;
            APartida5Upgrade = pUpgrades;
            APartida5EstrellasGastadas = pEstrellasGastadas;
            APartida5EstrellasGanadas = pEstrellasGanadas;
            APartida5Mana = pMana;
            APartida5NivelMax = pPartidaMaxima;
          }


        }

        /// <summary>
        /// Same record for slot 6 under the UserProgress3 key.
        /// </summary>
        internal class UserProgressExampleData3{
          public string APartida6Niveles;
          public string APartida6Logros;
          public string APartida6Upgrade;
          public string APartida6EstrellasGastadas;
          public string APartida6EstrellasGanadas;
          public string APartida6Mana;
          public string APartida6NivelMax;

          /// <summary>
          /// Same argument order as UserProgressExampleData.
          /// </summary>
          public UserProgressExampleData3(string pNiveles, string pLogros, string pUpgrades, string pEstrellasGastadas, string pEstrellasGanadas, string pMana, string pPartidaMaxima)
          {
            APartida6Niveles = pNiveles;
            APartida6Logros = pLogros;
            APartida6Upgrade = pUpgrades;
            APartida6EstrellasGastadas = pEstrellasGastadas;
            APartida6EstrellasGanadas = pEstrellasGanadas;
            APartida6Mana = pMana;
            APartida6NivelMax = pPartidaMaxima;
          }


        }
}
