/*
 * Each fixed step casts a 6-unit forward ray. While it hits a Piranha-tagged object, it takes
 * damage from the shared PiranhaDegiskenler.Can, disables that object's PiranhaHareket, spawns Kan
 * at the hit point and backs off 0.05 units. This repeats every step the ray keeps hitting.
 */
using UnityEngine;

public class PasifSaldirgan01 : MonoBehaviour
{
    public GameObject Kan;
    void Start ()
    {
     
    }
    void FixedUpdate ()
    {
        Vector3 ray_Forward = transform.TransformDirection(Vector3.forward);  
        RaycastHit hit = new RaycastHit(); 
        Debug.DrawRay(transform.position, ray_Forward * 6, Color.blue);
        
        if(Physics.Raycast(transform.position, ray_Forward, out hit, 6))
        {                
            if(hit.transform.tag == "Piranha")
            {   
                // Only the clip speed is set; nothing in this method starts "Saldirma".
                animation["Saldirma"].speed = 1f;
        
                // The int overload excludes its maximum, so each hit takes 5..10.
                PiranhaDegiskenler.Can -= Random.Range(5,11);
            
                hit.transform.gameObject.GetComponent<PiranhaHareket>().enabled = false;
        
                Instantiate(Kan, hit.point, Quaternion.identity);
            
                transform.Translate(Vector3.back * 0.05f);
            }
        }
    }
}
