/*
 * Builds a scene by hand: a planet tagged "planet" at the origin, a physics player prefab ten
 * units above it and a network manager wired to both, then drives Start and five Update frames by
 * message, logging the spawned player's position.
 */
using UnityEngine;

public static class Example
{
    public static void Main()
    {
        GameObject planet = new GameObject("Planet", typeof(FauxGravityAttractor));
        planet.tag = "planet";
        GameObject prefab = new GameObject("Player", typeof(Rigidbody), typeof(FauxGravityBody));
        prefab.transform.position = new Vector3(0, 10, 0);
        GameObject network = new GameObject("Network", typeof(GameNetworkManager));
        GameNetworkManager manager = network.GetComponent<GameNetworkManager>();
        manager.planet = planet.transform;
        manager.player_prefab = prefab;

        network.SendMessage("Start");
        // The clone is looked up only after the manager's Start has run.
        GameObject player = GameObject.Find("Player(Clone)");
        player.SendMessage("Start");
        for (int frame = 0; frame < 5; frame++)
        {
            network.SendMessage("Update");
            player.SendMessage("Update");
            Debug.Log(player.transform.position);
        }
    }
}
