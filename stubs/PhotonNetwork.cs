// Stand-in for Photon: no server here, so players are made locally.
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
