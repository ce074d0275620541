/*
 * A trigger entry whose PolygonCollider2D is tagged Obstaculo or named Animacao reports failure;
 * any other reports success.
 */
using UnityEngine;

public class InterativaLabirintoComAnimacao : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.GetComponent<PolygonCollider2D>().tag == "Obstaculo" || col.GetComponent<PolygonCollider2D>().name == "Animacao")
		{
            GameQuizManager.instance.GoFail();

		}
		else
		{
            GameQuizManager.instance.GoSuccess();
		}
	}
}
