// Plays the engine's part: lays out a scene and plays it.
using UnityEngine;

Console.WriteLine(PlayScene(50).transform.position);

partial class Program
{
    public static GameObject PlayScene(int steps)
    {
        new GameObject("ShuttleStartPosition", "").transform.position = new(0, 20, 0);
        new GameObject("Planet", "Gravity", new GravityCenter { mass = 0.5f });
        GameObject shuttle = new("Shuttle", "", new SpaceShuttle { debugInitialForce = 10 }, new Rigidbody());
        GameObject.Play(steps);
        return shuttle;
    }
}
