/*
 * Forwards GoFail and GoSuccess to the shared GameQuizManager instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class basebehaviour : MonoBehaviour {

    public void GoFail()
    {
        GameQuizManager.instance.GoFail();
    }

    public void GoSuccess()
    {
        GameQuizManager.instance.GoSuccess();
    }

}
