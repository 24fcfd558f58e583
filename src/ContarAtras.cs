using UnityEngine;

/// <summary>
/// Counts cuantoContar down by one each second after darle, then restores the starting value.
/// </summary>
public class ContarAtras : MonoBehaviour {

	public int cuantoContar;

	int reset;

	// Use this for initialization
	void Start () {
		// The starting value is kept here so it can be restored once the count reaches zero.
		reset = cuantoContar;
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void darle()
	{

		// Calling this again while a count is running restarts its wait, so only one chain counts.
		CancelInvoke ("empezarAcontar");
		Invoke ("empezarAcontar", 1f);
	
	}


	void  empezarAcontar()
	{
		if (cuantoContar > 0) {
		
			cuantoContar--;
		
			Invoke ("empezarAcontar", 1f);
			
			}
		else 
		{
			
			cuantoContar = reset;
			
			}

	}



}
