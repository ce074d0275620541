/*
 * Drags the player while the left mouse button is held. On press it records the pointer's world
 * position and the player's position. Each held frame places the player at its start plus the
 * pointer's movement, which keeps the grab offset.
 */
using UnityEngine;

public class LookAtClickPoint2d : MonoBehaviour {

	public GameObject player;

	private bool dragging = false;

	private Vector3 mouseStartPos;
	private Vector3 playerStartPos;

	void Update(){
		if (Input.GetMouseButtonDown(0)){
			dragging = true;
			mouseStartPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0.0f));
			playerStartPos = player.transform.position;
		}else if (Input.GetMouseButtonUp(0)){
			dragging = false;
		}

		if (dragging){
			Vector3 mouseEndPos = Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0.0f));
			Vector3 mouseDelta = mouseEndPos - mouseStartPos;

			player.transform.position = playerStartPos + mouseDelta;
		}

	}

}
