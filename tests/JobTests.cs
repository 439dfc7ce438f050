/*
 * One test runs the example scene and checks the spawned player's setup and motion, and the other
 * checks AnyObject's sphere radii and transform alignment.
 */
using UnityEngine;
using Xunit;

public class JobTests
{
    [Fact]
    public void PlayerSpawnsBesideThePlanetAndFallsTowardsIt()
    {
        Example.Main();
        Transform player = GameObject.Find("Player(Clone)").transform;
        Rigidbody body = player.gameObject.GetComponent<Rigidbody>();
        Assert.True(GameNetworkManager.inGame && Application.runInBackground && !body.useGravity);
        Assert.Equal(RigidbodyConstraints.FreezeRotation, body.constraints);
        // The planet sits at the origin, so this is the player's distance from it.
        Assert.InRange(player.position.Length(), 0, 5.1f);
        // A negative dot product with the position means the velocity points toward the planet.
        Assert.True(Vector3.Dot(body.velocity, player.position) < 0);
    }

    [Fact]
    public void AnyObjectPlacesOnASphereAndAligns()
    {
        AnyObject obj = new AnyObject();
        Assert.Equal(5, obj.RandomizePosition().Length(), 3);
        Assert.Equal(2, obj.RandomizePosition(2).Length(), 3);
        Transform box = new GameObject("Box").transform;
        box.position = new Vector3(3, 4, 0);
        obj.AlignWithNormal(box);
        Assert.Equal(6, box.position.Length(), 3);
    }
}
