/*
 * When the player first enters this trigger, a loading panel appears, and after a five-second
 * countdown run in Update the scene switches floors and saves progress first. State guards the
 * sequence: 0 waits for the player, and 1 counts down and ignores further entries.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
public class ChangeEtag : MonoBehaviour
{
    public int EtagA;
    public int EtagB;
    private int State;
    private float TimerLeft = 5f;
    void Start()
    {
        State = 0;
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player" && State == 0)
        {
            VariblesGlobal.ShowADinter = true;
            State = 1;

            
            GameObject SMessage = Instantiate(Resources.Load("UI/PanelLoading")) as GameObject;
            SMessage.name = "PanelLoading";
            SMessage.transform.SetParent(GameObject.Find("Canvas").transform, false);
        }
    }
    // Update is called once per frame
    void Update()
    {
        if(State == 1)
        {
            TimerLeft -= Time.deltaTime;
            if(TimerLeft<=0)
            {
                // Example: with EtagA 1 and EtagB 2, a current Etag of 1 loads "Etag2", and any
                // other current floor loads "Etag1".
                if(EtagA == VariblesGlobal.Etag)
                {
                    VariblesGlobal.Etag = EtagB;
                    MainMenu.SaveData();
                    SceneManager.LoadScene("Etag"+EtagB);

                }
                else
                {
                    VariblesGlobal.Etag = EtagA;
                    MainMenu.SaveData();
                    SceneManager.LoadScene("Etag" + EtagA);
                }
            }
        }
    }
}
