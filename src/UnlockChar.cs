/*
 * Requests a rewarded ad tagged "unlockchar" by setting global flags for another script to act on.
 */
using UnityEngine;

public class UnlockChar : MonoBehaviour
{
    public void UnlockCharacter()
    {
        VariblesGlobal.ShowADrewadType = "unlockchar";
        VariblesGlobal.ShowADrewadClosed = false;
        VariblesGlobal.PresentWaitADrewad = true;
        VariblesGlobal.ShowADrewad = true;
      

    }
}
