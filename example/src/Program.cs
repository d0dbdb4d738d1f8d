// The start: plays the engine's part as Unity does when it starts the client, and no more. It starts the engine
// stand-in, loads the first scene (Scene_Login), runs frames and prints what the screen shows: the scene, its open
// panels and popups, and their texts and buttons. With --login ID PASSWORD it then signs in through Panel_ZHLogin
// as a player would (the ZH login button, the terms, the id and password, the login button) and shows the scene
// that the login reaches. The game server is found through GAME_SERVER_HOST and GAME_SERVER_PORT (example/run.sh
// starts the game server stand-in and sets them).
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    private const float FRAME_TIME = 1f / 30f;

    public static int Main(string[] args)
    {
        string id = null, password = null;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--development")
                Constants.DEVELOPMENT_MODE = true;
            else if (args[i] == "--login" && i + 2 < args.Length)
            {
                id = args[++i];
                password = args[++i];
            }
            else
            {
                Console.Error.WriteLine("usage: example [--development] [--login ID PASSWORD]");
                return 2;
            }
        }

        // A device that runs the game for the first time: nothing saved yet.
        PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "example-PlayerPrefs-" + Environment.ProcessId + ".json");
        try
        {
            return Run(id, password);
        }
        finally
        {
            ClientManager.DisconnectInClient();
            File.Delete(PlayerPrefs.path);
        }
    }

    private static int Run(string id, string password)
    {
        Screen.SetResolution(1280, 720, false);

        SceneManager.LoadScene("Scene_Login");
        RunFrames(1);
        RunFrames(29);
        Print("The game starts");
        if (id == null)
            return 0;

        Scene_Login login = Scene_Login.Get();
        Panel_SNSLogin snsLogin = Find<Panel_SNSLogin>(login.transform);
        snsLogin.OnClick((int)Panel_SNSLogin.LoginType.ZH);
        RunFrames(1);
        Panel_Terms terms = Find<Panel_Terms>(login.transform);
        if (terms.gameObject.activeSelf)
        {
            Print("ZH login pressed: the terms come first");
            Toggle[] checks = terms.transform.Cast<Transform>().Select(t => t.GetComponent<Toggle>()).Where(t => t != null).ToArray();
            for (int i = 0; i < checks.Length; i++)
            {
                checks[i].isOn = true;
                terms.OnTermsCheckChanged(i);
            }
            Print("Every term ticked");
            terms.OnClickTermAgree();
            RunFrames(1);
        }
        Panel_ZHLogin zhLogin = Find<Panel_ZHLogin>(login.transform);
        Find<InputField>(zhLogin.transform, "_id").text = id;
        Find<InputField>(zhLogin.transform, "_password").text = password;
        Print("The id and password typed in");
        zhLogin.OnClickLogin();
        for (int i = 0; i < 150 && Application.loadedLevelName == "Scene_Login" && !PopupOpen(); i++)
            RunFrames(1);
        RunFrames(5);
        Print("Login pressed");
        return Application.loadedLevelName == "Scene_Lobby" ? 0 : 1;
    }

    private static void RunFrames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.Frame(FRAME_TIME);
            Thread.Sleep((int)(FRAME_TIME * 1000));
        }
    }

    private static bool PopupOpen()
    {
        return Singleton<PopupManager>.Get().Contains(PopupManager.Type.Popup_OneBtn);
    }

    private static T Find<T>(Transform root, string name = null) where T : Component
    {
        T own = root.GetComponent<T>();
        if (own != null && (name == null || root.name == name))
            return own;
        foreach (Transform child in root)
        {
            T found = Find<T>(child, name);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>
    /// The loaded scene's objects that are shown, with what the player sees of each: the game's panels and popups
    /// by name, the texts, the typed text, the buttons (where they sit, whether they can be pressed) and the ticks.
    /// </summary>
    private static void Print(string step)
    {
        Console.WriteLine();
        Console.WriteLine("=== " + step + " (frame " + Time.frameCount + ") — scene: " + Application.loadedLevelName + " ===");
        Scene_Base scene = GameManager.Get().currentScene;
        if (scene != null)
            Print(scene.transform, 0);
        PrintSignedInPlayer();
    }

    private static void Print(Transform node, int depth)
    {
        if (!node.gameObject.activeSelf)
            return;
        string shown = Describe(node.gameObject);
        if (shown != null)
            Console.WriteLine(new string(' ', depth * 2) + shown);
        foreach (Transform child in node)
            Print(child, shown != null ? depth + 1 : depth);
    }

    private static string Describe(GameObject go)
    {
        StringBuilder line = new StringBuilder();
        Component game = new Component[] { go.GetComponent<Scene_Base>(), go.GetComponent<PopupBase>(), go.GetComponent<PopupPanel>(),
            go.GetComponent<Panel_Alert>(), go.GetComponent<Panel_SNSLogin>(), go.GetComponent<Panel_Terms>(),
            go.GetComponent<Panel_LanguageSelect>(), go.GetComponent<Panel_TopBar>() }.FirstOrDefault(c => c != null);
        if (game != null)
            line.Append("[" + game.GetType().Name + "] ");
        Text text = go.GetComponent<Text>();
        UILabel label = go.GetComponent<UILabel>();
        InputField input = go.GetComponent<InputField>();
        Button button = go.GetComponent<Button>();
        Toggle toggle = go.GetComponent<Toggle>();
        if (button != null)
            line.Append("button " + go.name + " at (" + go.transform.localPosition.x + ", " + go.transform.localPosition.y + ")" + (button.interactable ? "" : " (disabled)") + " ");
        if (toggle != null)
            line.Append(toggle.isOn ? "[x] " : "[ ] ");
        if (input != null)
            line.Append(go.name + ": \"" + (go.name.Contains("password") ? new string('*', input.text.Length) : input.text) + "\" ");
        if (text != null && text.text != "")
            line.Append("\"" + text.text + "\" ");
        if (label != null && label.text != "")
            line.Append(go.name + ": \"" + label.text + "\" ");
        return line.Length > 0 ? line.ToString().TrimEnd() : null;
    }

    private static void PrintSignedInPlayer()
    {
        sylefen.TPlayer player = GameManager.Get().myPlayer.tplayer;
        if (player != null)
            Console.WriteLine("signed in as " + player.@public.name + " (player " + player.id + ")");
    }
}
