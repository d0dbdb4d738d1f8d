using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A chat line as the chat window shows it.
/// </summary>
public class ChatObject
{
    public string text;
    public Color color;
    public ChattingManager.Type type;
    public string name;

    public ChatObject(string text, Color color, ChattingManager.Type type, string name)
    {
        this.text = text;
        this.color = color;
        this.type = type;
        this.name = name;
    }
}

/// <summary>
/// A chat line kept as it was said, so that the player can report it.
/// </summary>
public class ReportChat
{
    public string name;
    public string text;
    public long playerID;
    public ChattingManager.Type type;
    public long time;

    public ReportChat(string name, string text, long playerID, ChattingManager.Type type, long time)
    {
        this.name = name;
        this.text = text;
        this.playerID = playerID;
        this.type = type;
        this.time = time;
    }
}

/// <summary>
/// The chat window of the scenes that have one: its lines and the lines that can be reported. Get is
/// the one in the loaded scene, or null.
/// </summary>
public class ChattingManager : MonoBehaviour
{
    /// <summary>
    /// The server's Say.type values.
    /// </summary>
    public enum Type
    {
        Normal = 0,
        Team = 1,
        Clan = 2,
        Party = 3,
        Whisper = 4,
        System = 5,
    }

    private static ChattingManager _instance;
    public static ChattingManager Get()
    {
        return _instance;
    }

    public List<ChatObject> chats = new List<ChatObject>();
    public List<ReportChat> reportChats = new List<ReportChat>();

    void Awake()
    {
        _instance = this;
    }

    void OnDestroy()
    {
        if (_instance == this)
            _instance = null;
    }

    public void AddChat(ChatObject chat)
    {
        chats.Add(chat);
    }

    public void AddReportChat(ReportChat chat)
    {
        reportChats.Add(chat);
    }

    /// <summary>
    /// Whether the chat window shows only its last line.
    /// </summary>
    public bool oneLine;

    public void SetOneLineUI()
    {
        oneLine = true;
    }
}
