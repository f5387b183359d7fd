/*
 * Holds a warrior's state machine, created with the component and ready for ChangeState.
 */
using UnityEngine;

public class WarriorController : MonoBehaviour {

	public StateMachine stateMachine = new StateMachine();
}
