/*
 * Sets this object's Text component to the UI9 string at start.
 */
using CI.QuickSave;
using UnityEngine;
using UnityEngine.UI;

public class TranTask : MonoBehaviour
{
    void Start()
    {
        this.GetComponent<Text>().text = VariblesGlobalText.UI9;
    }
}
