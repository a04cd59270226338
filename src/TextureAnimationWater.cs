/*
 * Animates a water surface by swapping the renderer material's main texture through 32 frames,
 * texture0 to texture31, one frame every 0.05 seconds, and then looping back to texture0. TimeLeft
 * counts down by frame time. When it runs out, the frame index Change picks a texture, the timer
 * is reset and the index advances by ChangeV.
 */
using UnityEngine;

public class TextureAnimationWater : MonoBehaviour {
	 /// <summary>
	 /// Frames are set in the Inspector and shown in numeric order.
	 /// </summary>
	 public Texture2D texture0;  
    public Texture2D texture1;  
    public Texture2D texture2;  
    public Texture2D texture3;  
	public Texture2D texture4;  
    public Texture2D texture5;  
    public Texture2D texture6;  
    public Texture2D texture7;  
	public Texture2D texture8;  
    public Texture2D texture9;  
    public Texture2D texture10;  
    public Texture2D texture11;  
	public Texture2D texture12;  
    public Texture2D texture13;  
    public Texture2D texture14;  
    public Texture2D texture15;
	public Texture2D texture16;  
    public Texture2D texture17;  
    public Texture2D texture18;  
    public Texture2D texture19;  
	public Texture2D texture20;  
    public Texture2D texture21;  
    public Texture2D texture22;  
    public Texture2D texture23;  
	public Texture2D texture24;  
    public Texture2D texture25;  
    public Texture2D texture26;  
    public Texture2D texture27;
	public Texture2D texture28;  
    public Texture2D texture29;  
    public Texture2D texture30;  
    public Texture2D texture31; 
	 
	/// <summary>
	/// Starts at 0, so the first Update shows texture0 at once.
	/// </summary>
	private float TimeLeft = 0; 
	/// <summary>
	/// Index of the next frame to show; it stays within 0 to 31 while ChangeV is 1.
	/// </summary>
	private int Change = 0; 
	/// <summary>
	/// Step added to Change after each frame; with 1 the frames play forward.
	/// </summary>
	private int ChangeV=1;
	void Update () {
		
		TimeLeft -= Time.deltaTime;
		// Only one frame advances per expiry even when a long frame overshoots, because TimeLeft
		// is set to 0.05 below rather than added to, so leftover time is dropped.
		if (TimeLeft <= 0) {
			
			switch (Change) {
				case 0:
					// Reading .material gives this renderer its own material instance, so other
					// objects sharing the water material do not animate with it.
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture0;
					break;
				case 1:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture1;
					break;
				case 2:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture2;
					break;
				case 3:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture3;
					break;
				case 4:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture4;
					break;
				case 5:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture5;
					break;
				case 6:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture6;
					break;
				case 7:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture7;
					break;
				case 8:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture8;
					break;
				case 9:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture9;
					break;
				case 10:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture10;
					break;
				case 11:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture11;
					break;
				case 12:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture12;						
					break;
				case 13:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture13;
					break;
				case 14:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture14;
					break;
				case 15:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture15;
					break;
				case 16:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture16;
					break;
				case 17:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture17;
					break;
				case 18:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture18;
					break;
				case 19:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture19;
					break;
				case 20:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture20;
					break;
				case 21:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture21;
					break;
				case 22:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture22;
					break;
				case 23:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture23;
					break;
				case 24:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture24;
					break;
				case 25:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture25;
					break;
				case 26:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture26;
					break;
				case 27:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture27;
					break;
				case 28:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture28;
					break;
				case 29:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture29;
					break;
				case 30:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture30;
					break;
				case 31:
					gameObject.GetComponent<Renderer> ().material.mainTexture = texture31;
					// Set to -1 so that the ChangeV step below brings it back to 0 and restarts
					// the loop: after texture31, -1 + 1 = 0.
					Change =-1;
					break;
				}
				// At 0.05 seconds per frame the animation runs at 20 frames a second, so a full
				// 32-frame cycle takes 1.6 seconds.
				TimeLeft = 0.05f;
				// A Change value outside 0 to 31 matches no case, so the texture would stay
				// unchanged while the index kept moving.
				Change =Change+ChangeV;
		}
	}
}
