/*
 * Runs an aim-and-throw challenge. Update sweeps x between 0 and 100 at sliderSpeed units per
 * second and shows it on the slider. atirar hits when the value is from 40 to 60 inclusive. Each
 * hit hides the next target in alvo, and the fifth hit reports success. Any miss reports failure
 * at once.
 */
using UnityEngine;
using UnityEngine.UI;
using Lean.Localization;

public class AtirarKunai : MonoBehaviour {

	// Use this for initialization
	void Start () {
        acertou = 0;
    }

    public Slider mira;

    public float sliderSpeed = 120f;
    bool subindo = true;
    public GameObject[] alvo;
    int acertou;
    float x;
    GameObject go;

    // Update is called once per frame
    void Update(){

        if (subindo)
        {
            x = x + Time.deltaTime * sliderSpeed;
            // x can pass 100, or drop below 0, by one frame's step before the direction flips.
            if (x >= 100)
            {
                subindo = false;
            }
        }
        else
        {
            x = x - Time.deltaTime * sliderSpeed;
            if (x <= 0)
            {
                subindo = true;
            }
        }

        mira.value = x;
    }

    public void atirar()
    {
        if (mira.value >= 40 && mira.value <= 60)
        {
            alvo[acertou].SetActive(false);
            acertou++;

            if (acertou == 5)
            {
                GameQuizManager.instance.GoSuccess();
            }
        }
        else
        {
            GameQuizManager.instance.GoFail();
        }
    }
}
