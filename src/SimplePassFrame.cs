/*
 * Swaps frames by hiding the configured previous frame and showing the given one.
 */
using UnityEngine;

public class SimplePassFrame : MonoBehaviour {
	public GameObject frameAnterior;

	public void passaFrame (GameObject proximoFrame) {
		frameAnterior.SetActive (false);
		proximoFrame.SetActive (true);

	}	
}
