/// <summary>
/// The status codes of the server's results: 0 is success, anything else a failure whose message the
/// result carries.
/// </summary>
public class LMPacketResult
{
    public const int SUCCESS = 0;

    public static bool isSuccess(int status)
    {
        return status == SUCCESS;
    }
}
