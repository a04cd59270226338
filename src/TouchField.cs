using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// The screen's touch field: a drag turns the player about the vertical axis by the drag's
/// horizontal pixels times the sensitivity, in degrees.
/// </summary>
public class TouchField : MonoBehaviour, IDragHandler
{
    private GameObject Player;

    void Start()
    {
        Player = GameObject.Find("FPSController");
    }

    public void OnDrag(PointerEventData eventData)
    {
        Player.transform.eulerAngles = Player.transform.eulerAngles + new Vector3(0, eventData.delta.x * VariblesGlobal.Sensitivity, 0);
    }
}
