/*
 * Builds an achievements screen for the save slot in main.jugandoSlot. Awake finds the shared
 * Main3 and NavegarEsena components by tag. Start then fills the level, mana and star texts, swaps
 * the music, opens the gates after half a second, slides the header and the sound and music
 * toggles into place, and marks each achievement as earned or not. Earned state comes from one of
 * six logrosPartidaN counter arrays on Main3, and each of 25 display entries turns on when its
 * counter passes a fixed threshold. irMapa closes the gates at once and asks NavegarEsena to
 * change scene four seconds later.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// None of the public GameObject, Text and Animator fields are assigned in this class. They must be
/// set on the component before Start runs, or the first use throws a NullReferenceException.
/// </summary>
public class ScriptLogros : MonoBehaviour
{
    /// <summary>
    /// Shared game state found in Awake: the selected slot, the per-slot counters, the sound and
    /// music flags and the audio calls. Every method below uses it without a null check.
    /// </summary>
    private Main3 main;
    /// <summary>
    /// Used only by cargoMapa, which runs four seconds after irMapa, to call its OnCLik.
    /// </summary>
    private NavegarEsena navegarMapa;
    /// <summary>
    /// These three texts show the current slot's best level, mana and remaining stars.
    /// actualizo_datos fills them once from Start, and nothing here refreshes them afterwards.
    /// </summary>
    public Text nivelMejor;
    public Text manaCantidad;
    public Text estrellasCantidad;

    /// <summary>
    /// Tweened to y 4.8 by botonesSonidos after a 1.9 second delay.
    /// </summary>
    public GameObject titulo;
    /// <summary>
    /// Both gate animators receive the PuestaEstado and Peteco bools, while the logo animator only
    /// receives Peteco.
    /// </summary>
    public Animator Porton;
    public Animator Porton2;
    public Animator logo;

    public bool estadoPorton = true;

    /// <summary>
    /// On/Off pairs. me_fijoSonido and me_fijoMusica keep exactly one button of each pair active,
    /// matching main.sonido and main.musica.
    /// </summary>
    public GameObject btn_sonidoOn;
    public GameObject btn_sonidoOff;
    public GameObject btn_musicaOn;
    public GameObject btn_musicaOff;
    /// <summary>
    /// Tweened to y -4.6 after 2.9 seconds, one second later than every other tween in
    /// botonesSonidos.
    /// </summary>
    public GameObject btn_atras;
    /// <summary>
    /// Tweened to y 5 after the same 1.9 second delay as the title.
    /// </summary>
    public GameObject datosMirar;

   
    /// <summary>
    /// These three arrays run in parallel by display entry. logrosSi is shown for an earned entry,
    /// and logrosNo and mana are shown for an unearned one. seguntengoMuestro reads indexes 0 to
    /// 24, so each array needs at least 25 elements. setearAnada loops over mana.Length, so
    /// logrosSi and logrosNo must be at least as long as mana.
    /// </summary>
    public GameObject[] logrosSi;
    public GameObject[] logrosNo;
    public GameObject[] mana;

    /// <summary>
    /// Awake runs before Start, so main and navegarMapa are set before Start uses them. If no
    /// active object carries the tag, FindGameObjectWithTag returns null and the chained
    /// GetComponent call throws a NullReferenceException.
    /// </summary>
    void Awake()
    {  
        main = GameObject.FindGameObjectWithTag("Main3").GetComponent<Main3>();
        navegarMapa = GameObject.FindGameObjectWithTag("CarcoMapa").GetComponent<NavegarEsena>();
    }
    /// <summary>
    /// All texts and icons are set in this first frame. The gate opening waits 0.5 seconds and the
    /// tweens wait 1.9 to 2.9 seconds, so the data is already filled in when the gates open and the
    /// buttons start moving.
    /// </summary>
    void Start()
    {
        
        // Sets Main3.estadoVentana to 6 before anything else runs. No other method here changes
        // it, including irMapa.
        main.estadoVentana = 6;
        actualizo_datos();

        // The method name is given as a string, so renaming cambioEstadoPorton2 without updating
        // this call silently stops the gates from opening.
        Invoke("cambioEstadoPorton2",0.5f);
        // The map music is stopped first, then the upgrade music is started.
        main.paroMusicaMapa();
        main.pongoMusicaUpgrade();
 
        // botonesSonidos and the two me_fijo calls read the same main.sonido and main.musica
        // flags. The button that slides in is therefore also the one left active, as long as the
        // flags do not change between these calls.
        botonesSonidos();
        me_fijoSonido();
        me_fijoMusica();

        // Runs last, after the texts are filled. It depends only on main.jugandoSlot and the
        // slot's counter array.
        seguntengoMuestro();
    
    }

    /// <summary>
    /// Resets every entry to the unearned look: logrosSi hidden, logrosNo and mana shown. The reset
    /// is needed because seguntengoMuestro only ever switches entries to earned, so an entry left
    /// active in the scene would otherwise stay marked as earned.
    /// </summary>
    private void setearAnada()
    {
        // The loop bound is mana.Length, so an entry with an index beyond the mana array is not
        // reset.
        for(int i = 0; i < mana.Length; i++)
        {
            logrosSi[i].SetActive(false);
            logrosNo[i].SetActive(true);
            mana[i].SetActive(true);
        }
    }

    /// <summary>
    /// Resets all entries, then checks 25 conditions against the selected slot's counter array and
    /// marks each passing entry as earned. Every case uses the same counter indexes and thresholds,
    /// and only the array differs. The tests are strict, so a counter must reach 2, 11, 21, 26, 41,
    /// 51, 101 or 301 to pass a threshold of 1, 10, 20, 25, 40, 50, 100 or 300.
    /// </summary>
    private void seguntengoMuestro()
    {
     
        setearAnada();
        // A jugandoSlot outside 1 to 6 matches no case and leaves every entry in the unearned
        // state set by setearAnada.
        switch (main.jugandoSlot)
        {
            // Entries 0 to 8 use counters 0 to 8 with threshold 1. After that the indexes diverge:
            // counter 8 also drives entry 9, counter 13 drives entries 13, 14 and 19, and counter
            // 18 drives entries 20 to 22. The highest counter index read is 20, so logrosPartida1
            // needs at least 21 elements.
            case 1:
                    if (main.logrosPartida1[0] > 1)
                    {logrosSi[0].SetActive(true);logrosNo[0].SetActive(false);mana[0].SetActive(false); }
                    if (main.logrosPartida1[1] > 1)
                    { logrosSi[1].SetActive(true); logrosNo[1].SetActive(false); mana[1].SetActive(false); }
                    if (main.logrosPartida1[2] > 1)
                    { logrosSi[2].SetActive(true); logrosNo[2].SetActive(false); mana[2].SetActive(false); }
                    if (main.logrosPartida1[3] > 1)
                    { logrosSi[3].SetActive(true); logrosNo[3].SetActive(false); mana[3].SetActive(false); }
                    if (main.logrosPartida1[4] > 1)
                    { logrosSi[4].SetActive(true); logrosNo[4].SetActive(false); mana[4].SetActive(false); }
                    if (main.logrosPartida1[5] > 1)
                    { logrosSi[5].SetActive(true); logrosNo[5].SetActive(false); mana[5].SetActive(false); }
                    if (main.logrosPartida1[6] > 1)
                    { logrosSi[6].SetActive(true); logrosNo[6].SetActive(false); mana[6].SetActive(false); }
                    if (main.logrosPartida1[7] > 1)
                    { logrosSi[7].SetActive(true); logrosNo[7].SetActive(false); mana[7].SetActive(false); }
                    if (main.logrosPartida1[8] > 1)
                    { logrosSi[8].SetActive(true); logrosNo[8].SetActive(false); mana[8].SetActive(false); }
                    // Example: if counter 8 is 5, the test above passes and entry 8 shows as
                    // earned, but this test fails, so entry 9 stays unearned.
                    if (main.logrosPartida1[8] > 10)
                    { logrosSi[9].SetActive(true); logrosNo[9].SetActive(false); mana[9].SetActive(false); }
                    if (main.logrosPartida1[9] > 20)
                    { logrosSi[10].SetActive(true); logrosNo[10].SetActive(false); mana[10].SetActive(false); }
                    if (main.logrosPartida1[11] > 20)
                    { logrosSi[11].SetActive(true); logrosNo[11].SetActive(false); mana[11].SetActive(false); }
                    if (main.logrosPartida1[12] > 20)
                    { logrosSi[12].SetActive(true); logrosNo[12].SetActive(false); mana[12].SetActive(false); }
                    // Counter 13 feeds three entries. At 150, entry 13 (more than 100) and entry
                    // 19 (more than 1) turn on, while entry 14 (more than 300) stays off.
                    if (main.logrosPartida1[13] > 100)
                    { logrosSi[13].SetActive(true); logrosNo[13].SetActive(false); mana[13].SetActive(false); }
                    if (main.logrosPartida1[13] > 300)
                    { logrosSi[14].SetActive(true); logrosNo[14].SetActive(false); mana[14].SetActive(false); }
                    if (main.logrosPartida1[14] > 1)
                    { logrosSi[15].SetActive(true); logrosNo[15].SetActive(false); mana[15].SetActive(false); }
                    if (main.logrosPartida1[15] > 40)
                    { logrosSi[16].SetActive(true); logrosNo[16].SetActive(false); mana[16].SetActive(false); }
                    if (main.logrosPartida1[16] > 1)
                    { logrosSi[17].SetActive(true); logrosNo[17].SetActive(false); mana[17].SetActive(false); }
                    if (main.logrosPartida1[17] > 1)
                    { logrosSi[18].SetActive(true); logrosNo[18].SetActive(false); mana[18].SetActive(false); }
                    if (main.logrosPartida1[13] > 1)
                    { logrosSi[19].SetActive(true); logrosNo[19].SetActive(false); mana[19].SetActive(false); }
                    // Counter 18 feeds three tiers. At 30, entries 20 and 21 turn on and entry 22
                    // stays off. At exactly 50, entry 22 is still off because the test is strict.
                    if (main.logrosPartida1[18] > 10)
                    { logrosSi[20].SetActive(true); logrosNo[20].SetActive(false); mana[20].SetActive(false); }
                    if (main.logrosPartida1[18] > 25)
                    { logrosSi[21].SetActive(true); logrosNo[21].SetActive(false); mana[21].SetActive(false); }
                    if (main.logrosPartida1[18] > 50)
                    {logrosSi[22].SetActive(true);logrosNo[22].SetActive(false);mana[22].SetActive(false);}
                    if (main.logrosPartida1[19] > 1)
                    {logrosSi[23].SetActive(true);logrosNo[23].SetActive(false);mana[23].SetActive(false);}
                    if (main.logrosPartida1[20] > 1)
                    {logrosSi[24].SetActive(true);logrosNo[24].SetActive(false);mana[24].SetActive(false);}
                break;

            // Same 25 checks, indexes and thresholds as case 1, read from logrosPartida2.
            case 2:
                if (main.logrosPartida2[0] > 1)
                { logrosSi[0].SetActive(true); logrosNo[0].SetActive(false); mana[0].SetActive(false); }
                if (main.logrosPartida2[1] > 1)
                { logrosSi[1].SetActive(true); logrosNo[1].SetActive(false); mana[1].SetActive(false); }
                if (main.logrosPartida2[2] > 1)
                { logrosSi[2].SetActive(true); logrosNo[2].SetActive(false); mana[2].SetActive(false); }
                if (main.logrosPartida2[3] > 1)
                { logrosSi[3].SetActive(true); logrosNo[3].SetActive(false); mana[3].SetActive(false); }
                if (main.logrosPartida2[4] > 1)
                { logrosSi[4].SetActive(true); logrosNo[4].SetActive(false); mana[4].SetActive(false); }
                if (main.logrosPartida2[5] > 1)
                { logrosSi[5].SetActive(true); logrosNo[5].SetActive(false); mana[5].SetActive(false); }
                if (main.logrosPartida2[6] > 1)
                { logrosSi[6].SetActive(true); logrosNo[6].SetActive(false); mana[6].SetActive(false); }
                if (main.logrosPartida2[7] > 1)
                { logrosSi[7].SetActive(true); logrosNo[7].SetActive(false); mana[7].SetActive(false); }
                if (main.logrosPartida2[8] > 1)
                { logrosSi[8].SetActive(true); logrosNo[8].SetActive(false); mana[8].SetActive(false); }
                if (main.logrosPartida2[8] > 10)
                { logrosSi[9].SetActive(true); logrosNo[9].SetActive(false); mana[9].SetActive(false); }
                if (main.logrosPartida2[9] > 20)
                { logrosSi[10].SetActive(true); logrosNo[10].SetActive(false); mana[10].SetActive(false); }
                if (main.logrosPartida2[11] > 20)
                { logrosSi[11].SetActive(true); logrosNo[11].SetActive(false); mana[11].SetActive(false); }
                if (main.logrosPartida2[12] > 20)
                { logrosSi[12].SetActive(true); logrosNo[12].SetActive(false); mana[12].SetActive(false); }
                if (main.logrosPartida2[13] > 100)
                { logrosSi[13].SetActive(true); logrosNo[13].SetActive(false); mana[13].SetActive(false); }
                if (main.logrosPartida2[13] > 300)
                { logrosSi[14].SetActive(true); logrosNo[14].SetActive(false); mana[14].SetActive(false); }
                if (main.logrosPartida2[14] > 1)
                { logrosSi[15].SetActive(true); logrosNo[15].SetActive(false); mana[15].SetActive(false); }
                if (main.logrosPartida2[15] > 40)
                { logrosSi[16].SetActive(true); logrosNo[16].SetActive(false); mana[16].SetActive(false); }
                if (main.logrosPartida2[16] > 1)
                { logrosSi[17].SetActive(true); logrosNo[17].SetActive(false); mana[17].SetActive(false); }
                if (main.logrosPartida2[17] > 1)
                { logrosSi[18].SetActive(true); logrosNo[18].SetActive(false); mana[18].SetActive(false); }
                // As in every case, counter 13 is checked a third time here with threshold 1, so
                // this entry turns on before entries 13 and 14 can.
                if (main.logrosPartida2[13] > 1)
                { logrosSi[19].SetActive(true); logrosNo[19].SetActive(false); mana[19].SetActive(false); }
                if (main.logrosPartida2[18] > 10)
                { logrosSi[20].SetActive(true); logrosNo[20].SetActive(false); mana[20].SetActive(false); }
                if (main.logrosPartida2[18] > 25)
                { logrosSi[21].SetActive(true); logrosNo[21].SetActive(false); mana[21].SetActive(false); }
                if (main.logrosPartida2[18] > 50)
                { logrosSi[22].SetActive(true); logrosNo[22].SetActive(false); mana[22].SetActive(false); }
                if (main.logrosPartida2[19] > 1)
                { logrosSi[23].SetActive(true); logrosNo[23].SetActive(false); mana[23].SetActive(false); }
                if (main.logrosPartida2[20] > 1)
                { logrosSi[24].SetActive(true); logrosNo[24].SetActive(false); mana[24].SetActive(false); }
                break;

            // Same 25 checks as case 1, read from logrosPartida3, which needs at least 21
            // elements.
            case 3:
                if (main.logrosPartida3[0] > 1)
                { logrosSi[0].SetActive(true); logrosNo[0].SetActive(false); mana[0].SetActive(false); }
                if (main.logrosPartida3[1] > 1)
                { logrosSi[1].SetActive(true); logrosNo[1].SetActive(false); mana[1].SetActive(false); }
                if (main.logrosPartida3[2] > 1)
                { logrosSi[2].SetActive(true); logrosNo[2].SetActive(false); mana[2].SetActive(false); }
                if (main.logrosPartida3[3] > 1)
                { logrosSi[3].SetActive(true); logrosNo[3].SetActive(false); mana[3].SetActive(false); }
                if (main.logrosPartida3[4] > 1)
                { logrosSi[4].SetActive(true); logrosNo[4].SetActive(false); mana[4].SetActive(false); }
                if (main.logrosPartida3[5] > 1)
                { logrosSi[5].SetActive(true); logrosNo[5].SetActive(false); mana[5].SetActive(false); }
                if (main.logrosPartida3[6] > 1)
                { logrosSi[6].SetActive(true); logrosNo[6].SetActive(false); mana[6].SetActive(false); }
                if (main.logrosPartida3[7] > 1)
                { logrosSi[7].SetActive(true); logrosNo[7].SetActive(false); mana[7].SetActive(false); }
                if (main.logrosPartida3[8] > 1)
                { logrosSi[8].SetActive(true); logrosNo[8].SetActive(false); mana[8].SetActive(false); }
                if (main.logrosPartida3[8] > 10)
                { logrosSi[9].SetActive(true); logrosNo[9].SetActive(false); mana[9].SetActive(false); }
                if (main.logrosPartida3[9] > 20)
                { logrosSi[10].SetActive(true); logrosNo[10].SetActive(false); mana[10].SetActive(false); }
                if (main.logrosPartida3[11] > 20)
                { logrosSi[11].SetActive(true); logrosNo[11].SetActive(false); mana[11].SetActive(false); }
                if (main.logrosPartida3[12] > 20)
                { logrosSi[12].SetActive(true); logrosNo[12].SetActive(false); mana[12].SetActive(false); }
                if (main.logrosPartida3[13] > 100)
                { logrosSi[13].SetActive(true); logrosNo[13].SetActive(false); mana[13].SetActive(false); }
                if (main.logrosPartida3[13] > 300)
                { logrosSi[14].SetActive(true); logrosNo[14].SetActive(false); mana[14].SetActive(false); }
                if (main.logrosPartida3[14] > 1)
                { logrosSi[15].SetActive(true); logrosNo[15].SetActive(false); mana[15].SetActive(false); }
                if (main.logrosPartida3[15] > 40)
                { logrosSi[16].SetActive(true); logrosNo[16].SetActive(false); mana[16].SetActive(false); }
                if (main.logrosPartida3[16] > 1)
                { logrosSi[17].SetActive(true); logrosNo[17].SetActive(false); mana[17].SetActive(false); }
                if (main.logrosPartida3[17] > 1)
                { logrosSi[18].SetActive(true); logrosNo[18].SetActive(false); mana[18].SetActive(false); }
                if (main.logrosPartida3[13] > 1)
                { logrosSi[19].SetActive(true); logrosNo[19].SetActive(false); mana[19].SetActive(false); }
                if (main.logrosPartida3[18] > 10)
                { logrosSi[20].SetActive(true); logrosNo[20].SetActive(false); mana[20].SetActive(false); }
                if (main.logrosPartida3[18] > 25)
                { logrosSi[21].SetActive(true); logrosNo[21].SetActive(false); mana[21].SetActive(false); }
                if (main.logrosPartida3[18] > 50)
                { logrosSi[22].SetActive(true); logrosNo[22].SetActive(false); mana[22].SetActive(false); }
                if (main.logrosPartida3[19] > 1)
                { logrosSi[23].SetActive(true); logrosNo[23].SetActive(false); mana[23].SetActive(false); }
                if (main.logrosPartida3[20] > 1)
                { logrosSi[24].SetActive(true); logrosNo[24].SetActive(false); mana[24].SetActive(false); }
                break;


            // Same 25 checks as case 1, read from logrosPartida4.
            case 4:
                if (main.logrosPartida4[0] > 1)
                { logrosSi[0].SetActive(true); logrosNo[0].SetActive(false); mana[0].SetActive(false); }
                if (main.logrosPartida4[1] > 1)
                { logrosSi[1].SetActive(true); logrosNo[1].SetActive(false); mana[1].SetActive(false); }
                if (main.logrosPartida4[2] > 1)
                { logrosSi[2].SetActive(true); logrosNo[2].SetActive(false); mana[2].SetActive(false); }
                if (main.logrosPartida4[3] > 1)
                { logrosSi[3].SetActive(true); logrosNo[3].SetActive(false); mana[3].SetActive(false); }
                if (main.logrosPartida4[4] > 1)
                { logrosSi[4].SetActive(true); logrosNo[4].SetActive(false); mana[4].SetActive(false); }
                if (main.logrosPartida4[5] > 1)
                { logrosSi[5].SetActive(true); logrosNo[5].SetActive(false); mana[5].SetActive(false); }
                if (main.logrosPartida4[6] > 1)
                { logrosSi[6].SetActive(true); logrosNo[6].SetActive(false); mana[6].SetActive(false); }
                if (main.logrosPartida4[7] > 1)
                { logrosSi[7].SetActive(true); logrosNo[7].SetActive(false); mana[7].SetActive(false); }
                if (main.logrosPartida4[8] > 1)
                { logrosSi[8].SetActive(true); logrosNo[8].SetActive(false); mana[8].SetActive(false); }
                if (main.logrosPartida4[8] > 10)
                { logrosSi[9].SetActive(true); logrosNo[9].SetActive(false); mana[9].SetActive(false); }
                if (main.logrosPartida4[9] > 20)
                { logrosSi[10].SetActive(true); logrosNo[10].SetActive(false); mana[10].SetActive(false); }
                if (main.logrosPartida4[11] > 20)
                { logrosSi[11].SetActive(true); logrosNo[11].SetActive(false); mana[11].SetActive(false); }
                if (main.logrosPartida4[12] > 20)
                { logrosSi[12].SetActive(true); logrosNo[12].SetActive(false); mana[12].SetActive(false); }
                if (main.logrosPartida4[13] > 100)
                { logrosSi[13].SetActive(true); logrosNo[13].SetActive(false); mana[13].SetActive(false); }
                if (main.logrosPartida4[13] > 300)
                { logrosSi[14].SetActive(true); logrosNo[14].SetActive(false); mana[14].SetActive(false); }
                if (main.logrosPartida4[14] > 1)
                { logrosSi[15].SetActive(true); logrosNo[15].SetActive(false); mana[15].SetActive(false); }
                if (main.logrosPartida4[15] > 40)
                { logrosSi[16].SetActive(true); logrosNo[16].SetActive(false); mana[16].SetActive(false); }
                if (main.logrosPartida4[16] > 1)
                { logrosSi[17].SetActive(true); logrosNo[17].SetActive(false); mana[17].SetActive(false); }
                if (main.logrosPartida4[17] > 1)
                { logrosSi[18].SetActive(true); logrosNo[18].SetActive(false); mana[18].SetActive(false); }
                if (main.logrosPartida4[13] > 1)
                { logrosSi[19].SetActive(true); logrosNo[19].SetActive(false); mana[19].SetActive(false); }
                if (main.logrosPartida4[18] > 10)
                { logrosSi[20].SetActive(true); logrosNo[20].SetActive(false); mana[20].SetActive(false); }
                if (main.logrosPartida4[18] > 25)
                { logrosSi[21].SetActive(true); logrosNo[21].SetActive(false); mana[21].SetActive(false); }
                if (main.logrosPartida4[18] > 50)
                { logrosSi[22].SetActive(true); logrosNo[22].SetActive(false); mana[22].SetActive(false); }
                if (main.logrosPartida4[19] > 1)
                { logrosSi[23].SetActive(true); logrosNo[23].SetActive(false); mana[23].SetActive(false); }
                if (main.logrosPartida4[20] > 1)
                { logrosSi[24].SetActive(true); logrosNo[24].SetActive(false); mana[24].SetActive(false); }
                break;

            // Same 25 checks as case 1, read from logrosPartida5.
            case 5:
                if (main.logrosPartida5[0] > 1)
                { logrosSi[0].SetActive(true); logrosNo[0].SetActive(false); mana[0].SetActive(false); }
                if (main.logrosPartida5[1] > 1)
                { logrosSi[1].SetActive(true); logrosNo[1].SetActive(false); mana[1].SetActive(false); }
                if (main.logrosPartida5[2] > 1)
                { logrosSi[2].SetActive(true); logrosNo[2].SetActive(false); mana[2].SetActive(false); }
                if (main.logrosPartida5[3] > 1)
                { logrosSi[3].SetActive(true); logrosNo[3].SetActive(false); mana[3].SetActive(false); }
                if (main.logrosPartida5[4] > 1)
                { logrosSi[4].SetActive(true); logrosNo[4].SetActive(false); mana[4].SetActive(false); }
                if (main.logrosPartida5[5] > 1)
                { logrosSi[5].SetActive(true); logrosNo[5].SetActive(false); mana[5].SetActive(false); }
                if (main.logrosPartida5[6] > 1)
                { logrosSi[6].SetActive(true); logrosNo[6].SetActive(false); mana[6].SetActive(false); }
                if (main.logrosPartida5[7] > 1)
                { logrosSi[7].SetActive(true); logrosNo[7].SetActive(false); mana[7].SetActive(false); }
                if (main.logrosPartida5[8] > 1)
                { logrosSi[8].SetActive(true); logrosNo[8].SetActive(false); mana[8].SetActive(false); }
                if (main.logrosPartida5[8] > 10)
                { logrosSi[9].SetActive(true); logrosNo[9].SetActive(false); mana[9].SetActive(false); }
                if (main.logrosPartida5[9] > 20)
                { logrosSi[10].SetActive(true); logrosNo[10].SetActive(false); mana[10].SetActive(false); }
                if (main.logrosPartida5[11] > 20)
                { logrosSi[11].SetActive(true); logrosNo[11].SetActive(false); mana[11].SetActive(false); }
                if (main.logrosPartida5[12] > 20)
                { logrosSi[12].SetActive(true); logrosNo[12].SetActive(false); mana[12].SetActive(false); }
                if (main.logrosPartida5[13] > 100)
                { logrosSi[13].SetActive(true); logrosNo[13].SetActive(false); mana[13].SetActive(false); }
                if (main.logrosPartida5[13] > 300)
                { logrosSi[14].SetActive(true); logrosNo[14].SetActive(false); mana[14].SetActive(false); }
                if (main.logrosPartida5[14] > 1)
                { logrosSi[15].SetActive(true); logrosNo[15].SetActive(false); mana[15].SetActive(false); }
                if (main.logrosPartida5[15] > 40)
                { logrosSi[16].SetActive(true); logrosNo[16].SetActive(false); mana[16].SetActive(false); }
                if (main.logrosPartida5[16] > 1)
                { logrosSi[17].SetActive(true); logrosNo[17].SetActive(false); mana[17].SetActive(false); }
                if (main.logrosPartida5[17] > 1)
                { logrosSi[18].SetActive(true); logrosNo[18].SetActive(false); mana[18].SetActive(false); }
                if (main.logrosPartida5[13] > 1)
                { logrosSi[19].SetActive(true); logrosNo[19].SetActive(false); mana[19].SetActive(false); }
                if (main.logrosPartida5[18] > 10)
                { logrosSi[20].SetActive(true); logrosNo[20].SetActive(false); mana[20].SetActive(false); }
                if (main.logrosPartida5[18] > 25)
                { logrosSi[21].SetActive(true); logrosNo[21].SetActive(false); mana[21].SetActive(false); }
                if (main.logrosPartida5[18] > 50)
                { logrosSi[22].SetActive(true); logrosNo[22].SetActive(false); mana[22].SetActive(false); }
                if (main.logrosPartida5[19] > 1)
                { logrosSi[23].SetActive(true); logrosNo[23].SetActive(false); mana[23].SetActive(false); }
                if (main.logrosPartida5[20] > 1)
                { logrosSi[24].SetActive(true); logrosNo[24].SetActive(false); mana[24].SetActive(false); }
                break;

            // Same 25 checks as case 1, read from logrosPartida6. This is the last slot handled.
            case 6:
                if (main.logrosPartida6[0] > 1)
                { logrosSi[0].SetActive(true); logrosNo[0].SetActive(false); mana[0].SetActive(false); }
                if (main.logrosPartida6[1] > 1)
                { logrosSi[1].SetActive(true); logrosNo[1].SetActive(false); mana[1].SetActive(false); }
                if (main.logrosPartida6[2] > 1)
                { logrosSi[2].SetActive(true); logrosNo[2].SetActive(false); mana[2].SetActive(false); }
                if (main.logrosPartida6[3] > 1)
                { logrosSi[3].SetActive(true); logrosNo[3].SetActive(false); mana[3].SetActive(false); }
                if (main.logrosPartida6[4] > 1)
                { logrosSi[4].SetActive(true); logrosNo[4].SetActive(false); mana[4].SetActive(false); }
                if (main.logrosPartida6[5] > 1)
                { logrosSi[5].SetActive(true); logrosNo[5].SetActive(false); mana[5].SetActive(false); }
                if (main.logrosPartida6[6] > 1)
                { logrosSi[6].SetActive(true); logrosNo[6].SetActive(false); mana[6].SetActive(false); }
                if (main.logrosPartida6[7] > 1)
                { logrosSi[7].SetActive(true); logrosNo[7].SetActive(false); mana[7].SetActive(false); }
                if (main.logrosPartida6[8] > 1)
                { logrosSi[8].SetActive(true); logrosNo[8].SetActive(false); mana[8].SetActive(false); }
                if (main.logrosPartida6[8] > 10)
                { logrosSi[9].SetActive(true); logrosNo[9].SetActive(false); mana[9].SetActive(false); }
                if (main.logrosPartida6[9] > 20)
                { logrosSi[10].SetActive(true); logrosNo[10].SetActive(false); mana[10].SetActive(false); }
                if (main.logrosPartida6[11] > 20)
                { logrosSi[11].SetActive(true); logrosNo[11].SetActive(false); mana[11].SetActive(false); }
                if (main.logrosPartida6[12] > 20)
                { logrosSi[12].SetActive(true); logrosNo[12].SetActive(false); mana[12].SetActive(false); }
                if (main.logrosPartida6[13] > 100)
                { logrosSi[13].SetActive(true); logrosNo[13].SetActive(false); mana[13].SetActive(false); }
                if (main.logrosPartida6[13] > 300)
                { logrosSi[14].SetActive(true); logrosNo[14].SetActive(false); mana[14].SetActive(false); }
                if (main.logrosPartida6[14] > 1)
                { logrosSi[15].SetActive(true); logrosNo[15].SetActive(false); mana[15].SetActive(false); }
                if (main.logrosPartida6[15] > 40)
                { logrosSi[16].SetActive(true); logrosNo[16].SetActive(false); mana[16].SetActive(false); }
                if (main.logrosPartida6[16] > 1)
                { logrosSi[17].SetActive(true); logrosNo[17].SetActive(false); mana[17].SetActive(false); }
                if (main.logrosPartida6[17] > 1)
                { logrosSi[18].SetActive(true); logrosNo[18].SetActive(false); mana[18].SetActive(false); }
                if (main.logrosPartida6[13] > 1)
                { logrosSi[19].SetActive(true); logrosNo[19].SetActive(false); mana[19].SetActive(false); }
                if (main.logrosPartida6[18] > 10)
                { logrosSi[20].SetActive(true); logrosNo[20].SetActive(false); mana[20].SetActive(false); }
                if (main.logrosPartida6[18] > 25)
                { logrosSi[21].SetActive(true); logrosNo[21].SetActive(false); mana[21].SetActive(false); }
                if (main.logrosPartida6[18] > 50)
                { logrosSi[22].SetActive(true); logrosNo[22].SetActive(false); mana[22].SetActive(false); }
                if (main.logrosPartida6[19] > 1)
                { logrosSi[23].SetActive(true); logrosNo[23].SetActive(false); mana[23].SetActive(false); }
                if (main.logrosPartida6[20] > 1)
                { logrosSi[24].SetActive(true); logrosNo[24].SetActive(false); mana[24].SetActive(false); }
                break;
        }
    }

    /// <summary>
    /// Plays the click sound, schedules cargoMapa, and starts closing the gates in the same frame,
    /// so the close plays during the four-second wait. Each call schedules its own cargoMapa, so
    /// two calls within four seconds make OnCLik run twice.
    /// </summary>
    public void irMapa()
    { 
        main.sonidoClic();
        // The method name is passed as a string, so it must match cargoMapa exactly. If this
        // object is destroyed before the four seconds pass, the call does not happen.
        Invoke("cargoMapa",4.0f);
        cambioEstadoPorton1();
        Debug.Log("Ir Mapa");
    }

    /// <summary>
    /// Reached only through the Invoke in irMapa. It passes the scene change to NavegarEsena.
    /// </summary>
    private void cargoMapa()
    {
        navegarMapa.OnCLik();
    }

    /// <summary>
    /// Plays the closing sound, sets PuestaEstado to true on both gate animators, and sets Peteco
    /// to true on the logo animator. The parameter names are plain strings and must match the
    /// parameters defined in each animator's controller.
    /// </summary>
    private void cambioEstadoPorton1()
    {
        main.sonidoPortonCierra();
        Porton.SetBool("PuestaEstado",true);
        Porton2.SetBool("PuestaEstado", true);
        logo.SetBool("Peteco", true);
    }
    /// <summary>
    /// Invoked once, 0.5 seconds after Start. It plays the opening sound and sets Peteco to false
    /// on all three animators, leaving PuestaEstado unchanged.
    /// </summary>
    private void cambioEstadoPorton2()
    {
        main.sonidoPortonAbre();
        Porton.SetBool("Peteco", false);
        Porton2.SetBool("Peteco", false);
        logo.SetBool("Peteco", false);
    }

    /// <summary>
    /// Shows the On button when main.sonido is true and the Off button otherwise, so exactly one of
    /// the pair is active. It only reads the flag and never changes it.
    /// </summary>
    public void me_fijoSonido()
    {
        if (main.sonido)
        {
            btn_sonidoOff.SetActive(false);
            btn_sonidoOn.SetActive(true);
        }
        else
        {
            btn_sonidoOff.SetActive(true);
            btn_sonidoOn.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the music On or Off button from main.musica in the same way. Both branches end with
    /// main.fijoMusicaUpgrades, so that call happens whatever the flag holds, always after the
    /// buttons are set.
    /// </summary>
    public void me_fijoMusica()
    {
        if(main.musica)
        {
            btn_musicaOff.SetActive(false);
            btn_musicaOn.SetActive(true);
            main.fijoMusicaUpgrades();
        }
        else
        {
            btn_musicaOff.SetActive(true);
            btn_musicaOn.SetActive(false);
            main.fijoMusicaUpgrades();
        }
    }

    /// <summary>
    /// Copies the selected slot's best level and mana into their texts and shows stars as earned
    /// minus spent. For example, 12 earned and 5 spent displays 7; if spent exceeded earned, the
    /// text would show a negative number. The six cases differ only in which PartidaN fields they
    /// read.
    /// </summary>
    private void actualizo_datos()
    {
        // Every numbered case assigns resta before using it, so the initial 0 is never displayed.
        int resta = 0;
       switch(main.jugandoSlot)
        {
            case 1:
                nivelMejor.text = main.nivelMaxPartida1.ToString();
                manaCantidad.text = main.manaPartida1.ToString();
                resta = main.estrellasGanadasPartida1 - main.estrellasGastadasPartida1;
                estrellasCantidad.text = resta.ToString();
                break;

            case 2:
                nivelMejor.text = main.nivelMaxPartida2.ToString();
                manaCantidad.text = main.manaPartida2.ToString();
                resta = main.estrellasGanadasPartida2 - main.estrellasGastadasPartida2;
                estrellasCantidad.text = resta.ToString();
                break;
            case 3:
                nivelMejor.text = main.nivelMaxPartida3.ToString();
                manaCantidad.text = main.manaPartida3.ToString();
                resta = main.estrellasGanadasPartida3 - main.estrellasGastadasPartida3;
                estrellasCantidad.text = resta.ToString();
                break;
            case 4:
                nivelMejor.text = main.nivelMaxPartida4.ToString();
                manaCantidad.text = main.manaPartida4.ToString();
                resta = main.estrellasGanadasPartida4 - main.estrellasGastadasPartida4;
                estrellasCantidad.text = resta.ToString();
                break;
            case 5:
                nivelMejor.text = main.nivelMaxPartida5.ToString();
                manaCantidad.text = main.manaPartida5.ToString();
                resta = main.estrellasGanadasPartida5 - main.estrellasGastadasPartida5;
                estrellasCantidad.text = resta.ToString();
                break;
            case 6:
                nivelMejor.text = main.nivelMaxPartida6.ToString();
                manaCantidad.text = main.manaPartida6.ToString();
                resta = main.estrellasGanadasPartida6 - main.estrellasGastadasPartida6;
                estrellasCantidad.text = resta.ToString();
                break;
            // Any other slot value leaves all three texts as they were in the scene.
            default:
                break;
        }
    }

    /// <summary>
    /// Starts eased iTween moves after a delay: the data panel, the title and the visible sound and
    /// music buttons after 1.9 seconds, and the back button after 2.9 seconds. Only a y target is
    /// given, so each object keeps its other coordinates while moving.
    /// </summary>
    private void botonesSonidos()
    {
        iTween.MoveTo(datosMirar, iTween.Hash("y", 5f, "easeType", "easeInOutExpo", "delay", 1.9));
        iTween.MoveTo(btn_atras, iTween.Hash("y", -4.6f, "easeType", "easeInOutExpo", "delay", 2.9));

        iTween.MoveTo(titulo, iTween.Hash("y", 4.8f, "easeType", "easeInOutExpo", "delay", 1.9));

        // The button matching the current flag slides in. Its twin is snapped straight to y 4.3
        // with no animation, so both buttons of the pair end at the same height. Assigning a
        // Vector2 to transform.position also sets z to 0.
        if (main.sonido)
        {
            iTween.MoveTo(btn_sonidoOn, iTween.Hash("y",4.3f,"easeType", "easeInOutExpo","delay",1.9));
            btn_sonidoOff.transform.position = new Vector2(btn_sonidoOff.transform.position.x,4.3f);
        }
        else
        {
            iTween.MoveTo(btn_sonidoOff, iTween.Hash("y", 4.3f, "easeType", "easeInOutExpo", "delay", 1.9));
            btn_sonidoOn.transform.position = new Vector2(btn_sonidoOn.transform.position.x, 4.3f);
        }

        // Same pattern for the music pair: the button matching main.musica slides to y 4.3 and the
        // other is placed there at once.
        if (main.musica)
        {
            iTween.MoveTo(btn_musicaOn, iTween.Hash("y", 4.3f, "easeType", "easeInOutExpo", "delay", 1.9));
            btn_musicaOff.transform.position = new Vector2(btn_musicaOff.transform.position.x, 4.3f);
        }
        else
        {
            iTween.MoveTo(btn_musicaOff, iTween.Hash("y", 4.3f, "easeType", "easeInOutExpo", "delay", 1.9));
            btn_musicaOn.transform.position = new Vector2(btn_musicaOn.transform.position.x, 4.3f);
        }



    }

}
