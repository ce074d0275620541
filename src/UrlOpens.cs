/*
 * Passes the given link straight to Application.OpenURL.
 */
using UnityEngine;

public class UrlOpens : MonoBehaviour {

    

    public void abrirURL(string urlLink)
    {

        Application.OpenURL(urlLink);

    }
	
}
