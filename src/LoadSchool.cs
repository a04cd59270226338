using UnityEngine;
using UnityEngine.SceneManagement;

public class LoadSchool : MonoBehaviour
{
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {


            // Shows the loading panel, spawns the player at SpawnPoint1, saves floor 1 and loads
            // Etag1.
            GameObject SMessage = Instantiate(Resources.Load("UI/PanelLoading")) as GameObject;
            SMessage.name = "PanelLoading";
            SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
            VariblesGlobal.SpawnNumber = "1";
            VariblesGlobal.Etag = 1;
            MainMenu.SaveData();
            SceneManager.LoadScene("Etag1");
            
        }

    }



}
