/*
 * Moves forward by Hiz each fixed step in the y-z plane. On hitting a Piranha it stops, drops its
 * Rigidbody, deals damage and parents itself to the target. On hitting a YemBalik it also removes
 * that fish's YemBalik01, lets it fall freely and sets Dondurme so FixedUpdate spins it.
 */
using UnityEngine;

public class Zipkin : MonoBehaviour
{
    public Transform CarpilanObje;
    public int BolmeSayisi;
    public float Hiz = 0.5f;
    public int Dondurme;

    void Start ()
    {
        // The size is scaled by 0.2 and truncated; for example, 50 gives 10, so each hit takes 100
        // / 10 = 10 from Can.
        BolmeSayisi = (int)(PiranhaOzellikler.Piranha_Buyukluk * 0.2f);
    }
    void FixedUpdate ()
    {
        Vector3 vector = transform.position;
        vector.x = 0;
        transform.position = vector;
        // After a hit Hiz is 0, so it stops advancing and only follows its new parent.
        transform.Translate(Vector3.forward * Hiz);
        if(Dondurme == 1)
        {   
            CarpilanObje.transform.Rotate(1,1,1);
        }
    }
    void OnCollisionEnter(Collision hit)  
    {
        if (hit.gameObject.tag == "Piranha")
        {
            Hiz = 0;
            Destroy(GetComponent(typeof(Rigidbody)));
            PiranhaDegiskenler.Can -= 100 / BolmeSayisi;
            CarpilanObje = hit.gameObject.transform;
            transform.parent = CarpilanObje.transform;
            // Untagging the Zipkin and the struck fish keeps later collisions from matching either
            // branch again.
            gameObject.transform.tag = "Untagged";
        }
    
        if(hit.gameObject.tag == "YemBalik")
        {
            Hiz = 0;
            Destroy(GetComponent(typeof(Rigidbody)));
        
            CarpilanObje = hit.gameObject.transform;
            transform.parent = CarpilanObje.transform;
        
            Destroy(CarpilanObje.GetComponent("YemBalik01"));
            CarpilanObje.rigidbody.useGravity = true;
            CarpilanObje.rigidbody.constraints = RigidbodyConstraints.None;
            CarpilanObje.transform.tag = "Untagged";
            gameObject.transform.tag = "Untagged";
            // From now on each fixed step rotates the struck fish 1 degree per axis.
            Dondurme = 1;
        }
    }
}
