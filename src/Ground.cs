/*
 * When a collider tagged ColorChanger enters its trigger, the object's height is set to 1, keeping
 * its x and z.
 */
using UnityEngine;

public class Ground : MonoBehaviour
{
    void Update()
    {
        
    }
    void OnTriggerEnter(Collider other)
    {
        if (other.tag == "ColorChanger")
        {
            transform.position = new Vector3(transform.position.x, 1, transform.position.z);

        }
    }
    
}
