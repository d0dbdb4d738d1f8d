/// <summary>
/// The manager of mode 22 (Defense 2); isNolimit: played without a stage limit.
/// </summary>
public class Mode22Manager_DEFENSE_2 : ModeManagerBase
{
    public bool isNolimit;

    public Mode22Manager_DEFENSE_2(Room room) : base(room)
    {
    }
}
