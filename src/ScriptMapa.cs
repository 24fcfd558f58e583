/*
 * Drives the level-map screen for the save slot held in main.jugandoSlot, reading that slot's
 * progress fields from the shared Main3 instance. On entry, a best level of 1 starts a four-page
 * intro, which advances one page per call through estadoPresentacion. Any other best level draws
 * the flags and stars at once and schedules tutorial hints four seconds later. The rest of the
 * code fills the progress labels and slides the level pop-up in and out with iTween. cargoLevel
 * starts the gate animation and, two seconds later, loads the scene for levelSelected.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class ScriptMapa : MonoBehaviour
{
    /// <summary>
    /// These six arrays are indexed by level, so index 0 is level 1. reseteo_banderas uses
    /// banderas_si.Length as the bound for all of them, so each array must be at least that long.
    /// </summary>
    public Image[] banderas_si, banderas_no, banderas_pelea;
    public Image[] estrellas1,estrellas2,estrellas3;
    /// <summary>
    /// This is the 1-based level number that cargoEsenaNivel maps to a scene. Only the values 1 to
    /// 20 load anything.
    /// </summary>
    public int levelSelected=1;
    public Text nivelMejor,manaCantidad,estrellasCantidad;
    public GameObject tuto1, tuto2, btn_sonidoOn, btn_sonidoOff, btn_musicaOn, btn_musicaOff, btn_atras, datosMirar,btn_upgrade,btn_logros,btn_premiums,popUpLevel,Presentacion1,Presentacion2,Presentacion3,Presentacion4;
	public Animator Porton,Porton2,logo;
    public bool estadoPorton = true;
    Main3 main;
    private NavegarEsena navegarUpgrades,navegarLogros;
    /// <summary>
    /// Page counter for mandoPresentacion1. It starts at 1, goes up by one per call and stops at 5.
    /// </summary>
    private int estadoPresentacion = 1;
	public ParticleSystem particulas;
	public AudioSource sonidoParticulas;

    /// <summary>
    /// Starts the intro when the active slot's best level is 1. Otherwise it draws flags and stars
    /// immediately and queues the tutorial check for four seconds later. The six cases differ only
    /// in which nivelMaxPartidaN field they read, and a slot outside 1 to 6 does nothing.
    /// </summary>
    private void fijarmeSiSaleHistoria()
    {
        switch (main.jugandoSlot)
        {
            case 1:
                if (main.nivelMaxPartida1 == 1)
                {
                    mandoPresentacion1();
                }
                else
                {
                    // Invoke looks the method up by its string name. Renaming
                    // segunNivelMuestroTuto without updating every such string makes these calls
                    // do nothing.
                    Invoke("segunNivelMuestroTuto", 4f);
                    segun_nivel_muestro_bandera();
                }
            break;
            case 2:
                if (main.nivelMaxPartida2 == 1)
                {
                    mandoPresentacion1();
                }
                else
                {
                    Invoke("segunNivelMuestroTuto", 4f);
                    segun_nivel_muestro_bandera();
                }
            break;
            case 3:
                if (main.nivelMaxPartida3 == 1)
                {
                    mandoPresentacion1();
                }
                else
                {
                    Invoke("segunNivelMuestroTuto", 4f);
                    segun_nivel_muestro_bandera();
                }
            break;
            case 4:
                if (main.nivelMaxPartida4 == 1)
                {
                    mandoPresentacion1();
                }
                else
                {
                    Invoke("segunNivelMuestroTuto", 4f);
                    segun_nivel_muestro_bandera();
                }
            break;
            case 5:
                if (main.nivelMaxPartida5 == 1)
                {
                    mandoPresentacion1();
                }
                else
                {
                    Invoke("segunNivelMuestroTuto", 4f);
                    segun_nivel_muestro_bandera();
                }
            break;
            case 6:
                if (main.nivelMaxPartida6 == 1)
                {
                    mandoPresentacion1();
                }
                else
                {
                    Invoke("segunNivelMuestroTuto", 4f);
                    segun_nivel_muestro_bandera();
                }
            break;
        }
    }

    /// <summary>
    /// Every call plays the button sound and shows exactly one intro page, chosen by
    /// estadoPresentacion, then advances the counter. For example, the first call shows
    /// Presentacion1 and sets the counter to 2. The fourth call shows Presentacion4 and sets it to
    /// 5. The fifth call hides all four pages and hands off to Continuo_Game.
    /// </summary>
    public void mandoPresentacion1()
    {
        main.sonidoBtn2();
        switch (estadoPresentacion)
        {
            case 1:
                Presentacion1.SetActive(true);
                Presentacion2.SetActive(false);
                Presentacion3.SetActive(false);
                Presentacion4.SetActive(false);
                estadoPresentacion++;
            break;
            case 2:
                Presentacion1.SetActive(false);
                Presentacion2.SetActive(true);
                Presentacion3.SetActive(false);
                Presentacion4.SetActive(false);
                estadoPresentacion++;
            break;
            case 3:
                Presentacion1.SetActive(false);
                Presentacion2.SetActive(false);
                Presentacion3.SetActive(true);
                Presentacion4.SetActive(false);
                estadoPresentacion++;
            break;
            case 4:
                Presentacion1.SetActive(false);
                Presentacion2.SetActive(false);
                Presentacion3.SetActive(false);
                Presentacion4.SetActive(true);
                estadoPresentacion++;
            break;
            case 5:
                Presentacion1.SetActive(false);
                Presentacion2.SetActive(false);
                Presentacion3.SetActive(false);
                Presentacion4.SetActive(false);
                // The counter is not incremented here and stays at 5. Any later call re-enters
                // this case, hides the pages again and queues one more tutorial check.
                Continuo_Game();
            break;
        }
    }

    /// <summary>
    /// Only queues the tutorial check after four seconds. Unlike the non-intro branch of
    /// fijarmeSiSaleHistoria, it does not call segun_nivel_muestro_bandera.
    /// </summary>
    public void Continuo_Game()
    {
        Invoke("segunNivelMuestroTuto", 4f);
    }

    /// <summary>
    /// Sets main.estadoVentana to 4 and plays the page sound. It then slides the pop-up to y = 0.6
    /// after a 0.2 second delay. sacoPopUpLevel is the reverse: it sets the state back to 3 and
    /// moves the pop-up down to y = -20.
    /// </summary>
    void muestroPopUpLevel()
    {
		main.estadoVentana = 4;
		main.sonidoHojaSi ();
		// Passing only "y" in the iTween hash moves the object vertically and leaves x and z where
		// they are.
		iTween.MoveTo (popUpLevel, iTween.Hash ("y", 0.6f, "easeType", "easeInOutExpo", "delay", .2));
    }
    public void sacoPopUpLevel()
    {
        main.estadoVentana = 3;
        iTween.MoveTo(popUpLevel, iTween.Hash("y", -20f, "easeType", "easeInOutExpo", "delay", .2));
    }


    /// <summary>
    /// For slots 1 to 6, it runs that slot's segun_slotN routine first, then
    /// segunNivelMaxEstrellas. Any other slot value draws nothing.
    /// </summary>
    private void segun_nivel_muestro_bandera()
    {
        switch (main.jugandoSlot)
        {
            case 1:
                segun_slot1();
                segunNivelMaxEstrellas();
            break;

            case 2:
                segun_slot2();
                segunNivelMaxEstrellas();
            break;

            case 3:
                segun_slot3();
                segunNivelMaxEstrellas();
            break;

            case 4:
                segun_slot4();
                segunNivelMaxEstrellas();
            break;

            case 5:
                segun_slot5();
                segunNivelMaxEstrellas();
            break;

            case 6:
                segun_slot6();
                segunNivelMaxEstrellas();
            break;
        }

    }

    /// <summary>
    /// Both tutorial objects are hidden first, so at most one is visible afterwards. A best level
    /// of 1 shows tuto1. A best level of 2 shows tuto2, but only while main.yaFuiUpgrades is false.
    /// Level 3 and every other value leave both hidden.
    /// </summary>
    private void segunNivelMuestroTuto()
    {
        tuto1.SetActive(false);
        tuto2.SetActive(false);
        // The six slot cases are identical apart from the nivelMaxPartidaN field they read.
        switch (main.jugandoSlot)
        {
            case 1:
                switch (main.nivelMaxPartida1)
                {
                    case 1:
                        tuto1.SetActive(true);
                    break;

                    case 2:
                        if (main.yaFuiUpgrades)
                        {
                        }
                        else
                        {
                            tuto2.SetActive(true);
                        }
                    break;

                    case 3:

                    break;
                }
            break;

            case 2:
                switch (main.nivelMaxPartida2)
                {
                    case 1:
                        tuto1.SetActive(true);
                    break;

                    case 2:
                        if (main.yaFuiUpgrades)
                        {
                        }
                        else
                        {
                            tuto2.SetActive(true);
                        }
                    break;

                    case 3:

                    break;
                }
            break;

            case 3:
                switch (main.nivelMaxPartida3)
                {
                    case 1:
                        tuto1.SetActive(true);
                    break;

                    case 2:
                        if (main.yaFuiUpgrades)
                        {
                        }
                        else
                        {
                            tuto2.SetActive(true);
                        }
                    break;

                    case 3:

                    break;
                }
            break;

            case 4:
                switch (main.nivelMaxPartida4)
                {
                    case 1:
                        tuto1.SetActive(true);
                    break;

                    case 2:
                        if (main.yaFuiUpgrades)
                        {
                        }
                        else
                        {
                            tuto2.SetActive(true);
                        }
                    break;

                    case 3:

                    break;
                }
            break;

            case 5:
                switch (main.nivelMaxPartida5)
                {
                    case 1:
                    tuto1.SetActive(true);
                    break;

                    case 2:
                        if (main.yaFuiUpgrades)
                        {
                        }
                        else
                        {
                            tuto2.SetActive(true);
                        }
                    break;

                    case 3:

                    break;
                }
            break;

            case 6:
                switch (main.nivelMaxPartida6)
                {
                    case 1:
                        tuto1.SetActive(true);
                    break;

                    case 2:
                        if (main.yaFuiUpgrades)
                        {
                        }
                        else
                        {
                            tuto2.SetActive(true);
                        }
                    break;

                    case 3:

                    break;
                }
            break;
        }
    }

    /// <summary>
    /// Copies the active slot's best level and mana into the labels. It also shows available stars,
    /// computed as earned minus spent: 15 earned and 9 spent shows 6. Nothing clamps the
    /// difference, so spending more than was earned shows a negative number. An unknown slot leaves
    /// all three labels unchanged.
    /// </summary>
    private void actualizo_datos()
    {
        int estrellitas = 0;
        switch(main.jugandoSlot){
            case 1:
                nivelMejor.text = main.nivelMaxPartida1.ToString();
                manaCantidad.text = main.manaPartida1.ToString();
                estrellitas = (main.estrellasGanadasPartida1 - main.estrellasGastadasPartida1);
                estrellasCantidad.text = estrellitas.ToString();
            break;
            case 2:
                nivelMejor.text = main.nivelMaxPartida2.ToString();
                manaCantidad.text = main.manaPartida2.ToString();
                estrellitas = (main.estrellasGanadasPartida2 - main.estrellasGastadasPartida2);
                estrellasCantidad.text = estrellitas.ToString();
            break;
            case 3:
                nivelMejor.text = main.nivelMaxPartida3.ToString();
                manaCantidad.text = main.manaPartida3.ToString();
                estrellitas = (main.estrellasGanadasPartida3 - main.estrellasGastadasPartida3);
                estrellasCantidad.text = estrellitas.ToString();
            break;
            case 4:
                nivelMejor.text = main.nivelMaxPartida4.ToString();
                manaCantidad.text = main.manaPartida4.ToString();
                estrellitas = (main.estrellasGanadasPartida4 - main.estrellasGastadasPartida4);
                estrellasCantidad.text = estrellitas.ToString();
            break;
            case 5:
                nivelMejor.text = main.nivelMaxPartida5.ToString();
                manaCantidad.text = main.manaPartida5.ToString();
                estrellitas = (main.estrellasGanadasPartida5 - main.estrellasGastadasPartida5);
                estrellasCantidad.text = estrellitas.ToString();
            break;
            case 6:
                nivelMejor.text = main.nivelMaxPartida6.ToString();
                manaCantidad.text = main.manaPartida6.ToString();
                estrellitas = (main.estrellasGanadasPartida6 - main.estrellasGastadasPartida6);
                estrellasCantidad.text = estrellitas.ToString();
            break;
        }
    }

    /// <summary>
    /// First reads the active slot's best level into nivelMax. Then, for each of the first nivelMax
    /// levels, it enables the star image that matches the stored rating. For example, nivelMax 3
    /// with ratings [3, 1, 0] enables estrellas3[0] and estrellas1[1], and nothing for index 2. A
    /// rating outside 1 to 3 enables no image.
    /// </summary>
    private void segunNivelMaxEstrellas()
    {
        // Stays 0 for a slot outside 1 to 6, and then the loop below never runs.
        int nivelMax = 0;
        switch(main.jugandoSlot){
            case 1:
                nivelMax = main.nivelMaxPartida1;
            break;
            case 2:
                nivelMax = main.nivelMaxPartida2;
            break;
            case 3:
                nivelMax = main.nivelMaxPartida3;
            break;
            case 4:
                nivelMax = main.nivelMaxPartida4;
            break;
            case 5:
                nivelMax = main.nivelMaxPartida5;
            break;
            case 6:
                nivelMax = main.nivelMaxPartida6;
            break;
        }
        // Each i must be a valid index into the slot's nivelesPartidaN array and the three
        // estrellas arrays, so nivelMax must not exceed their lengths.
        for (int i=0;i<nivelMax;i++)
        {
            // The slot is checked again on every pass. Each case reads only its own
            // nivelesPartidaN array.
            switch(main.jugandoSlot){
                case 1:
                    switch (main.nivelesPartida1[i])
                    {
                        case 1:
                            // Images are only ever enabled here, never disabled, so stars from an
                            // earlier draw stay visible until reseteo_banderas clears them.
                            estrellas1[i].enabled= true;
                        break;

                        case 2:
                            estrellas2[i].enabled= true;
                        break;

                        case 3:
                            estrellas3[i].enabled = true;
                        break;
                    }
                break;
                case 2:
                    switch (main.nivelesPartida2[i])
                    {
                        case 1:
                            estrellas1[i].enabled = true;
                            break;

                        case 2:
                            estrellas2[i].enabled = true;
                            break;

                        case 3:
                            estrellas3[i].enabled = true;
                            break;
                    }
                break;
                case 3:
                    switch (main.nivelesPartida3[i])
                    {
                        case 1:
                            estrellas1[i].enabled = true;
                        break;

                        case 2:
                            estrellas2[i].enabled = true;
                        break;

                        case 3:
                            estrellas3[i].enabled = true;
                        break;
                    }
                break;
                case 4:
                    switch (main.nivelesPartida4[i])
                    {
                        case 1:
                            estrellas1[i].enabled = true;
                        break;

                        case 2:
                            estrellas2[i].enabled = true;
                        break;

                        case 3:
                            estrellas3[i].enabled = true;
                        break;
                    }
                break;
                case 5:
                    switch (main.nivelesPartida5[i])
                    {
                        case 1:
                            estrellas1[i].enabled = true;
                        break;

                        case 2:
                            estrellas2[i].enabled = true;
                        break;

                        case 3:
                            estrellas3[i].enabled = true;
                        break;
                    }
                break;
                case 6:
                    switch (main.nivelesPartida6[i])
                    {
                        case 1:
                            estrellas1[i].enabled = true;
                        break;

                        case 2:
                            estrellas2[i].enabled = true;
                        break;

                        case 3:
                            estrellas3[i].enabled = true;
                        break;
                    }
                break;
            }
        }
    }

    /// <summary>
    /// Puts every level back to the unplayed look: only banderas_no is visible, and every flag and
    /// star image of the other kinds is hidden.
    /// </summary>
    private void reseteo_banderas()
    {
        for (int i = 0; i < banderas_si.Length; i++)
        {
           banderas_si[i].enabled= false;
           banderas_no[i].enabled = true;
           banderas_pelea[i].enabled = false;
           estrellas1[i].enabled = false;
           estrellas2[i].enabled = false;
           estrellas3[i].enabled = false;
        }
    }

    /// <summary>
    /// Plays the button sound and queues the scene load for two seconds later. It starts the gate
    /// animation right away, so the animation plays during that delay.
    /// </summary>
    public void cargoLevel()
    {
        main.sonidoBtn2();
		// Invoke is tied to this component, so cancelling it or destroying the object within the
		// two seconds stops the load.
		Invoke ("cargoEsenaNivel", 2f);
        cambioEstadoPorton1();

        // Logs the chosen level number to the Unity console.
        Debug.Log(" Cargo nivel >> " + levelSelected);
    }
	/// <summary>
	/// Loads the build-index scene levelSelected + 5, so level 1 opens scene 6 and level 20 opens
	/// scene 25. Any other value loads nothing, and the map stays open after the gate animation.
	/// </summary>
	void cargoEsenaNivel(){

			switch( levelSelected){
						case 1:
							Application.LoadLevel (6);
						break;
						case 2:
							Application.LoadLevel (7);
						break;
						case 3:
							Application.LoadLevel (8);
						break;
						case 4:
							Application.LoadLevel (9);
						break;
						case 5:
							Application.LoadLevel (10);
						break;
						case 6:
							Application.LoadLevel (11);
						break;
						case 7:
							Application.LoadLevel (12);
						break;
						case 8:
							Application.LoadLevel (13);
						break;
						case 9:
							Application.LoadLevel (14);
						break;
						case 10:
							Application.LoadLevel (15);
						break;
						case 11:
							Application.LoadLevel (16);
						break;
						case 12:
							Application.LoadLevel (17);
						break;
						case 13:
							Application.LoadLevel (18);
						break;
						case 14:
							Application.LoadLevel (19);
						break;
						case 15:
							Application.LoadLevel (20);
						break;
						case 16:
							Application.LoadLevel (21);
						break;
						case 17:
							Application.LoadLevel (22);
						break;
						case 18:
							Application.LoadLevel (23);
						break;
						case 19:
							Application.LoadLevel (24);
						break;
						case 20:
							Application.LoadLevel (25);
						break;
						
				}
	}
}
