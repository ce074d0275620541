/*
 * Runs a six-step button sequence. contaEconfere accepts only the next expected number, starting
 * from 1, and a wrong number reports failure at once. Button 6 reports success one second later
 * through a coroutine. After each correct press, passaFrame may make one swap: it hides every
 * listed frame and shows the next.
 */
using UnityEngine;
using System.Collections;

public class InterativaJutso : MonoBehaviour {

    bool itsOk;
    public GameObject[] cenasToHide;
    int contadorDeOrdem=1;

    public void contaEconfere(int numeroBotao)
    {

        if (numeroBotao == contadorDeOrdem)
        {
            contadorDeOrdem++;
            itsOk = true;
            Debug.Log("Heureca");

            if (numeroBotao == 6)
            {
                StartCoroutine(VitoriaAposEspera());
            }
        }
        else
        {
            GameQuizManager.instance.GoFail();
        }
    }

    public void passaFrame(GameObject cenaProxima)
    {
        if (itsOk)
        {
            foreach (GameObject cena in cenasToHide)
            {

                cena.SetActive(false);
            }

            cenaProxima.SetActive(true);
            itsOk = false;
        }
    }

    IEnumerator VitoriaAposEspera()
    {
        Debug.Log("Before Waiting 1 seconds");
        yield return new WaitForSeconds(1);
        GameQuizManager.instance.GoSuccess();
        Debug.Log("After Waiting 1 Seconds");
    }
}
