/*
 * Spawns copies of the Ballons prefab at this object's position, one every 3 seconds plus frame
 * overshoot, up to Totalballons copies (20 by default). The static Instance refers to whichever
 * copy ran Awake last.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class instantiatebaloonfive : MonoBehaviour
{
    private static instantiatebaloonfive instance;
    public GameObject Ballons;
    public int BallonNo;
    public float timeone;
    public int Totalballons=20;
    public Transform[] objposition;

    
    public static instantiatebaloonfive Instance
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

        if (timeone > 3f && BallonNo < Totalballons)
        {
            generateballons();
            timeone = 0;
           
          
        }
        
    }
    /// <summary>
    /// Spawns at once and counts the copy in BallonNo, but checks neither Totalballons nor timeone.
    /// </summary>
    void delay()
    {
        generateballons();
    }

}
