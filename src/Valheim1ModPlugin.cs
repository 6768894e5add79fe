/*
 * BepInEx plugin entry point that exposes its logger through a static field and applies this
 * assembly's Harmony patches when Unity calls Awake.
 */
using BepInEx;
using HarmonyLib;

namespace Valheim1Mod
{
    [BepInPlugin("SampleAuthor.ValheimPlusTurretFix", "Valheim Plus - Turret Fix", "1.0.0")]
    public class Valheim1ModPlugin : BaseUnityPlugin
    {
        internal static BepInEx.Logging.ManualLogSource Log;

        private static readonly Harmony Harmony = new Harmony("SampleAuthor.ValheimPlusTurretFix");

        private void Awake()
        {
            Log = Logger;
            // PatchAll scans this assembly, so the turret patch applies with no explicit
            // registration.
            Harmony.PatchAll();
            Logger.LogInfo("Valheim Plus - Turret Fix loaded. Ballista spawn fix active.");
        }
    }
}
