/*
 * Runs a bot that wanders, robs the player of coins and can be knocked down by clicks. In state 0,
 * DefaultState casts a ray from the bot's head toward the player. If the ray hits a PanelPreDead
 * collider while the player has coins, the bot chases; within 3 units it spawns one KickPlayer
 * object and counts a stolen coin in CoinYkral. Any other hit falls back to GoAny wandering. A
 * quick click within 4 units calls KickBot, which gives back one stolen coin per hit; once Lifes
 * reaches 0, the bot switches to state 1, where DeadState pins it in place playing Cry for 20
 * seconds.
 */
using UnityEngine;
using UnityEngine.AI;

using UnityEngine.UI;

public class DefaultAnimation4: MonoBehaviour
{
	private string AnimT2;
	private GameObject Player;
	private NavMeshAgent navMeshAgent;
	//------
	private float TimerLeft;
	private Vector3 DestinationTmp;
	private Vector3 lastPos;
	private float Yposition;
	private int Lifes;
	//--------------------------------------
	void Start()
	{
		Lifes = LifesSetup;
		Player = GameObject.Find("FPSController");
		navMeshAgent = GetComponent<NavMeshAgent>();
		Yposition = transform.position.y;
	}
	//--------------------------------------
	void Update()
	{
		// Case 0 requests Run first; DefaultState or GoAny may request another state in the same
		// frame, and only the last request stays set.
		switch (State)
		{
			case 0:
			{
				SetAnimate("Run");
				DefaultState();
				break;
			}
			case 1:
			{
				DeadState();
				break;
			}
		}
	}
	
	void DeadState()
	{
		// While time remains, the bot is warped back to CryPosition every frame, which also stops
		// the agent. Clearing isStopped on expiry is what lets it move again.
		TimerCry -= Time.deltaTime;
		if(TimerCry <= 0)
		{
			State = 0;
			navMeshAgent.isStopped = false;
			return;
		}
		TeleporteT(CryPosition);
		SetAnimate("Cry");
	}
	
	void DefaultState()
	{
		int layerMask = 256;
		
		Vector3 pos =	new Vector3(
			(transform.position.x+0),
			(transform.position.y + 1.5f),
			(transform.position.z+0)
			);
		
		Vector3 raypos =	new Vector3(
			(Player.transform.position.x+0),
			(Player.transform.position.y + 0.8f),
			(Player.transform.position.z+0)
			);
		
		// The ray starts 1.5 units above the bot and aims at a point 0.8 units above the player.
		Vector3 dir  = (raypos - pos).normalized;
		
		Ray ray;
		RaycastHit touch;
		
		ray = new Ray(pos, dir);
		Debug.DrawRay(pos, dir * 1000, Color.green);
		// If the ray hits nothing, neither chasing nor wandering happens this frame.
		if(Physics.Raycast(ray, out touch, layerMask))
		{
			if(touch.collider.gameObject.tag == "PanelPreDead" && VariblesGlobal.Coins > 0)
			{
				navMeshAgent.SetDestination(Player.transform.position);
				
				if (Vector3.Distance(Player.transform.position,transform.position) <= 3)
				{
					SetAnimate("Action");
					// The name lookup allows only one live KickPlayer object at a time, and a coin
					// is counted only when a new one is spawned.
					if(GameObject.Find("KickPlayer") == null)
					{
						GameObject myVFXInstance = Instantiate(Resources.Load("KickPlayer")) as GameObject;
						myVFXInstance.name = "KickPlayer";
						myVFXInstance.transform.position = Player.transform.position;
						
						CoinYkral += 1;
					}
					var lookPos = new Vector3(Player.transform.position.x, transform.position.y, Player.transform.position.z) - transform.position;
					// A Slerp factor of 0.6 turns most of the way each frame, so the bot snaps to
					// face the player.
					transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(lookPos), 60 * 0.01f);
				}
			}
			else
			{
				GoAny();
			}
		}
	}
	//--------------------------------------
	void SetAnimate(string AnimT)
	{
		if(AnimT2 != AnimT)
		{
			AnimT2 = AnimT;
			GetComponent<Animator>().SetBool("Run", false);
			GetComponent<Animator>().SetBool("Sit", false);
			GetComponent<Animator>().SetBool("Idle", false);
			GetComponent<Animator>().SetBool("Action", false);
			GetComponent<Animator>().SetBool("Cry", false);
			GetComponent<Animator>().SetBool(AnimT, true);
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
		// Setting the destination to the warp point leaves the agent nothing to walk to. isStopped
		// stays true, so the caller must clear it to move again, as DeadState does.
		GetComponent<NavMeshAgent>().SetDestination(PosTeleport);
		transform.position = PosTeleport;
	}
	// движение в любую сторону
	void GoAny()
	{
		TimerLeft -= Time.deltaTime;
		if(TimerLeft <= 0)
		{
			TimerLeft = Random.Range(2,7);
			switch(Random.Range(1,5))
			{
				case 1:
				{
					DestinationTmp = new Vector3 (gameObject.transform.position.x+Random.Range(10,19),Yposition, gameObject.transform.position.z +Random.Range(10,19));
					break;
				}
				case 2:
				{
					DestinationTmp = new Vector3 (gameObject.transform.position.x+Random.Range(10,19), Yposition,gameObject.transform.position.z -Random.Range(10,19));
					break;
				}
				case 3:
				{
					DestinationTmp = new Vector3 (gameObject.transform.position.x-Random.Range(10,19),Yposition, gameObject.transform.position.z +Random.Range(10,19));
					break;
				}
				case 4:
				{
					DestinationTmp = new Vector3 (gameObject.transform.position.x-Random.Range(10,19),Yposition, gameObject.transform.position.z -Random.Range(10,19));
					break;
				}
			}
			GetComponent<NavMeshAgent>().SetDestination(DestinationTmp);
		}
		Vector3 deltaPos = transform.position - lastPos;
		lastPos = transform.position;
		// анимация
		if (deltaPos.magnitude > 0.01)
		{
			SetAnimate("Run");
		}
		else
		{
			SetAnimate("Idle");
		}
	}
	
	public int LifesSetup = 5;
	/// <summary>
	/// 0 means roaming and robbing through DefaultState; 1 means knocked down through DeadState.
	/// </summary>
	private int State = 0;
	private float clickTime;
	private float TimerCry;
	private Vector3 CryPosition;
	/// <summary>
	/// Coins this bot has taken and not yet given back; KickBot refunds them one per hit.
	/// </summary>
	private int CoinYkral = 0;
	//--------------------------------------
	void OnMouseDown()
	{
		if(Vector3.Distance(Player.transform.position, transform.position) <= 4)
		{
			clickTime = Time.time;
		}
	}
	//--------------------------------------
	void OnMouseUp()
	{
		// A click counts only if the release comes within 0.3 seconds of a press made within 4
		// units, and the player is still within 4 units.
		if(Time.time - clickTime <= 0.3f)
		{
			if(Vector3.Distance(Player.transform.position, transform.position) <= 4)
			{
				KickBot();
			}
		}
	}
	void KickBot()
	{
		// Lifes is left at 0 after a knockdown, not restored from LifesSetup, so each later hit
		// goes below zero and starts another 20-second Cry. Example: with LifesSetup 5, the first
		// knockdown takes five hits and every later one takes one.
		Lifes--;
		if(CoinYkral >= 1)
		{
			CoinYkral--;
			VariblesGlobal.Coins++;
			IntCoins.ChangeCoins();
			MainMenu.SaveData();
			GameObject soundCoin = Instantiate(Resources.Load("Sound/soundCoin")) as GameObject;
			soundCoin.transform.position = gameObject.transform.position;
		}
		if(Lifes <= 0)
		{
			CryPosition = gameObject.transform.position;
			// Seconds that DeadState counts down before returning to state 0.
			TimerCry = 20;
			State = 1;
			
			Lifes = 0;
		}
	}
}
