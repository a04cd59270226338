/*
 * Runs the settings panel. It labels its texts at start, mirrors the sensitivity global into a
 * text every frame, and lets buttons step that value in tenths between 0.1 and 1.0. Leaving the
 * panel and going to the main scene both save the globals through MainMenu.SaveData.
 */
using CI.QuickSave;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class PanelSetup : MonoBehaviour
{
    private GameObject intValues;

    void Start()
    {
        intValues = GameObject.Find("ssIntSens");


        GameObject.Find("ssBack").GetComponent<Text>().text = VariblesGlobalText.UI19;
        GameObject.Find("ssMain").GetComponent<Text>().text = VariblesGlobalText.UI20;
        GameObject.Find("ssSetup").GetComponent<Text>().text = VariblesGlobalText.UI21;
        GameObject.Find("ssSentivity").GetComponent<Text>().text = VariblesGlobalText.UI22;
    }

    void Update()
    {
        intValues.GetComponent<Text>().text = string.Empty + VariblesGlobal.Sensitivity;

    }



    public void SensPlus()
    {
        VariblesGlobal.Sensitivity += 0.1f;
        if (VariblesGlobal.Sensitivity > 1.0f)
        {
            VariblesGlobal.Sensitivity = 1.0f;
        }
        // Rounding to one decimal stops repeated 0.1 steps from accumulating float error in the
        // stored and displayed value.
        VariblesGlobal.Sensitivity = (float)Math.Round(VariblesGlobal.Sensitivity, 1);
    }

    public void SensMinus()
    {
        VariblesGlobal.Sensitivity -= 0.1f;
        if (VariblesGlobal.Sensitivity < 0.1f)
        {
            VariblesGlobal.Sensitivity = 0.1f;
        }
        // The lower clamp runs before rounding, so the value never drops below 0.1.
        VariblesGlobal.Sensitivity = (float)Math.Round(VariblesGlobal.Sensitivity, 1);
    }

    public void RetunB()
    {
        Destroy(GameObject.Find("PanelSetup"));
        MainMenu.SaveData();
    }

    public void MainMenuB()
    {
        GameObject theMessage = (GameObject)Instantiate(Resources.Load("UI/PanelLoading2"));
        theMessage.name = "PanelLoading2";
        theMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
        // Saved before LoadScene so the changed sensitivity is on disk when the scene switches.
        MainMenu.SaveData();
        SceneManager.LoadScene("Main");
    }
}
