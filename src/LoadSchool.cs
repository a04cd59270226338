using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadSchool : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {


            // Shows the loading panel, spawns the player at SpawnPoint1 and loads Etag1. Nothing
            // is saved here.
            GameObject SMessage = Instantiate(Resources.Load("UI/PanelLoading")) as GameObject;
            SMessage.name = "PanelLoading";
            SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
            VariblesGlobal.SpawnNumber = "1";
            SceneManager.LoadScene("Etag1");
            
        }

    }



}
