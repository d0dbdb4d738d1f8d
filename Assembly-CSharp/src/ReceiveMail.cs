using UnityEngine;

/// <summary>
/// A row of the received mail list.
/// </summary>
public class ReceiveMail : MonoBehaviour
{
}
