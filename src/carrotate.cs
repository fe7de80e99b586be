using UnityEngine;

public class carrotate : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {
        // Reset every frame, so any pause set elsewhere through timeScale is undone.
        Time.timeScale = 1;
        // Spins about local z at 250 degrees per second.
        transform.Rotate(0, 0, Time.deltaTime * 250);
    }
}
