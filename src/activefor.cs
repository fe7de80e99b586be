/*
 * Hides the crusher object after a delay that grows with the saved power level.
 */
using UnityEngine;

public class activefor : MonoBehaviour
{
    public GameObject crusher;
    public int power = 2;
    void Start()
    {
        // Saved levels 0–3 make the delay 3, 6, 8 or 12 seconds; other values keep 2.
        if (PlayerPrefs.GetInt("power") == 0)
        {
            power +=1;
        }
        if (PlayerPrefs.GetInt("power") == 1)
        {
            power +=4;
        }
        if (PlayerPrefs.GetInt("power") == 2)
        {
            power +=6;
        }
        if (PlayerPrefs.GetInt("power") == 3)
        {
            power +=10;
        }
    }
    
    void Update()
    {
        Invoke("delay", power);
    }
    void delay()
    {
        crusher.SetActive(false);
        // Update queues a new call every frame, so this drops those still pending.
        CancelInvoke("delay");
    }
}
