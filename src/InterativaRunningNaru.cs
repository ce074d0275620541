/*
 * Hitting an obstacle reports failure. Reaching the object named Saske reports success while the
 * shield is active and failure otherwise.
 */
using UnityEngine;

public class InterativaRunningNaru : MonoBehaviour {

    public GameObject shield;

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.GetComponent<PolygonCollider2D>().tag == "Obstaculo")
		{
            GameQuizManager.instance.GoFail();

        }
		else if (col.GetComponent<PolygonCollider2D>().name == "Saske")
		{
            if (shield.activeSelf)
            {
                GameQuizManager.instance.GoSuccess();
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
		}
	}
}
