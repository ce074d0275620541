/*
 * Collision outcome: a collider tagged naves fails, one tagged energia succeeds, and any other tag
 * does nothing.
 */
using UnityEngine;

public class questao50 : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D col) {
		if (col.GetComponent<PolygonCollider2D> ().tag == "naves") {
			GameQuizManager.instance.GoFail ();
		} else if (col.GetComponent<PolygonCollider2D> ().tag == "energia") {
			GameQuizManager.instance.GoSuccess ();
		}
	}
}
