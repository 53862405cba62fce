/*
 * When a collider tagged Blue, Yellow or Platform enters the trigger, spawns a copy of the effects
 * object at this object's position and rotation.
 */
using UnityEngine;

public class GroundEffects : MonoBehaviour {

    public GameObject effects;

    void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("Blue"))
        {
            Instantiate(effects, this.transform.position, this.transform.rotation);
        }
        if (other.CompareTag("Yellow"))
        {
            Instantiate(effects, transform.position, transform.rotation);
        }
        if (other.CompareTag("Platform"))
        {
            Instantiate(effects, transform.position, transform.rotation);
        }
    }
}
