/*
 * Clicking this object's collider reports a correct answer to GameQuizManager.
 */
using UnityEngine;

public class CuboMove : MonoBehaviour {

	void OnMouseDown(){
        GameQuizManager.instance.GoSuccess();
	}
}
