/*
 * A door swings between its starting yaw and that yaw plus Angle, playing a sound prefab at the
 * door on each toggle. A player click counts only when the door is unlocked, the player is within
 * 4 units, and the button is pressed and released within 0.3 seconds.
 */
using UnityEngine;

public class Door : MonoBehaviour
{
    private GameObject Player;
    public bool Lock;

    public bool Open;
    public float Angle;
    private float AngleY;
    private float clickTime;
    // Start is called before the first frame update
    void Start()
    {
        Player = GameObject.Find("FPSController");
        // The yaw is captured once, so both positions are relative to the start. Example: a start
        // of 90 with an Angle of 90 opens to 180 and closes back to 90.
        AngleY = transform.eulerAngles.y;
    }
    private void OnMouseDown()
    {
        if (Vector3.Distance(Player.transform.position, this.transform.position) <= 4f && !Lock)
        {
            clickTime = Time.time;
        }
    }

    private void OnMouseUp()
    {
        if ((Time.time - clickTime <= 0.3f) && !Lock && Vector3.Distance(Player.transform.position, this.transform.position) <= 4f)
        {
            OpenClose();
        }
    }



    /// <summary>
    /// Bots toggle the door regardless of Lock or distance, and every collision flips it, so a bot
    /// hitting an open door closes it.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.tag == "Bot")
        {
            OpenClose();

        }
    }



    private void OpenClose()
    {
        Open = !Open;
        if (Open)
        {
           
            transform.eulerAngles = new Vector3(transform.eulerAngles.x, AngleY+Angle, transform.eulerAngles.z);

        }
        else
        {
            transform.eulerAngles = new Vector3(transform.eulerAngles.x, AngleY, transform.eulerAngles.z);
        }


        GameObject soundDoor = Instantiate(Resources.Load("Sound/soundDoor")) as GameObject;
        soundDoor.transform.position = gameObject.transform.position;
    }

}
