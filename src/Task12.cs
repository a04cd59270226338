/*
 * Task 12 giver, tied to SearchObject6. Within 4 units while Task is 12, it shows the title, and
 * on first contact it moves the flag from 0 to 1, posts the task text, and saves. Once the flag
 * reads 2, it shows the completion text, sets Task to 13, adds 12 coins, updates the coin display,
 * saves, and destroys ObjectTask12 and mTeacher12.
 */
using UnityEngine;
using UnityEngine.UI;

public class Task12 : MonoBehaviour {

	private GameObject Player;
	/// <summary>
	/// Set to 1 after the start message so that message cannot reopen in this scene. The flag test
	/// inside it blocks it as well once the flag has left 0.
	/// </summary>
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
			if(VariblesGlobal.Task==12)
			{
				this.GetComponent<TextMesh>().text = VariblesGlobalText.Task12title;
				
				if(State==0)
				{
					if(VariblesGlobal.SearchObject6==0)
					{
						State=1;
						VariblesGlobal.SearchObject6=1;
						
						
						
						VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task12;
						VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
						
						GameObject pf = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
						pf.name="SimpleMessage";
						pf.transform.SetParent(GameObject.Find("Canvas").transform,false);
						

						MainMenu.SaveData();
						
					}
				}
				
				if(VariblesGlobal.SearchObject6==2)
				{
					VariblesGlobal.SimpleMessageText = VariblesGlobalText.Task12ask;
					VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
					
					GameObject pf = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
					pf.name="SimpleMessage";
					pf.transform.SetParent(GameObject.Find("Canvas").transform,false);
					
					VariblesGlobal.Task=13;
					VariblesGlobal.Coins+=12;
					IntCoins.ChangeCoins();
					MainMenu.SaveData();
					
					Destroy(GameObject.Find("ObjectTask12"));
					Destroy(GameObject.Find("mTeacher12"));
				}
			}
		}
	}
}
