/*
 * Start resets the shared tap count and arms a 7-second timeout; the 25th confereOrdem call fires
 * the ssj trigger and schedules success 3 seconds later.
 */
using UnityEngine;

public class gokusasj : MonoBehaviour {

	static int contador = 0;
	private Animator meuAnimator;
	public GameObject animacao;
	bool ganhou;

	// Use this for initialization
	void Start () {
		contador = 0;
		meuAnimator = animacao.GetComponent<Animator> ();
		if (!ganhou) {
			Invoke ("perdeufeio", 7);
		}
	}

	public void confereOrdem (int vai) {
		contador++;
		Debug.Log (contador);
		Debug.Log (ganhou);
		if (contador == 25) {
			meuAnimator.SetTrigger ("ssj");
			Invoke ("vitoria", 3);
			ganhou = true;
			Debug.Log (ganhou);
		}
	}

	void vitoria () {
		GameQuizManager.instance.GoSuccess ();
	}



	/// <summary>
	/// With fewer than 25 taps by then, reverts the animation to normal and fails.
	/// </summary>
	void perdeufeio () {
		if (contador < 25) {
			meuAnimator.SetTrigger ("normal");
			GameQuizManager.instance.GoFail ();
		}
	}

}
