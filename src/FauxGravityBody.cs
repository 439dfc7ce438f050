/*
 * Each frame passes this body's transform to the attractor on the object tagged "planet", with
 * built-in gravity off and rotation frozen.
 */
using UnityEngine;

public class FauxGravityBody : MonoBehaviour
{

    public FauxGravityAttractor attractor;
    private Transform myTransform;

    void Start()
    {
        attractor = GameObject.FindGameObjectWithTag("planet").GetComponent<FauxGravityAttractor>();
        gameObject.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation;// freeze rotation so physics doesnt mess with out player orientation.
        gameObject.GetComponent<Rigidbody>().useGravity = false;
        myTransform = transform;
    }

    void Update()
    {
        attractor.Attract(myTransform);
    }
    
}
