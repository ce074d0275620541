/*
 * Hides the configured image, shows the chosen one, and reports success two seconds later; each
 * call starts its own coroutine.
 */
using UnityEngine;
using System.Collections;

public class questaotipo4 : MonoBehaviour {
	public GameObject imagemEsconder;

	public void mostraProxima (GameObject imagemMostra) {
		imagemEsconder.SetActive (false);
		imagemMostra.SetActive (true);
		StartCoroutine (VitoriaAposEspera());
	}

	IEnumerator VitoriaAposEspera() {
		yield return new WaitForSeconds (2);
		GameQuizManager.instance.GoSuccess ();
	}


}
