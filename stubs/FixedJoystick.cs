// Stand-in for the joystick pack's FixedJoystick: pointer down keeps the point, a drag sets the
// direction from it (at most 1 long, reached at 100 pixels), pointer up sets it back to zero.
using UnityEngine;
using UnityEngine.EventSystems;

public class FixedJoystick : MonoBehaviour, IPointerDownHandler, IDragHandler, IPointerUpHandler
{
    public Vector2 Direction { get; private set; }
    private Vector2 start;

    public void OnPointerDown(PointerEventData eventData)
    {
        start = eventData.position;
    }

    public void OnDrag(PointerEventData eventData)
    {
        Vector2 offset = (eventData.position - start) * 0.01f;
        Direction = offset.magnitude > 1 ? offset * (1 / offset.magnitude) : offset;
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        Direction = new Vector2(0, 0);
    }
}
