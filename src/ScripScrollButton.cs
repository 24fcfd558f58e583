/*
 * Scrolls the level view while this button is held, moving a MoverNivel target and three Scropll
 * backgrounds together by one step per frame. tipo 1 moves forward while the camera's x is below
 * 17, and tipo 2 moves back while it is above 0. Pressing also hides the character, tower and
 * power menus.
 */
using UnityEngine;

public class ScripScrollButton : MonoBehaviour {
    public MoverNivel objetoMover;
    public int tipo;
    public Scropll bg1;
    public Scropll bg2;
    public Scropll bg3;
    bool dale;
    public InterfaceGame main;
	// Use this for initialization
	void Start () {
        // Applies one forward step to all four at start so they begin in step.
        objetoMover.muevoMas();
        bg1.muevoMas();
        bg2.muevoMas();
        bg3.muevoMas();
    }
	
    void OnMouseDown()
    {
        dale = true;
        main.ocultoCharacteres();
        main.ocultoBotoneraTorres();
        main.ocultoPoderes();
        

    }

    void OnMouseUp()
    {
        dale = false;
    }

	// Update is called once per frame
	void Update () {
        if (dale)
        {
            switch (tipo)
            {

                case 1:
                    {
                        // The bound is checked before stepping, so a camera at 16.9 still moves
                        // and can end past 17.
                        if (objetoMover.cam.transform.position.x < 17)
                        {
                           objetoMover.muevoMas();
                            bg1.muevoMas();
                            bg2.muevoMas();
                            bg3.muevoMas();
                        }
                        break;
                    }
                case 2:
                    {
                        if (objetoMover.cam.transform.position.x > 0)
                        {
                            objetoMover.muevoMenos();
                            bg1.muevoMenos();
                            bg2.muevoMenos();
                            bg3.muevoMenos();
                        }
                        break;
                    }
            }
        }
    }
}
