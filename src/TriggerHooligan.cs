/*
 * Shows the hooligan message once per scene load when the player enters while Task is at most 1.
 * It uses its own SimpleMessageHooligan prefab with text UI23.
 */
using UnityEngine;

public class TriggerHooligan : MonoBehaviour
{
    private int State;
    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player" && VariblesGlobal.Task <= 1 && State == 0)
        {

            // State starts at 0 and is set before the message is built, so later entries in this
            // scene are ignored.
            State = 1;
            VariblesGlobal.SimpleMessageText = VariblesGlobalText.UI23;
            VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
            GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessageHooligan")) as GameObject;
            SMessage.name = "SimpleMessageHooligan";
            SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
        }
    }
}
