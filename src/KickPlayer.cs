/*
 * A short-lived object spawned at the player when a bot robs them. Start shows the MessageGame
 * notice unless one already exists, and sends its NavMesh agent to a random point 1 or 2 units
 * away on each axis. During its half-second life, Update drags the player toward this object. When
 * the timer runs out, it takes food, water and one coin, refreshes the coin display, saves and
 * destroys itself.
 */
using UnityEngine;
using UnityEngine.AI;

using UnityEngine.UI;

public class KickPlayer : MonoBehaviour
{
	private Vector3 DestinationTmp;
	private float Yposition;
	private float TimerLeft = 0.5f;
	private GameObject Player;
	//--------------------------------------
	void Start()
	{
		if(GameObject.Find("MessageGame") == null)
		{
			VariblesGlobal.MessageGameText = VariblesGlobalText.UI15;
			
			GameObject theMessage = Instantiate(Resources.Load("UI/MessageGame")) as GameObject;
			theMessage.name = "MessageGame";
			// Passing false keeps the prefab's local layout instead of its world position when it
			// is placed under the Canvas.
			theMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
		}
		Player = GameObject.Find("FPSController");
		Yposition = transform.position.y;
		switch(Random.Range(1,5))
		{
			case 1:
			{
				DestinationTmp = new Vector3 (gameObject.transform.position.x+Random.Range(1,3),Yposition, gameObject.transform.position.z +Random.Range(1,3));
				break;
			}
			case 2:
			{
				DestinationTmp = new Vector3 (gameObject.transform.position.x+Random.Range(1,3), Yposition,gameObject.transform.position.z -Random.Range(1,3));
				break;
			}
			case 3:
			{
				DestinationTmp = new Vector3 (gameObject.transform.position.x-Random.Range(1,3),Yposition, gameObject.transform.position.z +Random.Range(1,3));
				break;
			}
			case 4:
			{
				DestinationTmp = new Vector3 (gameObject.transform.position.x-Random.Range(1,3),Yposition, gameObject.transform.position.z -Random.Range(1,3));
				break;
			}
		}
		GetComponent<NavMeshAgent>().SetDestination(DestinationTmp);
	}
	//--------------------------------------
	void Update()
	{
		TimerLeft -= Time.deltaTime;
		// TimerLeft starts at 0.5, so this is true from the first frame and the pull lasts the
		// object's whole life. The move is the offset scaled by deltaTime, so at 2 units apart the
		// player moves at 2 units per second.
		if(TimerLeft <= 1)
		{
			var vel = transform.position - Player.transform.position;
			Player.GetComponent<CharacterController>().Move(vel * Time.deltaTime * 1);
		}
		if(TimerLeft <= 0)
		{
			VariblesGlobal.PlayerFood -= VariblesGlobal.PlayerHaFood;
			VariblesGlobal.PlayerWater -= VariblesGlobal.PlayerHaWater;
			VariblesGlobal.Coins--;
			IntCoins.ChangeCoins();
			MainMenu.SaveData();
			// The penalty runs once, because the object is destroyed in the same frame.
			Destroy(gameObject);
		}
	}
	//--------------------------------------
	void TeleporteT(Vector3 PosTeleport)
	{
		// deactivate NavMesh, to be able to set position
		GetComponent<NavMeshAgent>().isStopped = true;
		GetComponent<NavMeshAgent>().ResetPath();
		// set position
		GetComponent<NavMeshAgent>().Warp(PosTeleport);
		GetComponent<NavMeshAgent>().SetDestination(PosTeleport);
		transform.position = PosTeleport;
	}
}
