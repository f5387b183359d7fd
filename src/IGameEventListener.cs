/// <summary>
/// Implementers receive each GameEvent through HandleGameEvent, which returns a bool.
/// </summary>
public interface IGameEventListener {
    bool HandleGameEvent(GameEvent gameEvent);
}
