using UnityEngine;

public class gokucell : MonoBehaviour {
    public GameObject animacao;
    Animator meuAnimator;
    /// <summary>
    /// Static, so each run resets it at Start; a loss clears it too.
    /// </summary>
    static int contador = 0;
    bool ganhou;

    // Use this for initialization
    void Start () {

        contador = 0;
        meuAnimator = animacao.GetComponent<Animator>();
        // ganhou is always false at Start, so the 7 second timeout is always queued.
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

        // Exactly the 25th tap wins. Later taps go past 25 and never trigger again.
        if (contador == 25)
        {
            meuAnimator.SetTrigger("ganhou");
            Invoke("vitoria", 1.5f);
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
        // Fewer than 25 taps by the timeout plays "perdeu" and fails after 1.5 seconds.
        if (contador < 25)
        {
            meuAnimator.SetTrigger("perdeu");
            Invoke("cell", 1.5f);
            contador = 0;
        }
      
    }

    void cell()
    {
        
            GameQuizManager.instance.GoFail();
        
    }
}
