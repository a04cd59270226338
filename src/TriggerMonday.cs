/*
 * The same once-only pattern as the hooligan trigger, but it shows text UI12 in the standard
 * SimpleMessage prefab while Task is at most 1.
 */
using UnityEngine;

public class TriggerMonday : MonoBehaviour
{
    private int State;
  private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player" && State==0 && VariblesGlobal.Task<=1)
        {

            // State resets only when the scene reloads, so each load can show the message once.
            State = 1;
            VariblesGlobal.SimpleMessageText = VariblesGlobalText.UI12;
            VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
            GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
            SMessage.name = "SimpleMessage";
            SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
        }
    }
}
