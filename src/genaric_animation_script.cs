/*
 * Animates one creature by swapping mainMat's texture to match its controller's current
 * state-machine state. Start compares creatureType against four names after ToUpper, so case does
 * not matter, and caches the matching controller. Update repeats the same comparison and calls
 * Walk or CarryFood. Each of these toggles a pair of left and right textures no faster than
 * moveAniSpeed. Both share walkI, so moving from walking to carrying keeps the same timing.
 */
using UnityEngine;

public class genaric_animation_script : MonoBehaviour {

	public string creatureType;
	public GameObject creature;

	public Material mainMat;

	public Texture2D neutral;
	public Texture2D walkLeft;
	public Texture2D walkRight;
	public Texture2D eat;
	public Texture2D die;

	public Texture2D carryLeft;
	public Texture2D carryRight;

	public float moveAniSpeed = 0.2f;


	
	/// <summary>
	/// Only the field that matches creatureType is assigned, and the other three stay null.
	/// </summary>
	private WorkerController workerScript;
	private WarriorController warriorScript;
	private EntertainerController entScript;
	private PrincessController princessScript;


	private float walkI;
	private float eatI;

	// Use this for initialization
	void Start () {
		walkI = Time.time;
		// If creatureType matches none of the names, no controller is cached and Update changes no
		// texture.
		if(creatureType.ToUpper() == "WORKER"){
			workerScript = creature.GetComponent<WorkerController>();
		}else if(creatureType.ToUpper() == "WARRIOR"){
			warriorScript = creature.GetComponent<WarriorController>();		
		}else if(creatureType.ToUpper() == "ENTERTAINER"){
			entScript = creature.GetComponent<EntertainerController>();		
		}else if(creatureType.ToUpper() == "PRINCESS"){
			princessScript = creature.GetComponent<PrincessController>();		
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		if(creatureType.ToUpper() == "WORKER"){
			if(workerScript.stateMachine.IsInState("Wander") || workerScript.stateMachine.IsInState("Follow")){
				Walk();
			}
			if(workerScript.stateMachine.IsInState("GatherFood")){
				Walk();
			}
			// While carrying food, the worker shows carry frames instead of walk frames.
			if(workerScript.stateMachine.IsInState("BringFoodToBase")){
				CarryFood();
			}

		}else if(creatureType.ToUpper() == "WARRIOR"){
			if(warriorScript.stateMachine.IsInState("Wander") || warriorScript.stateMachine.IsInState("AttackEnemies") || warriorScript.stateMachine.IsInState("Follow")){
				Walk();
			}		
		}else if(creatureType.ToUpper() == "ENTERTAINER"){
			if(entScript.stateMachine.IsInState("Wander")){
				Walk();
			}
				
		}else if(creatureType.ToUpper() == "PRINCESS"){
			if(princessScript.stateMachine.IsInState("Wander")){
				Walk();
			}
				
		}


	}// end update
		
	
		void Walk() {
			if (walkI <= Time.fixedTime - moveAniSpeed) {
				// Any other texture, such as neutral or a carry frame, moves to walkLeft first.
				if (mainMat.mainTexture == walkLeft) {
					mainMat.mainTexture = walkRight;
				} else {
					mainMat.mainTexture = walkLeft;				
				}
				walkI = Time.fixedTime;
			}
		}
		
		void CarryFood(){
			if (walkI <= Time.fixedTime - moveAniSpeed) {
				// A walk frame or neutral texture moves to carryLeft first.
				if (mainMat.mainTexture == carryLeft) {
					mainMat.mainTexture = carryRight;
				} else {
					mainMat.mainTexture = carryLeft;				
				}
				walkI = Time.fixedTime;
			}

		}
	
}
