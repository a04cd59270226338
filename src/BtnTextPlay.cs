/*
 * Sets this object's Text to the UI1 string once at start.
 */
using CI.QuickSave;
using UnityEngine;
using UnityEngine.UI;

public class BtnTextPlay : MonoBehaviour
{
    void Start()
    {
        this.gameObject.GetComponent<Text>().text = string.Empty + VariblesGlobalText.UI1;
    }    
}
