/*
 * Clicking a blade destroys it and adds to a static counter that starts at 1, so the sixth click
 * reaches 7 and reports success. Each blade also queues a failure after tempoParaFail seconds,
 * which fires only if it was never clicked.
 */
using UnityEngine;

public class InterativaLaminas : MonoBehaviour {

	static int contador = 1;
    public float tempoParaFail;
    bool killOrDont = true;

    void Start()
    {
     
            Invoke("waitToDie", tempoParaFail);
        
    }


    void waitToDie()
    {
        if (killOrDont)
        {
            contador = 1;
            GameQuizManager.instance.GoFail();
        }   
    }

    void OnMouseDown()
    {
        contador++;
        Debug.Log(contador);
        killOrDont = false;
        Destroy(gameObject);

        if (contador == 7)
        {
            contador = 1;
            GameQuizManager.instance.GoSuccess();
        }
    }

}
