/*
 * Toggles an accordion panel and a logo between two animated states: each call to
 * abroCierroAcordeon plays the open or close clip on both, then flips estadoAcordeon.
 */
using UnityEngine;

public class Acordeon : MonoBehaviour
{
    public GameObject acordeon;
    public bool estadoAcordeon = true;
    public Animator logo;

	void Start ()
    {
	    
	}

    public void abroCierroAcordeon()
    {
        if (estadoAcordeon)
        {
            acordeon.GetComponent<Animator> ().Play ("2_Openacordion");
			logo.GetComponent<Animator> ().Play ("logo_irse");
			estadoAcordeon = false;
        }
        else {
			acordeon.GetComponent<Animator> ().Play ("3_Closeacordion");
			logo.GetComponent<Animator> ().Play ("logo_volver");
			estadoAcordeon = true;
        }
    }
}
