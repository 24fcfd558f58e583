/*
 * Moves the camera along x in steps of 0.25 world units. Start applies one step right, so a camera
 * at x = 0 begins at 0.25.
 */
using UnityEngine;

public class MoverNivel : MonoBehaviour {
	public Transform referenciaDondeEstaCamara;
	public Camera cam;

	// Use this for initialization
	void Start () {
		muevoMas();
	}
	public void muevoMas()
	{
		float num = cam.transform.position.x + 0.25f;
		cam.transform.position = new Vector3(num,cam.transform.position.y,cam.transform.position.z);
	}
	public void muevoMenos()
	{
		float num = cam.transform.position.x - 0.25f;
		cam.transform.position = new Vector3(num,cam.transform.position.y,cam.transform.position.z);
	}
	// Update is called once per frame
	void Update () {
	}
}
