using UnityEngine;

/// <summary>
/// Holds references to the on-screen joystick and button, set in the Inspector.
/// </summary>
public class FirstPersonInput : MonoBehaviour
{
    public FixedJoystick LeftJoustick;
    public FixedButton Button;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
