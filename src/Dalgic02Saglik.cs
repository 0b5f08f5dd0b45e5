using UnityEngine;

/// <summary>
/// Diver health; swaps to a damaged texture below 95 and becomes a corpse below 75.
/// </summary>
public class Dalgic02Saglik : MonoBehaviour
{
    public int Saglik = 100;
    public int Hit;
    public int HitSayac;
    public GameObject Ceset;
    public GameObject InsanMesh;
    public Texture Kaplama90HP;
    void Start ()
    {
    
    }
    void FixedUpdate ()
    {
        // The damaged material is made once, when the texture is not yet the damaged one.
        if(Saglik < 95 && InsanMesh.renderer.material.mainTexture != Kaplama90HP)
        {
            InsanMesh.renderer.material = new Material(Shader.Find("Toon/Basic"));
            InsanMesh.renderer.material.mainTexture = Kaplama90HP;
            InsanMesh.renderer.material.color = Color.white;
        }
        
        if(Saglik < 75)
        {
            // Below 75 the diver is replaced by the Ceset prefab and this object is destroyed; the
            // script is turned off so a later fixed step of the same frame makes no second corpse.
            Instantiate(Ceset, gameObject.transform.position, gameObject.transform.rotation);
            Destroy(gameObject);
            enabled = false;
        }
        
        if(Hit == 0)
        {
            HitSayac = 0;
            this.GetComponent<Dalgic02Hareket>().enabled = true;
        }
        // Hit == 1 stuns the diver: movement off and the "Bogulma" animation for 75 steps, then
        // Hit returns to 0 and movement resumes.
        if(Hit == 1)
        {
            this.GetComponent<Dalgic02Hareket>().enabled = false;
            animation.CrossFade ("Bogulma");
            HitSayac ++;
            if(HitSayac > 75)
                Hit = 0;
        }
    }
}
