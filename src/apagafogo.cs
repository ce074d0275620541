/*
 * A click fires the apaga trigger. When a BoxCollider2D named itselfname enters, success is
 * reported and this object is destroyed. Failure is reported 15 seconds after Start unless the
 * object was destroyed first.
 */
using UnityEngine;

public class apagafogo : MonoBehaviour {
public GameObject animacao;
Animator meuAnimator;
    public string itselfname;
    // Use this for initialization
    void Start () {
        meuAnimator = animacao.GetComponent<Animator>();
        Invoke("gofail", 15f);
      
    }
	
	public void OnMouseDown()
    {
        meuAnimator.SetTrigger("apaga");
    }
    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<BoxCollider2D>().name == itselfname)
        {
            GameQuizManager.instance.GoSuccess();
            Destroy(gameObject);
        }

    }

    void gofail()
    {
        GameQuizManager.instance.GoFail();
    }
}
