/*
 * Drives this object around a closed loop of four scene objects, going a, b, c, d and back to a.
 * Each frame it turns toward the point whose flag is set and steps toward it. It then tests
 * whether it sits within one unit of any point on x and z, and if so it sets only the flag of the
 * next point. Awake publishes the most recently awoken instance through a static property.
 */
using UnityEngine;

public class ballonsonemovepoints : MonoBehaviour
{
    /// <summary>
    /// Backing field for Instance. It is overwritten by every copy's Awake, so the last one to wake
    /// wins.
    /// </summary>
    private static ballonsonemovepoints instance;
    public GameObject pointa;
    public GameObject pointb;
    public GameObject pointc;
    public GameObject pointd;
    /// <summary>
    /// Distance per second passed to MoveTowards.
    /// </summary>
    public float speed;
    /// <summary>
    /// These are the current-target flags. If several are true, the earliest one in Update's
    /// else-if chain is the one followed.
    /// </summary>
    public bool Pa;
    public bool Pb;
    public bool Pc;
    public bool Pd;
    Vector3 target;
    Quaternion targetrotation;
    Vector3 target1;
    Quaternion targetrotation1;
    Vector3 target2;
    Quaternion targetrotation2;
    Vector3 target3;
    Quaternion targetrotation3;
    public static ballonsonemovepoints Instance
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
    void Start()
    {
        // Update reads all four points every frame, so objects named "a" to "d" must exist when
        // Start runs.
        pointa = GameObject.Find("a");
        pointb = GameObject.Find("b");
        pointc = GameObject.Find("c");
        pointd = GameObject.Find("d");
        // The loop starts by heading for point a.
        Pa = true;
    }

    void Update()
    {
        if (Pa)
        {

            target = pointa.transform.position;
            targetrotation = Quaternion.LookRotation(target - transform.position, Vector3.up);
            // The blend factor is deltaTime times 3, so each frame closes that share of the
            // remaining angle. At 60 fps that is about 0.05, which eases the turn rather than
            // snapping it.
            transform.rotation = Quaternion.Slerp(transform.rotation, targetrotation, Time.deltaTime * 3.0f);
            // MoveTowards advances at most speed times deltaTime and never overshoots the point.
            transform.position = Vector3.MoveTowards(transform.position, pointa.transform.position, Time.deltaTime * speed);

        }
        else if (Pb)
        {
            target1 = pointb.transform.position;
            targetrotation1 = Quaternion.LookRotation(target1 - transform.position, Vector3.up);
            transform.rotation = Quaternion.Slerp(transform.rotation, targetrotation1, Time.deltaTime * 3.0f);
            transform.position = Vector3.MoveTowards(transform.position, pointb.transform.position,
                                                      Time.deltaTime * speed);
        }
        else if (Pc)
        {
            target2 = pointc.transform.position;
            targetrotation2 = Quaternion.LookRotation(target2 - transform.position, Vector3.up);
            transform.rotation = Quaternion.Slerp(transform.rotation, targetrotation2, Time.deltaTime * 3.0f);
            transform.position = Vector3.MoveTowards(transform.position, pointc.transform.position,
                                                      Time.deltaTime * speed);
        }
        else if (Pd)
        {
            target3 = pointd.transform.position;
            targetrotation3 = Quaternion.LookRotation(target3 - transform.position, Vector3.up);
            transform.rotation = Quaternion.Slerp(transform.rotation, targetrotation3, Time.deltaTime * 3.0f);
            transform.position = Vector3.MoveTowards(transform.position, pointd.transform.position,
                                                      Time.deltaTime * speed);
        }
        // Arrival is a 2 by 2 box in x and z around the point, and y is ignored. These checks run
        // after the move in the same frame, in order a, b, c, d. Passing near any point switches
        // the target, and if the boxes overlap, the later check's assignment wins.
        if (transform.position.x <= pointa.transform.position.x + 1)
        {
            if (transform.position.x >= pointa.transform.position.x - 1)
            {
                if (transform.position.z <= pointa.transform.position.z + 1)
                {
                    if (transform.position.z >= pointa.transform.position.z - 1)
                    {
                        Pa = false;
                        Pb = true;
                        Pc = false;
                        Pd = false; 
                    }
                }
            }
        }
        if (transform.position.x <= pointb.transform.position.x + 1)
        {
            if (transform.position.x >= pointb.transform.position.x - 1)
            {
                if (transform.position.z <= pointb.transform.position.z + 1)
                {
                    if (transform.position.z >= pointb.transform.position.z - 1)
                    {
                        Pa = false;
                        Pb = false;
                        Pc = true;
                        Pd = false;
                    }
                }
            }
        }
        if (transform.position.x <= pointc.transform.position.x + 1)
        {
            if (transform.position.x >= pointc.transform.position.x - 1)
            {
                if (transform.position.z <= pointc.transform.position.z + 1)
                {
                    if (transform.position.z >= pointc.transform.position.z - 1)
                    {
                        Pa = false;
                        Pb = false;
                        Pc = false;
                        Pd = true;
                    }
                }
            }
        }
        // Reaching d sets the flag for a again, which closes the loop.
        if (transform.position.x <= pointd.transform.position.x + 1)
        {
            if (transform.position.x >= pointd.transform.position.x - 1)
            {
                if (transform.position.z <= pointd.transform.position.z + 1)
                {
                    if (transform.position.z >= pointd.transform.position.z - 1)
                    {
                        Pa =true;
                        Pb = false ;
                        Pc = false;
                        Pd = false;
                    }
                }
            }
        }
    }
}
