/*
 * Makes this NavMesh agent chase the player by setting its destination to the player's current
 * position every frame.
 */
using UnityEngine;

using UnityEngine.UI;

using UnityEngine.AI;

public class sMadison: MonoBehaviour
{
	private GameObject Player;
	private NavMeshAgent navMeshAgent;
	//--------------------------------------
	void Start()
	{
		Player = GameObject.Find("FPSController");
		navMeshAgent = GetComponent<NavMeshAgent>();
	}
	//--------------------------------------
	void Update()
	{
		navMeshAgent.SetDestination (Player.transform.position);
	}
}
