/*
 * Holds inspector-set values only: CesetHP starting at 100, five Texture2D slots, a root Transform
 * and a mesh, with an empty Start.
 */
using UnityEngine;

public class Dalgic02Ceset : MonoBehaviour
{
    public float CesetHP = 100;
    public Texture2D Kaplama90HP;
    public Texture2D Kaplama75HP;
    public Texture2D Kaplama50HP;
    public Texture2D Kaplama25HP;
    public Texture2D Kaplama10HP;
    public Transform CesetRoot;
    public GameObject CesetMesh;
    void Start ()
    {
    
    }
}
