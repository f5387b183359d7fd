/*
 * Holds an entertainer's state machine, created with the component and ready for ChangeState.
 */
using UnityEngine;

public class EntertainerController : MonoBehaviour {

	public StateMachine stateMachine = new StateMachine();
}
