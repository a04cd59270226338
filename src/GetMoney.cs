/*
 * Raises global flags asking for a rewarded ad, then destroys this object once ShowADrewadClosed
 * comes back true, clearing that flag again.
 */
using UnityEngine;

public class GetMoney : MonoBehaviour
{
    private int State;
  

    public void ShowADrewad()
    {
        
            // Clearing the closed flag first stops an earlier close signal from destroying the
            // object on the next frame.
            VariblesGlobal.ShowADrewadClosed = false;
            VariblesGlobal.PresentWaitADrewad = true;

            VariblesGlobal.ShowADrewad = true;
            State = 1;
       
    }

    // Update is called once per frame
    void Update()
    {
        if(VariblesGlobal.ShowADrewadClosed)
        {
            VariblesGlobal.ShowADrewadClosed = false;
            Destroy(gameObject);
        }
    }
}
