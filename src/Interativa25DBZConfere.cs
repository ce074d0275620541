/*
 * Checks four digit texts against the fixed answer 1, 0, 0, 0 when pressed. A match reports
 * success and anything else reports failure. The Portugues and English branches test the same
 * digits. Under any other current language neither branch runs, so nothing is reported.
 */
using UnityEngine;
using UnityEngine.UI;
using Lean.Localization;

public class Interativa25DBZConfere : MonoBehaviour {


    public Text numero1;
    public Text numero2;
    public Text numero3;
    public Text numero4;
    
    public void conferebt()
    {
        Debug.Log("level 1");

        if (LeanLocalization.CurrentLanguage == "Portugues")
        {
            if (numero1.text == "1" && numero2.text == "0" && numero3.text == "0" && numero4.text == "0")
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
            Debug.Log("level 2 eng");


            if (numero1.text == "1" && numero2.text == "0" && numero3.text == "0" && numero4.text == "0")
            {
                GameQuizManager.instance.GoSuccess();
            }
            else
            {
                GameQuizManager.instance.GoFail();
            }
        }
    }
}
