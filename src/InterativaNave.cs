/*
 * A PolygonCollider2D tagged Obstaculo reports failure and one named Esfera reports success. Any
 * other trigger entry is ignored.
 */
using UnityEngine;

public class InterativaNave : MonoBehaviour
{

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "Obstaculo")
        {
            GameQuizManager.instance.GoFail();
        }
        else if (col.GetComponent<PolygonCollider2D>().name == "Esfera")
        {
            GameQuizManager.instance.GoSuccess();
        }
    }
}
