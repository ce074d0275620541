/*
 * Tap-count challenge with a 7-second limit: the 25th confereOrdem call fires goFlash, schedules
 * success 4 seconds later and deactivates this object.
 */
using UnityEngine;

public class flash : MonoBehaviour {

	static int contador = 0;
	private Animator meuAnimator;
	public GameObject animacao;
	bool perdeu = true;

	// Use this for initialization
	void Start () {
		meuAnimator = animacao.GetComponent<Animator> ();
		// perdeu starts true, so Start always arms the timeout.
		if (perdeu) {
			Invoke ("perdeufeio", 7);
		}
	}

	public void confereOrdem () {
		contador++;
		Debug.Log (contador);
		Debug.Log (perdeu);
		if (contador == 25) {
			meuAnimator.SetTrigger ("goFlash");
			Invoke ("vitoria", 4);
			perdeu = false;
			Debug.Log (perdeu);
			this.gameObject.SetActive (false);
		}
	}

	void vitoria () {
		CancelInvoke ("perdeufeio");
		GameQuizManager.instance.GoSuccess ();
		contador = 0;
	}

	/// <summary>
	/// Fails only while the shared count is still below 25, then resets it.
	/// </summary>
	void perdeufeio () {
		if (contador < 25) {
			GameQuizManager.instance.GoFail ();
			contador = 0;
		}
	}

}
