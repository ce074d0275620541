/*
 * Reaching energia within 11.5 seconds wins; the timer fails only when that collision never set
 * passou.
 */
using UnityEngine;

public class matagregori : MonoBehaviour {

	bool passou;

	void Start() {
		Invoke ("tempoderrota", 11.5f);
	}

	void OnTriggerEnter2D(Collider2D col) {
		if (col.GetComponent<PolygonCollider2D> ().name == "energia") {
			passou = true;
			GameQuizManager.instance.GoSuccess ();
		}
	}

	void tempoderrota() {
		if (passou == false) {
			GameQuizManager.instance.GoFail ();
		}
	}
}
