/*
 * Runs one battle character, hero or monster as Malo says, from spawn until it is removed. Awake
 * copies the three waypoint lanes from the InterfaceGame on the main camera. Start applies a
 * height offset and, for heroes, the upgrades of the active save slot, then starts a single iTween
 * leg; each finished leg calls caminoSegunPunto, which advances punto_voy and either starts the
 * next leg or, at 21, settles the arrival against the shared life counters. A 2D trigger pairs a
 * hero with a monster, links them through gOColicion and pauses both; from then on Update counts
 * frames and calls ArMoPelea, which subtracts fuerzaGolpe from vida until one side reaches zero.
 * estadof carries the state, cambioEstadoCharactere mirrors it into Animator bools on every
 * unpaused frame, and muere plays the death effects once, posts the death of its side and destroys
 * the object after 3 seconds.
 */
using UnityEngine;

/// <summary>
/// Instances change each other's fields directly. The fight code writes the partner's vida, estadof
/// and estaPeleando through gOColicion, and it can read the private Arkero flag because the partner
/// is the same class. A change to one side's rules therefore acts on its partner in the same frame.
/// </summary>
public class CharacterEstado : MonoBehaviour
{
    /// <summary>
    /// The fight code picks 3, 4 or 5 at random between swings, and Update treats 2 as walking.
    /// State 6 holds while vida stays at or below zero, because Update calls muere every frame.
    /// </summary>
    public int estadof = 2;           //1respira 2camina 3p1 4p2 5p3 6morite
    /// <summary>
    /// Picks which of the three copied waypoint arrays the legs read. A value outside 1 to 3
    /// matches no case in either walking method, so no tween starts and the character stays where
    /// it is.
    /// </summary>
    public int camino = 1;            //1camino1 2camino2 3camino3
    /// <summary>
    /// Number of the waypoint the current leg heads for. Heroes go to index punto_voy - 1 and
    /// monsters to index 20 - punto_voy, so punto_voy 1 means index 0 for a hero and index 19 for a
    /// monster. caminoSegunPunto raises it on each arrival and treats 21 as the end of the lane.
    /// </summary>
    public int punto_voy = 1;         // 1 - 21
    /// <summary>
    /// Hit points. Hero upgrades multiply it in Start and ArMoPelea subtracts the partner's
    /// fuerzaGolpe from it. Update calls muere on any frame where it is zero or less.
    /// </summary>
    public float vida = 100;          // de managers
    public int resistencia = 1;       // de managers  1- 5
    /// <summary>
    /// Passed to iTween as the speed of every leg, so it is distance per second rather than a
    /// duration: a leg of 2.3 units at velocidad 1.15 takes 2 seconds. Each new leg reads the value
    /// current when it is built.
    /// </summary>
    public float velocidad = 1;       // de managers  1 - 3
    /// <summary>
    /// Damage per hit. ArMoPelea subtracts the attacker's value from the other side's vida, so with
    /// the default 1 a character at 100 falls after 100 hits.
    /// </summary>
    public float fuerzaGolpe = 1;     // de managers 1- 100?
    /// <summary>
    /// Type number within a side. The height offsets and death effects check Malo before they
    /// switch on it, while sonidoFlechaso, sonidoPelea, sonidoPeleaMalo and cambioEstadoCharactere
    /// switch on the number alone. ContinuoCaminando and sonidoFlechaso also have cases for 20 to
    /// 26.
    /// </summary>
    public int Charactere = 1;        // 1 a 12 buenos y 1 a 6 malos
    public Animator estadoCharactere; // Estado del personaje 
    /// <summary>
    /// Chooses the side. Monsters walk from index 19 down to 0, pair with objects tagged Buenos,
    /// subscribe to murioBueno and pay coins when they die. Heroes walk from 0 up to 19, pair with
    /// objects tagged Enemigo, subscribe to murioMalo, take upgrades and react to clicks.
    /// </summary>
    public bool Malo;                 // no es Malo.SOY BUENO.LO SIENTO :$ NO SOY MALO
    /// <summary>
    /// InterfaceGame found on the object tagged MainCamera in Awake. It supplies the lanes, vidas,
    /// vidasContrario, plataTengo and mensaje, and main.main gives the save slots and the sound
    /// calls.
    /// </summary>
    private InterfaceGame main;
    /// <summary>
    /// Added to the y of every waypoint target. segunTipoPocisionY sets it once per type, and a
    /// type with no case keeps the float default 0.
    /// </summary>
    private float posisionYmas; //esto es porq los personajes tienen medidas distintas y me dejan un poco abajo de la base del camino
    private float alinear;      // para alinear a los buenos dependiendo si ellos le pegaron al malo o no les pego
    /// <summary>
    /// Example: a hero starting at 100 that has tiers 3 and 4 bought records 323 here (100 × 1.9 ×
    /// 1.7).
    /// </summary>
    public float tendriaQueTenerVida; //vida que tendria que tener;
    public GameObject monedaMostrar;  // si es el que estoy viendo monedas
    /// <summary>
    /// The walking methods read only slots 0 to 19, and slot 20 stays unread. ordenoPuntosA fills
    /// all three arrays, which are 21 long each.
    /// </summary>
    private Transform[] Camino1 = new Transform[21]; //todos los camino y el 0 no importa sino no me toma el 1..
    private Transform[] Camino2 = new Transform[21];
    private Transform[] Camino3 = new Transform[21];
    public bool soyElUltimo = false;  //soy el ultimo ? muestra la vida completa
    /// <summary>
    /// Checked on every Update. While it is true the tween is paused again each frame and neither
    /// the animation nor the swing counter is updated, so the character holds its last pose.
    /// </summary>
    public bool enPause=false;        // en pause no me mueves PAUSE
    /// <summary>
    /// Nothing in this class writes it. continuoEnLoQueEstaba copies it back into estadof, so
    /// whoever sets it must store a valid state code first.
    /// </summary>
    public int estabaYoHaciendo;      // estaba yo haciendo antes de respirar...
    /// <summary>
    /// Stays 1 for the warrior (Charactere 1). For the other heroes the upgrade code leaves it at
    /// 2, 3 or 4, the level of the highest of tiers 0, 2 and 4 that is bought.
    /// </summary>
    public int levelCharacter = 1;           //upgrades que le coloca..

    private float descontarVida;
    /// <summary>
    /// The opponent of the current fight. OnTriggerEnter2D writes it on both sides at once, and
    /// ArMoPelea reads and changes the opponent's CharacterEstado on every swing.
    /// </summary>
    private GameObject gOColicion;   //para meter cualquier cosa
    /// <summary>
    /// True from pairing until the fight ends. It gates the swing counting in Update and keeps
    /// OnTriggerEnter2D from pairing either side with a third character.
    /// </summary>
    public bool estaPeleando=false;
    /// <summary>
    /// Starts true. muere clears it on the first call, and nothing here sets it back.
    /// </summary>
    private bool muerteSinSonar = true;      // ya sono mi muerte?
    /// <summary>
    /// Only envioFlecha sets it true, and nothing here resets it. It lets murioBueno and murioMalo
    /// send the character walking, and it makes ArMoPelea damage both sides on every swing.
    /// </summary>
    private bool Arkero = false;     //soy ese pibe que en lugar de pelear arko
    /// <summary>
    /// Per object, so each monster makes the achievement call on its own first death frame.
    /// </summary>
    private bool logs = true;
    /// <summary>
    /// Receives vida from actualizoBarra after every hit. If it is unset, that call fails without
    /// effect.
    /// </summary>
    public barraVida barra;          //todas las barras //hago dos mas diferentes //0 sangre 1 vida que siempre uso yo 

    /// <summary>
    /// Prefab spawned at the current position by muestroSangre and muestroSangreRandom.
    /// </summary>
    public GameObject sangre;        //me da sangre muestro sangre
    /// <summary>
    /// Frame counter for swings, shared by both swing checks in Update. It is not reset when a
    /// fight ends, so the first swing of a new fight can come sooner than 60 frames.
    /// </summary>
    private int conteo;


    void Awake(){
        // The tag lookup runs once per character. Every later access to main and main.main uses
        // this reference.
        main = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>();
        // Filled in Awake because Start reads the arrays through the first MoveTo, and Awake runs
        // before Start.
        ordenoPuntosA(); //ordeno los camino de como estan en la camara
    }

    /// <summary>
    /// Copies the lane Transforms one index at a time into this character's own 21-slot arrays.
    /// </summary>
    void ordenoPuntosA(){
        try{
            // Camino1's length bounds all three lanes. Any exception during the copy, such as from
            // a lane shorter than Camino1 or longer than 21, ends it and is discarded, and the
            // slots not yet copied stay null.
            for(int h = 0;h< main.Camino1.Length;h++){
                Camino1[h] = main.Camino1[h];
                Camino2[h] = main.Camino2[h];
                Camino3[h] = main.Camino3[h];
            }
        }
        catch{}
    }

    /// <summary>
    /// The order matters in places. The height offset and upgrades are set before segunEstado
    /// calls MoveTo, so the first leg uses them, and tendriaQueTenerVida is taken last, so it
    /// records health after the upgrade multipliers.
    /// </summary>
    void Start()
    {
        segunTipoPocisionY();
        if(!Malo){
            // Monsters skip this and keep the stats set on the object.
            seguncharacterYUpgrade();
        }
        // Only estadof 2 starts a leg here. ContinuoCaminando can only resume an existing tween,
        // so a character that starts in any other state does not walk from this call.
        segunEstado();
        // Each monster listens for the hero death name and each hero for the monster death name.
        // muere posts the name of its own side's death.
        if(Malo){
            NotificationCenter.DefaultCenter().AddObserver(this,"murioBueno");
        }
        else{
            NotificationCenter.DefaultCenter().AddObserver(this,"murioMalo");
        }
        tendriaQueTenerVida = vida;
    }

    /// <summary>
    /// Applies the saved upgrades of the active save slot (jugandoSlot 1..6) to a hero. Each save
    /// array holds five tiers of twelve flags, so the flag for hero Charactere at tier t is at
    /// index (Charactere - 1) + 12 * t. Example: Charactere 3 reads indices 2, 14, 26, 38 and 50.
    /// </summary>
    void seguncharacterYUpgrade(){
        // The tier effects are the same in every block below. Tier 0 multiplies fuerzaGolpe by
        // 1.25, tier 1 velocidad by 1.15, tier 2 fuerzaGolpe by 1.25 and tier 3 vida by 1.9. Tier
        // 4 multiplies velocidad by 1.1, fuerzaGolpe by 1.25 and vida by 1.7. Each tier is tested
        // on its own, so a later tier applies even without an earlier one. All five tiers from the
        // defaults give fuerzaGolpe 1.953125, velocidad 1.265 and vida 323.
        switch(Charactere){
            case 1:
                // Slots 1, 2 and 3 are handled here and slots 4 to 6 after this switch. Any other
                // slot value, or a Charactere outside 1..12, leaves the base stats unchanged.
                switch(main.main.jugandoSlot){ //guerrero
                    case 1:
                        // Warrior tier 0. The warrior's blocks never write levelCharacter, so it
                        // keeps the value set on the object.
                        if(main.main.UpgradePartida1[0]==1){
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[12]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[24]==1){
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[36]==1){
                        // Tier 3 alone turns the default 100 into 190.
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[48]==1){
                            // Tier 4 alone from the defaults gives velocidad 1.1, fuerzaGolpe 1.25
                            // and vida 170.
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    // Slot 2 repeats the same indices against UpgradePartida2.
                    case 2:
                        if(main.main.UpgradePartida2[0]==1){
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[12]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[24]==1){
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[36]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[48]==1){
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    // Slot 3 repeats them against UpgradePartida3.
                    case 3:
                        if(main.main.UpgradePartida3[0]==1){
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[12]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[24]==1){
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[36]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[48]==1){
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            // Hero 2 reads indices 1, 13, 25, 37 and 49.
            case 2:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[1]==1){
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            // The level writes run in tier order and overwrite each other, so the
                            // highest set tier among 0, 2 and 4 wins. Tiers 0 and 2 give 3, tier 4
                            // alone gives 4, and tier 1 or 3 alone leaves 1.
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[13]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[25]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[37]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[49]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe *1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[1]==1){
                            levelCharacter=2;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[13]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[25]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[37]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[49]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[1]==1){
                            levelCharacter=2;
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                        } if(main.main.UpgradePartida3[13]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[25]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[37]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[49]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            case 3:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[2]==1){
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[14]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[26]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[38]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[50]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[2]==1){
                            levelCharacter=2;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[14]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[26]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[38]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[50]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[2]==1){
                            levelCharacter=2;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[14]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[26]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[38]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[50]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            // Hero 4 reads indices 3, 15, 27, 39 and 51.
            case 4:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[3]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[15]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[27]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[39]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[51]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[3]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida2[15]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[27]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[39]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[51]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[3]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida3[15]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[27]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[39]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[51]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            // Hero 5 reads indices 4, 16, 28, 40 and 52.
            case 5:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[4]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[16]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[28]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[40]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[52]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[4]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida2[16]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[28]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[40]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[52]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida*1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[4]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida3[16]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[28]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[40]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[52]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            // Hero 6 reads indices 5, 17, 29, 41 and 53.
            case 6:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[5]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[17]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[29]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[41]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[53]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe *1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[5]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida2[17]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[29]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[41]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[53]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[5]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida3[17]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[29]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[41]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[53]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            // Hero 7 reads indices 6, 18, 30, 42 and 54.
            case 7:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[6]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[18]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[30]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[42]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[54]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[6]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida2[18]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[30]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[42]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[54]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[6]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida3[18]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[30]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[42]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[54]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            // Hero 8 reads indices 7, 19, 31, 43 and 55.
            case 8:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[7]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[19]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[31]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[43]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[55]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[7]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida2[19]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[31]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[43]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[55]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[7]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida3[19]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[31]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[43]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[55]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            // Hero 9 reads indices 8, 20, 32, 44 and 56.
            case 9:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[8]==1){
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[20]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[32]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[44]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[56]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[8]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida2[20]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[32]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[44]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[56]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[8]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida3[20]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[32]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[44]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[56]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            // Hero 10 reads indices 9, 21, 33, 45 and 57.
            case 10:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[9]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[21]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[33]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[45]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[57]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[9]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida2[21]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[33]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[45]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[57]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[9]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida3[21]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[33]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[45]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[57]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            // Hero 11 reads indices 10, 22, 34, 46 and 58.
            case 11:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[10]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[22]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[34]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[46]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[58]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[10]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida2[22]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[34]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[46]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[58]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[10]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida3[22]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[34]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[46]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[58]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
            // Hero 12 reads indices 11, 23, 35, 47 and 59. 59 is the highest index any block
            // reads, so each slot array needs at least 60 entries.
            case 12:
                switch(main.main.jugandoSlot){
                    case 1:
                        if(main.main.UpgradePartida1[11]==1){
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida1[23]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida1[35]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida1[47]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida1[59]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 2:
                        if(main.main.UpgradePartida2[11]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida2[23]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida2[35]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida2[47]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida2[59]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                    case 3:
                        if(main.main.UpgradePartida3[11]==1){
                            fuerzaGolpe = fuerzaGolpe*1.25f;
                            levelCharacter=2;
                        } if(main.main.UpgradePartida3[23]==1){
                            velocidad = velocidad * 1.15f;            
                        } if(main.main.UpgradePartida3[35]==1){
                            levelCharacter=3;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                        } if(main.main.UpgradePartida3[47]==1){
                        vida = vida * 1.9f;
                        } if(main.main.UpgradePartida3[59]==1){
                            levelCharacter=4;
                            velocidad = velocidad * 1.1f;
                            fuerzaGolpe = fuerzaGolpe * 1.25f;
                            vida = vida * 1.7f;
                        }
                    break;
                }
            break;
        }
        // Online slots 4 to 6 read their own arrays as the blocks above read slots 1 to 3: every
        // hero but the warrior (Charactere 1) levels up at tiers 0, 2 and 4.
        int[] upgrade = null;
        // Any jugandoSlot other than 4, 5 or 6 leaves upgrade null and skips the block below, so
        // slots 1 to 3 are not upgraded a second time.
        switch(main.main.jugandoSlot){
            case 4: upgrade = main.main.UpgradePartida4; break;
            case 5: upgrade = main.main.UpgradePartida5; break;
            case 6: upgrade = main.main.UpgradePartida6; break;
        }
        // The range check keeps every index inside 0 to 59. A Charactere outside 1 to 12 gets no
        // upgrades, the same as in the switch above.
        if(upgrade != null && Charactere >= 1 && Charactere <= 12){
            // Example: Charactere 7 gives i = 6 and reads indices 6, 18, 30, 42 and 54.
            int i = Charactere - 1;
            if(upgrade[i]==1){
                fuerzaGolpe = fuerzaGolpe * 1.25f;
                // Keeps the warrior's levelCharacter untouched here too.
                if(Charactere > 1) levelCharacter=2;
            } if(upgrade[i + 12]==1){
                velocidad = velocidad * 1.15f;
            } if(upgrade[i + 24]==1){
                if(Charactere > 1) levelCharacter=3;
                fuerzaGolpe = fuerzaGolpe * 1.25f;
            } if(upgrade[i + 36]==1){
                vida = vida * 1.9f;
            } if(upgrade[i + 48]==1){
                if(Charactere > 1) levelCharacter=4;
                velocidad = velocidad * 1.1f;
                fuerzaGolpe = fuerzaGolpe * 1.25f;
                vida = vida * 1.7f;
            }
        }
    }

    /// <summary>
    /// Sets the vertical offset once per type, before the first leg. Each MoveTo reads posisionYmas
    /// when it is built, so a later change affects only legs started after it.
    /// </summary>
    void segunTipoPocisionY(){ //segun tipo de personaje

        if(!Malo){//Si es el bueno
            switch(Charactere){
                case 1: posisionYmas = 0; break;          //guerrero
                case 2: posisionYmas = -0.2f; break;      //nomo
                case 3: posisionYmas = -0.17f; break;     //cuchillero
                case 4: posisionYmas = -0.08f; break;     //magovioleta
                case 5: posisionYmas = -0.04f; break;      //magoR
                case 6: posisionYmas = 0.00f; break;        //arkero
                case 7: posisionYmas = -0.22f; break;      //elfo
                case 8: posisionYmas = 0.12f; break;      //conan
                case 9: posisionYmas = -0.115f; break;    //vikingo
                case 10: posisionYmas = -0.07f; break;    //mago green
                case 11: posisionYmas = -0.18f; break;    //mago voltron
                case 12: posisionYmas = -0.16f; break;    //espartano
            }
        }
        else{//soy el malo
            // Four of the six monster types use a positive offset, which places their targets
            // above the waypoint line. Type 3 uses 0.
            switch(Charactere){
                case 1: posisionYmas = -0.1f; break;    //cute
                case 2: posisionYmas = 0.48f; break;    //cabeza
                case 3: posisionYmas = 0.00f; break;    //fat
                case 4: posisionYmas = 0.5f; break;     //tentaculo
                case 5: posisionYmas = 0.62f; break;    //grande
                case 6: posisionYmas = 0.44f; break;    //minotauro
            }
        }
    }

    /// <summary>
    /// Method named after the notification that monsters subscribe to in Start. Any hero death, not
    /// only a particular one, sends a monster that envioFlecha marked as an archer and that is
    /// still in state 4 back to walking. Every other monster ignores it.
    /// </summary>
    void murioBueno(){
        if(Arkero && estadof==4 && Malo){ //puedo pasar peron no pelear mas
            ContinuoCaminando();       
        }
    }
    
    /// <summary>
    /// Mirror of murioBueno for heroes. A monster death sends an archer hero waiting in state 4
    /// back to walking.
    /// </summary>
    void murioMalo(){
        if(Arkero && estadof==4 && !Malo){
            ContinuoCaminando();
        }
    }

    /// <summary>
    /// Runs once from Start. Only case 2 does anything; every other case is empty.
    /// </summary>
    void segunEstado(){    //me fijo el estado que tendria que estar habiendo
        switch (estadof){
            case 1: //respira me esta llamando NOW
                break;           
            case 2: //por si estaba respirando o estaba en cualquier otra cosa.
                // Monsters walk the lane backwards and heroes forwards, so a hero and a monster on
                // the same lane head toward each other.
                if(Malo){
                    caminoSegunPunto2(); //me muevo como si fuera un malo
                }
                else{
                    caminoSegunPunto1();
                }
                break;
            case 3:                          //me llamo para pelear, estoy peleando
                break;
            case 4:                         //arme algo estoy apuntanto
                break;
            case 5:                         //soy uno que no le pegaron soy el derrotado
                 break;           
            case 6:                         //me a asesinaron
                 break;           
        }
    }

     /// <summary>
     /// Named as oncomplete in every MoveTo, so it runs once each time a leg ends. It advances
     /// punto_voy and then either starts the next leg through this side's walking method or, at 21,
     /// settles the arrival and destroys the character. A leg whose tween stays paused during a
     /// fight does not complete, so this method does not run until walking resumes.
     /// </summary>
     void caminoSegunPunto(){  //llego al punto y ahora reviso a donde ir entonces voy a ir a donde me toca

        // Raising first makes the number point at the next waypoint. A hero that just reached
        // index 4 (punto_voy 5) now has 6 and heads for index 5.
        punto_voy++; //primero aumento el punto para no tener errores..

        if(Malo){ //si soy malo
            // For a monster, 21 means the leg to index 0, its last waypoint, has finished.
            if(punto_voy == 21){ //llege a la casa del bueno
                // The counter is tested before it is lowered. With main.vidas at 2, the first two
                // monsters that arrive bring it to 1 and then 0, and the third takes this branch.
                if(main.vidas == 0){ //y no tengo mas vida perdi
                    Debug.Log("GAME OVER");
                    destruir(); //me voy a destruir.FIN
                }
                else{ //si tengo vida
                    // Lowers the shared counter and asks main to refresh before this monster
                    // removes itself.
                    main.vidas --; //bajo la vida en uno
                    main.actualizoDatos(); 
                    destruir(); //y me destruyo
                }
            }
            else{ //me llamo de nuevo 
                // Starts the leg to index 20 - punto_voy.
                caminoSegunPunto2();
           }
        }
        else{ //soy el bueno
            // For a hero, 21 means the leg to index 19, the far end, has finished.
            if(punto_voy == 21){
                // Same test-then-lower order, on main.vidasContrario. With it at 1, the first hero
                // to arrive brings it to 0 and the second takes this branch.
                if(main.vidasContrario == 0){ // llego a la casa del malo y le baje toda la vida el me tiene que bajar la siguiete que va de 1 a 5
                    Debug.Log("YOU WIN");
                    // Stops the match and shows the win screen before this hero removes itself.
                    main.paroTodo(); //paro todo
                    main.muestroYouWin(); //muestro un youwin
                    destruir(); //me destruyo
                }
                else{ //llegue a la casa del malo pero el me tiene que bajar la vida 2ro
                    main.vidasContrario--; //baja la vida del malo
                    main.actualizoDatos();
                    destruir(); //me voy a morir
                }
            }
            else{ //llame nuevamente a este punto
                // Starts the leg to index punto_voy - 1.
                caminoSegunPunto1();
            }
        }
     }

    /// <summary>
    /// Starts the next forward leg. It sets the walking state and animation, then issues one MoveTo
    /// toward waypoint punto_voy - 1 of the chosen lane. The leg's completion runs
    /// caminoSegunPunto, which calls back here, so the walk is a chain of single legs.
    /// </summary>
    void caminoSegunPunto1(){   //para ir de este a este lado              

        // Each leg starts here or in the backward mirror, so starting a leg always puts the
        // character back into state 2.
        estadof = 2; 
        cambioEstadoCharactere();

        // The three lanes differ only in which copied array is read.
        switch(camino){ //tengo tres caminos por eso..camino 1..2...3
            case 1: //camino 1    es el camino del medio
                switch (punto_voy){
                    // punto_voy 1 is the first hero leg, to index 0. In general the index is
                    // punto_voy - 1, so punto_voy 8 targets index 7.
                    case 1: 
                        // Each leg moves only x and y, keeping z, with linear easing and no delay.
                        // Giving speed makes iTween derive the duration from the distance, and
                        // oncompletetarget sends the callback to this object.
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[0].position.x,"y", Camino1[0].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 2:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[1].position.x, "y",Camino1[1].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 3:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[2].position.x, "y",Camino1[2].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 4:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[3].position.x, "y",Camino1[3].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 5:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[4].position.x, "y",Camino1[4].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 6:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[5].position.x, "y",Camino1[5].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 7:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[6].position.x, "y",Camino1[6].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 8:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[7].position.x, "y",Camino1[7].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 9:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[8].position.x, "y",Camino1[8].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 10:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[9].position.x, "y",Camino1[9].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 11:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[10].position.x, "y",Camino1[10].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 12:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[11].position.x, "y",Camino1[11].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 13:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[12].position.x, "y",Camino1[12].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 14:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[13].position.x, "y",Camino1[13].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 15:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[14].position.x, "y",Camino1[14].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 16:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[15].position.x, "y",Camino1[15].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 17:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[16].position.x, "y",Camino1[16].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 18:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[17].position.x, "y",Camino1[17].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 19:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[18].position.x, "y",Camino1[18].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    // punto_voy 20 heads for index 19. Its completion raises punto_voy to 21, and
                    // the hero reaches the monsters' end.
                    case 20:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[19].position.x, "y",Camino1[19].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                }
            break;
            // Lane 2 reads Camino2 with the same punto_voy - 1 mapping.
            case 2: //camino 2
                switch (punto_voy){
                    case 1: 
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[0].position.x,"y", Camino2[0].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 2:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[1].position.x, "y",Camino2[1].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 3:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[2].position.x, "y",Camino2[2].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 4:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[3].position.x, "y",Camino2[3].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 5:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[4].position.x, "y",Camino2[4].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 6:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[5].position.x, "y",Camino2[5].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 7:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[6].position.x, "y",Camino2[6].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 8:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[7].position.x, "y",Camino2[7].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 9:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[8].position.x, "y",Camino2[8].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 10:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[9].position.x, "y",Camino2[9].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 11:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[10].position.x, "y",Camino2[10].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 12:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[11].position.x, "y",Camino2[11].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 13:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[12].position.x, "y",Camino2[12].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 14:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[13].position.x, "y",Camino2[13].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 15:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[14].position.x, "y",Camino2[14].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 16:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[15].position.x, "y",Camino2[15].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 17:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[16].position.x, "y",Camino2[16].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 18:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[17].position.x, "y",Camino2[17].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 19:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[18].position.x, "y",Camino2[18].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 20:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[19].position.x, "y",Camino2[19].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                }
           break;
            // Lane 3 reads Camino3 with the same mapping.
            case 3: //camino 3
                switch (punto_voy){
                    case 1: 
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[0].position.x,"y", Camino3[0].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 2:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[1].position.x, "y",Camino3[1].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 3:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[2].position.x, "y",Camino3[2].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 4:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[3].position.x, "y",Camino3[3].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 5:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[4].position.x, "y",Camino3[4].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 6:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[5].position.x, "y",Camino3[5].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 7:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[6].position.x, "y",Camino3[6].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 8:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[7].position.x, "y",Camino3[7].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 9:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[8].position.x, "y",Camino3[8].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 10:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[9].position.x, "y",Camino3[9].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 11:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[10].position.x, "y",Camino3[10].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 12:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[11].position.x, "y",Camino3[11].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 13:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[12].position.x, "y",Camino3[12].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 14:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[13].position.x, "y",Camino3[13].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 15:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[14].position.x, "y",Camino3[14].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 16:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[15].position.x, "y",Camino3[15].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 17:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[16].position.x, "y",Camino3[16].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 18:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[17].position.x, "y",Camino3[17].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 19:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[18].position.x, "y",Camino3[18].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 20:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[19].position.x, "y",Camino3[19].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                }
            break; 
        }
    }

     /// <summary>
     /// Backward mirror of caminoSegunPunto1, used by monsters. The leg for punto_voy targets index
     /// 20 - punto_voy, so the walk starts at index 19 and ends at index 0.
     /// </summary>
     void caminoSegunPunto2(){    //para el otro lado volvemos                            

        estadof = 2;
        cambioEstadoCharactere();

        switch(camino){    //tengo 3 caminos
            case 1:        //camino 1
                switch (punto_voy){
                    // punto_voy 1 is the first monster leg, to index 19. In general the index is
                    // 20 - punto_voy, so punto_voy 8 targets index 12.
                    case 1:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[19].position.x,"y",Camino1[19].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 2:
                        Debug.Log("2");
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[18].position.x,"y",Camino1[18].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 3:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[17].position.x,"y",Camino1[17].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 4:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[16].position.x,"y",Camino1[16].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 5:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[15].position.x,"y",Camino1[15].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 6:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[14].position.x,"y",Camino1[14].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 7:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[13].position.x,"y",Camino1[13].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 8:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[12].position.x,"y",Camino1[12].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 9:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[11].position.x,"y",Camino1[11].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 10:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[10].position.x,"y",Camino1[10].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 11:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[9].position.x,"y",Camino1[9].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 12:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[8].position.x,"y",Camino1[8].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 13:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[7].position.x,"y",Camino1[7].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 14:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[6].position.x,"y",Camino1[6].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 15:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[5].position.x,"y",Camino1[5].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 16:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[4].position.x,"y",Camino1[4].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 17:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[3].position.x,"y",Camino1[3].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 18:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[2].position.x,"y",Camino1[2].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 19:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[1].position.x,"y",Camino1[1].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    // punto_voy 20 heads for index 0. Its completion raises punto_voy to 21, and
                    // the monster reaches the heroes' end.
                    case 20:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino1[0].position.x,"y",Camino1[0].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                }
                break;
            // Lane 2 uses the same backward mapping on Camino2.
            case 2://camino 2
                switch (punto_voy){
                    case 1:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[19].position.x,"y",Camino2[19].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 2:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[18].position.x,"y",Camino2[18].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 3:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[17].position.x,"y",Camino2[17].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 4:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[16].position.x,"y",Camino2[16].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 5:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[15].position.x,"y",Camino2[15].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 6:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[14].position.x,"y",Camino2[14].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 7:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[13].position.x,"y",Camino2[13].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 8:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[12].position.x,"y",Camino2[12].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 9:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[11].position.x,"y",Camino2[11].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 10:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[10].position.x,"y",Camino2[10].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 11:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[9].position.x,"y",Camino2[9].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 12:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[8].position.x,"y",Camino2[8].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 13:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[7].position.x,"y",Camino2[7].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 14:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[6].position.x,"y",Camino2[6].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 15:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[5].position.x,"y",Camino2[5].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 16:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[4].position.x,"y",Camino2[4].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 17:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[3].position.x,"y",Camino2[3].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 18:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[2].position.x,"y",Camino2[2].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 19:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[1].position.x,"y",Camino2[1].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 20:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino2[0].position.x,"y",Camino2[0].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                }
                break;
            // Lane 3 uses the same backward mapping on Camino3.
            case 3:         //camino 3
                switch (punto_voy){
                    case 1:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[19].position.x,"y",Camino3[19].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 2:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[18].position.x,"y",Camino3[18].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 3:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[17].position.x,"y",Camino3[17].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 4:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[16].position.x,"y",Camino3[16].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 5:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[15].position.x,"y",Camino3[15].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 6:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[14].position.x,"y",Camino3[14].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 7:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[13].position.x,"y",Camino3[13].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 8:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[12].position.x,"y",Camino3[12].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 9:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[11].position.x,"y",Camino3[11].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 10:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[10].position.x,"y",Camino3[10].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 11:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[9].position.x,"y",Camino3[9].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 12:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[8].position.x,"y",Camino3[8].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 13:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[7].position.x,"y",Camino3[7].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 14:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[6].position.x,"y",Camino3[6].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 15:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[5].position.x,"y",Camino3[5].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 16:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[4].position.x,"y",Camino3[4].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 17:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[3].position.x,"y",Camino3[3].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 18:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[2].position.x,"y",Camino3[2].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 19:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[1].position.x,"y",Camino3[1].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                    case 20:
                        iTween.MoveTo(gameObject, iTween.Hash("x", Camino3[0].position.x,"y",Camino3[0].position.y+posisionYmas, "easeType", "linear", "delay", .0f, "speed",velocidad,"oncomplete","caminoSegunPunto","oncompletetarget",gameObject));
                        break;
                }
            break; 
        }
    }

    /// <summary>
    /// Lets the player switch a hero between walking and standing. Monsters ignore clicks, and
    /// heroes in states 3 to 6 do not change.
    /// </summary>
    void OnMouseUp(){                           //cuando hago click en el characte
        if(Malo){
        }
        else{
            if(estadof == 2){                   // si estoy caminando respira
                // estadof changes at once, so Update stops resuming the walk and shows the
                // breathing animation on the next frame. The tween keeps moving until
                // paroMobimiento pauses it 1.5 seconds later. If the current leg ends inside that
                // window, the next leg sets estadof back to 2 and the hero walks on.
                estadof = 1;
                Invoke("paroMobimiento",1.5f);
            }
            else if(estadof == 1){              // si estoy respirando camina
                // Walking resumes 1.5 seconds after the click: ContinuoCaminando sets estadof 2
                // and resumes the paused tween.
                Invoke("ContinuoCaminando",1.5f);
            }
        }
    }

    /// <summary>
    /// Restores the state stored in estabaYoHaciendo and shows its animation.
    /// </summary>
    public void continuoEnLoQueEstaba(){       // continuo en lo que estaba haciendo (esto es por si moviste a los personajes hacia abajo, asi sigo haciendo lo que estaba haciendo)
        estadof = estabaYoHaciendo;         // en el caso de que estaba caminando los vuelvo a re animar
        cambioEstadoCharactere();
        // Any restored state other than 2 leaves the tween as it was, paused or running, so a
        // character restored to a fight state stays put.
        if(estadof == 2){                     //por si me saco de pause
             iTween.Resume(gameObject);                  
        }        
    }

     /// <summary>
     /// Sets exactly one of the six Animator bools true for each state. Update calls it on every
     /// unpaused frame, so a state set anywhere shows by the next frame. An estadof outside 1 to 6
     /// leaves the bools as they were.
     /// </summary>
     public void cambioEstadoCharactere(){
        switch(estadof){ //cambios de animaciones
            case 1:
                gameObject.GetComponent<Animator>().SetBool("respira", true);
                gameObject.GetComponent<Animator>().SetBool("camina", false);
                gameObject.GetComponent<Animator>().SetBool("p1", false);                
                gameObject.GetComponent<Animator>().SetBool("p2", false);
                gameObject.GetComponent<Animator>().SetBool("p3", false);
                gameObject.GetComponent<Animator>().SetBool("morite", false);
                break;
            case 2:
                gameObject.GetComponent<Animator>().SetBool("camina", true);
                gameObject.GetComponent<Animator>().SetBool("respira", false);
                gameObject.GetComponent<Animator>().SetBool("p1", false);                
                gameObject.GetComponent<Animator>().SetBool("p2", false);
                gameObject.GetComponent<Animator>().SetBool("p3", false);
                gameObject.GetComponent<Animator>().SetBool("morite", false);
                break;
            case 3:
                // Charactere 12 shows p2 for states 3, 4 and 5 alike. The test does not check
                // Malo.
                if(Charactere==12){ //por que??..no era facil poner p2??
                    gameObject.GetComponent<Animator>().SetBool("respira", false);
                    gameObject.GetComponent<Animator>().SetBool("camina", false);
                    gameObject.GetComponent<Animator>().SetBool("p1", false);                                    
                    gameObject.GetComponent<Animator>().SetBool("p2", true);
                    gameObject.GetComponent<Animator>().SetBool("p3", false);
                    gameObject.GetComponent<Animator>().SetBool("morite", false);
                }
                else{
                    gameObject.GetComponent<Animator>().SetBool("respira", false);
                    gameObject.GetComponent<Animator>().SetBool("camina", false);
                    gameObject.GetComponent<Animator>().SetBool("p1", true);                                    
                    gameObject.GetComponent<Animator>().SetBool("p2", false);
                    gameObject.GetComponent<Animator>().SetBool("p3", false);
                    gameObject.GetComponent<Animator>().SetBool("morite", false);
                }        
                break;
            // State 4 shows p2 for every type. It is also the state murioBueno and murioMalo test
            // for waiting archers.
            case 4:
                gameObject.GetComponent<Animator>().SetBool("respira", false);
                gameObject.GetComponent<Animator>().SetBool("camina", false);
                gameObject.GetComponent<Animator>().SetBool("p1", false);                
                gameObject.GetComponent<Animator>().SetBool("p2", true);
                gameObject.GetComponent<Animator>().SetBool("p3", false);
                gameObject.GetComponent<Animator>().SetBool("morite", false);
                break;
            case 5:
                if(Charactere==12){
                    gameObject.GetComponent<Animator>().SetBool("respira", false);
                    gameObject.GetComponent<Animator>().SetBool("camina", false);
                    gameObject.GetComponent<Animator>().SetBool("p1", false);                                    
                    gameObject.GetComponent<Animator>().SetBool("p2", true);
                    gameObject.GetComponent<Animator>().SetBool("p3", false);
                    gameObject.GetComponent<Animator>().SetBool("morite", false);
                }
                else{
                    gameObject.GetComponent<Animator>().SetBool("respira", false);
                    gameObject.GetComponent<Animator>().SetBool("camina", false);
                    gameObject.GetComponent<Animator>().SetBool("p1", false);                                    
                    gameObject.GetComponent<Animator>().SetBool("p2", false);
                    gameObject.GetComponent<Animator>().SetBool("p3", true);
                    gameObject.GetComponent<Animator>().SetBool("morite", false);
                }  
                break;               
            // muere sets this state. Update keeps calling muere, so the state holds until the
            // object is destroyed.
            case 6:
                gameObject.GetComponent<Animator>().SetBool("respira", false);
                gameObject.GetComponent<Animator>().SetBool("camina", false);
                gameObject.GetComponent<Animator>().SetBool("p1", false);                
                gameObject.GetComponent<Animator>().SetBool("p2", false);
                gameObject.GetComponent<Animator>().SetBool("p3", false);
                gameObject.GetComponent<Animator>().SetBool("morite", true);
                break;
        }
    }

    /// <summary>
    /// One swing, called from Update every 60 counted frames while estaPeleando is true. Each side
    /// of a pair runs its own counter and calls this on its own schedule. If either side is an
    /// archer, each call damages both sides; otherwise each call damages only the caller by the
    /// partner's fuerzaGolpe. A side that reaches zero calls muere, and its survivor is sent
    /// walking.
    /// </summary>
    void ArMoPelea(){            //arco o mordida pelea
        try{
            // Arkero is private, but the partner is the same class, so its flag is readable here.
            if(Arkero || gOColicion.GetComponent<CharacterEstado>().Arkero){  //alguno de los dos es arkero, se pegan los dos
                // Example: this side at 5 and the partner at 40, both with fuerzaGolpe 2. After
                // this line and the next, this side has 3 and the partner 38, so both stay in the
                // fight with new random animations.
                vida = vida - gOColicion.GetComponent<CharacterEstado>().fuerzaGolpe;                
                gOColicion.GetComponent<CharacterEstado>().vida = gOColicion.GetComponent<CharacterEstado>().vida - fuerzaGolpe;
                actualizoBarra();
                gOColicion.GetComponent<CharacterEstado>().actualizoBarra();
                // Own death is handled first. The partner's fight flag is cleared so its Update
                // stops counting swings.
                if(vida <= 0){ 
                    gOColicion.GetComponent<CharacterEstado>().estaPeleando = false;
                    muere();
                    // The partner's paused tween resumes from the middle of the leg it was on when
                    // the fight began.
                    gOColicion.GetComponent<CharacterEstado>().ContinuoCaminando(); //siga caminando 
                }
                else{
                    // Random.Range with int bounds excludes the upper one, so this picks 3, 4 or
                    // 5, one of the fight states.
                    estadof = Random.Range(3,6); // sigo peleando con otra animacion
                    cambioEstadoCharactere();
                 }
                // Tested even when this side has just died. If one swing kills both, both get
                // muere and each is told to walk on, and Update's death test then returns each
                // dead one to state 6.
                if(gOColicion.GetComponent<CharacterEstado>().vida <= 0){
                    estaPeleando = false;
                    // The partner's muere runs now, and it runs again on each of the partner's own
                    // frames until the partner is destroyed.
                    gOColicion.GetComponent<CharacterEstado>().muere();
                    // The survivor resumes its interrupted leg.
                    ContinuoCaminando();
                }
                else if(vida > 0){   // a partner told to walk on above keeps walking
                    gOColicion.GetComponent<CharacterEstado>().estadof = Random.Range(3,6);                
                    gOColicion.GetComponent<CharacterEstado>().cambioEstadoCharactere();
                }        
            }
            else{     //solo me pegan a mi
                // Melee hit on the caller only. The partner takes its damage when its own counter
                // calls this method.
                vida = vida - gOColicion.GetComponent<CharacterEstado>().fuerzaGolpe;                
                actualizoBarra();
                // Here muere runs before the partner is released, the reverse of the archer
                // branch. Both happen within the same call.
                if(vida <= 0){
                    muere();
                    gOColicion.GetComponent<CharacterEstado>().estaPeleando = false;
                    gOColicion.GetComponent<CharacterEstado>().ContinuoCaminando();
                }
                else{
                    // Only the caller gets a new random fight state; the partner changes its own
                    // on its own calls.
                    estadof = Random.Range(3,6);
                    cambioEstadoCharactere();
                 }
            }
        }
        catch{
            // Reached when any access above throws, for example when the partner reference is null
            // or its object has already been destroyed. This side then stops fighting and resumes
            // walking.
            ContinuoCaminando();        // ya no hay a quien pegarle sigue caminando
        }
    }

    /// <summary>
    /// Starts a fight when a hero and a monster overlap. Both objects receive the event. Whichever
    /// handler runs first links the two, marks both as fighting in state 3 and pauses both tweens,
    /// so the second handler sees estaPeleando set and does nothing. A character already in a fight
    /// is passed over, so a third one keeps walking past a pair.
    /// </summary>
    void OnTriggerEnter2D (Collider2D colision){ // estoy caminando y me choco con alguien o alguien se chofo conmigo evento
        try{
            if(Malo){ //si soy malo
                // The tag test comes first and short-circuits, so GetComponent is reached only for
                // objects of the other side. If such an object has no CharacterEstado, the access
                // throws and the catch discards the event.
                if(colision.gameObject.tag == "Buenos" && !colision.gameObject.GetComponent<CharacterEstado>().estaPeleando && !estaPeleando){ //busco a un buenos que no este peleando y hago que pelee
                    // Both references are set before the flags, so ArMoPelea on either side finds
                    // its partner.
                    gOColicion = colision.gameObject;
                    colision.gameObject.GetComponent<CharacterEstado>().gOColicion = gameObject;
                    estaPeleando = true;
                    colision.gameObject.GetComponent<CharacterEstado>().estaPeleando = true;
                    // State 3 is set on both before paroMobimiento, which reads estadof to choose
                    // the animation.
                    estadof = 3;
                    colision.gameObject.GetComponent<CharacterEstado>().estadof = 3;
                    // Pausing keeps each tween mid-leg, so ContinuoCaminando later continues
                    // toward the same waypoint.
                    gOColicion.GetComponent<CharacterEstado>().paroMobimiento(); //me aseguro que no camine mas y siga peleando
                    paroMobimiento();
                }
            }
            else{   //si soy bueno y toco a un malo que no este peleando 
                // Hero side: the same pairing with objects tagged Enemigo.
                if(colision.gameObject.tag == "Enemigo" && !colision.gameObject.GetComponent<CharacterEstado>().estaPeleando && !estaPeleando){
                    gOColicion = colision.gameObject;
                    colision.gameObject.GetComponent<CharacterEstado>().gOColicion = gameObject;
                    estaPeleando = true;
                    colision.gameObject.GetComponent<CharacterEstado>().estaPeleando = true;
                    estadof = 3;
                    colision.gameObject.GetComponent<CharacterEstado>().estadof = 3;
                    gOColicion.GetComponent<CharacterEstado>().paroMobimiento(); //me aseguor que no camina mas y siga peleando
                    paroMobimiento();
                }
            }
        }
        catch{}
     }

      /// <summary>
      /// Public entry that switches a character to ranged mode. It marks it an archer, sets the
      /// given state, pauses its tween and clears the fight flag. With estaPeleando false, Update
      /// counts no swings until a new pairing sets it. A character left in state 4 waits until a
      /// death on the other side sends it walking again.
      /// </summary>
      public void envioFlecha(int num){
        Arkero = true; //soy uno que no peleo soy parco siempre arko
        estadof = num;
        // Pausing keeps the current leg, so ContinuoCaminando can continue it later.
        iTween.Pause(gameObject);
        estaPeleando = false;
    }

    /// <summary>
    /// Pauses the tween, keeping its progress, and shows the animation of the current estadof.
    /// Callers set estadof before calling.
    /// </summary>
    public void paroMobimiento(){ //momento de pelea entonces me paro
        iTween.Pause(gameObject);
        cambioEstadoCharactere(); //cambio la animacion
    }

     /// <summary>
     /// Any exception from the bar, such as an unset barra, is ignored, so a swing goes on without
     /// the bar.
     /// </summary>
     public void actualizoBarra(){ // envio la vida actual que tengo a la clase que me muestra las barras
        try{
            barra.actualizoVida(vida);
        }catch{}
    }

    /// <summary>
    /// Calls main.main.randomSonidoPegaFlecha for every type; it switches on nothing.
    /// </summary>
    public void pegaFlechaso(){         //sonido de plaf entra la flecha
        main.main.randomSonidoPegaFlecha();
    }

    /// <summary>
    /// Chooses the sound by Charactere alone, without checking Malo, so a hero and a monster with
    /// the same number make the same call. Numbers with no case stay silent.
    /// </summary>
    public void sonidoFlechaso(){       //sonido pam va la flecha
        try{
            switch(Charactere){
                case 2: main.main.randomSonidoArkero(); break;
                case 3: main.main.magoMalo(); break;
                case 4: main.main.magoVioleta();break;
                case 5: main.main.magoRed(); break;
                case 6: main.main.randomSonidoArkero(); break;
                case 9: main.main.randomSonidoArkero(); break;
                case 10: main.main.magoGreen(); break;
                case 11: main.main.magoVoltron(); break;
                // Numbers 20 to 26 also have cases here. ContinuoCaminando handles 20 to 25
                // separately.
                case 20: main.main.randomSonidoArkero(); break;
                case 21: main.main.randomSonidoArkero(); break;
                case 22: main.main.magoRed(); break;
                case 23: main.main.magoVioleta(); break;
                case 24: main.main.magoGreen(); break;
                case 25: main.main.magoVoltron(); break;
                case 26: main.main.randomSonidoArkero(); break;
            }
        }
        catch{}
    }

      /// <summary>
      /// Used by Update's first swing check. Types 1, 3, 7, 8 and 9 call randomSonidoEspadaso, and
      /// every other type stays silent.
      /// </summary>
      void sonidoPelea(){        //sonido de pobrecito estoy peleando con una espada
        try{
            switch(Charactere){
                case 1: main.main.randomSonidoEspadaso(); break;
                case 3: main.main.randomSonidoEspadaso(); break;
                case 7: main.main.randomSonidoEspadaso(); break;
                case 8: main.main.randomSonidoEspadaso(); break;
                case 9: main.main.randomSonidoEspadaso(); break;
            }
        }catch{}
    }

     /// <summary>
     /// Used by Update's second swing check. Type 3 is kept silent by a case of its own, and types
     /// with no case, such as 5 and 6, are silent too.
     /// </summary>
     void sonidoPeleaMalo(){   //mismo que arriba pero en malo
        try{
            switch(Charactere){
                case 1: main.main.randomSonidoEspadaso();break;
                case 2: main.main.golpeMalo2(); break;
                case 3: break;
                case 4: main.main.golpeMalo2(); break;
                case 7: main.main.randomSonidoEspadaso(); break;
                case 8: main.main.randomSonidoEspadaso(); break;
                case 9: main.main.randomSonidoEspadaso(); break;
            }
        }
        catch{}
    }
 
    void Descuento(){
    }

    /// <summary>
    /// Random.Range(0,10) with ints gives 0 to 9. Two of those ten values spawn main.mensaje here,
    /// so about one call in five shows it.
    /// </summary>
    public void muestroMensajeGolpe(){ //cuando me pegan o me matan o cualquier cosa hago un coso con un numerito que me decia cuanto me descontaron para verlo en el campo
        int azar = Random.Range(0,10);
        if(azar == 0 || azar == 5){
            Instantiate(main.mensaje,transform.position,Quaternion.identity);
        }
    }

    /// <summary>
    /// Sends the character walking again after a fight, a click or an archer's wait. For most types
    /// it sets estadof 2, resumes the paused tween and clears estaPeleando. Types 20 to 25 go to
    /// state 1 instead and their tween is not resumed. Update calls this on every frame in state 2,
    /// so for those types estadof leaves 2 on the first Update.
    /// </summary>
    public void ContinuoCaminando(){
     switch(Charactere){
        case 20:
             estaPeleando = false;
             estadof = 1;       
        break;
        case 21:
             estaPeleando = false;
             estadof = 1;       
        break;
        case 22:
             estaPeleando = false;
             estadof = 1;       
        break;
        case 23:
             estaPeleando = false;
             estadof = 1;       
        break;
        case 24:
             estaPeleando = false;
             estadof = 1;       
        break;
        case 25:
             estaPeleando = false;
             estadof = 1;       
        break;
        // Clearing estaPeleando here lets OnTriggerEnter2D pair this character again.
        default:
             estadof = 2;
             iTween.Resume(gameObject);
             estaPeleando = false;
        break;
    }
    }

    /// <summary>
    /// Spawns the blood prefab on every call.
    /// </summary>
    public void muestroSangre(){    //me dan y salta sangre mala
        Instantiate(sangre, gameObject.transform.position, Quaternion.identity);
    }

    public void muestroSangreRandom(){  //me dan y salta sangre mala pero con probabilidad
        // Random.Range(1,7) with ints gives 1 to 6. Three of those six values spawn blood, so
        // about half the calls do.
        int random = Random.Range(1,7);
        if(random ==3 || random == 6 || random == 1){
            Instantiate(sangre, gameObject.transform.position, Quaternion.identity);
        }
    }

    /// <summary>
    /// Sets state 6 and the death animation and schedules destruction on every call. Update calls
    /// it each frame while vida is at or below zero, so a new destroy is scheduled every frame; the
    /// earliest, 3 seconds after the first call, removes the object. The effects below depend on
    /// Malo.
    /// </summary>
    public void muere(){  //ME MUERO NO SOY ETERNO
        estadof = 6;
        cambioEstadoCharactere();
        // For these 3 seconds the object stays in the scene showing state 6.
        Invoke("destruir", 3f);
        if(Malo){  
            // logs belongs to each object, so every monster's first death frame calls
            // seteoLogro(13,1), not only the first monster of the match.
            if(logs){
                logs = false;
                main.seteoLogro(13,1);
            }
            // muerteSinSonar also guards the coin payout and the notification, so a monster pays and
            // notifies only once however often muere runs.
            if(muerteSinSonar){   //todos los characters tienen sonido de muerte, suena una sola vez
                muerteSinSonar = false;
                // Types 2 and 4 share a death sound, and types outside 1 to 6 are silent.
                switch(Charactere){
                    case 1: main.main.sonidoMuereMalo1(); break;
                    case 2: main.main.sonidoMuereMalo2(); break;
                    case 3: main.main.sonidoMuereMalo3(); break;
                    case 4: main.main.sonidoMuereMalo2(); break;
                    case 5: main.main.sonidoGrandeMuere(); break;
                    case 6: main.main.sonidoMinotauroMuere(); break;
                }
                // Payout by type, added to main.plataTengo and followed by a refresh: 10, 20, 50,
                // 100, 200 and 100 for types 1 to 6. Other types pay nothing.
                switch(Charactere){       //aqui cuanto te doy cuando te mueres
                    case 1: main.plataTengo = main.plataTengo + 10; main.actualizoDatos(); break;
                    case 2: main.plataTengo = main.plataTengo + 20; main.actualizoDatos(); break;
                    case 3: main.plataTengo = main.plataTengo + 50; main.actualizoDatos(); break;
                    case 4: main.plataTengo = main.plataTengo + 100; main.actualizoDatos(); break;
                    case 5: main.plataTengo = main.plataTengo + 200; main.actualizoDatos(); break;
                    case 6: main.plataTengo = main.plataTengo + 100; main.actualizoDatos(); break;
                }
                // Heroes subscribe to this name in Start, and murioMalo is their method of that
                // name.
                NotificationCenter.DefaultCenter().PostNotification(this, "murioMalo");
            }
        }
        else{
                // Heroes pay no coins and report no achievement. They only play their type's death
                // sound and post their death once.
                if(muerteSinSonar){
                    muerteSinSonar = false;
                    // Each of the twelve hero types calls its own death sound; other numbers are
                    // silent.
                    switch(Charactere){
                        case 1: main.main.sonidoGuerreroMuere(); break;
                        case 2: main.main.sonidoNomoMuere(); break;
                        case 3: main.main.sonidoCuchilleroMuere(); break;
                        case 4: main.main.sonidoMagoVioletaMuere(); break;
                        case 5: main.main.sonidoMagoRedMuere(); break;
                        case 6: main.main.sonidoElfoArkeroMuere(); break;
                        case 7: main.main.sonidoElfoMuere(); break;
                        case 8: main.main.sonidoConanMuere(); break;
                        case 9: main.main.sonidoVikingoMuere(); break;
                        case 10: main.main.sonidoMagoGreenMuere(); break;
                        case 11: main.main.sonidoMagoVoltronMuere(); break;
                        case 12: main.main.sonidoEspartanoMuere(); break;
                    }
                    // Monsters subscribe to this name in Start, and murioBueno is their method of
                    // that name.
                    NotificationCenter.DefaultCenter().PostNotification(this, "murioBueno");
                }
            }
        } 
        
    /// <summary>
    /// Invoked by name from muere, 3 seconds after each call.
    /// </summary>
    void destruir(){
        Destroy(gameObject);
    }
    
    /// <summary>
    /// Runs once per frame, in a fixed order: the death test, then re-applying the walk, then the
    /// pause flag, then the animation and swing counting. The pause test runs after
    /// ContinuoCaminando, so a paused walker is resumed and paused again in the same frame and
    /// stays still.
    /// </summary>
    void Update()
    {
        // Because this runs every frame, muere is entered many times after death. The one-time
        // effects inside it are guarded by the logs and muerteSinSonar flags.
        if(vida <= 0){ //me quedo sin vida para
            // Stops movement on every death frame, in case another call resumed the tween.
            iTween.Pause(gameObject);
            muere();
        }
        else if(estadof == 2){
            // Resumes the tween on every walking frame, so a pause from elsewhere lasts only while
            // estadof is not 2.
            ContinuoCaminando();
        }
        // While paused, neither the animation nor the swing counter is updated.
        if(enPause){                  // estoy en pausa
            iTween.Pause(gameObject);
        }
        else{
            // Rebuilds the Animator bools from estadof on every unpaused frame.
            cambioEstadoCharactere();
            
            if(estaPeleando){              // si es peleando doy o me agreden
                // First swing check: a hero in state 3, a non-archer in state 4, or anyone in
                // state 5. A monster in state 3 and an archer in state 4 count only in the second
                // check.
                if((!Malo && estadof == 3) || (estadof == 4 && !Arkero) || (estadof == 5) ){ // todos peleando y el malo arkeando son todas peleas buenas
                    // At 60 frames per second, 60 counts make one swing a second. The rate follows
                    // the frame rate.
                    conteo ++;
                    if(conteo >= 60){  //me di un zarpazo y sonido de colision de cabezas
                        // The sound comes before the swing, so it plays even when ArMoPelea fails
                        // and sends the character walking.
                        sonidoPelea();
                        conteo = 0;
                        ArMoPelea();
                    }
                }
                // Second swing check: a monster in state 3, or anyone in state 4 or 5. A
                // non-archer in state 4 and anyone in state 5 pass both checks, so conteo rises by
                // two per frame. From zero it reaches 60 here on the 30th frame, and such a fight
                // swings about twice as often for as long as the state holds.
                if((Malo && estadof == 3) || (estadof == 4 || estadof == 5)){ //todos peleando y el bueno arkeando son todas peleas malas
                    conteo ++;
                    if(conteo >=  60){ //me pegaron
                        sonidoPeleaMalo();
                        conteo = 0;                    
                        ArMoPelea();
                    }    
                }
            }
        }   
    }
    
}
