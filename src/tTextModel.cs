/*
 * Fills a world-space TextMesh with one of the shared VariblesGlobalText strings, chosen by
 * Number, then keeps it turned toward the player. Start resolves the text once, so changing Number
 * later has no effect. Start also finds the player, which Update relies on. Each frame the object
 * rotates most of the way toward its facing direction.
 */
using UnityEngine;

using UnityEngine.UI;

public class tTextModel: MonoBehaviour
{
	private GameObject Player;
	/// <summary>
	/// Values 1 to 28 are mapped; 0 or any other value leaves the TextMesh text as set in the
	/// scene.
	/// </summary>
	public int Number = 0;
	
	void Start()
	{
		Player = GameObject.Find("FPSController");
		// Odd numbers 1 to 25 give Name1 to Name13 in order. Even numbers 2 to 24 give FindOBJ
		// entries in a fixed, non-sequential order: for example, 2 gives FindOBJ2 and 6 gives
		// FindOBJ1. Numbers 26 to 28 give GameO8, GameO9 and Game10.
		switch(Number)
		{
			case 1:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name1;
				break;
			}
			case 2:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ2;
				break;
			}
			case 3:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name2;
				break;
			}
			case 4:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ3;
				break;
			}
			case 5:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name3;
				break;
			}
			case 6:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ1;
				break;
			}
			case 7:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name4;
				break;
			}
			case 8:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ9;
				break;
			}
			case 9:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name5;
				break;
			}
			case 10:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ8;
				break;
			}
			case 11:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name6;
				break;
			}
			case 12:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ7;
				break;
			}
			case 13:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name7;
				break;
			}
			case 14:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ11;
				break;
			}
			case 15:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name8;
				break;
			}
			case 16:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ10;
				break;
			}
			case 17:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name9;
				break;
			}
			case 18:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ12;
				break;
			}
			case 19:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name10;
				break;
			}
			case 20:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ4;
				break;
			}
			case 21:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name11;
				break;
			}
			case 22:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ5;
				break;
			}
			case 23:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name12;
				break;
			}
			case 24:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.FindOBJ6;
				break;
			}
			case 25:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Name13;
				break;
			}
			case 26:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.GameO8;
				break;
			}
			case 27:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.GameO9;
				break;
			}
			case 28:
			{
				GetComponent<TextMesh>().text = VariblesGlobalText.Game10;
				break;
			}
		}
	}
	//--------------------------------------
	void Update () 
	{
		// The vector runs from a point 0.7 units above the player to the text. This points the
		// text's forward axis away from the viewer, the orientation in which a TextMesh reads
		// correctly.
		var lookPos = transform.position - new Vector3(Player.transform.position.x, Player.transform.position.y + 0.7f, Player.transform.position.z);
		// A Slerp factor of 0.6 closes 60% of the remaining angle each frame.
		transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(lookPos), 60 * 0.01f);
	}
}
