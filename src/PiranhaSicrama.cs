/*
 * Pins x to 0 and runs a jump cycle keyed on SicramaSansi. At 0, underwater movement along z
 * charges SicramaGucu. A charged push fires when the guide object's local y exceeds 3. Above 1.2
 * with no charge, the jump turns on gravity and mass 500 and disables the three movement scripts.
 * Falling below -2.5 or -25 restores weightless water movement. Setting SicramaSansi to 1 starts a
 * 76-step lockout before it returns to 0.
 */
using UnityEngine;

public class PiranhaSicrama : MonoBehaviour
{
    public float AnlikPos;
    public float EskiPos;
    public float SicramaGucu;
    public int SicramaSansi;
    public int SicramaSayaci;
    public Transform HareketYonlendirme;
    public GameObject SuParcacik;
    public AudioClip SuSicrama01;
    public AudioClip SuSicrama02;

    void Start()
    {
        
    }
    void FixedUpdate()
    {
        Vector3 ray_Down = transform.TransformDirection(Vector3.down);  
        RaycastHit hit = new RaycastHit();  
        Vector3 vector = transform.position;
        vector.x = 0;
        transform.position = vector;
            
        Debug.DrawRay(transform.position, ray_Down * 2, Color.black);
        
        // The guide object is looked up by tag on every step.
        HareketYonlendirme = GameObject.FindWithTag("HareketYonlendirmeObjesi").transform;
        AnlikPos = gameObject.transform.position.z;
        
        // Mass exceeds 100 only after the airborne branch sets it to 500. Landing on a "Kara"
        // object then pushes the fish 0.3 units backward along local z each step.
        if(Physics.Raycast(transform.position, ray_Down, out hit, 2))
            if(hit.collider.gameObject.tag == "Kara")
                if(rigidbody.mass > 100)
                    transform.Translate(Vector3.forward *- 0.3f);

        // This deep reset runs whatever SicramaSansi holds and restarts the 76-step lockout.
        if(transform.localPosition.y < -25)
        {
            SicramaSansi = 1;
            rigidbody.useGravity = false;
            this.GetComponent<PiranhaDenizSiniri>().enabled = true;
            this.GetComponent<PiranhaHareket>().enabled = true;
            this.GetComponent<PiranhaSaldiri>().enabled = true;
            rigidbody.mass = 1;
        }

        if(transform.localPosition.y < 0)
            if(SicramaSansi == 0)
            {
                // EskiPos holds the previous step's z, set at the end of this method, so a
                // difference means the fish moved. The check comes before the add, so the charge
                // can end up to 0.025 above 0.25.
                if(AnlikPos != EskiPos)
                {
                    if(SicramaGucu < 0.25f)
                        SicramaGucu += 0.025f;
                }
                else
                {
                    // Decay can overshoot below zero; the clamp further down brings it back to 0.
                    if(SicramaGucu > 0)
                        SicramaGucu -= 0.001f;
                }
            }

        // The trigger is the guide object's height, not this fish's.
        if(HareketYonlendirme.transform.localPosition.y > 3)
        {
            if(SicramaGucu > 0)
            {
                if(SicramaSansi == 0)
                {
                    this.GetComponent<PiranhaDenizSiniri>().enabled = false;
                    this.GetComponent<PiranhaHareket>().enabled = false;
                    this.GetComponent<PiranhaSaldiri>().enabled = false;
                    // The charge is spent on the forward push, then zeroed; zero power is what
                    // lets the airborne branch below fire once y passes 1.2.
                    rigidbody.AddForce(transform.forward * SicramaGucu * 1);
                    SicramaGucu = 0;
                }
            }
        }

        if(transform.localPosition.y > 1.2f)
            if(SicramaGucu == 0)
                if(SicramaSansi == 0)
                {
                    // The guide is placed 1 unit below and 4 units back along z from the fish.
                    Vector3 yonPos = HareketYonlendirme.transform.position;
                    yonPos.y = transform.position.y - 1;
                    HareketYonlendirme.transform.position = yonPos;
                    yonPos = HareketYonlendirme.transform.position;
                    yonPos.z = transform.position.z - 4;
                    HareketYonlendirme.transform.position = yonPos;
                    SicramaSansi = 1;
                    rigidbody.useGravity = true;
                    rigidbody.mass = 500;
                    this.GetComponent<PiranhaDenizSiniri>().enabled = false;
                    this.GetComponent<PiranhaHareket>().enabled = false;
                    this.GetComponent<PiranhaSaldiri>().enabled = false;
                }
    
        // After a jump, the lockout must run out first (SicramaSansi back at 0) before this
        // shallow re-entry restores water movement.
        if(transform.localPosition.y < -2.5f && SicramaSansi == 0)
            {
                SicramaSansi = 1;
                rigidbody.useGravity = false;
                this.GetComponent<PiranhaDenizSiniri>().enabled = true;
                this.GetComponent<PiranhaHareket>().enabled = true;
                this.GetComponent<PiranhaSaldiri>().enabled = true;
                rigidbody.mass = 1;
            }
            
        // SicramaSayaci counts 1..76 while locked out; at 76 SicramaSansi returns to 0.
        if(SicramaSansi == 0)
            SicramaSayaci = 0;
        if(SicramaSansi == 1)
        {
            SicramaSayaci ++;
            if(SicramaSayaci > 75)
                SicramaSansi = 0;
        }

        if(SicramaGucu < 0)
            SicramaGucu = 0;
        
        // The splash fires on every step the height stays between 1.6 and 1.8, so a slow pass can
        // trigger it several times.
        if(transform.localPosition.y < 1.8f & transform.localPosition.y > 1.6f)
        {
            audio.PlayOneShot(SuSicrama01, 1.7f);
            Instantiate(SuParcacik, transform.position, SuParcacik.transform.rotation);
        }
        // This must come last so the next step compares its z against this one.
        EskiPos = AnlikPos;
    }
}
