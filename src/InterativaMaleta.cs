/*
 * Checks a four-part code entered one slot at a time. A static counter from 0 to 3 decides which
 * insereTecla method is accepted next, and calls for any other slot are ignored. Each accepted
 * call writes its key into its own text and compares it with its own keyword. A mismatch at any
 * step reports failure and resets the counter to 0. A match moves to the next slot, and the fourth
 * match reports success and also resets the counter.
 */
using UnityEngine;
using UnityEngine.UI;

public class InterativaMaleta : MonoBehaviour
{

    static int contador = 0;
    public Text meuTexto;
    public Text meuTexto1;
    public Text meuTexto2;
    public Text meuTexto3;

    public string palavraChave;
    public string palavraChave1;
    public string palavraChave2;
    public string palavraChave3;

    public void insereTecla(string tecla)
    {


        if (contador == 0)
        {
            contador = 1;
            meuTexto.text = tecla;

            if (meuTexto.text != palavraChave)
            {
                GameQuizManager.instance.GoFail();
                contador = 0;
            }
        }
    }

    public void insereTecla1(string tecla1)
    {
        if (contador == 1)
        {
            contador = 2;
            meuTexto1.text = tecla1;

            if (meuTexto1.text != palavraChave1)
            {
                GameQuizManager.instance.GoFail();
                contador = 0;
            }
        }
    }

    public void insereTecla2(string tecla2)
    {
        if (contador == 2)
        {
            contador = 3;
            meuTexto2.text = tecla2;

            if (meuTexto2.text != palavraChave2)
            {
                GameQuizManager.instance.GoFail();
                contador = 0;
            }
        }
    }

    public void insereTecla3(string tecla3)
    {
        if (contador == 3)
        {
            meuTexto3.text = tecla3;

            if (meuTexto3.text != palavraChave3)
            {
                GameQuizManager.instance.GoFail();
                contador = 0;
            }
            else if (meuTexto3.text == palavraChave3)
            {
                GameQuizManager.instance.GoSuccess();
                contador = 0;
            }
        }
    }

}
