/*
 * Touching a box collider named parede destroys this object and fails; one named venceu plays
 * goThor, then two seconds later reports success and destroys this object.
 */
using UnityEngine;

public class thor : MonoBehaviour {

	private Animator meuAnimator;
	public GameObject animacao;

	// Use this for initialization
	void Start () {
		meuAnimator = animacao.GetComponent<Animator> ();
	}

	void OnTriggerEnter2D (Collider2D col) {
		if (col.GetComponent<BoxCollider2D> ().name == "parede") {
			Destroy (gameObject);
			GameQuizManager.instance.GoFail ();
		} else if (col.GetComponent<BoxCollider2D> ().name == "venceu") {
			Invoke ("vaithor", 2);
			meuAnimator.SetTrigger ("goThor");
		}
	}

	void vaithor () {
		GameQuizManager.instance.GoSuccess ();
		Destroy (gameObject);
	}
}
