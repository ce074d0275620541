/*
 * Forwards a scene change to GameQuizManager, which loads the named scene.
 */
using UnityEngine;

public class baseChangeScene : MonoBehaviour {


    public void changeScene(string sceneName)
    {
        GameQuizManager.instance.GoOtherScene(sceneName);
    }

}
