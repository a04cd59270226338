/*
 * Opens two fixed social network pages, an Instagram profile and a Facebook group, through
 * Application.OpenURL.
 */
using CI.QuickSave;
using UnityEngine;

public class SocialScript : MonoBehaviour
{
    public void Instagramm()
    {
        Application.OpenURL("https://www.instagram.com/examplestudio/");
    }

    public void FaceBook()
    {
        Application.OpenURL("https://www.facebook.com/groups/000000000000000/");
    }

}
