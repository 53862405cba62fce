/*
 * Main runs Start once, then gives each console line to Command until input ends. A scene load
 * only queues the name, and the next Engine.Frame builds the scene, so Start runs one frame and a
 * load command shows nothing until a later swipe or wait. Commands find objects by name in
 * Engine.Objects through Find, so of two objects with one name the earlier-added one wins, and
 * unknown names are reported on the console.
 */
using System;
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Does the engine's part on a console: loads the main menu, then reads one command a line and
/// turns it into clicks, touches, swipes and frames.
/// </summary>
public static class Host
{
    static void Main()
    {
        Start();
        string line;
        while ((line = Console.ReadLine()) != null)
            Command(line);
    }

    public static void Start()
    {
        Scenes.Register();
        SceneManager.LoadScene("MainMenu");
        Engine.Frame();
    }

    public static void Command(string line)
    {
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
            return;
        string verb = words[0];
        float seconds;
        // Each verb needs an exact word count, so "click a b" ends in the unknown-command message;
        // wait parses with the invariant culture, so "wait 0.5" works on any machine and "wait
        // 0,5" is refused.
        if (verb == "click" && words.Length == 2)
            Click(words[1]);
        else if (verb == "touch" && words.Length == 3)
            Touch(words[1], words[2]);
        else if (verb == "swipe" && words.Length == 2 && (words[1] == "left" || words[1] == "right"))
            Swipe(words[1] == "right");
        else if (verb == "wait" && words.Length == 2 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
            Wait(seconds);
        else if (verb == "load" && words.Length == 2)
            SceneManager.LoadScene(words[1]);
        else if (verb == "show" && words.Length == 1)
            Show();
        else
            Console.WriteLine("unknown command: " + line.Trim());
    }

    /// <summary>The first object of the scene with that name, active or not; null if none.</summary>
    public static GameObject Find(string name)
    {
        foreach (GameObject go in Engine.Objects)
            if (go.name == name)
                return go;
        return null;
    }

    public static void Click(string name)
    {
        GameObject go = Find(name);
        Button button = go == null ? null : go.GetComponent<Button>();
        string cover;
        // A select button whose lock, named in Scenes.Covers, is still active is refused before
        // its own state is checked; otherwise the handler runs at once with no frame, so whatever
        // it schedules shows only after the next frame.
        if (button == null)
            Console.WriteLine("no button named " + name);
        else if (Scenes.Covers.TryGetValue(name, out cover) && Find(cover).activeSelf)
            Console.WriteLine(name + " is under " + cover);
        else if (go.activeSelf && button.interactable)
            button.onClick();
        else
            Console.WriteLine(name + " is hidden or not interactable");
    }

    /// <summary>Each object's scripts get OnTriggerEnter with the other's collider, as physics would.</summary>
    public static void Touch(string a, string b)
    {
        GameObject first = Find(a), second = Find(b);
        Collider firstCollider = first == null ? null : first.GetComponent<Collider>();
        Collider secondCollider = second == null ? null : second.GetComponent<Collider>();
        if (firstCollider == null || secondCollider == null || !first.activeSelf || !second.activeSelf)
        {
            Console.WriteLine("no active colliders named " + a + " and " + b);
            return;
        }
        // Each side gets the other's collider, first's scripts before second's; no frame runs, so
        // any Rigidbody motion it causes appears on the next Engine.Frame.
        first.SendMessage("OnTriggerEnter", secondCollider);
        second.SendMessage("OnTriggerEnter", firstCollider);
    }

    /// <summary>A mouse drag of 200 px over two frames.</summary>
    public static void Swipe(bool right)
    {
        // The press in the first frame lets MobileInpute record the start at x 400; Engine.Frame
        // clears both flags at its end, so each lasts one frame, and the release 200 px away
        // passes the 100 px dead zone.
        Input.mousePosition = new Vector3(400f, 300f, 0f);
        Input.buttonDown = true;
        Engine.Frame();
        Input.mousePosition = new Vector3(right ? 600f : 200f, 300f, 0f);
        Input.buttonUp = true;
        Engine.Frame();
    }

    public static void Wait(float seconds)
    {
        // Seconds become whole frames by rounding: 0.4 s is 24 frames, 0.01 s is one, and less
        // than half a frame runs none.
        for (int i = 0; i < Math.Round(seconds / Engine.FRAME); i++)
            Engine.Frame();
    }

    /// <summary>Each active object, one a line, with its position, rotation, text, button state and colour.</summary>
    public static void Show()
    {
        foreach (GameObject go in Engine.Objects)
        {
            if (!go.activeSelf)
                continue;
            // Vectors print with two decimals and colours with three, in the invariant culture.
            string line = go.name + " " + go.transform.position;
            Vector3 angles = go.transform.rotation.eulerAngles;
            if (angles.x != 0f || angles.y != 0f || angles.z != 0f)
                line += " rotation " + angles;
            TextMeshProUGUI text = go.GetComponent<TextMeshProUGUI>();
            Button button = go.GetComponent<Button>();
            Renderer renderer = go.GetComponent<Renderer>();
            if (text != null)
                line += " text \"" + text.text + "\"";
            if (button != null)
                line += button.interactable ? " button on" : " button off";
            if (renderer != null)
                line += " colour " + renderer.material.color;
            Console.WriteLine(line);
        }
    }
}
