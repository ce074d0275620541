/*
 * Three seconds after start, hides the image and first text and shows the second text.
 */
using UnityEngine;

public class questao12 : MonoBehaviour {
	public GameObject imagemEsconder;
	public GameObject canvasText1;
	public GameObject canvasText2;

	void Start () {
		Invoke ("DisableText", 3f);
	}

	void DisableText () {
		canvasText1.SetActive (false);
		canvasText2.SetActive (true);
		imagemEsconder.SetActive (false);
	}
}
