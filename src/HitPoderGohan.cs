/*
 * A trigger entry whose PolygonCollider2D is tagged poder reports failure.
 */
using UnityEngine;

public class HitPoderGohan : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "poder")
        {
            GameQuizManager.instance.GoFail();
        }
    }
}
