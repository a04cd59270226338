// Stand-in for the joystick pack's FixedJoystick: FirstPersonInput holds one and calls nothing on it.
using UnityEngine;

public class FixedJoystick : MonoBehaviour
{
}
