/*
 * A home trigger for task 13: the first entry during the task starts the key search and saves.
 * Once the key is found, every player entry shows the ending message.
 */
using UnityEngine;

public class TriggerHome : MonoBehaviour
{
    private int State;
   
    private void OnTriggerEnter(Collider other)
    {
        // With the key found, State is not checked, so the end message repeats on each entry. Any
        // other value, including 1 after the search starts, falls to the else branch.
        if(VariblesGlobal.SearchObject13 == 2)
        {
            if (other.tag == "Player")
            {
                VariblesGlobal.SimpleMessageText = VariblesGlobalText.UI18;
                VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessageEND")) as GameObject;
                SMessage.name = "SimpleMessageEND";
                SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
            }
        }    
        else
        {
            // During task 13, the first entry in a scene starts the key search with SearchObject13
            // set to 1, and progress is saved.
            if (other.tag == "Player" && VariblesGlobal.Task ==13 && State == 0)
            {
                VariblesGlobal.SearchObject13 = 1;
                State = 1;
                VariblesGlobal.SimpleMessageText = VariblesGlobalText.UI17;
                VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
                GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
                SMessage.name = "SimpleMessage";
                SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
                MainMenu.SaveData();
            }
        }


    }
}
