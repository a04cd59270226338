/*
 * Handles task 6 of the chain, with the same shape as the other task scripts but keyed to
 * SearchObject7. Each frame the label eases round to line up with the player-to-label direction.
 * Within 4 units while the counter is 6, a first visit with the flag at 0 sets it to 1, shows the
 * task text and saves. Whenever the flag reads 2, it shows the closing text and moves the counter
 * to 7.
 */
using UnityEngine;

public class Task6 : MonoBehaviour
{
    private GameObject Player;
    private int State = 0;

    void Start()
    {
        // Looked up once by name and reused every frame, since Find walks the scene.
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
            if (VariblesGlobal.Task == 6)
            {
                GetComponent<TextMesh>().text = VariblesGlobalText.Task6title;

                if (State == 0)
                {
                    if (VariblesGlobal.SearchObject7 == 0)
                    {
                        State = 1;
                        VariblesGlobal.SearchObject7 = 1;

                        VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task6;
                        VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                        GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                        SMessage.name = "SimpleMessage";
                        // Passing false keeps the prefab's own local position, rotation and scale
                        // under the Canvas instead of preserving its world placement.
                        SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
                        MainMenu.SaveData();
                    }
                }

                if (VariblesGlobal.SearchObject7 == 2)
                {
                    VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task6ask;
                    VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                    GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                    SMessage.name = "SimpleMessage";
                    SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);

                    // The counter becomes 7 before saving, so the saved data already holds the
                    // next task and 12 more coins.
                    VariblesGlobal.Task = 7;
                    VariblesGlobal.Coins += 12;
                    IntCoins.ChangeCoins();
                    MainMenu.SaveData();
                    Destroy(GameObject.Find("ObjectTask6"));
                    Destroy(GameObject.Find("mTeacher6"));
                }


            }
        }
    }


}
