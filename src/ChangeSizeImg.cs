/*
 * Pulses a square UI element each frame, moving its width and height by 0.1 back and forth between
 * about SizeDefault-5 and SizeDefault+5.
 */
using UnityEngine;
using UnityEngine.UI;



public class ChangeSizeImg : MonoBehaviour {
	
	
	int State = 0;			
	float Size;
	float SizePlus;
	public float SizeDefault = 170;
	
	void Start()
	{
		Size = SizeDefault;
		SizePlus = 0.1f;
		}
	
	void Update()
	{
	GetComponent<RectTransform>().sizeDelta = new Vector2 (Size, Size);
		if(Size <= SizeDefault-5){SizePlus = 0.1f;}
		if(Size >= SizeDefault+5){SizePlus = -0.1f;}
		
		Size = Size+SizePlus;
		
		}
	}
