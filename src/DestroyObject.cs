/*
 * Destroys its own GameObject once TimeLeft seconds of frame time run out.
 */
using UnityEngine;

public class DestroyObject : MonoBehaviour {

	public float TimeLeft = 0.5f; 
	
	void Update () {
			
		TimeLeft -= Time.deltaTime;
		
		if(TimeLeft <= 0 ){Destroy(gameObject);}
		
		}
	
        }
