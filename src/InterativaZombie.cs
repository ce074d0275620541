/*
 * Each zombie click destroys that zombie and bumps a count shared by all zombies; the fifth click
 * wins, while any zombie touching a car fails.
 */
using UnityEngine;

public class InterativaZombie : MonoBehaviour {

	static int contador = 0;

	void OnMouseDown() {
		contador++;
		Debug.Log (contador);
		Destroy (gameObject);
		if (contador == 5) {
			GameQuizManager.instance.GoSuccess ();
			contador = 0;
		}
	}

	void OnTriggerEnter2D(Collider2D col) {
		if (col.GetComponent<PolygonCollider2D> ().tag == "car") {
			GameQuizManager.instance.GoFail ();
			contador = 0;
		}
	}
}
