/*
 * Handles character choice on the menu. Arrow buttons step VariblesGlobal.PlayerSelect within -2
 * to 2 and refresh a lock icon, and the start button either loads the game scene or shows a locked
 * message. Character 0 can always start; the others can start only when BlockPlayers is 1.
 */
using CI.QuickSave;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SelectPersonaj : MonoBehaviour
{
    private GameObject imgLock;
    void Start(){
        imgLock = GameObject.Find("imgLock");
        // Shown at start for the selection as it stands, which may be a saved locked one.
        UpdateImgLock();
    }

    public void SelectLeft()
    {
        VariblesGlobal.PlayerSelect--;
        if (VariblesGlobal.PlayerSelect <= -2)
        {
            VariblesGlobal.PlayerSelect = -2;
        }
        UpdateImgLock();
    }

    public void SelectRight()
    {
        VariblesGlobal.PlayerSelect++;
        if (VariblesGlobal.PlayerSelect >= 2)
        {
            VariblesGlobal.PlayerSelect = 2;
        }
        UpdateImgLock();
    }

    public void StartGame(){

        // For example, BlockPlayers 0 with selection 1 shows the UI14 message, while selection 0
        // or BlockPlayers 1 goes ahead.
        if (VariblesGlobal.BlockPlayers == 1 || VariblesGlobal.PlayerSelect == 0) {
            GameObject theMessage = (GameObject)Instantiate(Resources.Load("UI/PanelLoading2"));
            theMessage.name = "PanelLoading2";
            theMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
            VariblesGlobal.ShowADinter = true;

            if(VariblesGlobal.Etag != 0){
                // Etag chooses the scene by number, so Etag 3 loads Etag3; an Etag of 0 starts
                // from PreSchool.
                SceneManager.LoadScene("Etag" + VariblesGlobal.Etag);
            } else {
                SceneManager.LoadScene("PreSchool");
            }
        }
        else {
            VariblesGlobal.SimpleMessageText = VariblesGlobalText.UI14;
            VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
            GameObject theMessage = (GameObject)Instantiate(Resources.Load("UI/SimpleMessage"));
            theMessage.name = "SimpleMessage";
            theMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
        }

    }

    private void UpdateImgLock(){

        if (VariblesGlobal.PlayerSelect == 0) {
            imgLock.SetActive(false);
        }
        else {
            if(VariblesGlobal.BlockPlayers == 0){
                imgLock.SetActive(true);
            } else {
                imgLock.SetActive(false);
            }
        }   
    }

    void Update()
    {
        
        // Hides the lock as soon as BlockPlayers becomes 1 while this screen is open, without
        // waiting for a selection change.
        if(VariblesGlobal.BlockPlayers == 1) {
            imgLock.SetActive(false);
        }
    }
}
