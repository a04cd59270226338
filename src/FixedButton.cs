/*
 * Pressed is true between a pointer down and a pointer up on this UI element, for other scripts to
 * poll each frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public class FixedButton : MonoBehaviour, IPointerUpHandler, IPointerDownHandler
{

    [HideInInspector]
    public bool Pressed;

    void Start()
    {
      
    }
    void Update()
    {


    }


    public void OnPointerDown(PointerEventData eventData)
    {
        Pressed = true;
        

    }

    public void OnPointerUp(PointerEventData eventData)
    {

        Pressed = false;
    }
}
