/*
 * Sets a TextMesh once at Start to one of GameO1 to GameO7, chosen by Number 1 to 7. Any other
 * Number leaves the scene text as it is, and nothing changes the text afterwards.
 */
using UnityEngine;

using UnityEngine.UI;

public class tTextModel2: MonoBehaviour
{
	public int Number = 0;
	
	void Start()
	{
		switch(Number)
		{
			case 1:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.GameO1;
				break;
			}
			case 2:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.GameO2;
				break;
			}
			case 3:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.GameO3;
				break;
			}
			case 4:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.GameO4;
				break;
			}
			case 5:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.GameO5;
				break;
			}
			case 6:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.GameO6;
				break;
			}
			case 7:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.GameO7;
				break;
			}
		}
	}
}
