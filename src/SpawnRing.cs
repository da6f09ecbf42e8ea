/*
 * Destroys each child object under this transform, such as Scene's Ring.
 */
using UnityEngine;

public class SpawnRing : MonoBehaviour
{
    public void DestroyRing()
    {
        foreach (Transform ring in transform)
        {
            Destroy(ring.gameObject);
        }
    }
}
