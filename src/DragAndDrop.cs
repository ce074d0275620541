/*
 * Moves the object to the pointer's world position, 10 units in front of the main camera.
 */
using UnityEngine;

public class DragAndDrop : MonoBehaviour {

	public void OnDrag(){

		gameObject.transform.position = Camera.main.ScreenToWorldPoint (new Vector3 (Input.mousePosition.x, Input.mousePosition.y, 10));
	}


}
