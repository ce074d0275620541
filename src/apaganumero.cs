/*
 * Each call hides its number and bumps a count shared across instances; the fourth call succeeds,
 * and zeraEvaiFail resets it and fails.
 */
using UnityEngine;

public class apaganumero : MonoBehaviour {

	static int contador;
	public GameObject somenumero;

	public void passaFrame () {
		somenumero.SetActive (false);
		contador++;
		if (contador == 4) {
			contador = 0;
			GameQuizManager.instance.GoSuccess ();
		}
	}
	public void zeraEvaiFail () {
		contador = 0;
		GameQuizManager.instance.GoFail ();
	}


}
