using UnityEngine;

public class Kriptosuperman : MonoBehaviour {

	static int contagem = 0;

	void Start() {
		Invoke ("tempoderrota", 6);
		Invoke ("morreu", 5.5f);
	}

	/// <summary>
	/// Only the first call schedules success 3 seconds later; failure at 6 seconds is scheduled in
	/// Start regardless.
	/// </summary>
	public void confereOrdem (int ordem) {
		contagem++;
		if (contagem == 1) {
			Invoke ("tempovitoria", 3);
		}
	}


	void tempovitoria () {
		GameQuizManager.instance.GoSuccess ();
	}

	void tempoderrota () {
		GameQuizManager.instance.GoFail ();
	}
}
