// Stand-in for the QuickSave plugin (CI.QuickSave): one JSON object file per save name in
// Application.persistentDataPath, System.Text.Json doing the work.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;

namespace CI.QuickSave
{
    public static class QuickSaveRoot
    {
        public static bool Exists(string root)
        {
            return File.Exists(QuickSaveWriter.PathOf(root));
        }
    }

    public class QuickSaveWriter
    {
        private readonly string root;
        private readonly JsonObject values = new JsonObject();

        private QuickSaveWriter(string root)
        {
            this.root = root;
        }

        public static QuickSaveWriter Create(string root)
        {
            return new QuickSaveWriter(root);
        }

        public QuickSaveWriter Write<T>(string key, T value)
        {
            values[key] = JsonSerializer.SerializeToNode(value);
            return this;
        }

        public void Commit()
        {
            File.WriteAllText(PathOf(root), values.ToJsonString());
        }

        internal static string PathOf(string root)
        {
            return Path.Combine(Application.persistentDataPath, root);
        }
    }

    public class QuickSaveReader
    {
        private readonly JsonObject values;

        private QuickSaveReader(JsonObject values)
        {
            this.values = values;
        }

        /// <summary>A missing file throws.</summary>
        public static QuickSaveReader Create(string root)
        {
            return new QuickSaveReader(JsonNode.Parse(File.ReadAllText(QuickSaveWriter.PathOf(root))).AsObject());
        }

        /// <summary>A missing key throws; a number read as a string gives its text as written.</summary>
        public T Read<T>(string key)
        {
            JsonNode node = values[key] ?? throw new KeyNotFoundException("No key " + key + " in the save");
            if (typeof(T) == typeof(string) && node.GetValueKind() != JsonValueKind.String)
            {
                return (T)(object)node.ToJsonString();
            }
            return node.Deserialize<T>();
        }
    }
}
