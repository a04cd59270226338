using UnityEngine;
using UnityEngine.UI;

public class TransGolod : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {	
		// Set once at start; a later change to UI16 does not reach the label.
		GetComponent<Text> ().text = VariblesGlobalText.UI16;
    }
	
	
        }
