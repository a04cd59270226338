/*
 * Handles task 7 of the chain, tracked through SearchObject11. Every frame the label eases toward
 * the direction running from the player to it. When the player is within 4 units and the counter
 * equals 7, the title appears; a first visit with the flag at 0 moves it to 1 and opens the task
 * message. Whenever the flag reads 2, the script awards 12 coins, sets the counter to 8 and saves.
 */
using UnityEngine;

public class Task7 : MonoBehaviour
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
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(dir), 0.6f);
        float distance = Vector3.Distance(Player.transform.position, transform.position);
        if (distance <= 4)
        {
            // The title is shown only while this task is current; after the counter moves past 7
            // the label keeps its last text but nothing else runs.
            if (VariblesGlobal.Task == 7)
            {
                GetComponent<TextMesh>().text = VariblesGlobalText.Task7title;

                if (State == 0)
                {
                    if (VariblesGlobal.SearchObject11 == 0)
                    {
                        State = 1;
                        VariblesGlobal.SearchObject11 = 1;

                        // The message globals are filled before the prefab is created, and both
                        // popup blocks use that order.
                        VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task7;
                        VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                        GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                        SMessage.name = "SimpleMessage";
                        SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
                        MainMenu.SaveData();
                    }
                }

                if (VariblesGlobal.SearchObject11 == 2)
                {
                    VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task7ask;
                    VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                    GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                    SMessage.name = "SimpleMessage";
                    SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);

                    // Changing the counter here ends this script's work, because the task check
                    // above is false from the next frame on.
                    VariblesGlobal.Task = 8;
                    VariblesGlobal.Coins += 12;
                    IntCoins.ChangeCoins();
                    MainMenu.SaveData();
                    Destroy(GameObject.Find("ObjectTask7"));
                    Destroy(GameObject.Find("mTeacher7"));
                }


            }
        }
    }


}
