// Stand-in for Photon: with no server here, players are made locally, as in an offline room.
using UnityEngine;

public static class PhotonNetwork
{
    public static GameObject Instantiate(string prefabName, Vector3 position, Quaternion rotation, byte group)
    {
        GameObject clone = GameObject.Find(prefabName).Clone();
        clone.transform.position = position;
        return clone;
    }
}
