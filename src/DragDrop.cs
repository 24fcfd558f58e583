/*
 * Lets the player drag an object with the mouse when muevo is set, keeping the grab offset from
 * the cursor. On release the object returns to where the press began if it touched a ZonabestidoM1
 * collider during the drag. When muevo is off, it always returns on release.
 */
using UnityEngine;

public class DragDrop : MonoBehaviour {
	Vector3 screenPoint;
	Vector3 offset;
	Vector3 posOriginal;
	public bool muevo;
	bool toco;
	bool toco2;
	int munieca;
	public bool noMouseUp;
	Vector3 cordenadasParticulas;
	void Awake () {
	}
	void OnMouseDown()
	{
		posOriginal = gameObject.transform.position;
		if(muevo){
			// Keeping the offset holds the grabbed point under the cursor instead of snapping the
			// object's origin to it.
			offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector2(Input.mousePosition.x,Input.mousePosition.y));
		}
	}
	void segunPosicionSeteokineti()
	{

		if(gameObject.transform.position.x > 0){
			gameObject.GetComponent<Rigidbody2D>().isKinematic = false;
		} else
		{
			gameObject.GetComponent<Rigidbody2D>().isKinematic = true;
		}
	}
	void OnMouseDrag()
	{
		if(muevo){
			transform.position = Camera.main.ScreenToWorldPoint(new Vector2(Input.mousePosition.x,Input.mousePosition.y)) + offset;
		}
	}
	void OnCollisionEnter2D (Collision2D col)
	{
		if(col.gameObject.tag == "ZonabestidoM1"){
			toco = true;
			Debug.Log("toco ");
		} 
	}
	void seteoAccesorio(int pIndex,bool pValor)
	{

	}
	void OnMouseUp()
	{
		if(muevo){
			if(toco)
			{
				gameObject.transform.position = posOriginal;
				toco = false;
			} 
		} else 
		{
			gameObject.transform.position = posOriginal;
			toco = false;
		}
	}
	void Start () {
	}
	void Update () {
	}
}
