using UnityEngine;
using UnityEngine.UI;
public class MessageGame : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The text is copied once at Start, so later changes to MessageGameText do not appear.
        gameObject.GetComponent<Text>().text = VariblesGlobal.MessageGameText;
    }

}
