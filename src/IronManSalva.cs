/*
 * Collision round with a 24-second deadline: touching energia wins and sets ganhou, touching naves
 * fails, and the timer fails only if nothing won.
 */
using UnityEngine;

public class IronManSalva : MonoBehaviour {

	bool ganhou;

	void Start() {
		Invoke ("tempoderrota", 24);
	}

	void OnTriggerEnter2D(Collider2D col) {
		if (col.GetComponent<PolygonCollider2D> ().tag == "naves") {
			GameQuizManager.instance.GoFail ();
		} else if (col.GetComponent<PolygonCollider2D> ().name == "energia") {
			ganhou = true;
			GameQuizManager.instance.GoSuccess ();
		}
	}

	void tempoderrota() {
		if (ganhou == false) {
			GameQuizManager.instance.GoFail ();
		}
	}
}
