/*
 * Two buttons on an information panel. Each opens another panel from Resources under the Canvas
 * and names it so that panel's close button can find it, then destroys this panel.
 */
using CI.QuickSave;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PanelInformation : MonoBehaviour
{
    public void StartObject()
    {

        GameObject theMessage = (GameObject)Instantiate(Resources.Load("UI/PanelSearchObj"));
        theMessage.name = "PanelSearchObj";
        theMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
        Destroy(this.gameObject);
    }

    public void StartTask()
    {

        GameObject theMessage = (GameObject)Instantiate(Resources.Load("UI/PanelTasks"));
        theMessage.name = "PanelTasks";
        theMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
        Destroy(this.gameObject);
    }
}
