using UnityEngine;

/// <summary>
/// Clickable zone: tipo 1 opens the lane setup menu for its camino, tipo 2 opens the tower menu at
/// this spot, tipo 3 closes the tower menu.
/// </summary>
public class ZonaActivaA1 : MonoBehaviour {
    public InterfaceGame main;
    public int camino;
    public int tipo=1;
    bool dale;
	// Use this for initialization
	void Start () {
	
	}
	void Awake()
    {
        // Awake overrides any inspector-assigned main with the InterfaceGame on the "MainCamera"
        // object.
        main = GameObject.FindGameObjectWithTag("MainCamera").GetComponent<InterfaceGame>();
    }
	
    void OnMouseDown()
    {
        switch (tipo)
        {
            case 1:
                switch (camino)
                {
                    case 1:
                        {

                            main.MuestroBotoneraASeteoCamino1();
                            break;
                        }

                    case 2:
                        {

                            main.MuestroBotoneraASeteoCamino2();
                            break;
                        }
                    case 3:
                        {

                            main.MuestroBotoneraASeteoCamino3();
                            break;
                        }
                }
                break;
            case 2:
                // Passes this zone's position plus the zone object itself so the menu
                // knows where to place the tower and which slot it uses.
                main.muestroBotoneraTorre(gameObject.transform.position, camino, gameObject);
                break;
            case 3:
                main.ocultoBotoneraTorres();

                break;
        }

    }

	
}
