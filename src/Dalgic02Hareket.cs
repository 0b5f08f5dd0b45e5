/*
 * Each fixed step finds the object tagged "Piranha", pins local x to 0 and picks a mode: it
 * attacks when that object is within 40 units and below y -7.5, and wanders otherwise. Attacking
 * turns it toward the target and runs a counter that spawns one Zipkin per cycle and switches
 * animations. Wandering alternates between an idle state held for 251 steps with all rigidbody
 * motion frozen and a swim state held for 601 steps that moves forward. Yon picks a yaw of 0 or
 * 180 degrees; forward-ray hits and the z bounds decrement it, and it wraps from -1 to 1.
 */
using UnityEngine;

public class Dalgic02Hareket : MonoBehaviour
{
    public string Durum = "DenizDibiIdle";
    public int DurumSayaci;
    public int Yon;
    public float YDonmeAci;
    public float XDonmeAci;
    public int YonSayaci;
    public int SaldiriSayaci;
    public GameObject Pirana;
    public GameObject Zipkin;
    public bool SaldiriModu;
    public Transform SaldiriOlusumBolgesi;
    public int GeriDonus;

    void Start ()
    {
	
    }

    void FixedUpdate ()
    {
        // The tag lookup runs every fixed step, so whatever Pirana held before is replaced each
        // time.
        Pirana = GameObject.FindGameObjectWithTag("Piranha");
        Vector3 ray_Forward = transform.TransformDirection(Vector3.forward);  
        RaycastHit hit = new RaycastHit();  
            
        Debug.DrawRay(transform.position, ray_Forward * 10, Color.red);
        
        // The look rotation is computed every step but is used only in attack mode.
        Quaternion rotation = Quaternion.LookRotation(Pirana.transform.position - transform.position); 
        Vector3 vector = transform.localPosition;
        vector.x = 0;
        transform.localPosition = vector;
    
        // Leaving this zone resets SaldiriSayaci to 0, so the next attack restarts its cycle from
        // the beginning.
        if(Vector3.Distance(Pirana.transform.position, transform.position) < 40 && Pirana.transform.position.y < -7.5f)
            SaldiriModu = true;
        else
        {
            SaldiriSayaci = 0;
            SaldiriModu = false;
        }
    
        if(SaldiriModu == true)
        {
            SaldiriSayaci ++;
            // The turn rate scales with the step time; for example, at a 0.02 s step it covers 5%
            // of the remaining angle each step.
            transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 2.5f);
            // The counter is incremented before these tests and wraps from 151 to 0, so it runs
            // 1..151. One Zipkin spawns at 51, which is one per 151 attack steps.
            if(SaldiriSayaci == 51)
                Instantiate(Zipkin, SaldiriOlusumBolgesi.transform.position, SaldiriOlusumBolgesi.transform.rotation);
            if(SaldiriSayaci > 51)
                animation.CrossFade ("Ates");
            // From 111 upward both CrossFade calls run in the same step, and "Take 001" is the one
            // requested last.
            if(SaldiriSayaci > 110)
                animation.CrossFade ("Take 001");
            if(SaldiriSayaci > 150)
                SaldiriSayaci = 0;
        }
		
        if(SaldiriModu == false)
        {
            // The fixed 0.05 factor eases toward the pitch XDonmeAci and yaw YDonmeAci without
            // depending on step time.
            transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(XDonmeAci,YDonmeAci,0), 0.05f);
        
            // Random.Range with ints excludes its maximum, so near the surface the pitch is
            // 10..39, which tips the nose down. Below -54.9 it is -25..-11, which tips the nose
            // up.
            if(transform.position.y > -15)
                XDonmeAci = Random.Range(10,40);
        
            if(transform.position.y < -54.9f)
                XDonmeAci = Random.Range(-25,-10);
            
            // GeriDonus is not reset on steps without a hit, so hits accumulate. It decrements Yon
            // only when it reaches exactly 5 and wraps after 21, so steady blocking turns the
            // diver once per 21 hits.
            if(Physics.Raycast(transform.position, ray_Forward, out hit, 7.5f))
            {
                GeriDonus ++;
                
                if(GeriDonus == 5)
                    Yon --;
            
                if(GeriDonus > 20)
                    GeriDonus = 0;
            }
            
            if(Durum == "DenizDibiIdle")
            {   
                // Constraints affect only physics; the Slerp above still turns the transform while
                // idle.
                GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;

                DurumSayaci ++;
                animation.CrossFade ("Take 001");
            
                if(DurumSayaci > 250)
                {   
                    Durum = "DenizDibiYuzme";
                    DurumSayaci = 0;
                }
            
                // Only Yon values 0 and 1 map to a yaw; any other value leaves YDonmeAci as it
                // was.
                if(Yon == 0)
                    YDonmeAci = 0;
                if(Yon == 1)
                    YDonmeAci = 180;
            }

            if(Durum == "DenizDibiYuzme")
            {   
                // Only z position stays free to physics here, while Translate moves the transform
                // 0.125 units along local z each step.
                GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezePositionX |
                                                        RigidbodyConstraints.FreezePositionY |
                                                        RigidbodyConstraints.FreezeRotation;

                DurumSayaci ++;
                animation.CrossFade ("Yuzme");
                animation["Yuzme"].speed = 0.5f;
                transform.Translate(0,0,0.125f);
                
                YonSayaci ++;
            
                // YonSayaci is incremented just above and resets to 0 after 300, so it is 1 on the
                // first step of each cycle, when the random direction is picked.
                if(YonSayaci == 1)
                    Yon = Random.Range(0,2);
                
                // For YonSayaci 2..29 the pitch is re-rolled every step, and the last roll is what
                // remains for the rest of the cycle.
                if(YonSayaci > 0 & YonSayaci < 30)
                    XDonmeAci = Random.Range(-25,26);
            
                if(YonSayaci > 300)
                    YonSayaci = 0;
            
                if(Yon == 0)
                    YDonmeAci = 0;
                if(Yon == 1)
                    YDonmeAci = 180;
            
                if(DurumSayaci > 600)
                {   
                    Durum = "DenizDibiIdle";
                    DurumSayaci = 0;
                }
            }
        }
        
        // Because Yon only ever holds 0 or 1 otherwise, each decrement toggles direction: 1
        // becomes 0, and 0 becomes -1, then 1.
        if(Yon < 0)
            Yon = 1;
        
        // This runs in both modes. It puts z one unit back inside the bound and flips direction.
        // Setting YonSayaci to 2 skips the random yaw pick at 1 until the cycle wraps, but pitch
        // jitter for 2..29 still runs.
        if(transform.position.z > 30)
        {
            Vector3 vector2 = transform.position;
            vector2.z = 29;
            transform.position = vector2;
            Yon --;
            YonSayaci = 2;
        }
        
        if(transform.position.z < -300)
        {
            Vector3 vector2 = transform.position;
            vector2.z = -299;
            transform.position = vector2;
            Yon --;
            YonSayaci = 2;
        }
    }
}
