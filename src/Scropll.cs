/*
 * Scrolls a background by shifting its material's texture offset along x by velocidad each time
 * muevoMas or muevoMenos is called.
 */
using UnityEngine;

public class Scropll : MonoBehaviour {
    public float velocidad;
    public MeshRenderer material;
    public int tipo;
	// Use this for initialization
	void Start () {
        muevoMas();
	}

    public void muevoMas()
    {
        // tipo 1 pins the vertical offset at -0.06 and any other tipo at 0; the y offset is reset
        // on every step rather than accumulated.
        if (tipo == 1)
        {
            material.material.mainTextureOffset = new Vector2(material.material.mainTextureOffset.x + velocidad, -0.06f);
        }
        else
        {
            material.material.mainTextureOffset = new Vector2(material.material.mainTextureOffset.x + velocidad, 0);
        }
    }
    public void muevoMenos()
    {
        if (tipo == 1)
        {
            material.material.mainTextureOffset = new Vector2(material.material.mainTextureOffset.x - velocidad, -0.06f);
        }
        else
        {
            material.material.mainTextureOffset = new Vector2(material.material.mainTextureOffset.x - velocidad, 0);
        }
    }
	

	// Update is called once per frame
	void Update () {
	
	}
}
