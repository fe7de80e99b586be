/*
 * Waits three seconds after the scene starts, then loads scene one.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class AAA : MonoBehaviour
{    
    void Start()
    {
        Invoke("Up", 3);        
    }
    
    void Up()
    {
        Application.LoadLevel(1);
    }         
}
