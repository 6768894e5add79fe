// Stand-in for the mod loader's plugin API: only what the plugin calls.
using System;
using System.Reflection;

namespace BepInEx
{
    /// <summary>
    /// Keeps only the name; real BepInPlugin also keeps GUID and version.
    /// </summary>
    public class BepInPlugin : Attribute
    {
        public string Name { get; }

        public BepInPlugin(string guid, string name, string version)
        {
            Name = name;
        }
    }

    public class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        protected Logging.ManualLogSource Logger => new(GetType().GetCustomAttribute<BepInPlugin>().Name);
    }
}

namespace BepInEx.Logging
{
    public class ManualLogSource(string name)
    {
        public void LogInfo(object data)
        {
            Console.WriteLine($"[Info   :{name}] {data}");
        }
    }
}
