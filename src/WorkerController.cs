/*
 * Holds a worker's state machine, created with the component and ready for ChangeState.
 */
using UnityEngine;

public class WorkerController : MonoBehaviour {

	public StateMachine stateMachine = new StateMachine();
}
