// Stand-in for the Unity engine, which is not rebuilt here. A real asset bundle can be neither made
// nor read here, so a bundle is plain text: the names of the prefabs it holds, one a line ('#'
// starts a comment).
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }

        public override string ToString() => name;
    }

    public class MonoBehaviour : Object { }

    public class GameObject : Object { }

    public class AssetBundle : Object
    {
        private readonly HashSet<string> prefabNames = new HashSet<string>();

        public static AssetBundle LoadFromStream(Stream stream)
        {
            var bundle = new AssetBundle();
            foreach (var line in new StreamReader(stream).ReadToEnd().Split('\n'))
            {
                if (line.Trim() != "" && !line.StartsWith("#"))
                {
                    bundle.prefabNames.Add(line.Trim());
                }
            }
            return bundle;
        }

        /// <summary>The prefab of that name, or null where the bundle lacks it.</summary>
        public T LoadAsset<T>(string name) where T : Object, new()
        {
            return prefabNames.Contains(name) ? new T { name = name } : null;
        }
    }
}
