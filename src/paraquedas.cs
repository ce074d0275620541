using UnityEngine;

public class paraquedas : MonoBehaviour {
	public GameObject animacao;
	public GameObject animacao1;
	Animator meuAnimator;
	Animator meuAnimator1;
	// Use this for initialization
	void Start () {
		meuAnimator1 = animacao1.GetComponent<Animator>();
		meuAnimator = animacao.GetComponent<Animator>();
        // Fails after 8 seconds unless a click comes first.
        Invoke("gofail", 8f);
	}

	public void OnMouseDown(){
			Debug.Log("kk");
			meuAnimator.SetTrigger ("salvou");
			meuAnimator1.SetTrigger ("parado");
        // Success follows 2 seconds after the click, which cancels the pending fail.
        CancelInvoke("gofail");
        Invoke("gosuccess", 2f);


	}
     void gosuccess ()
    {
        GameQuizManager.instance.GoSuccess();
        Destroy(gameObject);
    }

    void gofail()
    {
        GameQuizManager.instance.GoFail();
        Destroy(gameObject);
    }
}
