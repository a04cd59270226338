/*
 * Shows the found-object panel. When it starts, each of twelve icons is drawn fully opaque or
 * dimmed depending on how far VariblesGlobal.Task has progressed, and then a SimpleMessage popup
 * is opened on top. The icons are looked up by name in the scene, and their thresholds follow the
 * same order in which TransTask2 checks the SearchObject counters, so an icon lights up once the
 * task that needs its object has been passed. ClosePanel removes the panel using the name
 * PanelInformation gives it.
 */
using CI.QuickSave;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PanelSearchObj : MonoBehaviour
{
    /// <summary>
    /// Reused by every block below as a scratch reference; once Start ends it holds the last icon
    /// processed.
    /// </summary>
    Image image;
    void Start()
    {
        // An icon is opaque when Task exceeds its threshold and at 0.4 alpha otherwise. For Task
        // 4, sObj2, sObj3 and sObj1 (thresholds 1 to 3) are opaque and the other nine stay dimmed.
        if (VariblesGlobal.Task > 1)
        {
            image = GameObject.Find("sObj2").GetComponent<Image>();
            // Color is a struct and image.color returns a copy, so the alpha is changed on a local
            // copy and the whole color is assigned back; the RGB channels are kept.
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj2").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }

        // The threshold order is sObj2, sObj3, sObj1, sObj9, sObj8, sObj7, sObj11, sObj10, sObj12,
        // sObj4, sObj5, sObj6, matching the SearchObject that TransTask2 tests for tasks 1 to 12.
        if (VariblesGlobal.Task > 2)
        {
            image = GameObject.Find("sObj3").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj3").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }

        if (VariblesGlobal.Task > 3)
        {
            image = GameObject.Find("sObj1").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj1").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }

        if (VariblesGlobal.Task > 4)
        {
            image = GameObject.Find("sObj9").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj9").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }


        if (VariblesGlobal.Task > 5)
        {
            image = GameObject.Find("sObj8").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj8").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }


        if (VariblesGlobal.Task > 6)
        {
            image = GameObject.Find("sObj7").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj7").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }

        if (VariblesGlobal.Task > 7)
        {
            image = GameObject.Find("sObj11").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj11").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }

        if (VariblesGlobal.Task > 8)
        {
            image = GameObject.Find("sObj10").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj10").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }

        if (VariblesGlobal.Task > 9)
        {
            image = GameObject.Find("sObj12").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj12").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }

        // With Task at 13 or above, every icon here is opaque; at 1 or below, all twelve are
        // dimmed.
        if (VariblesGlobal.Task > 10)
        {
            image = GameObject.Find("sObj4").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj4").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }

        if (VariblesGlobal.Task > 11)
        {
            image = GameObject.Find("sObj5").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj5").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }

        if (VariblesGlobal.Task > 12)
        {
            image = GameObject.Find("sObj6").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 1.0f;
            image.color = neww;
        }
        else {
            image = GameObject.Find("sObj6").GetComponent<Image>();
            Color neww = image.color;
            neww.a = 0.4f;
            image.color = neww;
        }



        // The popup's text and title are passed through globals that SimpleMessage.Start reads, so
        // they are set before the prefab is created and its Start runs.
        VariblesGlobal.SimpleMessageText = VariblesGlobalText.UI6;
        VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
        GameObject theMessage = (GameObject)Instantiate(Resources.Load("UI/SimpleMessage"));
        theMessage.name = "SimpleMessage";
        // Passing false for worldPositionStays keeps the prefab's own local layout under the
        // Canvas instead of preserving its world position.
        theMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);

    }   

    public void ClosePanel() {
        // Finds the panel by name, so it relies on the panel object having been named
        // PanelSearchObj when it was created.
        Destroy(GameObject.Find("PanelSearchObj"));
    }
}
