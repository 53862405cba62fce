/*
 * Each frame, rotates the object by the three configured per-axis speeds.
 */
using UnityEngine;

public class RotatePlayer : MonoBehaviour {

    public float RotitionSpeedX, RotitionSpeedY, RotitionSpeedZ;

    void Update()
    {

        transform.Rotate(RotitionSpeedX, RotitionSpeedY, RotitionSpeedZ * Time.deltaTime);
    }
}
