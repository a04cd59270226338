using UnityEngine;
using UnityEngine.UI;


public class IntWater : MonoBehaviour
{

				// Update is called once per frame
				void Update ()
				{
						// Refreshed every frame, so a PlayerWater of 40 shows as "40%".
						GetComponent<Text> ().text = VariblesGlobal.PlayerWater + "%";
	

                }
        }
