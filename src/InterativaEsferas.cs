using UnityEngine;

public class InterativaEsferas : MonoBehaviour {

    /// <summary>
    /// Reset when the seventh sphere passes, so a second run of this challenge counts afresh.
    /// </summary>
    static int contador = 0;

    public void Contaedeleta()
    {
        contador++;
        Debug.Log(contador);
        gameObject.SetActive(false);


        // Seven hidden spheres pass.
        if (contador == 7)
        {
            contador = 0;
            GameQuizManager.instance.GoSuccess();
        }
    }
}
