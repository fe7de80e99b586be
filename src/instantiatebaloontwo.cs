/*
 * Spawns copies of the Ballons prefab at this object's position, one every 5 seconds plus frame
 * overshoot, until BallonNo reaches Totalballons (5 by default). The static Instance holds the
 * component whose Awake ran last.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;



public class instantiatebaloontwo : MonoBehaviour
{
    private static instantiatebaloontwo instance;
    public GameObject Ballons;
    public int BallonNo;
    public float timeone;
    public int Totalballons=5;

    public static instantiatebaloontwo Instance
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

        // Once BallonNo equals Totalballons this test fails from then on, since only
        // generateballons changes BallonNo in this class. timeone keeps growing afterwards.
        if (timeone > 5f && BallonNo < Totalballons)
        {
            generateballons();
            timeone = 0;
        }
        
    }
}
