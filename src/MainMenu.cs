/*
 * Keeps the game's persistent globals in a single QuickSave file. On start, the file is created
 * from the current VariblesGlobal values if it is absent, or read back into them if it is present.
 * SaveData writes every key and commits. LoadData reads the same keys as strings, parses them into
 * the globals, then calls SaveData, so a successful load rewrites the file with the values it just
 * loaded. Both methods are static and are also called from the settings panel before it closes or
 * changes scene. Failures in either method are caught and ignored, so the game continues with
 * whatever values the globals hold.
 */
using CI.QuickSave;
using UnityEngine;

public class MainMenu : MonoBehaviour
{
    private GameObject aButtonStartText;
    private GameObject aButtonShopText;

    void Start()
    {
        try
        {
            // On a first run no file exists, so the values currently held in VariblesGlobal become
            // the saved state.
            if (!QuickSaveRoot.Exists("save.txt"))
            {
                SaveData();
            }
            else
            {
                LoadData();
            }
        }
        catch
        {

        }

    }

    public static void SaveData()
    {
        try
        {
            // Key names here must match the ones LoadData reads; a key that is written here but
            // never read back stays in the file without being restored.
            QuickSaveWriter createSave = QuickSaveWriter.Create("save.txt");
            createSave.Write("AdmobNPA", VariblesGlobal.AdmobNPA);
            createSave.Write("Sensitivity", VariblesGlobal.Sensitivity);
            createSave.Write("LikeInt", VariblesGlobal.LikeInt);
            createSave.Write("Coins", VariblesGlobal.Coins);
            createSave.Write("Etag", VariblesGlobal.Etag);
            createSave.Write("Task", VariblesGlobal.Task);

            createSave.Write("BlockPlayers", VariblesGlobal.BlockPlayers);
            createSave.Write("PlayerSelect", VariblesGlobal.PlayerSelect);

            createSave.Write("SearchObject1", VariblesGlobal.SearchObject1);
            createSave.Write("SearchObject2", VariblesGlobal.SearchObject2);
            createSave.Write("SearchObject3", VariblesGlobal.SearchObject3);
            createSave.Write("SearchObject4", VariblesGlobal.SearchObject4);
            createSave.Write("SearchObject5", VariblesGlobal.SearchObject5);
            createSave.Write("SearchObject6", VariblesGlobal.SearchObject6);
            createSave.Write("SearchObject7", VariblesGlobal.SearchObject7);
            createSave.Write("SearchObject8", VariblesGlobal.SearchObject8);
            createSave.Write("SearchObject9", VariblesGlobal.SearchObject9);
            createSave.Write("SearchObject10", VariblesGlobal.SearchObject10);
            createSave.Write("SearchObject11", VariblesGlobal.SearchObject11);
            createSave.Write("SearchObject12", VariblesGlobal.SearchObject12);
            createSave.Write("SearchObject13", VariblesGlobal.SearchObject13);

            // Nothing written above is persisted until Commit, and an exception before this point
            // skips the commit.
            createSave.Commit();

        }
        catch
        {

        }
    }

    public static void LoadData()
    {
        try
        {
            QuickSaveReader createSave = QuickSaveReader.Create("save.txt");
            // Reads run in this order and stop at the first missing key or unparsable value. For
            // example, if SearchObject5 fails, AdmobNPA through SearchObject4 are already updated,
            // SearchObject5 onward keep their in-memory values, and the rewrite below is skipped.
            VariblesGlobal.AdmobNPA = int.Parse(createSave.Read<string>("AdmobNPA"));
            // The save writes the number with a point, so it is parsed with the invariant culture.
            VariblesGlobal.Sensitivity = float.Parse(createSave.Read<string>("Sensitivity"), System.Globalization.CultureInfo.InvariantCulture);
            VariblesGlobal.LikeInt = int.Parse(createSave.Read<string>("LikeInt"));
            VariblesGlobal.Coins = int.Parse(createSave.Read<string>("Coins"));
            VariblesGlobal.Etag = int.Parse(createSave.Read<string>("Etag"));
            VariblesGlobal.Task = int.Parse(createSave.Read<string>("Task"));

            VariblesGlobal.BlockPlayers = int.Parse(createSave.Read<string>("BlockPlayers"));
            VariblesGlobal.PlayerSelect = int.Parse(createSave.Read<string>("PlayerSelect"));

            VariblesGlobal.SearchObject1 = int.Parse(createSave.Read<string>("SearchObject1"));
            VariblesGlobal.SearchObject2 = int.Parse(createSave.Read<string>("SearchObject2"));
            VariblesGlobal.SearchObject3 = int.Parse(createSave.Read<string>("SearchObject3"));
            VariblesGlobal.SearchObject4 = int.Parse(createSave.Read<string>("SearchObject4"));
            VariblesGlobal.SearchObject5 = int.Parse(createSave.Read<string>("SearchObject5"));
            VariblesGlobal.SearchObject6 = int.Parse(createSave.Read<string>("SearchObject6"));
            VariblesGlobal.SearchObject7 = int.Parse(createSave.Read<string>("SearchObject7"));
            VariblesGlobal.SearchObject8 = int.Parse(createSave.Read<string>("SearchObject8"));
            VariblesGlobal.SearchObject9 = int.Parse(createSave.Read<string>("SearchObject9"));
            VariblesGlobal.SearchObject10 = int.Parse(createSave.Read<string>("SearchObject10"));
            VariblesGlobal.SearchObject11 = int.Parse(createSave.Read<string>("SearchObject11"));
            VariblesGlobal.SearchObject12 = int.Parse(createSave.Read<string>("SearchObject12"));
            VariblesGlobal.SearchObject13 = int.Parse(createSave.Read<string>("SearchObject13"));

            // Reached only when every key has parsed; rewrites the file with the values just
            // loaded.
            SaveData();
        }
        catch
        {

        }
    }
}
