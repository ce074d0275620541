/*
 * Tracks a matching sequence by moving a rectangle down 60 units per step. Orders 1 to 3 pass in
 * any order for the first three steps. Orders 4 and 5 pass only at their own step, and 6 at step 6
 * reports success. Anything else fails.
 */
using UnityEngine;

public class InterativaRelacione : MonoBehaviour {

    public GameObject retangulo;
    int contadorDeRelacione = 1;
    int novoY = 102;

    public void ReceiveName(int order)
    {
        Debug.Log(contadorDeRelacione);

        if ((order == 1 || order == 2 || order == 3) && contadorDeRelacione < 4)
        {
            desceRetangulo();
        }
        else if ((order == 4 || order == 5) && contadorDeRelacione == order)
        {
            desceRetangulo();
        }
        else if (order == 6 && contadorDeRelacione == order)
        {
            GameQuizManager.instance.GoSuccess();
        }
        else
        {
            GameQuizManager.instance.GoFail();
        }
    }

    void desceRetangulo()
    {
        contadorDeRelacione++;
        // Starting from 102, the first step puts the rectangle at y 42 and the second at -18, in
        // the parent's local space.
        novoY -= 60;
        retangulo.transform.position = retangulo.transform.parent.TransformPoint(-81, novoY, 0);
    }
}
