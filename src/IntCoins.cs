/*
 * Shows VariblesGlobal.Coins in the attached Text label at start.
 */
using UnityEngine;
using UnityEngine.UI;


public class IntCoins : MonoBehaviour
{

    // Use this for initialization
    void Start ()
    {
        
        GetComponent<Text> ().text = string.Empty +VariblesGlobal.Coins;
    }	
    /// <summary>
    /// Static refresh that Task9 calls after adding coins; it finds the label by the name
    /// intCoinsText.
    /// </summary>
    public static void ChangeCoins(){
    GameObject.Find("intCoinsText").GetComponent<Text>().text =  string.Empty + VariblesGlobal.Coins;
    }
	
        }
