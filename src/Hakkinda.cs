/*
 * Shows an about screen that loads the AnaMenu scene when the left button is released over an
 * object tagged Geri_Buton. It rewrites both labels every frame in the language picked by
 * Dil_Ayari, so a changed setting shows at once.
 */
using UnityEngine;

public class Hakkinda : MonoBehaviour {

	public TextMesh GenelYapim;
	public TextMesh GenelYayim;

	// Use this for initialization
	public virtual void Start ()
	{
	}
	
	// Update is called once per frame
	public virtual void Update ()
	{
		float Pos_x = Input.mousePosition.x;
		float Pos_y = Input.mousePosition.y;
		Ray ray = Camera.main.ScreenPointToRay(new Vector3(Pos_x, Pos_y));
		RaycastHit hit = new RaycastHit();

		if(Physics.Raycast(ray, out hit , 500))
		{
			if(hit.collider.transform.tag == "Geri_Buton" && Input.GetMouseButtonUp(0))
			{
				Application.LoadLevel("AnaMenu");
			}
		}

		if(PlayerPrefs.GetInt("Dil_Ayari") == 1){
			GenelYapim.text = "GENEL YAPIM";
			GenelYayim.text = "YAYIMCI";
		}
		if(PlayerPrefs.GetInt("Dil_Ayari") == 0){
			GenelYapim.text = "DEVELOPER";
			GenelYayim.text = "PUPLISHER";
		}
	}
}
