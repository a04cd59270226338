/*
 * Makes a character wander the NavMesh for as long as it is active. Each frame GoAny counts down a
 * timer. When the timer runs out, it picks a destination 10 to 18 units away on each axis in a
 * random diagonal quadrant, keeps the starting height, and waits 2 to 6 seconds before the next
 * pick. The animation follows actual movement: Run when the position changed by more than 0.01
 * units since the last frame, otherwise Idle. Start sets no animation, so the first GoAny call
 * sets it.
 */
using UnityEngine;
using UnityEngine.AI;

using UnityEngine.UI;

public class DefaultAnimation3: MonoBehaviour
{
	private string AnimT2;
	private GameObject Player;
	private NavMeshAgent navMeshAgent;
	//------
	private float TimerLeft;
	private Vector3 DestinationTmp;
	private Vector3 lastPos;
	private float Yposition;
	//--------------------------------------
	void Start()
	{
		Player = GameObject.Find("FPSController");
		navMeshAgent = GetComponent<NavMeshAgent>();
		Yposition = transform.position.y;
	}
	//--------------------------------------
	void Update()
	{
		GoAny();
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
		GetComponent<NavMeshAgent>().SetDestination(PosTeleport);
		transform.position = PosTeleport;
	}
	// движение в любую сторону
	void GoAny()
	{
		TimerLeft -= Time.deltaTime;
		if(TimerLeft <= 0)
		{
			// TimerLeft starts at 0, so the first destination is chosen on the first frame.
			// Integer Range excludes the maximum, which gives whole seconds from 2 to 6.
			TimerLeft = Random.Range(2,7);
			switch(Random.Range(1,5))
			{
				case 1:
				{
					// Example: from x=0, z=0, case 1 with offsets 12 and 15 gives (12, Yposition,
					// 15).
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
		// lastPos holds the previous frame's position, so deltaPos is the distance moved over one
		// frame.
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
}
