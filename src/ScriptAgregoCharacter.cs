/*
 * Buys a tower of the type set in tipo when this object is clicked, charging plataTengo on
 * InterfaceGame. Prices are 190 for types 1 and 4, 240 for 3 and 5, 260 for 2, 350 for 6 and 400
 * for 7. A purchase plays the button sound, places the tower, deducts the price, refreshes the
 * displayed data and closes the tower menu; a shortfall only closes the menu.
 */
using UnityEngine;

public class ScriptAgregoCharacter : MonoBehaviour {
    public InterfaceGame main;
    public int tipo = 1;

	void OnMouseDown()
    {
        // A tipo outside 1 to 7 matches no case, so nothing happens and the tower menu stays open.
        switch (tipo)
        {
            case 1:
                // The >= test lets an exact balance buy the tower and leave 0; e.g. 250 can buy
                // type 3 for 240, leaving 10, but not type 2 for 260.
                if (main.plataTengo >= 190)
                {
                    main.main.sonidoBtn2();
                    // The tower is added before the money is taken, and actualizoDatos runs after
                    // the deduction so the display shows the new balance.
                    main.agregoTorre(tipo);
                    main.plataTengo -= 190;
                    main.actualizoDatos();
                    main.ocultoBotoneraTorres();
                }
                else
                {
                    // Without enough money no tower is placed and nothing is charged; the menu
                    // still closes.
                    main.ocultoBotoneraTorres();
                }
                break;
            case 2:
                if (main.plataTengo >= 260)
                {
                    main.main.sonidoBtn2();
                    main.agregoTorre(tipo);
                    main.plataTengo -= 260;
                    main.actualizoDatos();
                    main.ocultoBotoneraTorres();
                }
                else
                {
                    main.ocultoBotoneraTorres();
                }
                break;
            case 3:
                if (main.plataTengo >= 240)
                {
                    main.main.sonidoBtn2();
                    main.agregoTorre(tipo);
                    main.plataTengo -= 240;
                    main.actualizoDatos();
                    main.ocultoBotoneraTorres();
                }
                else
                {
                    main.ocultoBotoneraTorres();
                }
                break;
            case 4:
                if (main.plataTengo >= 190)
                {
                    main.main.sonidoBtn2();
                    main.agregoTorre(tipo);
                    main.plataTengo -= 190;
                    main.actualizoDatos();
                    main.ocultoBotoneraTorres();
                }
                else
                {
                    main.ocultoBotoneraTorres();
                }
                break;
            case 5:
                if (main.plataTengo >= 240)
                {
                    main.main.sonidoBtn2();
                    main.agregoTorre(tipo);
                    main.plataTengo -= 240;
                    main.actualizoDatos();
                    main.ocultoBotoneraTorres();
                }
                else
                {
                    main.ocultoBotoneraTorres();
                }
                break;
            case 6:
                if (main.plataTengo >= 350)
                {
                    main.main.sonidoBtn2();
                    main.agregoTorre(tipo);
                    main.plataTengo -= 350;
                    main.actualizoDatos();
                    main.ocultoBotoneraTorres();
                }
                else
                {
                    main.ocultoBotoneraTorres();
                }
                break;
            case 7:
                if (main.plataTengo >= 400)
                {
                    main.main.sonidoBtn2();
                    main.agregoTorre(tipo);
                    main.plataTengo -= 400;
                    main.actualizoDatos();
                    main.ocultoBotoneraTorres();
                }
                else
                {
                    main.ocultoBotoneraTorres();
                }
                break;

        }
    }
	
	

}
