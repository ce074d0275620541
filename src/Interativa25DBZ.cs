/*
 * Steps a number up or down by one on each call and shows it in the text. The number starts at
 * zero and has no bounds.
 */
using UnityEngine;
using UnityEngine.UI;

public class Interativa25DBZ : MonoBehaviour {

    public Text textoParaEditar;
    int numeroAtual;

	public void editaNumber(bool sobe)
    {
        if (sobe)
        {
            numeroAtual++;
        }
        else
        {
            numeroAtual--;
        }
        textoParaEditar.text = numeroAtual.ToString();
    }
}
