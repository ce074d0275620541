using UnityEngine;

public class Kriptosuperman : MonoBehaviour {

	static int contagem = 0;

	void Start() {
		contagem = 0;
		Invoke ("tempoderrota", 6);
		Invoke ("morreu", 5.5f);
	}

	/// <summary>
	/// Only the first call schedules success 3 seconds later; failure at 6 seconds is scheduled in
	/// Start. Whichever comes first cancels the other.
	/// </summary>
	public void confereOrdem (int ordem) {
		contagem++;
		if (contagem == 1) {
			Invoke ("tempovitoria", 3);
		}
	}


	void tempovitoria () {
		CancelInvoke ("tempoderrota");
		GameQuizManager.instance.GoSuccess ();
	}

	void tempoderrota () {
		CancelInvoke ("tempovitoria");
		GameQuizManager.instance.GoFail ();
	}
}
