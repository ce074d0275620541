/*
 * Counts correct drag matches. A trigger entry whose BoxCollider2D name equals itselfname shows
 * this piece's green check, once per piece, and adds to a static count. The count reaching 5
 * reports success. Any other name reports failure and clears the count.
 */
using UnityEngine;
using UnityEngine.SceneManagement;


public class InterativaDragRelacione : MonoBehaviour {
    public GameObject greencheck;

    static int contadorDeAcertos = 0;
    public string itselfname;
    private bool jausouesse;

    void Start()
    {
        contadorDeAcertos = 0;
    }


    void OnTriggerEnter2D(Collider2D col)
    {
        if (col.GetComponent<BoxCollider2D>().name == itselfname)
        {
            if (!jausouesse)
            {
                contadorDeAcertos++;
                greencheck.SetActive(true);
                jausouesse = true;
            }


            if (contadorDeAcertos == 5)
            {
                GameQuizManager.instance.GoSuccess();
                contadorDeAcertos = 0;
            }
        }
        else
        {
                           
            GameQuizManager.instance.GoFail();
            contadorDeAcertos = 0;

        }
    }
}
