using UnityEngine;
using UnityEngine.UI;


public class IntBurger : MonoBehaviour
{

				// Update is called once per frame
				void Update ()
				{
						// Refreshed every frame, so a PlayerFood of 75 shows as "75%" with no
						// further call.
						GetComponent<Text> ().text = VariblesGlobal.PlayerFood + "%";
	

                }
        }
