/*
 * On start, spawns the networked player through Photon and moves it to a random offset from the
 * planet.
 */
using UnityEngine;

public class GameNetworkManager : MonoBehaviour
{

    public Transform planet;
    public GameObject player_prefab;
    private static string player_name;
    public static bool inGame;

    private bool roomCreated;
    private bool gameStarted;
    AnyObject obj = new AnyObject();


    void Start()
    {
        SpawnPlayer();
    }

    // Update is called once per frame
    void Update()
    {
        // Keeps the application updating while unfocused; this is re-applied every frame.
        Application.runInBackground = true;
    }

    void SpawnPlayer()
    {
        Debug.Log("Game Started");
        inGame = true;
        GameObject player = PhotonNetwork.Instantiate(player_prefab.name, player_prefab.transform.position, Quaternion.identity, 0);
        Vector3 p_vec;
        p_vec = obj.RandomizePosition();
        Vector3 normalised = (player_prefab.transform.position - planet.transform.position).normalized;
        // The cross product is perpendicular to the planet-to-prefab direction, with length 5·|sin
        // θ|, at most 5.
        player.transform.position = Vector3.Cross(p_vec, normalised) + planet.position;
        player.transform.Translate(0, 1, 0, Space.Self);
    }
}
