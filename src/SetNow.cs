/*
 * Plain fields for ring radius, speed and the lost flag.
 */
using UnityEngine;

public class SetNow : MonoBehaviour
{
    public float RingRadius;
    public float Speed;
    public bool Lost;
}
