/*
 * Sells water from a machine for 5 coins per quick click made within 4 units of the player. A
 * press arms State and notes the time. The release completes the sale only if it follows an armed
 * press within 0.3 seconds; then it adds 50 water capped at 100, saves and plays a sound, or shows
 * a single not-enough-coins message.
 */
using UnityEngine;

using UnityEngine.UI;

using UnityEngine.AI;

public class VendingWater: MonoBehaviour
{
	private GameObject Player;
	private float clickTime;
	private int State = 0;
	//--------------------------------------
	void Start()
	{
		Player = GameObject.Find("FPSController");
	}
	//--------------------------------------
	void OnMouseDown()
	{
		if(Vector3.Distance(Player.transform.position, transform.position) <= 4)
		{
			clickTime = Time.time;
			State = 1;
		}
	}
	//--------------------------------------
	void OnMouseUp()
	{
		if(Time.time - clickTime <= 0.3f && State == 1)
		{
			State = 0;
			if(Vector3.Distance(Player.transform.position, transform.position) <= 4)
			{
				if(VariblesGlobal.Coins >= 5)
				{
					VariblesGlobal.Coins -= 5;
					VariblesGlobal.PlayerWater += 50;
					IntCoins.ChangeCoins();
					// Example: 80 water becomes 130 and is capped to 100; the 5 coins are spent
					// even when water was already full.
					if(VariblesGlobal.PlayerWater > 100)VariblesGlobal.PlayerWater = 100;
					MainMenu.SaveData();
					GameObject soundVending = Instantiate(Resources.Load("Sound/soundVending")) as GameObject;
					soundVending.transform.position = gameObject.transform.position;
				}
				else
				{
					// Only one message is shown at a time; failed clicks while it is open do
					// nothing.
					if(GameObject.Find("SimpleMessage") == null)
					{
						VariblesGlobal.SimpleMessageText = VariblesGlobalText.UI11;
						VariblesGlobal.SimpleMessageTitle = VariblesGlobalText.MessageTitle;
						
						GameObject SMessage = Instantiate(Resources.Load("UI/SimpleMessage")) as GameObject;
						SMessage.name = "SimpleMessage";
						SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
					}
				}
			}
		}
	}
}
