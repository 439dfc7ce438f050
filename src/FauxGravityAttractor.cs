/*
 * Pushes a body's Rigidbody toward this object with strength 10, whatever the distance.
 */
using UnityEngine;

public class FauxGravityAttractor : MonoBehaviour
{
    public void Attract(Transform body)
    {
        Vector3 towards = (transform.position - body.position).normalized;
        body.gameObject.GetComponent<Rigidbody>().AddForce(towards * 10);
    }
}
