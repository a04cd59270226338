/*
 * Runs one step of a numbered task chain. Each frame the label turns to line up with the direction
 * from the player. Within 4 units, while the global task counter is 5, it shows the title; the
 * first visit opens the task through SearchObject8, and a value of 2 in that flag completes the
 * task.
 */
using UnityEngine;

public class Task5 : MonoBehaviour
{
    private GameObject Player;
    private int State = 0;

    void Start()
    {
        Player = GameObject.Find("FPSController");
        GetComponent<TextMesh>().text = string.Empty;
    }

    void Update()
    {
        Vector3 dir = transform.position - Player.transform.position;
        // A Slerp factor of 0.6 covers 60 percent of the remaining angle per frame, so a 90 degree
        // gap becomes 36, then 14.4 degrees.
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(dir), 0.6f);
        float distance = Vector3.Distance(Player.transform.position, transform.position);
        if (distance <= 4)
        {
            if (VariblesGlobal.Task == 5)
            {
                GetComponent<TextMesh>().text = VariblesGlobalText.Task5title;

                // State blocks a repeat from this instance, and the flag check skips the popup
                // whenever SearchObject8 is already past 0.
                if (State == 0)
                {
                    if (VariblesGlobal.SearchObject8 == 0)
                    {
                        State = 1;
                        VariblesGlobal.SearchObject8 = 1;

                        VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task5;
                        VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                        GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                        SMessage.name = "SimpleMessage";
                        SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
                        MainMenu.SaveData();
                    }
                }

                if (VariblesGlobal.SearchObject8 == 2)
                {
                    VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task5ask;
                    VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                    GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                    SMessage.name = "SimpleMessage";
                    SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);

                    // Moving the counter off 5 makes the outer check fail on the next frame, so
                    // this block runs once; coins go from, say, 30 to 42.
                    VariblesGlobal.Task = 6;
                    VariblesGlobal.Coins += 12;
                    IntCoins.ChangeCoins();
                    MainMenu.SaveData();
                    Destroy(GameObject.Find("ObjectTask5"));
                    Destroy(GameObject.Find("mTeacher5"));
                }

                
            }
        }
    }


}
