/*
 * Keeps one static direction vector: each Down handler sets a unit vector for its direction, and
 * each Up handler resets it to zero.
 */
using UnityEngine;

public class controll : MonoBehaviour
{
	
	/// <summary>
	/// Shared by every instance and readable without a reference; whichever handler ran last
	/// decides its value.
	/// </summary>
	public static Vector2 ControlVector;
	void Start ()
	{
		
		ControlVector = new Vector2(0F, 0F);
		
		}
	public void ControlUpDown (){
		
	
	ControlVector = new Vector2(0F, 1F);
		}
		
		public void ControlUpUp (){
	ControlVector = new Vector2(0F, 0F);

		}
	public void ControlDownDown (){
	
	ControlVector = new Vector2(0F, -1F);
		}
		
		public void ControlDownUp (){
	ControlVector = new Vector2(0F, 0F);

		}
		
	public void ControlLeftDown (){
		
	ControlVector = new Vector2(-1F, 0F);
		}

		public void ControlLeftUp (){

	ControlVector = new Vector2(0F, 0F);

		}

		public void ControlRightDown (){
		
	ControlVector = new Vector2(1F, 0F);
		}

		public void ControlRightUp (){

	ControlVector = new Vector2(0F, 0F);

		}


		

}
