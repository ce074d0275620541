/*
 * Runs a timed counting challenge. Each confereOrdem call adds one to a static counter. The 25th
 * call fires the goFlash trigger and reports success 8 seconds later. A 7 second timer queued at
 * Start reports failure if the count is still below 25 when it fires.
 */
using UnityEngine;

public class Arqueiro : MonoBehaviour {
    public GameObject animacao;
    Animator meuAnimator;
    /// <summary>
    /// Static, so each run resets it at Start.
    /// </summary>
    static int contador = 0;
    bool ganhou;

    // Use this for initialization
    void Start () {

        contador = 0;
        meuAnimator = animacao.GetComponent<Animator>();
        if (!ganhou)
        {
            Invoke("perdeufeio", 7f);
        }

    }
	
	public void confereOrdem(int vai)
    {
        contador++;
        Debug.Log(contador);
        Debug.Log(ganhou);

        if (contador == 25)
        {
            meuAnimator.SetTrigger("goFlash");
            Invoke("vitoria", 8f);
            ganhou = true;
            Debug.Log(ganhou);
        }
	
	}

    void vitoria()
    {
        GameQuizManager.instance.GoSuccess();

    }
    void perdeufeio()
    {
        if (contador < 25)
        {
            GameQuizManager.instance.GoFail();
        }
      
    }

   
}
