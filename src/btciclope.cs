/*
 * shoot reads the target's ciclopscript. When isright is set, the dispara trigger plays and
 * success is reported one second later. Otherwise failure is reported at once.
 */
using UnityEngine;

public class btciclope : MonoBehaviour {
	public GameObject animacao;
	Animator meuAnimator;

	// Use this for initialization
	void Start () {
		meuAnimator = animacao.GetComponent<Animator>();

	}
	public void shoot(GameObject mira){
	      ciclopscript miraScript = mira.GetComponent<ciclopscript> ();
		if (miraScript.isright)
		{
			
			meuAnimator.SetTrigger("dispara");
          
            Invoke("gosuccess", 1f);

        }
		else{
            GameQuizManager.instance.GoFail();

		}

	}
     void gosuccess ()
        {
        GameQuizManager.instance.GoSuccess();
    }
}
