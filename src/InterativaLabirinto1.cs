/*
 * A trigger entry whose BoxCollider2D is tagged Obstaculo reports failure; any other reports
 * success.
 */
using UnityEngine;

public class InterativaLabirinto1 : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.GetComponent<BoxCollider2D>().tag == "Obstaculo")
		{
            GameQuizManager.instance.GoFail();

		}
		else
		{
            GameQuizManager.instance.GoSuccess();
		}
	}

}
