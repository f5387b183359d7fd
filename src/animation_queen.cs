/*
 * Alternates the queen material's texture between the left and right walk frames while the
 * QueenController on the queen object reports moving. The swap happens at most once every
 * moveAniSpeed seconds of fixed time.
 */
using UnityEngine;

public class animation_queen : MonoBehaviour {

	public Texture2D neutralFrame;
	public Texture2D walkFrameL;
	public Texture2D walkFrameR;
	public Texture2D birthFrame;
	public Texture2D birthCarryFrame;
	public Texture2D carryFrameL;
	public Texture2D carryFrameR;
	
	public Material queenMat;
	public GameObject queen;

	public float moveAniSpeed = 0.2f;
	
	[System.NonSerialized] private QueenController controllerScript;
	
	/// <summary>
	/// Fixed time of the last frame swap, seeded in Start so the first swap waits a full interval.
	/// </summary>
	[System.NonSerialized] private float movementI;
	
	// Use this for initialization
	void Start () {
		// Update reads this controller every frame, so queen needs a QueenController.
		controllerScript = queen.GetComponent<QueenController>();
		movementI = Time.fixedTime;
		
		Debug.Log(controllerScript);
	}
	
	// Update is called once per frame
	void Update () {

		if (controllerScript.moving) {
			
			// Example: with moveAniSpeed 0.2 and the last swap at 1.0, the next swap happens on
			// the first Update at fixed time 1.2 or later.
			if (movementI <= Time.fixedTime - moveAniSpeed) {
				// Any texture other than walkFrameL, the neutral one included, switches to
				// walkFrameL.
				if (queenMat.mainTexture == walkFrameL) {
					queenMat.mainTexture = walkFrameR;
				} else {
					queenMat.mainTexture = walkFrameL;				
				}
				movementI = Time.fixedTime;
			}
		}

	}//end update
}//end class
