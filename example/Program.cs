// The host's part, which Unity plays for the game: it loads the Main scene, runs the frames, turns
// typed commands into taps, button presses and walking, and prints what a player sees.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public static class Host
{
    public const float FrameTime = 1f / 30;

    public static void Start()
    {
        // LoadScene only queues the scene, and the frames that follow load it and run its Start
        // methods before the first screen is printed.
        SceneManager.LoadScene("Main");
        Run(0.1f);
    }

    public static void Run(float seconds)
    {
        // A run takes one frame for each started step of 1/30 second, so 0.1 s gives three frames
        // (t = 0, 1/30, 2/30), and zero or negative seconds give none. The 0.001 margin matters
        // because float sums of FrameTime can land just under the target, and without it such a
        // sum would add a fourth frame.
        for (float t = 0; t < seconds - 0.001f; t += FrameTime)
        {
            PlayerLoop.Frame(FrameTime);
        }
    }

    /// <summary>tap NAME, press NAME METHOD, walk NAME, wait SECONDS or drag NAME DX DY [SECONDS].</summary>
    public static void Command(string line)
    {
        // Extra spaces between words are dropped rather than counted as words, and an empty line
        // gives no words at all, so it is reported as unknown.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        float seconds = 0, dx = 0, dy = 0;
        // A wait whose argument is not a number falls through to the check below and is reported
        // as unknown.
        if (words.Length == 2 && words[0] == "wait" && Number(words[1], out seconds))
        {
            Run(seconds);
            return;
        }
        // && binds tighter than ||, so the cases are: tap or walk with 2 words, press with 3, and
        // drag with 4 or 5. The Number calls also fill dx, dy and seconds as they test. For
        // example, "drag Joystick 50 0" leaves seconds at 0, so the drag holds for no frames.
        if (!(words.Length == 2 && (words[0] == "tap" || words[0] == "walk") || words.Length == 3 && words[0] == "press"
            || (words.Length == 4 || words.Length == 5) && words[0] == "drag" && Number(words[2], out dx) && Number(words[3], out dy)
            && (words.Length == 4 || Number(words[4], out seconds))))
        {
            Console.WriteLine("Unknown command: " + line);
            return;
        }
        GameObject target = GameObject.Find(words[1]);
        if (target == null)
        {
            Console.WriteLine("No object named " + words[1] + " here");
            return;
        }
        switch (words[0])
        {
            case "tap":
                // The up is sent only after three frames. The check is made again because those
                // frames can remove the tapped object.
                target.SendMessage("OnMouseDown");
                Run(0.1f);
                if (target != null) target.SendMessage("OnMouseUp");
                break;
            case "press":
                Press(target, words[2]);
                break;
            case "walk":
                GameObject player = GameObject.Find("FPSController");
                // The player is moved by the whole offset in one call, with no frames on the way.
                // The Run at the end then lets the frame loop see the player at the new place.
                player.GetComponent<CharacterController>().Move(target.transform.position - player.transform.position);
                break;
            case "drag":
                Drag(target, new Vector2(dx, dy), seconds);
                break;
        }
        // Every accepted command ends with three frames, so the handlers' effects and any queued
        // scene load are done before the screen is printed.
        Run(0.1f);
    }

    /// <summary>Pointer down on the object, a drag of the offset in pixels, held, then pointer up.</summary>
    private static void Drag(GameObject target, Vector2 offset, float seconds)
    {
        // The pointer goes down at (0,0), so the offset is both the position and the delta. For
        // "drag X 50 0", FixedJoystick's direction becomes (0.5, 0) and stays so for the held
        // seconds. TouchField turns 50 × 0.5 = 25 degrees at the default sensitivity.
        PointerEventData pointer = new PointerEventData();
        // A component that lacks the handler is skipped, and the object still gets the other
        // events.
        target.GetComponent<IPointerDownHandler>()?.OnPointerDown(pointer);
        pointer.position = pointer.delta = offset;
        target.GetComponent<IDragHandler>()?.OnDrag(pointer);
        Run(seconds);
        target.GetComponent<IPointerUpHandler>()?.OnPointerUp(pointer);
    }

    private static bool Number(string text, out float value)
    {
        // With the invariant culture, "0.5" parses the same whatever the machine's regional
        // settings are.
        return float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
    }

    /// <summary>A UI button: calls the public method of that name on the object's components.</summary>
    private static void Press(GameObject target, string method)
    {
        bool found = false;
        // Every active MonoBehaviour on the object that has the method is called, so two
        // components with the same method both run.
        foreach (MonoBehaviour b in Object.FindObjectsOfType<MonoBehaviour>().Where(b => b.gameObject == target))
        {
            MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public);
            if (m == null) continue;
            found = true;
            try
            {
                // Each parameter receives null, which reflection turns into the default value for
                // value types.
                m.Invoke(b, new object[m.GetParameters().Length]);
            }
            catch (TargetInvocationException e)
            {
                // An exception thrown inside the method is logged with its own type and message,
                // and the other components still run.
                Debug.LogException(e.InnerException);
            }
        }
        // No components at all on the object give this message too.
        if (!found) Console.WriteLine(target.name + " has no button " + method);
    }

    /// <summary>The scene's name, the texts on the screen and the labels within 4 units of the player.</summary>
    public static string Screen()
    {
        StringBuilder screen = new StringBuilder("[" + SceneManager.GetActiveScene().name + "]\n");
        // Disabled or empty texts are left out, and line breaks are removed so each text prints on
        // one line.
        foreach (Text t in Object.FindObjectsOfType<Text>().Where(t => t.enabled && !string.IsNullOrEmpty(t.text)))
        {
            screen.Append(t.gameObject.name + ": " + t.text.Replace("\n", "") + "\n");
        }
        GameObject player = GameObject.Find("FPSController");
        foreach (TextMesh m in Object.FindObjectsOfType<TextMesh>().Where(m => !string.IsNullOrEmpty(m.text)))
        {
            // Without an FPSController, no labels are listed. A label at exactly 4 units still
            // counts.
            if (player != null && Vector3.Distance(player.transform.position, m.transform.position) <= 4)
            {
                screen.Append("label " + m.gameObject.name + ": " + m.text.Replace("\n", "") + "\n");
            }
        }
        return screen.ToString();
    }
}

public static class Program
{
    public static void Main()
    {
        Host.Start();
        Console.Write(Host.Screen());
        for (string line; (line = Console.ReadLine()) != null;)
        {
            // The input is echoed so the output reads as a transcript of commands and screens.
            Console.WriteLine("> " + line);
            Host.Command(line);
            Console.Write(Host.Screen());
        }
    }
}
