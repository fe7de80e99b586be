using UnityEngine;

/// <summary>
/// Sits on each arrow prefab. While the arrow flies it faces along its velocity; its first contact
/// decides the shot by the tag of what it hit, and then the bow nocks the next arrow.
/// </summary>
public class rotateArrow : MonoBehaviour
{
    private GameObject bow;
    private bool collided;

    /// <summary>
    /// Keeps the bow that nocked this arrow, so the hit can be scored on it.
    /// </summary>
    public void setBow(GameObject bow)
    {
        this.bow = bow;
    }

    void Update()
    {
        // Only a shot arrow has a Rigidbody; a nocked one turns with the bow.
        Rigidbody body = GetComponent<Rigidbody>();
        if (body != null && !collided)
        {
            float angle = Mathf.Atan2(body.velocity.y, body.velocity.x) * Mathf.Rad2Deg;
            transform.rotation = Quaternion.Euler(0, 0, angle);
        }
    }

    void OnCollisionEnter(Collision collision)
    {
        // Only the first contact decides the shot.
        if (collided)
        {
            return;
        }
        collided = true;
        bowAndArrow bowScript = bow.GetComponent<bowAndArrow>();
        GameObject hit = collision.gameObject;
        bool hitTarget = hit == bowScript.target;
        string kind = hit.tag;
        if (kind == "balloon" || kind == "red" || kind == "green" || kind == "umberalla" || kind == "bomb" || kind == "wheel")
        {
            bowScript.setPoints(50);
            if (kind == "red")
            {
                bowScript.setPoints1(1);
            }
            else if (kind == "green")
            {
                bowScript.setPoints2(1);
            }
            else if (kind == "umberalla")
            {
                bowScript.setPoints3(1);
            }
            else if (kind == "bomb")
            {
                bowScript.setPoints4(1);
            }
            else if (kind == "wheel")
            {
                bowScript.setPoints5(1);
            }
            // The target stays; createArrow moves it instead.
            if (!hitTarget)
            {
                Destroy(hit);
            }
        }
        else if (kind == "arrowbox")
        {
            Gamemanager.Instance.arrowboxcouter++;
        }
        Destroy(gameObject);
        bowScript.createArrow(hitTarget);
    }
}
