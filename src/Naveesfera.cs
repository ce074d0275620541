/*
 * A trigger entry tagged naves reports failure, one named esfera reports success, and any other is
 * ignored.
 */
using UnityEngine;

public class Naveesfera : MonoBehaviour {

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "naves")
        {
            GameQuizManager.instance.GoFail();
        }
        else if (col.GetComponent<PolygonCollider2D>().name == "esfera")
        {
            GameQuizManager.instance.GoSuccess();
        }
    }
}
