/*
 * Drives an NPC that either wanders on the NavMesh or stands in place, depending on the shared
 * task counter. While VariblesGlobal.Task exceeds NumberTask, Update hands control to GoAny, which
 * picks random nearby destinations and switches between Run and Idle from the measured movement.
 * Otherwise the NPC stays put and turns toward the player with Idle when within 4 units, or toward
 * gRotation with DefaultAnim. Every animation change goes through SetAnimate, which remembers the
 * last requested name in AnimT2.
 */
using UnityEngine;
using UnityEngine.AI;

using UnityEngine.UI;

public class DefaultAnimation: MonoBehaviour
{
	/// <summary>
	/// Last name passed to SetAnimate; it is null until Start runs, so the first call always
	/// applies.
	/// </summary>
	private string AnimT2;
	public string DefaultAnim;
	public int NumberTask;
	private GameObject Player;
	public GameObject gRotation;
	private NavMeshAgent navMeshAgent;
	//------
	private float TimerLeft;
	private Vector3 DestinationTmp;
	private Vector3 lastPos;
	private float Yposition;
	//--------------------------------------
	void Start()
	{
		SetAnimate(DefaultAnim);
		Player = GameObject.Find("FPSController");
		navMeshAgent = GetComponent<NavMeshAgent>();
		Yposition = transform.position.y;
	}
	//--------------------------------------
	void Update()
	{
		if(VariblesGlobal.Task > NumberTask)
		{
			GoAny();
		}
		else
		{
			Destroy(GetComponent<Rigidbody>());
			// определяем расстояние между этим и гг
			if (Vector3.Distance(Player.transform.position, transform.position) <= 4)
			{
				SetAnimate("Idle");
				
				// The target is taken at the NPC's own height so the turn stays level. Slerp with
				// 0.05 covers 5% of the remaining angle each frame, so the turn is gradual.
				var lookPos = new Vector3(Player.transform.position.x, transform.position.y, Player.transform.position.z) - transform.position;
				transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(lookPos), 5 * 0.01f);
			}
			else
			{
				SetAnimate(DefaultAnim);
				var lookPos = new Vector3(gRotation.transform.position.x, transform.position.y, gRotation.transform.position.z) - transform.position;
				transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(lookPos), 5 * 0.01f);
			}
			
		}
	}
	//--------------------------------------
	void SetAnimate(string AnimT)
	{
		// Animator bools are rewritten only when the name changes, so calling this every frame
		// with the same name costs nothing extra.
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
			// Integer Random.Range excludes its maximum, so the next pick comes after 1 or 2
			// seconds, the quadrant is 1 to 4, and each axis offset is 1 to 8 units.
			TimerLeft = Random.Range(1,3);
			switch(Random.Range(1,5))
			{
				case 1:
				{
					// Example: from x=10, z=5, case 1 with offsets 3 and 6 gives (13, Yposition,
					// 11).
					DestinationTmp = new Vector3 (gameObject.transform.position.x+Random.Range(1,9),Yposition, gameObject.transform.position.z +Random.Range(1,9));
					break;
				}
				case 2:
				{
					DestinationTmp = new Vector3 (gameObject.transform.position.x+Random.Range(1,9), Yposition,gameObject.transform.position.z -Random.Range(1,9));
					break;
				}
				case 3:
				{
					DestinationTmp = new Vector3 (gameObject.transform.position.x-Random.Range(1,9),Yposition, gameObject.transform.position.z +Random.Range(1,9));
					break;
				}
				case 4:
				{
					DestinationTmp = new Vector3 (gameObject.transform.position.x-Random.Range(1,9),Yposition, gameObject.transform.position.z -Random.Range(1,9));
					break;
				}
			}
			GetComponent<NavMeshAgent>().SetDestination(DestinationTmp);
		}
		// Movement is judged from the position change since the last frame; more than 0.01 units
		// counts as running.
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
