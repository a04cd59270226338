/*
 * When the player enters, this shows the loading panel, saves and loads PreSchool, leaving Etag
 * unchanged.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadWin : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {


            GameObject SMessage = Instantiate(Resources.Load("UI/PanelLoading")) as GameObject;
            SMessage.name = "PanelLoading";
            SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
            // Set before the load so that LoadGame in PreSchool places the player at SpawnPoint1.
            VariblesGlobal.SpawnNumber = "1";
            MainMenu.SaveData();
            SceneManager.LoadScene("PreSchool");

        }

    }
}
