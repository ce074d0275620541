/*
 * Caches the Animation component of the assigned object when this object wakes, after logging a
 * line.
 */
using UnityEngine;

public class AnimationScript : MonoBehaviour
{

    Animation yourAnimation;

    public GameObject yourGameObject;

    void Awake()
    {
        Debug.Log("trying");
        yourAnimation = yourGameObject.GetComponent<Animation>();
    }

}
