/*
 * Spawns the Ballons prefab at this object's position each time timeone exceeds 7 seconds, until
 * BallonNo reaches Totalballons (5 by default). Instance returns the last component to run Awake.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class instantiatebaloonthree : MonoBehaviour
{
    private static instantiatebaloonthree instance;
    public GameObject Ballons;
    public int BallonNo;
    public float timeone;
    public int Totalballons=5;

    public static instantiatebaloonthree Instance
    {
        get
        {
            return instance;
        }
    }

    void Awake()
    {
        instance = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        BallonNo = 0;
    }

    public void generateballons()
    {
        Instantiate(Ballons, transform.position, Quaternion.identity);
        BallonNo = BallonNo + 1;
    }

    // Update is called once per frame
    void Update()
    {
        timeone = timeone + Time.deltaTime;

        if (timeone > 7f && BallonNo < Totalballons)
        {
            generateballons();
            // Resetting after each spawn keeps every gap at least 7 s, so five balloons take a
            // little over 35 seconds.
            timeone = 0;
        }
        
    }
}
