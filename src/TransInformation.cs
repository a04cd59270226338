using UnityEngine;
using UnityEngine.UI;



public class TransInformation : MonoBehaviour
{
    
       // Use this for initialization
	void Start ()
	{	
		// Set once at start; a later change to UI7 does not reach the label.
		GetComponent<Text> ().text = VariblesGlobalText.UI7;
	}
	
	
}
