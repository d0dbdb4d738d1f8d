// Stands in for the audio toolkit's AudioController and AudioObject: Play starts a sound object that plays for
// AudioController.clipLength seconds of host time and then ends (or until Stop; played records each, in order); PlayMusic plays one looping track; what plays can be
// asked for.
using System.Collections.Generic;
using UnityEngine;

public class AudioController : MonoBehaviour
{
    // There are no clips here to take a length from: every sound lasts this long.
    public static float clipLength = 1f;

    static readonly List<AudioObject> playing = new List<AudioObject>();

    // The host's record of the sounds that Play started, in order.
    public static readonly List<string> played = new List<string>();

    public static AudioObject Play(string audioID)
    {
        played.Add(audioID);
        AudioObject audio = new GameObject("AudioObject " + audioID).AddComponent<AudioObject>();
        audio.Begin(audioID, clipLength);
        playing.Add(audio);
        return audio;
    }

    static AudioObject music;

    // One music track plays at a time, looping until another replaces it.
    public static AudioObject PlayMusic(string audioID)
    {
        if (music != null)
            Destroy(music.gameObject);
        music = new GameObject("AudioObject " + audioID).AddComponent<AudioObject>();
        music.Begin(audioID, float.PositiveInfinity);
        return music;
    }

    public static AudioObject GetCurrentMusic()
    {
        return music;
    }

    // Stops every sound of that id that plays.
    public static void Stop(string audioID)
    {
        foreach (AudioObject audio in playing.FindAll(a => a != null && a.audioID == audioID))
            audio.End();
    }

    public static bool IsPlaying(string audioID)
    {
        return PlayingCount(audioID) > 0;
    }

    public static int PlayingCount(string audioID)
    {
        playing.RemoveAll(a => a == null || !a.isPlaying);
        return playing.FindAll(a => a.audioID == audioID).Count;
    }
}

public class AudioObject : MonoBehaviour
{
    private float _left;

    public string audioID { get; private set; }

    public bool isPlaying { get; private set; }

    internal void Begin(string id, float length)
    {
        audioID = id;
        _left = length;
        isPlaying = true;
    }

    void Update()
    {
        _left -= Time.deltaTime;
        if (isPlaying && _left <= 0)
            End();
    }

    internal void End()
    {
        isPlaying = false;
        Destroy(gameObject);
    }
}
