/*
 * Drives one character on the selection screen. Each frame it slides the character horizontally by
 * the current selection, plays Run if it is the selected one and Idle otherwise, and writes the
 * selected character's stats and description into globals and a shared text. Every instance runs
 * the same switch, so they all write identical values.
 */
using CI.QuickSave;
using UnityEngine;
using UnityEngine.UI;

public class PersonajInt : MonoBehaviour
{
    public float positionX;
    public int WhoI;
    private GameObject UiCharacterH;
    void Start() {
        UiCharacterH = GameObject.Find("UiCharacterH");
    }

    void Update()
    {
        // Selection acts as an offset: a character with positionX 1 sits at x 1 when PlayerSelect
        // is 0 and at x 0 when it is 1, so the character whose positionX equals the selection is
        // placed at x 0.
        transform.position = new Vector3(positionX - VariblesGlobal.PlayerSelect, transform.position.y, transform.position.z);

        if (WhoI == VariblesGlobal.PlayerSelect){
            gameObject.GetComponent<DefaultAnimation2>().DefaultAnim = "Run";
        } else {
            gameObject.GetComponent<DefaultAnimation2>().DefaultAnim = "Idle";
        }

        // Covers selections -2 to 2, the range SelectPersonaj clamps to; any other value leaves
        // the stats and the text as they were.
        switch (VariblesGlobal.PlayerSelect)
        {

            case -2:
                VariblesGlobal.PlayerHaSpeed = 5;
                VariblesGlobal.PlayerHaVisible = 4;
                VariblesGlobal.PlayerHaFood = 2;
                VariblesGlobal.PlayerHaWater = 2;
                UiCharacterH.GetComponent<Text>().text = VariblesGlobalText.UI2;
                break;
            case -1:
                VariblesGlobal.PlayerHaSpeed = 4;
                VariblesGlobal.PlayerHaVisible = 6;
                VariblesGlobal.PlayerHaFood = 2;
                VariblesGlobal.PlayerHaWater = 2;
                UiCharacterH.GetComponent<Text>().text = VariblesGlobalText.UI5;
                break;
            case 0:
                VariblesGlobal.PlayerHaSpeed = 4;
                VariblesGlobal.PlayerHaVisible = 4;
                VariblesGlobal.PlayerHaFood = 2;
                VariblesGlobal.PlayerHaWater = 2;
                // Character 0 shows no description text.
                UiCharacterH.GetComponent<Text>().text = string.Empty;
                break;
            case 1:
                VariblesGlobal.PlayerHaSpeed = 4;
                VariblesGlobal.PlayerHaVisible = 4;
                VariblesGlobal.PlayerHaFood = 1;
                VariblesGlobal.PlayerHaWater = 2;
                UiCharacterH.GetComponent<Text>().text = VariblesGlobalText.UI4;
                break;
            case 2:
                VariblesGlobal.PlayerHaSpeed = 4;
                VariblesGlobal.PlayerHaVisible = 4;
                VariblesGlobal.PlayerHaFood = 2;
                VariblesGlobal.PlayerHaWater = 1;
                UiCharacterH.GetComponent<Text>().text = VariblesGlobalText.UI3;
                break;

        }
    }
}
