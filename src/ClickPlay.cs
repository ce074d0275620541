/*
 * Hides the button when pressed and shows it again tempoParaVoltarBt seconds later through Invoke.
 */
using UnityEngine;

public class ClickPlay : MonoBehaviour {

    public float tempoParaVoltarBt;
    public GameObject meuBotao;

    public void Press()
    {
        meuBotao.SetActive(false);

        //faz o botao voltar
        Invoke("habilitaBotao", tempoParaVoltarBt);
    }

    void habilitaBotao()
    {
        meuBotao.SetActive(true);
    }
}
