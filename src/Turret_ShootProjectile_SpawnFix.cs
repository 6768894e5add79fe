/*
 * Moves the turret's eye to a fixed point in front of and above the turret while ShootProjectile
 * runs, then moves it back. The prefix stores the eye's world position per turret in a shared
 * dictionary, and the postfix restores that position and removes the entry.
 */
using HarmonyLib;
using System.Collections.Generic;
using UnityEngine;

namespace Valheim1Mod
{
    [HarmonyPatch(typeof(Turret), "ShootProjectile")]
    public static class Turret_ShootProjectile_SpawnFix
    {
        private const float SpawnOffsetForward = 1.25f;
        private const float SpawnOffsetUp = 0.75f;

        private static readonly Dictionary<Turret, Vector3> OriginalEyePositions = new Dictionary<Turret, Vector3>();

        [HarmonyPrefix]
        public static void Prefix(Turret __instance)
        {
            if (__instance == null || __instance.m_eye == null)
            {
                return;
            }

            Transform eye = __instance.m_eye.transform;
            OriginalEyePositions[__instance] = eye.position;

            // For a turret at the origin facing +Z, the eye moves to (0, 0.75, 1.25), whatever the
            // turret's pitch.
            Vector3 spawnOffset = __instance.transform.forward * SpawnOffsetForward + Vector3.up * SpawnOffsetUp;
            eye.position = __instance.transform.position + spawnOffset;
        }

        [HarmonyPostfix]
        public static void Postfix(Turret __instance)
        {
            if (__instance == null || __instance.m_eye == null)
            {
                return;
            }

            // There is no entry if the prefix returned early, so the eye is left untouched.
            if (OriginalEyePositions.TryGetValue(__instance, out Vector3 originalPos))
            {
                __instance.m_eye.transform.position = originalPos;
                OriginalEyePositions.Remove(__instance);
            }
        }
    }
}
