/*
 * Opens an information panel by loading UI/PanelInformation, naming it and parenting it under
 * Canvas.
 */
using UnityEngine;

public class icoInformation : MonoBehaviour {	
	
	public void StartInformation () {
		
		var thePanel = Instantiate (Resources.Load ("UI/PanelInformation")) as GameObject;
		thePanel.name = "PanelInformation";
		thePanel.transform.SetParent(GameObject.Find("Canvas").transform, false);
		
  		} 
  		
  		

  		
}
