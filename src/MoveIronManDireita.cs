/*
 * Moves Iron Man sideways every frame the pointer is over a button named btright or btleft. Each
 * frame adds velocidade units in the parent's local space, at a fixed y of -55. The x position is
 * static, so both buttons share it, and it resets at Start.
 */
using UnityEngine;

public class MoveIronManDireita : MonoBehaviour {

    public GameObject ironMan;
    public GameObject botao;

    public int velocidade;
    static int novoX = 0;

    // Use this for initialization
    void Start () {
        novoX = 0;
	}
	
	void OnMouseOver () {

        if (botao.name == "btright")
        {
            novoX += velocidade;
            ironMan.transform.position = ironMan.transform.parent.TransformPoint(novoX, -55, 0);
        }
        else if (botao.name == "btleft")
        {
            novoX -= velocidade;        
            ironMan.transform.position = ironMan.transform.parent.TransformPoint(novoX, -55, 0);
        }
    }
}
