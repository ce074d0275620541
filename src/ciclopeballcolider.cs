/*
 * A trigger entry whose PolygonCollider2D is named house reports failure.
 */
using UnityEngine;

public class ciclopeballcolider : MonoBehaviour {
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().name == "house")
        {
            GameQuizManager.instance.GoFail();

        }
    }
}
