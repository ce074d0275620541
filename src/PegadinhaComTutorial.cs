/*
 * Counts wrong answers in a static counter. The first three report failure, while the fourth shows
 * the tutorial instead and clears the count.
 */
using UnityEngine;

public class PegadinhaComTutorial : MonoBehaviour {

    public GameObject tutorial;
    static int contadorDeErros;

    public void GoFaileTutorial()
    {
        contadorDeErros++;

        if (contadorDeErros < 4)
        {
            GameQuizManager.instance.GoFail();
        }
        else if (contadorDeErros == 4)
        {
            mostraTutorial(tutorial);
        }
    }

    void mostraTutorial(GameObject tutor)
    {
        contadorDeErros = 0;

        tutor.SetActive(true);
    }
}
