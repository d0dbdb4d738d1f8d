/// <summary>
/// Receives the events that ClientManager (socket) and GameManager (game) dispatch.
/// </summary>
public interface EventListener
{
    void handleEvent(GameEvent e);
}
