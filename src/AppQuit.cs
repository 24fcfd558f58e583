/*
 * Calls Application.Quit when OnClick is invoked, closing the running player.
 */
using UnityEngine;

public class AppQuit : MonoBehaviour {
    public void OnClick()
    {
        Application.Quit();
    }

}
