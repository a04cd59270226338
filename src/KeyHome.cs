/*
 * The key for task 13 stays hidden 50 units down until SearchObject13 reaches 2, and then sits at
 * its starting position. A quick click within 7 units, or walking into it, sets SearchObject13 to
 * 2 and removes the key.
 */
using UnityEngine;

public class KeyHome : MonoBehaviour
{
    private float clickTime;
    private Vector3 DefaultPos;
    private GameObject Player;

    // Start is called before the first frame update
    void Start()
    {
        Player = GameObject.Find("FPSController");
        DefaultPos = transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        if(VariblesGlobal.SearchObject13>=2)
        {
            transform.position = DefaultPos;
        }
        else
        {
            // Only y is replaced, so x and z keep following the key's current position.
            transform.position = new Vector3(transform.position.x, -50, transform.position.z);
        }
    }

    private void OnMouseDown()
    {
        Debug.Log(Vector3.Distance(Player.transform.position, transform.position));
        if (Vector3.Distance(Player.transform.position, transform.position) <= 7f)
        {
            Debug.Log("asdasdasdas");
            clickTime = Time.time;
   

            
        }

    }

    private void OnMouseUp()
    {
        // The release counts only within 0.3 seconds of a press that was itself made within 7
        // units.
        if ((Time.time - clickTime <= 0.3f) && Vector3.Distance(Player.transform.position, transform.position) <= 7f)
        {
            GetObject();

        }

    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            GetObject();

        }
    }

    private void GetObject()
    {
        VariblesGlobal.SearchObject13 = 2;


        Destroy(gameObject);
    }
}
