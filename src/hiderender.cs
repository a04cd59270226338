/*
 * Hides this object's mesh at start while the object itself stays active.
 */
using UnityEngine;

public class hiderender : MonoBehaviour {
	void Start () {
		
		gameObject.GetComponent<MeshRenderer>().enabled = false;
		
		}
	
        }
