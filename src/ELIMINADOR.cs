/*
 * Destroys objects in its trigger whose Projectil has baja set; all other objects are ignored.
 */
using UnityEngine;

public class ELIMINADOR : MonoBehaviour {

	void OnTriggerStay2D (Collider2D colision) {
		try {     
			if (colision.gameObject.GetComponent<Projectil>().baja)
			{
				Destroy(colision.gameObject);
			} 
		}
		catch
		{
			
		}
	}
}
