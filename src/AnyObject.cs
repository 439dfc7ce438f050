/*
 * Generates random points on a sphere of a given radius around the world origin, and turns a
 * transform so its up axis points away from the origin, then lifts it one unit.
 */
using UnityEngine;



public class AnyObject
{
    public Vector3 RandomizePosition()
    {        
        float x, y, z;        
        // The integer overload gives whole numbers 0 to 89, which Cos and Sin read as radians.
        float u = Random.Range(0, 90); 
        float v = Random.Range(0, 90);

        float r = 5;

        // By spherical coordinates the result always has length r.
        x = r * Mathf.Cos(u) * Mathf.Sin(v);
        y = r * Mathf.Sin(u) * Mathf.Sin(v);
        z = r * Mathf.Cos(v);

        return new Vector3(x, y, z);
    }

    public Vector3 RandomizePosition(float r)
    {
        float x, y, z;
        float u = Random.Range(0, 90);
        float v = Random.Range(0, 90);

        x = r * Mathf.Cos(u) * Mathf.Sin(v);
        y = r * Mathf.Sin(u) * Mathf.Sin(v);
        z = r * Mathf.Cos(v);

        return new Vector3(x, y, z);
    }

    public void AlignWithNormal(Transform object_t) 
    {
        Vector3 normalised = (object_t.position).normalized;
        object_t.transform.up = normalised;
        object_t.transform.Translate(0, 1, 0, Space.Self);
    }
}
