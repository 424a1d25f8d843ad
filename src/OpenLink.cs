/*
 * Passes the given URL to Application.OpenURL from a public method that can be called from
 * outside.
 */
using UnityEngine;

public class OpenLink : MonoBehaviour
{
    public void OpenLinkURL(string url)
    {
        Application.OpenURL(url);
    }
}
