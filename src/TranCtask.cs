/*
 * Fills a Text once at start with the objective line for the current VariblesGlobal.Task. For
 * tasks 2 to 13 it first shows the ask text of the previous task number, then switches to the
 * current task's text if that task's SearchObject counter is at least 1. Task 1 instead shows UI10
 * as a prefix followed by either UI13 or Task1. The text is not updated later, so progress made
 * after the scene starts does not show here.
 */
using UnityEngine;
using UnityEngine.UI;


public class TranCtask : MonoBehaviour
{

	// Use this for initialization
	void Start ()
	{
		// The text stays empty for any Task value outside 1 to 13.
		GetComponent<Text> ().text = string.Empty;
		switch (VariblesGlobal.Task) {
		case 1:
				// Task 1 is the only case that tests for 0 rather than for at least 1.
				if (VariblesGlobal.SearchObject2 == 0) {
						GetComponent<Text> ().text = VariblesGlobalText.UI10 + ": " + VariblesGlobalText.UI13;
				} else {
						GetComponent<Text> ().text = VariblesGlobalText.UI10 + ": " + VariblesGlobalText.Task1;
				}
				break;
		case 2:
				GetComponent<Text> ().text = VariblesGlobalText.Task1ask;
				// SearchObject numbers do not follow task numbers: task 2 checks SearchObject3,
				// while task 3 checks SearchObject1.
				if (VariblesGlobal.SearchObject3 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task2;
				break;
		case 3:
				GetComponent<Text> ().text = VariblesGlobalText.Task2ask;
				if (VariblesGlobal.SearchObject1 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task3;
				break;
		case 4:
				GetComponent<Text> ().text = VariblesGlobalText.Task3ask;
				if (VariblesGlobal.SearchObject9 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task4;
				break;
		case 5:
				GetComponent<Text> ().text = VariblesGlobalText.Task4ask;
				if (VariblesGlobal.SearchObject8 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task5;
				break;
		case 6:
				GetComponent<Text> ().text = VariblesGlobalText.Task5ask;
				if (VariblesGlobal.SearchObject7 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task6;
				break;
		case 7:
				GetComponent<Text> ().text = VariblesGlobalText.Task6ask;
				if (VariblesGlobal.SearchObject11 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task7;
				break;
		case 8:
				GetComponent<Text> ().text = VariblesGlobalText.Task7ask;
				if (VariblesGlobal.SearchObject10 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task8;
				break;
		case 9:
				GetComponent<Text> ().text = VariblesGlobalText.Task8ask;
				// Task9 sets SearchObject12 to 1 when its task message opens, so task 9 then reads
				// Task9 here.
				if (VariblesGlobal.SearchObject12 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task9;
				break;
		case 10:
				GetComponent<Text> ().text = VariblesGlobalText.Task9ask;
				if (VariblesGlobal.SearchObject4 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task10;
				break;
		case 11:
				GetComponent<Text> ().text = VariblesGlobalText.Task10ask;
				if (VariblesGlobal.SearchObject5 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task11;
				break;
		case 12:
				GetComponent<Text> ().text = VariblesGlobalText.Task11ask;
				if (VariblesGlobal.SearchObject6 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.Task12;
				break;
		case 13:
				GetComponent<Text> ().text = VariblesGlobalText.Task12ask;
				// Task 13 ends with UI17 rather than a Task13 text.
				if (VariblesGlobal.SearchObject13 >= 1)
						GetComponent<Text> ().text = VariblesGlobalText.UI17;
				break;

		}
		
	}
	
        }
