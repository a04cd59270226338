/*
 * Fills a popup's title and text from globals set by whoever creates it. Its buttons close popups
 * by object name or return to the Main scene behind a loading overlay.
 */
using CI.QuickSave;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class SimpleMessage : MonoBehaviour
{
    void Start()
    {
        GameObject.Find("SimpleMessageText").GetComponent<Text>().text = VariblesGlobal.SimpleMessageText;
        GameObject.Find("SimpleMessageTitle").GetComponent<Text>().text = VariblesGlobal.SimpleMessageTitle;
    }

    public void Close()
    {
        Destroy(GameObject.Find("SimpleMessage"));
    }

    public void WinGame()
    {
        GameObject theMessage = (GameObject)Instantiate(Resources.Load("UI/PanelLoading2"));
        theMessage.name = "PanelLoading2";
        theMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
        SceneManager.LoadScene("Main");

    }

    public void CloseHooligan()
    {
        // Targets a differently named popup, SimpleMessageHooligan, not the one Close removes.
        Destroy(GameObject.Find("SimpleMessageHooligan"));
    }
}
