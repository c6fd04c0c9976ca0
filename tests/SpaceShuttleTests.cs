// Launch 10 on z; from (0, 20, 0), a pull of 0.5 at launch and at the one step.
using UnityEngine;
using Xunit;

public class SpaceShuttleTests
{
    [Fact]
    public void Flies()
    {
        GameObject shuttle = Program.PlayScene(1);
        Assert.Equal(new Vector3(0, -0.02f, 10), shuttle.GetComponent<Rigidbody>().velocity);
        Assert.Equal(new Vector3(0, 20 - 0.0004f, 10 * 0.02f), shuttle.transform.position);
    }
}
