/*
 * Runs the plugin's Awake by reflection and checks its log line, then fires a turret and compares
 * the shot origin and the eye position; a second test feeds an eyeless turret to the patch's
 * prefix and postfix.
 */
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Valheim1Mod;
using Xunit;

public class TurretFixTests
{
    [Fact]
    public void AwakenedPluginMovesTheShotAndReturnsTheEye()
    {
        var log = new StringWriter();
        Console.SetOut(log);
        // Once per run: PatchAll twice stacks the patch.
        typeof(Valheim1ModPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Valheim1ModPlugin(), null);
        Assert.Contains("spawn fix active", log.ToString());

        var turret = new Turret { m_eye = new GameObject() };
        turret.transform.position = new Vector3(2f, 0f, -3f);
        turret.transform.forward = new Vector3(0.6f, 0f, 0.8f);
        turret.ShootProjectile();

        // Compared as two-decimal strings, so float rounding in the origin cannot fail the check.
        Assert.Equal(new Vector3(2.75f, 0.75f, -2f).ToString(), turret.m_lastShotFrom.ToString());
        Assert.Equal(new Vector3(), turret.m_eye.transform.position);
    }

    [Fact]
    public void TurretWithoutEyeIsLeftAlone()
    {
        var turret = new Turret();
        // Passes if neither call throws; there is no assertion.
        Turret_ShootProjectile_SpawnFix.Prefix(turret);
        Turret_ShootProjectile_SpawnFix.Postfix(turret);
    }
}
