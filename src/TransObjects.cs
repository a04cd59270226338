/*
 * Sets the attached Text to VariblesGlobalText.UI8 once, when the object starts.
 */
using UnityEngine;
using UnityEngine.UI;


public class TransObjects : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {
        
      
        GetComponent<Text> ().text = VariblesGlobalText.UI8;
    }
	
	
}
