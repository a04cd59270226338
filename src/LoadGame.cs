/*
 * Bootstraps a scene: it loads saved data, creates the Canvas and the player at the marker named
 * "SpawnPoint" plus SpawnNumber, and removes the markers. Then it shows first-visit guidance
 * chosen by LevelName and Task. The order matters: data must load before SpawnNumber is read, and
 * the Canvas must exist before the Etag1 message is parented to it.
 */
using UnityEngine;

public class LoadGame : MonoBehaviour
{
    // Start is called before the first frame update

    GameObject mSS;
    public string LevelName;

    void Start()
    {

        MainMenu.LoadData();
        mSS = Instantiate(Resources.Load("Canvas")) as GameObject;
        mSS.name = "Canvas";
        // Example: a SpawnNumber of "1" spawns the player at SpawnPoint1.
        mSS = Instantiate(Resources.Load("FPSController"), GameObject.Find("SpawnPoint" + VariblesGlobal.SpawnNumber).transform.position, transform.rotation) as GameObject;
        Destroy(GameObject.Find("SpawnPoint"));
        Destroy(GameObject.Find("SpawnPoint1"));
        mSS.name = "FPSController";
        // Clearing SpawnNumber means a later load uses the marker named just SpawnPoint, unless a
        // trigger such as LoadWin sets it first.
        VariblesGlobal.SpawnNumber = string.Empty;

        switch (LevelName)
        {
            case "PreSchool":
                // In PreSchool, a Task of 1 or less counts as a first visit, and the hand tutorial
                // is parented under TouchField.
                if (VariblesGlobal.Task <= 1)
                {

                    VariblesGlobal.SimpleMessageText = VariblesGlobalText.UI12;
                    VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                    GameObject SMessage2 = Instantiate(Resources.Load("UI/LearnHand")) as GameObject;
                    SMessage2.name = "LearnHand";
                    SMessage2.transform.SetParent(GameObject.Find("TouchField").transform, false);
                }



                break;

            case "Etag1":
                if (VariblesGlobal.Task == 1)
                {

                    VariblesGlobal.SimpleMessageText = VariblesGlobalText.UI13;
                    VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                    GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                    SMessage.name = "SimpleMessage";
                    SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);


                }


                break;
        }




    }
}
