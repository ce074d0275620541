/*
 * A trigger entry tagged arcomiss reports failure, one named certo reports success, and any other
 * is ignored.
 */
using UnityEngine;

public class arcoScript : MonoBehaviour {
	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.GetComponent<BoxCollider2D>().tag == "arcomiss")
		{
            GameQuizManager.instance.GoFail();

		}
		else if (col.GetComponent<BoxCollider2D>().name == "certo")
		{
            GameQuizManager.instance.GoSuccess();
		}
	}
}
