/*
 * Each frame, keeps the object at player_1's position plus the cameraController offset.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public Transform player_1;
    public Vector3 cameraController;
    void Update()
    {
        transform.position = player_1.position + cameraController;
    }
}
