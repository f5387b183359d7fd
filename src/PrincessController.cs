/*
 * Holds a princess's state machine, created with the component and ready for ChangeState.
 */
using UnityEngine;

public class PrincessController : MonoBehaviour {

	public StateMachine stateMachine = new StateMachine();
}
