// Does the mod loader's part, then two turrets shoot.
using System;
using System.Reflection;
using UnityEngine;
using Valheim1Mod;

// Calls the plugin's private Awake through reflection, as the mod loader would, then fires two
// turrets and prints each shot's origin beside where the eye is after the shot.
typeof(Valheim1ModPlugin).GetMethod("Awake", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new Valheim1ModPlugin(), null);
Shoot(new Vector3(), new Vector3(0f, 0f, 1f));
Shoot(new Vector3(10f, 2f, -4f), new Vector3(0.6f, 0f, 0.8f));

static void Shoot(Vector3 position, Vector3 forward)
{
    var turret = new Turret { m_eye = new GameObject() };
    turret.transform.position = position;
    turret.transform.forward = forward;
    // The eye sits 1.5 above the turret, so the second turret's eye is at (10, 3.5, -4).
    turret.m_eye.transform.position = position + Vector3.up * 1.5f;
    turret.ShootProjectile();
    Console.WriteLine($"Turret at {position}: shot from {turret.m_lastShotFrom}, eye now at {turret.m_eye.transform.position}");
}
