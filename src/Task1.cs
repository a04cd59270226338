/*
 * Drives the giver of task 1, whose text label turns toward the player each frame. While the
 * player stands within 4 units during task 1, it shows the title and opens the search by moving
 * SearchObject2 from 0 to 1 with a message. Once FindObject has set that flag to 2, it shows the
 * completion message, advances Task to 2, adds 12 coins, and removes ObjectTask1 and mTeacher1.
 */
using UnityEngine;
using UnityEngine.UI;


public class Task1 : MonoBehaviour {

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
		// Each frame closes 60% of the remaining angle, so a 90° gap shrinks to 36° and then to
		// 14.4°, giving a quick but smooth turn.
		transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(_direction), 0.6f);

		if(Vector3.Distance(Player.transform.position,gameObject.transform.position)<=4)
		{
			if(VariblesGlobal.Task==1)
			{
				this.GetComponent<TextMesh>().text = VariblesGlobalText.Task1title;
				
				if(State==0)
				{
					if(VariblesGlobal.SearchObject2==0)
					{
						State=1;
						VariblesGlobal.SearchObject2=1;
						
						VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task1;
						VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
						
						GameObject pf = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
						pf.name="SimpleMessage";
						pf.transform.SetParent(GameObject.Find("Canvas").transform,false);
						
						MainMenu.SaveData();
					}
				}
				
				if(VariblesGlobal.SearchObject2==2)
				{
					VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task1ask;
					VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
					
					GameObject pf = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
					pf.name="SimpleMessage";
					pf.transform.SetParent(GameObject.Find("Canvas").transform,false);
					
					VariblesGlobal.Task=2;
					VariblesGlobal.Coins+=12;
					IntCoins.ChangeCoins();
					MainMenu.SaveData();
					
					Destroy(GameObject.Find("ObjectTask1"));
					Destroy(GameObject.Find("mTeacher1"));
				}
			}
		}
	}
}
