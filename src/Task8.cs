/*
 * Handles task 8, the last step shown in the chain, using SearchObject10 as its progress flag. The
 * label turns each frame to line up with the player-to-label direction. In range while the counter
 * is 8, it first opens the task by moving the flag from 0 to 1 with a popup and a save. Whenever
 * the flag reads 2, it closes the task, adds 12 coins, sets the counter to 9 and removes two named
 * scene objects.
 */
using UnityEngine;

public class Task8 : MonoBehaviour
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
        // The distance is measured in world units between the two pivots, so a player exactly 4
        // units away still counts as in range.
        if (distance <= 4)
        {
            if (VariblesGlobal.Task == 8)
            {
                GetComponent<TextMesh>().text = VariblesGlobalText.Task8title;

                if (State == 0)
                {
                    if (VariblesGlobal.SearchObject10 == 0)
                    {
                        // Setting State before the popup keeps later frames from spawning a second
                        // message while the player stays in range.
                        State = 1;
                        VariblesGlobal.SearchObject10 = 1;

                        VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task8;
                        VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                        GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                        SMessage.name = "SimpleMessage";
                        SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
                        MainMenu.SaveData();
                    }
                }

                if (VariblesGlobal.SearchObject10 == 2)
                {
                    VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task8ask;
                    VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                    GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                    SMessage.name = "SimpleMessage";
                    SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);

                    VariblesGlobal.Task = 9;
                    VariblesGlobal.Coins += 12;
                    // The coin display is refreshed right after the total rises by 12, and the
                    // save follows, so both reflect the new total.
                    IntCoins.ChangeCoins();
                    MainMenu.SaveData();
                    Destroy(GameObject.Find("ObjectTask8"));
                    Destroy(GameObject.Find("mTeacher8"));
                }


            }
        }
    }


}
