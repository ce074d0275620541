/*
 * Builds an answer from on-screen key presses: each key is appended to the text, and apaga removes
 * the last character, doing nothing on empty text. confere compares the whole text with
 * palavraChave under Portugues or palavraChaveEnglish under English. An exact match reports
 * success, any other text reports failure, and other languages report nothing.
 */
using UnityEngine;
using UnityEngine.UI;
using Lean.Localization;
public class InterativaTeclado : MonoBehaviour
{

    public Text meuTexto;
    public string palavraChave;
    public string palavraChaveEnglish;

    public void insereTecla(string tecla)
    {
        meuTexto.text += tecla;
    }

    public void confere()
    {
        if (LeanLocalization.CurrentLanguage == "Portugues")
        {
            if (meuTexto.text == palavraChave)
            {
                GameQuizManager.instance.GoSuccess();
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
        else if (LeanLocalization.CurrentLanguage == "English")
        {
            if (meuTexto.text == palavraChaveEnglish)
            {
                GameQuizManager.instance.GoSuccess();
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
    }

    public void apaga()
    {
        if (meuTexto.text.Length > 0)
        {
            meuTexto.text = meuTexto.text.Substring(0, meuTexto.text.Length - 1);
        }
    }


}
