using UnityEngine;

/// <summary>
/// Reads swipes from the mouse, which on a phone also reports touches. SwipeLeft and SwipeRight
/// are true for one frame after a horizontal drag that ends further than DEAD_ZONE pixels from
/// where it began.
/// </summary>
public class MobileInpute : MonoBehaviour
{
    private const float DEAD_ZONE = 100.0f;
    public static MobileInpute Instance;
    public bool SwipeLeft { get; private set; }
    public bool SwipeRight { get; private set; }
    private Vector3 startTouch;

    void Awake()
    {
        Instance = this;
    }

    void Update()
    {
        SwipeLeft = SwipeRight = false;
        if (Input.GetMouseButtonDown(0))
            startTouch = Input.mousePosition;
        if (Input.GetMouseButtonUp(0))
        {
            Vector3 delta = Input.mousePosition - startTouch;
            if (Mathf.Abs(delta.x) > DEAD_ZONE && Mathf.Abs(delta.x) > Mathf.Abs(delta.y))
            {
                SwipeLeft = delta.x < 0;
                SwipeRight = delta.x > 0;
            }
        }
    }
}
