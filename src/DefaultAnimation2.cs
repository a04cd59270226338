/*
 * Keeps a character in the single Animator state named by DefaultAnim. Start applies it and finds
 * the player. Update reapplies it every frame, which SetAnimate keeps cheap and which lets a
 * change to DefaultAnim show on the next frame. TeleporteT stops the NavMesh agent and moves it
 * and the transform to a point in one step.
 */
using UnityEngine;
using UnityEngine.AI;

using UnityEngine.UI;

public class DefaultAnimation2: MonoBehaviour
{
	private string AnimT2;
	public string DefaultAnim;
	private GameObject Player;
	//--------------------------------------
	void Start()
	{
		SetAnimate(DefaultAnim);
		Player = GameObject.Find("FPSController");
	}
	//--------------------------------------
	void Update()
	{
		SetAnimate(DefaultAnim);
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
}
