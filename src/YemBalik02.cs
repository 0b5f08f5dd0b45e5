/// <summary>
/// Steers a small fish each physics step in a 300-step cycle. It draws a new facing at the start,
/// adds random pitch jitter for the first 29 steps, then swims steadily at a random speed. Walls
/// ahead, the depth floor and the z bounds flip the facing and restart the cycle at step 2. Above
/// the surface it pitches down, and when Saglik drops below 0 it is swapped for BalikCeset.
/// </summary>
[System.Serializable]
public class YemBalik02 : UnityEngine.MonoBehaviour
{
	public float XDonmeAci;
	public int YDonme;
	public float YDonmeAci;
	public int YonSayaci;
	public int Saglik;
	public UnityEngine.Transform BalikCeset;
	public float Hiz;
	public YemBalik02()
	{
		Saglik = 100;
	}
	public virtual void Start()
	{
		Hiz = UnityEngine.Random.Range(0.1f, 0.3f);
	}
	public virtual void FixedUpdate()
	{
		YonSayaci++;
		UnityEngine.Vector3 forward = transform.TransformDirection(UnityEngine.Vector3.forward);
		UnityEngine.RaycastHit hit;
		UnityEngine.Debug.DrawRay(transform.position, forward * 2, UnityEngine.Color.red);
		if (YonSayaci == 1)
		{
			// The first step of each cycle (YonSayaci is incremented before this check) draws a new
			// heading.
			YDonme = UnityEngine.Random.Range(0, 2);
		}
		if (YonSayaci > 0 && YonSayaci < 30)
		{
			XDonmeAci = UnityEngine.Random.Range(-25, 26);
		}
		// Reset to 0 so that the next step's increment lands on 1 and draws a new facing.
		if (YonSayaci > 300)
		{
			YonSayaci = 0;
		}
		UnityEngine.Vector3 pozisyon = transform.position;
		pozisyon.x = 0;
		transform.position = pozisyon;
		transform.rotation = UnityEngine.Quaternion.Slerp(transform.rotation, UnityEngine.Quaternion.Euler(XDonmeAci, YDonmeAci, 0), 0.1f);
		transform.Translate(UnityEngine.Vector3.forward * Hiz);
		if (YDonme == 0)
		{
			YDonmeAci = 0;
		}
		if (YDonme == 1)
		{
			YDonmeAci = 180;
		}
		if (YDonme < 0)
		{
			YDonme = 1;
		}
		if (UnityEngine.Physics.Raycast(transform.position, forward, out hit, 2) && YonSayaci > 20)
		{
			// Decrementing flips 1 to 0, or turns 0 into -1, which the check above turns into 1 on
			// the next step. Setting YonSayaci to 2 skips the redraw and blocks this raycast until
			// the count passes 20.
			YDonme--;
			YonSayaci = 2;
		}
		if (transform.position.y > 0)
		{
			// A positive x rotation tips the nose down, pulling the fish back below y 0.
			XDonmeAci = UnityEngine.Random.Range(10, 40);
		}
		if (transform.position.y < -54.9f)
		{
			pozisyon = transform.position;
			pozisyon.y = -53.9f;
			transform.position = pozisyon;
			YDonme--;
			YonSayaci = 2;
		}
		if (transform.position.z > 30)
		{
			pozisyon = transform.position;
			pozisyon.z = 29;
			transform.position = pozisyon;
			YDonme--;
			YonSayaci = 2;
		}
		if (transform.position.z < -300)
		{
			pozisyon = transform.position;
			pozisyon.z = -299;
			transform.position = pozisyon;
			YDonme--;
			YonSayaci = 2;
		}
		if (Saglik < 0)
		{
			UnityEngine.Object.Instantiate(BalikCeset, transform.position, transform.rotation);
			UnityEngine.Object.Destroy(gameObject);
			enabled = false;
		}
	}
	public virtual void Main()
	{
	}
}
