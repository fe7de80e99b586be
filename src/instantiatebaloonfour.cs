/*
 * Spawns up to Totalballons copies (5 by default) of the Ballons prefab at this object's position,
 * one whenever timeone exceeds 3 seconds. Awake stores this component in the static Instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class instantiatebaloonfour : MonoBehaviour
{

    private static instantiatebaloonfour instance;
    public GameObject Ballons;
    public int BallonNo;
    public float timeone;
    public int Totalballons=5;

    public static instantiatebaloonfour Instance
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

        // The test is strictly greater than. With 0.5 s frames the sum reaches exactly 3.0 on the
        // sixth frame, so the spawn happens on the seventh.
        if (timeone > 3f && BallonNo < Totalballons)
        {
            generateballons();
            timeone = 0;
        }
        
    }
}
