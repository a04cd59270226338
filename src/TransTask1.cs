/*
 * Fills the attached UI Text once, when Start runs, with a name and a task title chosen by the
 * global task number. The label is first emptied and is filled only if a counter tied to that task
 * is at least 1. Task numbers map to counters out of order, so each case must be read on its own.
 * Values set later in VariblesGlobal do not update this label.
 */
using UnityEngine;
using UnityEngine.UI;

public class TransTask1 : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       
        
        // Clearing first means any task value outside 1 to 13, or a counter still below 1, leaves
        // the label blank instead of showing stale text.
        gameObject.GetComponent<Text>().text = string.Empty;
        // Each case checks its own counter; for example, task 1 checks SearchObject2 and task 3
        // checks SearchObject1.
        switch (VariblesGlobal.Task)
        {
            case 1:
                // Counters of 0 or below fail the check, so the label stays empty.
                if (VariblesGlobal.SearchObject2 >= 1)
                {
                    // The newline puts the name on the first line and the task title on the
                    // second.
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name1 + "\n" + VariblesGlobalText.Task1title;
                }
                break;
            case 2:
                if (VariblesGlobal.SearchObject3 >= 1)
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name2 + "\n" + VariblesGlobalText.Task2title;
                }
                break;
            case 3:
              if ((VariblesGlobal.SearchObject1 >= 1))
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name3 + "\n" + VariblesGlobalText.Task3title;
                }
              
                break;
            case 4:
                if (VariblesGlobal.SearchObject9 >= 1)
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name4 + "\n" + VariblesGlobalText.Task4title;
                }
                break;
            case 5:
                if (VariblesGlobal.SearchObject8 >= 1)
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name5 + "\n" + VariblesGlobalText.Task5title;
                }
                break;
            case 6:
                if (VariblesGlobal.SearchObject7 >= 1)
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name6 + "\n" + VariblesGlobalText.Task6title;
                }
                break;
            case 7:
                // Task 7 reads SearchObject11, while task 8 below reads SearchObject10.
                if (VariblesGlobal.SearchObject11 >= 1)
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name7 + "\n" + VariblesGlobalText.Task7title;
                }
                break;
            case 8:
                if (VariblesGlobal.SearchObject10 >= 1)
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name8 + "\n" + VariblesGlobalText.Task8title;
                }
                break;
            case 9:
                if (VariblesGlobal.SearchObject12 >= 1)
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name9 + "\n" + VariblesGlobalText.Task9title;
                }
                break;
            case 10:
                // Tasks 10 to 12 use counters 4 to 6, the ones the first nine tasks skip.
                if (VariblesGlobal.SearchObject4 >= 1)
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name10 + "\n" + VariblesGlobalText.Task10title;
                }
                break;
            case 11:
                if (VariblesGlobal.SearchObject5 >= 1)
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name11 + "\n" + VariblesGlobalText.Task11title;
                }
                break;
            case 12:
                if (VariblesGlobal.SearchObject6 >= 1)
                {
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.Name12 + "\n" + VariblesGlobalText.Task12title;
                }
                break;
            case 13:
                if (VariblesGlobal.SearchObject13 >= 1)
                {
                    // Task 13 shows a single string, with no name line.
                    gameObject.GetComponent<Text>().text = VariblesGlobalText.GameO9;
                }
                break;
        }
    }
}
