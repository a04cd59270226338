/*
 * Sets the current task's hint text once, when the object starts, based on VariblesGlobal.Task.
 * Each task shows a default text and switches to a second text once the SearchObject counter tied
 * to that task is at least 1. The task-to-object order is the same one PanelSearchObj uses for its
 * icon thresholds. The text does not refresh later, so a change to Task or to a counter shows only
 * when the object starts again.
 */
using CI.QuickSave;
using UnityEngine;
using UnityEngine.UI;

public class TransTask2 : MonoBehaviour
{
    void Start()
    {
        // Cleared first so that a Task outside 1 to 13, such as 0, leaves the text empty.
        this.gameObject.GetComponent<Text>().text = string.Empty;

        // Task is the global that MainMenu loads from the save file, so on a fresh start the text
        // reflects saved progress.
        switch (VariblesGlobal.Task)
        {

            // Each case pairs a default with an override: task N shows the ask text numbered N
            // minus 1 (UI13 for task 1), and that is replaced by the TaskN text once the task's
            // object is found.
            case 1:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.UI13;                
                // Any count of 1 or more counts as found; values above 1 give the same text.
                if (VariblesGlobal.SearchObject2 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task1;
                }
                break;
            case 2:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task1ask;                
                if (VariblesGlobal.SearchObject3 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task2;
                }
                break;
            // For example, with Task 3 and SearchObject1 at 0 the text is Task2ask; once
            // SearchObject1 reaches 1 or more, it becomes Task3.
            case 3:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task2ask;                
                // For tasks 1 to 13, the counters checked are SearchObject 2, 3, 1, 9, 8, 7, 11,
                // 10, 12, 4, 5, 6 and 13, not the task number.
                if (VariblesGlobal.SearchObject1 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task3;
                }
                break;
            case 4:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task3ask;                
                if (VariblesGlobal.SearchObject9 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task4;
                }
                break;
            case 5:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task4ask;                
                if (VariblesGlobal.SearchObject8 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task5;
                }
                break;
            case 6:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task5ask;                
                if (VariblesGlobal.SearchObject7 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task6;
                }
                break;
            case 7:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task6ask;                
                if (VariblesGlobal.SearchObject11 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task7;
                }
                break;
            case 8:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task7ask;                
                if (VariblesGlobal.SearchObject10 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task8;
                }
                break;
            case 9:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task8ask;                
                if (VariblesGlobal.SearchObject12 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task9;
                }
                break;
            case 10:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task9ask;                
                if (VariblesGlobal.SearchObject4 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task10;
                }
                break;
            case 11:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task10ask;                
                if (VariblesGlobal.SearchObject5 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task11;
                }
                break;
            case 12:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task11ask;                
                if (VariblesGlobal.SearchObject6 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task12;
                }
                break;
            // The last task ends on UI17 instead of a numbered task text.
            case 13:
                this.gameObject.GetComponent<Text>().text = VariblesGlobalText.Task12ask;                
                if (VariblesGlobal.SearchObject13 >= 1)
                {
                    this.gameObject.GetComponent<Text>().text = VariblesGlobalText.UI17;
                }
                break;


        }
    }
}
