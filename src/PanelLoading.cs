/*
 * Component with empty Start and Update; it adds no behaviour to its object.
 */
using CI.QuickSave;
using UnityEngine;
using UnityEngine.UI;

public class PanelLoading : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }
}
