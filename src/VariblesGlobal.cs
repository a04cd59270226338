using UnityEngine;

/// <summary>
/// The game's state shared by every scene. Every field is static, so the values outlive the scene
/// that set them; MainMenu saves and loads the progress among them.
/// </summary>
public class VariblesGlobal : MonoBehaviour
{
    // 0 means no floor has been reached yet, so play starts in PreSchool.
    public static int Etag = 0;
    // The quest chain starts at task 1.
    public static int Task = 1;
    public static int Coins = 0;
    // LoadGame spawns the player at "SpawnPoint" followed by this.
    public static string SpawnNumber = "";

    // Percent.
    public static int PlayerFood = 100;
    public static int PlayerWater = 100;

    // The selected character's stats, character 0's at first.
    public static int PlayerHaSpeed = 4;
    public static int PlayerHaVisible = 4;
    public static int PlayerHaFood = 2;
    public static int PlayerHaWater = 2;

    // Look sensitivity, 0.1 to 1.0.
    public static float Sensitivity = 0.5f;

    public static int AdmobNPA = 0;
    public static int LikeInt = 0;
    public static int BlockPlayers = 0;
    public static int PlayerSelect = 0;

    // Item flags: 0 not given, 1 task active, 2 item found.
    public static int SearchObject1 = 0;
    public static int SearchObject2 = 0;
    public static int SearchObject3 = 0;
    public static int SearchObject4 = 0;
    public static int SearchObject5 = 0;
    public static int SearchObject6 = 0;
    public static int SearchObject7 = 0;
    public static int SearchObject8 = 0;
    public static int SearchObject9 = 0;
    public static int SearchObject10 = 0;
    public static int SearchObject11 = 0;
    public static int SearchObject12 = 0;
    public static int SearchObject13 = 0;

    // Set by the caller before it opens a message.
    public static string SimpleMessageText;
    public static string SimpleMessageTitle;
    public static string MessageGameText;

    // Ad requests and their outcome.
    public static bool ShowADinter = false;
    public static bool ShowADrewad = false;
    public static bool ShowADrewadClosed = false;
    public static bool PresentWaitADrewad = false;
    public static string ShowADrewadType = "";
}
