/*
 * Checks that items are clicked in order through a static counter reset at Start. A click whose
 * ordem equals the new count, below numItens, removes that item. With numItens 4, the fourth click
 * reports success whatever its ordem, and any other mismatch reports failure.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class InterativaCliqueEmOrdem : MonoBehaviour {

    static int contagem=0;
    public int numItens = 4;

	// Use this for initialization
	void Start () {
        contagem = 0;
    }

    public void confereOrdem(int ordem)
    {
        contagem++;

        if (contagem == ordem && contagem < numItens)
        {
            Destroy(gameObject);
        }
        else if (contagem == numItens)
        {
            contagem = 0;
            GameQuizManager.instance.GoSuccess();
        }
        else
        {
            contagem = 0;
            GameQuizManager.instance.GoFail();
        }
    }

}
