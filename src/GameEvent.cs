/// <summary>
/// Declares an event type that has no members and no behavior.
/// </summary>
public class GameEvent {
}
