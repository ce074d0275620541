using UnityEngine;

public class InterativaEsferas : MonoBehaviour {

    /// <summary>
    /// Never reset, so a second run of this challenge within the same session starts from the old
    /// count.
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
            GameQuizManager.instance.GoSuccess();
        }
    }
}
