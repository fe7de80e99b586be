using UnityEngine;

/// <summary>
/// Sits on the main camera. It follows a shot arrow in x and y, and goes back to where it started
/// when the bow nocks the next one.
/// </summary>
public class camMovement : MonoBehaviour
{
    private GameObject arrow;
    private Vector3 startPosition;

    void Awake()
    {
        // Noted in Awake, because bowAndArrow.Start already calls resetCamera.
        startPosition = transform.position;
    }

    void Update()
    {
        if (arrow != null)
        {
            Vector3 v = transform.position;
            v.x = arrow.transform.position.x;
            v.y = arrow.transform.position.y;
            transform.position = v;
        }
    }

    public void setArrow(GameObject arrow)
    {
        this.arrow = arrow;
    }

    public void resetCamera()
    {
        arrow = null;
        transform.position = startPosition;
    }
}
