/*
 * Task 2 giver, using SearchObject3. While the player is within 4 units and Task is 2, it shows
 * the title and, if the flag is still 0, raises it to 1 with the task message and saves. When the
 * flag turns 2, it shows the completion text, sets Task to 3, adds 12 coins, saves, and removes
 * ObjectTask2 and mTeacher2.
 */
using UnityEngine;
using UnityEngine.UI;


public class Task2 : MonoBehaviour {

	private GameObject Player;
	private int State=0;
	// Use this for initialization
	void Start () {
		Player= GameObject.Find("FPSController");
		
		this.GetComponent<TextMesh>().text = string.Empty;
	}
	
	// Update is called once per frame
	void Update () {
		Vector3 _direction = (transform.position - Player.transform.position);
		transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(_direction), 0.6f);

		// Nothing below runs while the player is farther than 4 units, so the label stays empty,
		// as set in Start, until the first approach. Once shown, the title is not cleared when the
		// player leaves.
		if(Vector3.Distance(Player.transform.position,gameObject.transform.position)<=4)
		{
			if(VariblesGlobal.Task==2)
			{
				this.GetComponent<TextMesh>().text = VariblesGlobalText.Task2title;
				
				if(State==0)
				{
					if(VariblesGlobal.SearchObject3==0)
					{
						State=1;
						VariblesGlobal.SearchObject3=1;
						
						
						
						VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task2;
						VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
						
						GameObject pf = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
						pf.name="SimpleMessage";
						pf.transform.SetParent(GameObject.Find("Canvas").transform,false);
						

						MainMenu.SaveData();
						
					}
				}
				
				if(VariblesGlobal.SearchObject3==2)
				{
					VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task2ask;
					VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
					
					GameObject pf = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
					pf.name="SimpleMessage";
					pf.transform.SetParent(GameObject.Find("Canvas").transform,false);
					
					VariblesGlobal.Task=3;
					VariblesGlobal.Coins+=12;
					IntCoins.ChangeCoins();
					MainMenu.SaveData();
					
					Destroy(GameObject.Find("ObjectTask2"));
					Destroy(GameObject.Find("mTeacher2"));
				}
			}
		}
	}
}
