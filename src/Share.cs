/*
 * Captures the full screen into an RGB24 texture one second after OnClick, then destroys the
 * texture.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public class Share : MonoBehaviour
{
	public void OnClick()
	{
		StartCoroutine(PreScreenshot());
	}

	IEnumerator PreScreenshot()
	{
		yield return new WaitForSeconds(1f);
		StartCoroutine(PostScreenshot());
	}

	IEnumerator PostScreenshot()
	{
		// Waits until rendering of the frame has finished so ReadPixels copies the completed
		// image.
		yield return new WaitForEndOfFrame();
		int width = Screen.width;
		int height = Screen.height;
		Texture2D tex = new Texture2D(width, height, TextureFormat.RGB24, false);
		tex.ReadPixels(new Rect(0, 0, width, height), 0, 0);
		tex.Apply();
      
		// Destroy Texture
		Destroy(tex);
	}

}
