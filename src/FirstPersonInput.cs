using UnityEngine;

/// <summary>
/// Moves the player each frame: the arrows' vector plus the joystick's direction, turned the way
/// the player faces, at PlayerHaSpeed units a second. While the button is held on the ground the
/// player jumps, and falls back under gravity.
/// </summary>
public class FirstPersonInput : MonoBehaviour
{
    public FixedJoystick LeftJoustick;
    public FixedButton Button;
    private const float JumpSpeed = 5f;
    private const float Gravity = 9.81f;
    private CharacterController PlayerController;
    private float VerticalSpeed;
    // Start is called before the first frame update
    void Start()
    {
        PlayerController = GameObject.Find("FPSController").GetComponent<CharacterController>();
    }

    // Update is called once per frame
    void Update()
    {
        Vector2 input = controll.ControlVector + LeftJoustick.Direction;
        if (PlayerController.isGrounded)
        {
            VerticalSpeed = Button.Pressed ? JumpSpeed : 0;
        }
        VerticalSpeed -= Gravity * Time.deltaTime;
        Vector3 move = PlayerController.transform.rotation * new Vector3(input.x, 0, input.y) * VariblesGlobal.PlayerHaSpeed;
        PlayerController.Move((move + Vector3.up * VerticalSpeed) * Time.deltaTime);
    }
}
