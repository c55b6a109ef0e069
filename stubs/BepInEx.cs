// Stand-in for BepInEx, the game's mod loader, which is not rebuilt here: the plugin base class and
// the attributes a loader reads off a plugin.
using System;
using UnityEngine;

namespace BepInEx
{
    public abstract class BaseUnityPlugin : MonoBehaviour { }

    public class BepInPlugin : Attribute
    {
        public BepInPlugin(string guid, string name, string version)
        {
            Name = name;
            Version = version;
        }

        public string Name { get; }
        public string Version { get; }
    }

    public class BepInDependency : Attribute
    {
        public BepInDependency(string dependencyGuid)
        {
            DependencyGUID = dependencyGuid;
        }

        public string DependencyGUID { get; }
    }
}
