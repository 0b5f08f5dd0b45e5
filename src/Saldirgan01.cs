/*
 * Each fixed step finds the Piranha-tagged object, pins local x to 0, and either wanders or
 * attacks. Wandering repeats a 301-step cycle that picks a yaw of 0 or 180 and jitters pitch,
 * moving 0.2 units forward. Attacking lands a hit when a 2.25-unit ray meets the target, then runs
 * a 75-step recoil. A chase zone within 15 units and below y -10.5 sets attack mode. Health bands
 * swap the mesh texture, and health below 0 turns the object into a loose physics body and removes
 * this script.
 */
using UnityEngine;

public class Saldirgan01 : MonoBehaviour
{
    public float XDonmeAci;
    public int YDonme;
    public float YDonmeAci;
    public int YonSayaci;
    public int Saglik;
    public int SaldiriSayac;
    public bool SaldiriModu;
    public GameObject Pirana;
    public GameObject Kan;
    public GameObject KalipMesh;
    public Texture Kaplama75HP;
    public Texture Kaplama50HP;
    public Texture Kaplama25HP;
    
    /// <summary>
    /// SaldiriModu starts true, so the first fixed step runs the attack block before the distance
    /// check can clear it.
    /// </summary>
    public Saldirgan01()
    {
        Saglik = 100;
        SaldiriModu = true;
    }
       
    void Start ()
    {
    
	}
     
    void FixedUpdate ()
    {
        Pirana = GameObject.FindGameObjectWithTag("Piranha");
        Vector3 ray_Forward = transform.TransformDirection(Vector3.forward);  
        RaycastHit hit = new RaycastHit();  
        Debug.DrawRay(transform.position, ray_Forward * 10, Color.red);
        
        Quaternion rotation;
        Vector3 vector = transform.localPosition;
        vector.x = 0;
        transform.localPosition = vector;
        
        // Destroy is deferred to the end of the frame, so the rest of this step still runs with
        // the animation and script present.
        if(Saglik < 0)
        {
            Destroy(animation);
            Destroy(GetComponent(typeof(CapsuleCollider)));
            transform.Rotate(3,3,3);
            GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
            GetComponent<Rigidbody>().useGravity = true;
            Destroy(GetComponent(typeof(Saldirgan01)));
        }
        
        if(SaldiriModu == false)
        {
			YonSayaci ++;
			// YonSayaci is incremented just above and resets to 0 after 300, so the random yaw
			// pick runs on the first step of each cycle, at 1.
			if(YonSayaci == 1)
				YDonme = Random.Range(0,2);
			if(YonSayaci > 0 & YonSayaci < 30)
				XDonmeAci = Random.Range(-25,26);
			if(YonSayaci > 300)
				YonSayaci = 0;
            // Wandering plays "Take 001" at double speed.
            animation["Take 001"].speed = 2.0f;
            animation.CrossFade ("Take 001");
            // Each step closes 10% of the gap to the target pitch and yaw.
            transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.Euler(XDonmeAci,YDonmeAci,0), 0.1f);
            transform.Translate(Vector3.forward *0.2f);
            
            if(YDonme == 0)
                YDonmeAci = 0;
            if(YDonme == 1)
                YDonmeAci = 180;
            
            // A -1 leaves YDonmeAci unchanged for this step because mapping runs first; the wrap
            // to 1 takes effect next step.
            if(YDonme < 0)
                YDonme = 1;
            
            // After a turn YonSayaci is 2 and must pass 150, so obstacle turns are at least 149
            // steps apart.
            if(Physics.Raycast(transform.position, ray_Forward, out hit, 10))
				if(YonSayaci > 150)
					{
						YDonme --;
						YonSayaci = 2;
					}
            
            // Near the surface the pitch is fixed at 26, tipping the nose down.
            if(transform.position.y > -10)
                XDonmeAci = 26;
            
            // Setting YonSayaci to 32 skips both the yaw pick at 1 and the pitch jitter for 1..29
            // until the cycle wraps.
            if(transform.position.y < -54.9f)
            {
                XDonmeAci = Random.Range(-25,-10);
                YDonme --;
                YonSayaci = 32;
            }
            
            // Position is not clamped here, so every step spent past a bound decrements YDonme
            // again and the yaw alternates until the fish leaves.
            if(transform.position.z > 30)
            {
                YDonme --;
                YonSayaci = 2;
            }
            
            if(transform.position.z < -300)
            {
                YDonme --;
                YonSayaci = 2;
            }
        }
        
        if(SaldiriModu == true)
		{ 	
            if(Physics.Raycast(transform.position, ray_Forward, out hit, 2.25f))
                if(SaldiriSayac == 0)
                    if(hit.transform.tag == "Piranha")
                    {   
                        animation["Saldirma"].speed = 1f;
                        animation.CrossFade ("Saldirma");
                
                        // The damage depends on PiranhaOzellikler.Piranha_Buyukluk and lands only
                        // when SaldiriSayac is 0, so once per recoil cycle.
                        PiranhaDegiskenler.Can -= (100 / PiranhaOzellikler.Piranha_Buyukluk) * 2;
                
                        hit.transform.gameObject.GetComponent<PiranhaHareket>().enabled = false;
                
                        Instantiate(Kan, hit.point, Quaternion.identity);
                        // The recoil starts: SaldiriSayac becomes 2 in this same step and wraps
                        // after 76, backing off 75 × 0.05 = 3.75 units. From 31 on, "Take 001"
                        // plays in reverse.
                        SaldiriSayac = 1;
                    }
            if(SaldiriSayac >= 1)
            {
                SaldiriSayac ++;
                transform.Translate(Vector3.back * 0.05f);
            }
            if(SaldiriSayac > 30)
            {
                animation["Take 001"].speed = -1f;
                animation.CrossFade ("Take 001");
            }
            if(SaldiriSayac > 75)
                SaldiriSayac = 0;
        }
        
        // Inside 1 unit it keeps its heading and only moves forward; farther out it also turns
        // toward the target.
        if(Vector3.Distance(Pirana.transform.position, transform.position) < 15 && Pirana.transform.position.y < -10.5f)
        {
            if(Vector3.Distance(Pirana.transform.position, transform.position) < 1)
            {
                SaldiriModu = true;
                if(SaldiriSayac == 0)
                    transform.Translate(Vector3.forward *0.2f);
            }
            else
            {
                SaldiriModu = true;
                if(SaldiriSayac == 0)
                    transform.Translate(Vector3.forward *0.2f);
                
                rotation = Quaternion.LookRotation(Pirana.transform.position - transform.position); 
                transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 3);
            }
        }
        else
            if(SaldiriSayac == 0)
                SaldiriModu = false;
        
        // Health exactly 75, 50, 25 or 0 matches no band and leaves the texture unchanged; a band's
        // material is made once, when its texture is not yet on.
        if(Saglik < 75 & Saglik > 50 & KalipMesh.renderer.material.mainTexture != Kaplama75HP)
        {
				KalipMesh.renderer.material = new Material(Shader.Find("Toon/Lighted"));
	            KalipMesh.renderer.material.mainTexture = Kaplama75HP;
	            KalipMesh.renderer.material.color = Color.white;
        }
        if(Saglik < 50 & Saglik > 25 & KalipMesh.renderer.material.mainTexture != Kaplama50HP)
        {
				KalipMesh.renderer.material = new Material(Shader.Find("Toon/Lighted"));
	            KalipMesh.renderer.material.mainTexture = Kaplama50HP;
	            KalipMesh.renderer.material.color = Color.white;
        }
        if(Saglik < 25 & Saglik > 0 & KalipMesh.renderer.material.mainTexture != Kaplama25HP)
        {
				KalipMesh.renderer.material = new Material(Shader.Find("Toon/Lighted"));
	            KalipMesh.renderer.material.mainTexture = Kaplama25HP;
	            KalipMesh.renderer.material.color = Color.white;
		}
	}
}
