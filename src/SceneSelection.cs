/*
 * Loads a level scene by build index when handed one of the five level names.
 */
using UnityEngine;

public class SceneSelection : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
       
    }
    /// <summary>
    /// "level1" to "level5" each load the build index one above their digit; for example "level3"
    /// loads index 4. Any other string loads nothing.
    /// </summary>
    public void sceneselect(string scene)
    {
        if (scene == "level1")
        {
            Application.LoadLevel(2);
        }
        if (scene == "level2")
        {
            Application.LoadLevel(3);
        }
        if (scene == "level3")
        {
            Application.LoadLevel(4);
        }
        if (scene == "level4")
        {
            Application.LoadLevel(5);
        }
        if (scene == "level5")
        {
            Application.LoadLevel(6);
        }
    }
}
