using UnityEngine;

public class icoInformation : MonoBehaviour {	
	
	public void StartInformation () {
		
		var prefabPRefab = Instantiate (Resources.Load ("UI/PanelInformation")) as GameObject;
		prefabPRefab.name = "PanelInformation";
		// Passing false keeps the prefab's own layout values under the Canvas instead of its world
		// position.
		prefabPRefab.transform.SetParent(GameObject.Find("Canvas").transform, false);
		
  		} 
  		
  		

  		
}
