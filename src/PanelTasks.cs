/*
 * Closes the panel by destroying the object named PanelTasks.
 */
using CI.QuickSave;
using UnityEngine;
using UnityEngine.SceneManagement;

public class PanelTasks : MonoBehaviour
{
    public void ClosePanel()
    {
        Destroy(GameObject.Find("PanelTasks"));
    }
}
