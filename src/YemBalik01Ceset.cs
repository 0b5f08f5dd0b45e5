/*
 * Spins the object 0.7 degrees per axis every frame and destroys it once z falls below -300.
 */
using UnityEngine;

public class YemBalik01Ceset : MonoBehaviour
{
    void Start ()
    {
    
    }   
    void Update ()
    {
        transform.Rotate (0.7f, 0.7f, 0.7f);
        
        if(transform.position.z < -300)
            Destroy(gameObject);
    }
}
