/*
 * Task 4 giver, working through SearchObject9. In range during task 4, it shows the title and, the
 * first time the flag is 0, sets it to 1, shows the task message, and saves. When the flag reaches
 * 2, it shows the completion message, sets Task to 5, adds 12 coins, saves, and removes
 * ObjectTask4 and mTeacher4.
 */
using UnityEngine;
using UnityEngine.UI;


public class Task4 : MonoBehaviour {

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

		if(Vector3.Distance(Player.transform.position,gameObject.transform.position)<=4)
		{
			if(VariblesGlobal.Task==4)
			{
				this.GetComponent<TextMesh>().text = VariblesGlobalText.Task4title;
				
				if(State==0)
				{
					// The start message needs the flag at 0. At 1 or 2 it is skipped, and at 2 the
					// completion block below fires in the same frame.
					if(VariblesGlobal.SearchObject9==0)
					{
						State=1;
						VariblesGlobal.SearchObject9=1;
						
						
						
						VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task4;
						VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
						
						GameObject pf = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
						pf.name="SimpleMessage";
						pf.transform.SetParent(GameObject.Find("Canvas").transform,false);
						

						MainMenu.SaveData();
						
					}
				}
				
				if(VariblesGlobal.SearchObject9==2)
				{
					VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task4ask;
					VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
					
					GameObject pf = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
					pf.name="SimpleMessage";
					pf.transform.SetParent(GameObject.Find("Canvas").transform,false);
					
					VariblesGlobal.Task=5;
					VariblesGlobal.Coins+=12;
					IntCoins.ChangeCoins();
					MainMenu.SaveData();
					
					Destroy(GameObject.Find("ObjectTask4"));
					Destroy(GameObject.Find("mTeacher4"));
				}
			}
		}
	}
}
