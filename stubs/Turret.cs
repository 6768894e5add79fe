// Stand-in for the game's turret: it shoots from where its eye is.
using UnityEngine;

public class Turret : MonoBehaviour
{
    public GameObject m_eye;
    public Vector3 m_lastShotFrom;

    public void ShootProjectile()
    {
        m_lastShotFrom = m_eye.transform.position;
    }
}
