/// <summary>
/// Stores one state name, compared by exact string equality, and null until the first change.
/// </summary>
public class StateMachine {

	private string currentState;

	public void ChangeState(string state) {
		currentState = state;
	}

	public bool IsInState(string state) {
		return currentState == state;
	}
}
