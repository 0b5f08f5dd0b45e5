/*
 * Moves a fish in the y-z plane at a speed Hiz rolled once in Start. A 301-step cycle picks a yaw
 * of 0 or 180 and jitters pitch. Forward obstacles within 5 units, the floor at -54.9 and the z
 * bounds at 30 and -300 flip direction, and the floor and bounds also push the fish one unit back
 * inside. When Saglik goes below 0 it spawns BalikCeset and destroys itself.
 */
using UnityEngine;

public class YemBalik01 : MonoBehaviour
{
    public float XDonmeAci;
    public int YDonme;
    public float YDonmeAci;
    public int YonSayaci;
    public int Saglik = 100;
    public Transform BalikCeset;
    public float Hiz;
    
    void Start ()
    {
        // The float overload includes both ends, so each fish moves 0.1..0.3 units per step for
        // its whole life.
        Hiz = Random.Range(0.1f, 0.3f);
    }
    void FixedUpdate ()
    {
        YonSayaci ++;
        Vector3 ray_Forward = transform.TransformDirection(Vector3.forward);  
        RaycastHit hit = new RaycastHit();  
        Debug.DrawRay(transform.position, ray_Forward * 5, Color.red);
        
        // YonSayaci is incremented at the top of this method and resets after 300, so the first
        // step of each cycle sees 1 and picks a random direction.
        if(YonSayaci == 1)
            YDonme = Random.Range(0,2);
        if(YonSayaci > 0 & YonSayaci < 30)
            XDonmeAci = Random.Range(-25,26);
        if(YonSayaci > 300)
            YonSayaci = 0;
        
        Vector3 vector = transform.position;
        vector.x = 0;
        transform.position = vector;
        
        transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(XDonmeAci,YDonmeAci,0), 0.1f);
        transform.Translate(Vector3.forward * Hiz);
            
            if(YDonme == 0)
                YDonmeAci = 0;
            if(YDonme == 1)
                YDonmeAci = 180;
            
            // This wrap makes each decrement toggle between 0 and 1.
            if(YDonme < 0)
                YDonme = 1;
            
            // A hit turns the fish only once YonSayaci passes 20; the reset to 2 means the next
            // turn needs 19 more steps.
            if(Physics.Raycast(transform.position, ray_Forward, out hit, 5))
				if(YonSayaci > 20)
					{
						YDonme --;
						YonSayaci = 2;
					}
            
            // Above y 0 the pitch is re-rolled to 10..39 every step, steering downward.
            if(transform.position.y > 0)
                XDonmeAci = Random.Range(10,40);
            
            // The fish is lifted to -53.9 and turned, and YonSayaci 2 skips the random yaw pick
            // for this cycle.
            if(transform.position.y < -54.9f)
            {
                Vector3 vector2 = transform.position;
                vector2.y = -53.9f;
                transform.position = vector2;
                YDonme --;
                YonSayaci = 2;
            }
            
            if(transform.position.z > 30)
            {
                Vector3 vector2 = transform.position;
                vector2.z = 29;
                transform.position = vector2;
                YDonme --;
                YonSayaci = 2;
            }
            
            if(transform.position.z < -300)
            {
                Vector3 vector2 = transform.position;
                vector2.z = -299;
                transform.position = vector2;
                YDonme --;
                YonSayaci = 2;
            }

        if(Saglik < 0)
        {
            Instantiate(BalikCeset, transform.position, transform.rotation);
            Destroy(gameObject);
            // Disabling stops later fixed steps in the same frame from spawning a second
            // BalikCeset before the deferred Destroy.
            enabled = false;
        }
    }
}
