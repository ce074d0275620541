/*
 * Reports success 6 seconds after Start unless a trigger entry tagged naves comes first, which
 * cancels that timer and reports failure.
 */
using UnityEngine;

public class gohanpoder : MonoBehaviour {

	// Use this for initialization
	void Start () {
        Invoke("tempovitoria", 6);
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<PolygonCollider2D>().tag == "naves")
        {
            CancelInvoke("tempovitoria");
            GameQuizManager.instance.GoFail();
        }
    }

    void tempovitoria()
    {
        GameQuizManager.instance.GoSuccess();
    }

}
