/*
 * Runs the task 9 marker: a TextMesh keeps turning toward the player and shows the task title
 * while the player is within 4 units during task 9. On the first approach with SearchObject12 at
 * 0, it sets SearchObject12 to 1, opens the task message and saves. Once SearchObject12 reads 2,
 * it opens the closing message, sets Task to 10, adds and shows 12 coins, saves and destroys the
 * task objects.
 */
using UnityEngine;
using JsonFx.Json;

public class Task9 : MonoBehaviour
{

	GameObject Player;
	int State = 0;
	
	// Use this for initialization
	void Start ()
	{
	Player = GameObject.Find ("FPSController");//Refers to the player object using its name	
	GetComponent<TextMesh> ().text = string.Empty;
	}
	
	// Update is called once per frame
	void Update ()
	{
		//------Turns the text toward the player-----//
		Vector3 direction = (transform.position - Player.transform.position);
		transform.rotation = Quaternion.Slerp (transform.rotation, Quaternion.LookRotation (direction), 0.6f);//The 0.6f is the speed of the rotation
		
		if (Vector3.Distance (Player.transform.position, transform.position) <= 4 && VariblesGlobal.Task == 9) {
						GetComponent<TextMesh> ().text = VariblesGlobalText.Task9title;
						if (State == 0 && VariblesGlobal.SearchObject12 == 0) {
								State = 1;
								VariblesGlobal.SearchObject12 = 1;
		VariblesGlobal.SimpleMessageText= VariblesGlobalText.Task9;
		VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
		var SMessage = Instantiate (Resources.Load ("UI/SimpleMessage")) as GameObject;
		SMessage.name = "SimpleMessage";
		SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
		MainMenu.SaveData();
		
						}
		
		// Setting Task to 10 below makes the outer check fail from the next frame on, so this
		// reward runs only once.
		if (VariblesGlobal.SearchObject12 == 2){
		
		
		
		VariblesGlobal.SimpleMessageText= VariblesGlobalText.Task9ask;
		VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
		var SMessage = Instantiate (Resources.Load ("UI/SimpleMessage")) as GameObject;
		SMessage.name = "SimpleMessage";
		SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
		
		
		VariblesGlobal.Task=10;
		VariblesGlobal.Coins += 12;
	    IntCoins.ChangeCoins();
		MainMenu.SaveData();
		
		Destroy(GameObject.Find("ObjectTask9"));
		Destroy(GameObject.Find("mTeacher9"));
		}
		
		
		}
		
	
		}
	
}
