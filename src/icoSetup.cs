/*
 * Opens the settings panel from Resources under the Canvas and names it PanelSetup so
 * PanelSetup.RetunB can find it.
 */
using CI.QuickSave;
using UnityEngine;

public class icoSetup : MonoBehaviour
{
    public void StartSetup(){

        GameObject theMessage = (GameObject)Instantiate(Resources.Load("PanelSetup"));
        theMessage.name = "PanelSetup";
        theMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
    }
}
