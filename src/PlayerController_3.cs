using UnityEngine;

public class PlayerController_3 : MonoBehaviour
{
    private const float LAND_DISTACE = 1.0f;
    private Rigidbody controller;
    private float verticalVelocity;
    private float speed = 7f;
    private int desiredLane = 1;
    void Start()
    {
        controller = GetComponent<Rigidbody>();
    }
    void Update()
    {
        if (MobileInpute.Instance.SwipeLeft )
            MoveLane(false);
        if (MobileInpute.Instance.SwipeRight)
            MoveLane(true);

        // The target keeps the current z and sits at x = 0 for the middle lane, or at
        // ±LAND_DISTACE for the side lanes.
        Vector3 targetPosition = transform.position.z * Vector3.forward;
        if (desiredLane == 0)
            targetPosition += Vector3.left * LAND_DISTACE;
        else if (desiredLane == 2)
            targetPosition += Vector3.right * LAND_DISTACE;

        Vector3 moveVector = Vector3.zero;        
        // Only x is driven, at full speed toward the target without passing it; z stays as it is.
        moveVector.x = Mathf.Clamp((targetPosition.x - transform.position.x) / Time.deltaTime, -speed, speed);

        Vector3 finalPos = transform.position + moveVector * Time.deltaTime;
        controller.MovePosition(finalPos);

    }

    private void MoveLane(bool goingRight)
    {
        // Steps one lane; a swipe beyond an outer lane stays in it.
        desiredLane += (goingRight) ? 1 : -1;
        desiredLane = Mathf.Clamp(desiredLane, 0, 2);
    }
}
