/*
 * A scene component whose only data is a public mass value.
 */
using UnityEngine;

public class GravityCenter : MonoBehaviour
{
    public float mass;
}
