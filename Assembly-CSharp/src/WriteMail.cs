using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The page where the player writes a mail: to whom, and what.
/// </summary>
public class WriteMail : MonoBehaviour
{
    [SerializeField]
    private InputField _receiver;

    [SerializeField]
    private InputField _content;

    /// <summary>
    /// Starts an empty mail.
    /// </summary>
    public void Initialize()
    {
        _receiver.text = "";
        _content.text = "";
    }
}
