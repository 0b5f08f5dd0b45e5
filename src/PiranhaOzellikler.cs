/*
 * Applies saved upgrade levels to the piranha. Start reads five integer levels from PlayerPrefs
 * into static fields, and then each FixedUpdate swaps fin and teeth meshes and the body scale to
 * match, and sets the static stats. Because levels and stats are static, every instance shares
 * them, and PiranhaSaldiri reads Piranha_Isirma, Piranha_SirtYuzgec and Piranha_Buyukluk from here
 * when a bite lands. A level outside 2 to 5 matches no branch, so the scene's meshes, scale and
 * current stats stay as they are.
 */
using System;
using UnityEngine;

[Serializable]
public class PiranhaOzellikler : MonoBehaviour {
	/// <summary>
	/// Scene objects whose MeshFilter receives the level mesh; the right and left fins take one
	/// shared mesh, as do the two lower fins.
	/// </summary>
	public GameObject Piranha_YuzgecSag_Mesh;
	public GameObject Piranha_YuzgecSol_Mesh;
	public GameObject Piranha_SirtYuzgec_Mesh;
	public GameObject Piranha_AltYuzgecSag_Mesh;
	public GameObject Piranha_AltYuzgecSol_Mesh;
	public GameObject Piranha_Disler_Mesh;

	public Material Piranha_Yuzgec_Mat;
	public Material Piranha_SirtYuzgec_Mat;
	public Material Piranha_AltYuzgec_Mat;
	public Material Piranha_Disler_Mat;

	/// <summary>
	/// Meshes for level 2; the groups ending in 03, 04 and 05 serve levels 3 to 5, while level 1
	/// has no set and keeps the meshes the scene was built with.
	/// </summary>
	public Mesh Piranha_Yuzgec_Mesh02;
	public Mesh Piranha_SirtYuzgec_Mesh02;
	public Mesh Piranha_AltYuzgec_Mesh02;
	public Mesh Piranha_Disler_Mesh02;

	public Mesh Piranha_Yuzgec_Mesh03;
	public Mesh Piranha_SirtYuzgec_Mesh03;
	public Mesh Piranha_AltYuzgec_Mesh03;
	public Mesh Piranha_Disler_Mesh03;

	public Mesh Piranha_Yuzgec_Mesh04;
	public Mesh Piranha_SirtYuzgec_Mesh04;
	public Mesh Piranha_AltYuzgec_Mesh04;
	public Mesh Piranha_Disler_Mesh04;

	public Mesh Piranha_Yuzgec_Mesh05;
	public Mesh Piranha_SirtYuzgec_Mesh05;
	public Mesh Piranha_AltYuzgec_Mesh05;
	public Mesh Piranha_Disler_Mesh05;

	/// <summary>
	/// Starting stats, kept until a level of 2 or more applies; each upgrade branch overwrites one
	/// stat with a fixed value instead of adding to it.
	/// </summary>
	[NonSerialized]
	public static float Piranha_YuzmeHizi = 10.0f;
	[NonSerialized]
	public static float Piranha_Isirma = 10.0f;
	[NonSerialized]
	public static float Piranha_SirtYuzgec = 10.0f;

	[NonSerialized]
	public static float Piranha_Buyukluk = 5.0f;

	[NonSerialized]
	public static int Piranha_Yuzgec_Seviye = 1;
	[NonSerialized]
	public static int Piranha_SirtYuzgec_Seviye = 1;
	[NonSerialized]
	public static int Piranha_AltYuzgec_Seviye = 1;
	[NonSerialized]
	public static int Piranha_Govde_Seviye = 1;
	[NonSerialized]
	public static int Piranha_Disler_Seviye = 1;

	public virtual void Start () {
		// PlayerPrefs.GetInt gives 0 for a key never saved, so on a first run every level is 0 and
		// FixedUpdate changes nothing. The lower-fin level comes from the key AlYuzgec_Seviye,
		// which the saving side has to write under that exact name.
		Piranha_Disler_Seviye = PlayerPrefs.GetInt("Disler_Seviye");
		Piranha_AltYuzgec_Seviye = PlayerPrefs.GetInt("AlYuzgec_Seviye");
		Piranha_Yuzgec_Seviye = PlayerPrefs.GetInt("Yuzgec_Seviye");
		Piranha_SirtYuzgec_Seviye = PlayerPrefs.GetInt("SirtYuzgec_Seviye");

		Piranha_Govde_Seviye = PlayerPrefs.GetInt("Govde_Seviye");
	}
	
	public virtual void FixedUpdate () {
		// Level 2 block; the level 3, 4 and 5 blocks below repeat it with larger values, e.g.
		// Piranha_Yuzgec_Seviye 4 gives both side fins the 04 mesh and sets Piranha_YuzmeHizi to
		// 14.
		if(Piranha_Yuzgec_Seviye==2){
			Piranha_YuzgecSag_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Yuzgec_Mesh02;
			Piranha_YuzgecSol_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Yuzgec_Mesh02;
			PiranhaOzellikler.Piranha_YuzmeHizi = 11;
		};
		if(Piranha_SirtYuzgec_Seviye==2){
			Piranha_SirtYuzgec_Mesh.GetComponent<MeshFilter>().mesh = Piranha_SirtYuzgec_Mesh02;
			PiranhaOzellikler.Piranha_SirtYuzgec = 11;
		};
		// Lower fins only change mesh; no stat depends on their level.
		if(Piranha_AltYuzgec_Seviye==2){
			Piranha_AltYuzgecSag_Mesh.GetComponent<MeshFilter>().mesh = Piranha_AltYuzgec_Mesh02;
			Piranha_AltYuzgecSol_Mesh.GetComponent<MeshFilter>().mesh = Piranha_AltYuzgec_Mesh02;
		};
		if(Piranha_Disler_Seviye==2){
			Piranha_Disler_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Disler_Mesh02;
			PiranhaOzellikler.Piranha_Isirma = 11;
		};
		// Body level sets scale and Piranha_Buyukluk together: 3.5 and 7.5 at level 2, then each
		// level adds 0.5 to scale and 2.5 to size, ending at 5.0 and 15.0 at level 5.
		if(Piranha_Govde_Seviye==2){
			transform.localScale = new Vector3 (3.5f, 3.5f, 3.5f);
			PiranhaOzellikler.Piranha_Buyukluk = 7.5f;
		};




		if(Piranha_Yuzgec_Seviye==3){
			Piranha_YuzgecSag_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Yuzgec_Mesh03;
			Piranha_YuzgecSol_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Yuzgec_Mesh03;
			PiranhaOzellikler.Piranha_YuzmeHizi = 12.0f;
		};
		if(Piranha_SirtYuzgec_Seviye==3){
			Piranha_SirtYuzgec_Mesh.GetComponent<MeshFilter>().mesh = Piranha_SirtYuzgec_Mesh03;
			PiranhaOzellikler.Piranha_SirtYuzgec = 12.0f;
		};
		if(Piranha_AltYuzgec_Seviye==3){
			Piranha_AltYuzgecSag_Mesh.GetComponent<MeshFilter>().mesh = Piranha_AltYuzgec_Mesh03;
			Piranha_AltYuzgecSol_Mesh.GetComponent<MeshFilter>().mesh = Piranha_AltYuzgec_Mesh03;
		};
		if(Piranha_Disler_Seviye==3){
			Piranha_Disler_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Disler_Mesh03;
			PiranhaOzellikler.Piranha_Isirma = 12.0f;
		};
		if(Piranha_Govde_Seviye==3){
			transform.localScale = new Vector3 (4.0f, 4.0f, 4.0f);
			PiranhaOzellikler.Piranha_Buyukluk = 10.0f;
		};




		if(Piranha_Yuzgec_Seviye==4){
			Piranha_YuzgecSag_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Yuzgec_Mesh04;
			Piranha_YuzgecSol_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Yuzgec_Mesh04;
			PiranhaOzellikler.Piranha_YuzmeHizi = 14.0f;
		};
		if(Piranha_SirtYuzgec_Seviye==4){
			Piranha_SirtYuzgec_Mesh.GetComponent<MeshFilter>().mesh = Piranha_SirtYuzgec_Mesh04;
			PiranhaOzellikler.Piranha_SirtYuzgec = 14.0f;
		};
		if(Piranha_AltYuzgec_Seviye==4){
			Piranha_AltYuzgecSag_Mesh.GetComponent<MeshFilter>().mesh = Piranha_AltYuzgec_Mesh04;
			Piranha_AltYuzgecSol_Mesh.GetComponent<MeshFilter>().mesh = Piranha_AltYuzgec_Mesh04;
		};
		if(Piranha_Disler_Seviye==4){
			Piranha_Disler_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Disler_Mesh04;
			PiranhaOzellikler.Piranha_Isirma = 14.0f;
		};
		if(Piranha_Govde_Seviye==4){
			transform.localScale = new Vector3 (4.5f, 4.5f, 4.5f);
			PiranhaOzellikler.Piranha_Buyukluk = 12.5f;
		};




		if(Piranha_Yuzgec_Seviye==5){
			Piranha_YuzgecSag_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Yuzgec_Mesh05;
			Piranha_YuzgecSol_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Yuzgec_Mesh05;
			PiranhaOzellikler.Piranha_YuzmeHizi = 16.0f;
		};
		if(Piranha_SirtYuzgec_Seviye==5){
			Piranha_SirtYuzgec_Mesh.GetComponent<MeshFilter>().mesh = Piranha_SirtYuzgec_Mesh05;
			PiranhaOzellikler.Piranha_SirtYuzgec = 16.0f;
		};
		if(Piranha_AltYuzgec_Seviye==5){       
			Piranha_AltYuzgecSag_Mesh.GetComponent<MeshFilter>().mesh = Piranha_AltYuzgec_Mesh05;
			Piranha_AltYuzgecSol_Mesh.GetComponent<MeshFilter>().mesh = Piranha_AltYuzgec_Mesh05;
		};
		if(Piranha_Disler_Seviye==5){
			Piranha_Disler_Mesh.GetComponent<MeshFilter>().mesh = Piranha_Disler_Mesh05;
			PiranhaOzellikler.Piranha_Isirma = 16.0f;
		};
		if(Piranha_Govde_Seviye==5){
			transform.localScale = new Vector3 (5.0f, 5.0f, 5.0f);
			PiranhaOzellikler.Piranha_Buyukluk = 15.0f;
		};
	}
}
