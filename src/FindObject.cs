/*
 * A collectible item linked by Number to one of thirteen global search flags. At scene load Start
 * keeps the item only if its flag is 1. While the item exists, the player collects it in one of
 * two ways: a short click from within 4 units, or walking into its trigger. Both paths end in
 * GetObject, which sets the flag to 2 and destroys the item. That value of 2 is what the Task
 * scripts poll to finish their task.
 */
using UnityEngine;

public class FindObject : MonoBehaviour {

	/// <summary>
	/// Picks the flag, 1 to 13. Any other value skips both switches, so the item is never removed
	/// at load, and GetObject destroys it without marking any flag.
	/// </summary>
	public int Number;

	/// <summary>
	/// Time of the last mouse press made within range. It starts at 0 and keeps its old value when
	/// a press happens out of range.
	/// </summary>
	private float clickTime = 0;
	private GameObject Player;

	// Use this for initialization
	void Start () {
		Player= GameObject.Find("FPSController");
		// Items whose task is not active (flag not 1) remove themselves at load, so only the
		// current task's item stays in the scene.
		switch (Number)
		{
			case 1:
				if(VariblesGlobal.SearchObject1!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 2:
				if(VariblesGlobal.SearchObject2!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 3:
				if(VariblesGlobal.SearchObject3!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 4:
				if(VariblesGlobal.SearchObject4!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 5:
				if(VariblesGlobal.SearchObject5!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 6:
				if(VariblesGlobal.SearchObject6!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 7:
				if(VariblesGlobal.SearchObject7!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 8:
				if(VariblesGlobal.SearchObject8!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 9:
				if(VariblesGlobal.SearchObject9!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 10:
				if(VariblesGlobal.SearchObject10!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 11:
				if(VariblesGlobal.SearchObject11!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 12:
				if(VariblesGlobal.SearchObject12!=1)
				{
					Destroy(gameObject);
				}
				break;

			case 13:
				if(VariblesGlobal.SearchObject13!=1)
				{
					Destroy(gameObject);
				}
				break;
		
		}
	}

	void OnMouseDown()
	{
		if(Vector3.Distance(Player.transform.position,gameObject.transform.position)<=4)
		{
			clickTime=Time.time;
		}
	}

	void OnMouseUp()
	{
		// A click counts only if it is released within 0.3 s of the recorded press and the player
		// is still within 4 units. For example, a press at 10.0 collects on release at 10.2 but
		// not at 10.5.
		if (Time.time - clickTime <= 0.3f && Vector3.Distance(Player.transform.position,gameObject.transform.position)<=4)
		{
			GetObject();
		}
	}

	void OnTriggerEnter (Collider other) 
	{
		if(other.tag=="Player")
		{
			GetObject();
		}
	}

	/// <summary>
	/// The only path that marks an item as found. It is shared by the click and trigger handlers.
	/// </summary>
	void GetObject()
	{

		switch (Number)
		{
			case 1:
				VariblesGlobal.SearchObject1=2;
				break;
			case 2:
				VariblesGlobal.SearchObject2=2;
				break;

			case 3:
				VariblesGlobal.SearchObject3=2;
				break;

			case 4:
				VariblesGlobal.SearchObject4=2;
				break;

			case 5:
				VariblesGlobal.SearchObject5=2;
				break;

			case 6:
				VariblesGlobal.SearchObject6=2;
				break;

			case 7:
				VariblesGlobal.SearchObject7=2;
				break;

			case 8:
				VariblesGlobal.SearchObject8=2;
				break;

			case 9:
				VariblesGlobal.SearchObject9=2;
				break;

			case 10:
				VariblesGlobal.SearchObject10=2;
				break;

			case 11:
				VariblesGlobal.SearchObject11=2;
				break;

			case 12:
				VariblesGlobal.SearchObject12=2;
				break;

			case 13:
				VariblesGlobal.SearchObject13=2;
				break;
		}
		Destroy(gameObject);
	}
}
