/*
 * A navmesh dog exists only while Task is 13. It runs after the player until SearchObject13
 * becomes 2, then heads for the object named keyHome. Update dispatches on State, and SetAnimate
 * keeps exactly one of the three animator bools switched on.
 */
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DogPrefab : MonoBehaviour
{
    private GameObject Player;
    private GameObject CarObject;
    private GameObject DogRot;
    private GameObject[] respawns;
    private Vector3 PointBone;
    private NavMeshAgent navMeshAgent;
    private int State;
    private int StateMessage;
    private string AnimT2;
    private Vector3 lastPos;
    private float DistanseBone;
    private float TimeEat;
    private GameObject LoadObject2;
    private GameObject keyHome;
    private float TimeSoundGaff;
    private float TimeDestroy = 5f;
    // Start is called before the first frame update
    void Start()
    {
        keyHome = GameObject.Find("keyHome");
        Player = GameObject.Find("FPSController");
        navMeshAgent = GetComponent<NavMeshAgent>();

        if (VariblesGlobal.Task != 13)
        {
            Destroy(gameObject);
        }
    }
    // Update is called once per frame
    void Update()
    {
        switch (State)
        {
            case 0:
                State0();
                break;
            case 1:
                State1();
                break;
            case 2:
                State2();
                break;

            case 3:
                State3();
                break;

        }

    }
    private void State3()
    {
        // Movement is measured frame to frame: a displacement above 0.01 units plays the run
        // animation, and anything smaller plays idle. lastPos starts at the zero vector, so the
        // first frame usually reads as running.
        Vector3 deltaPos = transform.position - lastPos;
        lastPos = transform.position;
        if (deltaPos.magnitude > 0.01f)
        {
            SetAnimate("isRun");
        }
        else
        {
            SetAnimate("isIdle");
        }
    }

    private void State2()
    {
        SetAnimate("isIdle");
        // TimeDestroy starts at 5, so the dog idles for about five seconds before it is removed.
        TimeDestroy-= Time.deltaTime;
        if(TimeDestroy<=0)
        {
            Destroy(gameObject);
        }

    }
    private void State1()
    {
        // keyHome was found by name in Start. After the key destroys itself, Unity's null check
        // fails, and the dog keeps its last destination.
        if (keyHome != null)
        {

            navMeshAgent.SetDestination(keyHome.transform.position);
        }
    }
    private void State0()
    {
        SetAnimate("isRun");
       
        navMeshAgent.SetDestination(Player.transform.position);

        // The switch comes after this frame's destination is already set to the player, so the key
        // chase starts on the next frame.
        if (VariblesGlobal.SearchObject13 == 2)
        {
            State = 1;
        }
    }



    void SetAnimate(string AnimT)
    {
        // The Animator is touched only when the name changes. Example: going from "isRun" to
        // "isIdle" clears all three bools and then sets isIdle true.
        if (AnimT2 != AnimT)
        {

            AnimT2 = AnimT;
            GetComponent<Animator>().SetBool("isIdle", false);
            GetComponent<Animator>().SetBool("isRun", false);

            GetComponent<Animator>().SetBool("isEat", false);


            GetComponent<Animator>().SetBool(AnimT, true);
        }
    }



    /// <summary>
    /// The agent is stopped, cleared and warped, and its destination is set to the same point so it
    /// stays put. isStopped stays true afterwards, so the agent won't move until that is cleared.
    /// </summary>
    void TeleporteT(Vector3 PosTeleport)
    {
        navMeshAgent.isStopped = true;
        navMeshAgent.ResetPath();
        navMeshAgent.Warp(PosTeleport);
        navMeshAgent.SetDestination(PosTeleport);
        gameObject.transform.position = PosTeleport;
    }
}
