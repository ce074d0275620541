using UnityEngine;

public class TimeEvent : MonoBehaviour {

	// Use this for initialization
	void Start () {

        // Surviving 10 seconds passes.
        Invoke("tempovitoria", 10);

	}

    void tempovitoria()
    {
        GameQuizManager.instance.GoSuccess();
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
