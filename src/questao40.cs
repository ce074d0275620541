/*
 * Survival round: success fires after 5 seconds unless a naves collision first cancels it and
 * fails.
 */
using UnityEngine;

public class questao40 : MonoBehaviour {

	void Start() {
		Invoke ("tempovitoria", 5);
	}

	void OnTriggerEnter2D(Collider2D col) {
		if (col.GetComponent<PolygonCollider2D> ().tag == "naves") {
			CancelInvoke ("tempovitoria");
			GameQuizManager.instance.GoFail ();
		}
	}

	void tempovitoria() {
		GameQuizManager.instance.GoSuccess ();
	}
}
