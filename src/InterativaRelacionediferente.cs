/*
 * Ordered-tap puzzle: buttons 1 to 4 must be pressed in sequence, and any wrong button fails.
 */
using UnityEngine;

public class InterativaRelacionediferente : MonoBehaviour {

	public GameObject retangulo;
	int contadorDeRelacione = 1;
	int novoY = 73;

	public void ReceiveName(int buttonOrder) {
		if (buttonOrder == contadorDeRelacione && contadorDeRelacione < 4) {
			// Each correct tap lowers the rectangle 81 units; the first moves it from 73 to -8 in
			// its parent's space.
			novoY -= 81;
			contadorDeRelacione++;
			retangulo.transform.position = retangulo.transform.parent.TransformPoint (-81, novoY, 0);
		} else if (buttonOrder == 4 && contadorDeRelacione == 4) {
			GameQuizManager.instance.GoSuccess ();
			novoY = 0;
		} else {
			GameQuizManager.instance.GoFail ();
			novoY = 0;
		}
	}
}
