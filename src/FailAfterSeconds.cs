/*
 * Sets the restart button's active state to escondeOuMostra 0.1 seconds after Start, through
 * Invoke.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FailAfterSeconds : MonoBehaviour {

	public GameObject recomecarButton;
	public bool escondeOuMostra;

	void Start()
	{
		Invoke ("coloca" , 0.1f);

	}

	void coloca()
	{
		recomecarButton.SetActive (escondeOuMostra);
	}

}
