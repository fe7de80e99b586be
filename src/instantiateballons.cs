/*
 * Spawns one copy of the Ballons prefab at this object's position each time timeone passes 2
 * seconds, and stops once BallonNo reaches Totalballons. Awake publishes the component through the
 * static Instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;


public class instantiateballons : MonoBehaviour
{
    private static instantiateballons instance;
    public GameObject Ballons;
    public int BallonNo;
    public float timeone;
    public int Totalballons=5;

    public static instantiateballons Instance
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

        if (timeone > 2f && BallonNo < Totalballons)
        {
            generateballons();
            // Zeroing the timer drops the frame's overshoot. With 5 balloons, the last one spawns
            // a little after 10 seconds.
            timeone = 0;
        }
    }

    
}
