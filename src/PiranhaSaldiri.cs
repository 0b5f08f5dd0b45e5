/*
 * Runs the piranha's bite as a small state machine, once per physics step. FixedUpdate pins the
 * fish to the x = 0 plane and turns its PiranhaSicrama jump off whenever a ray finds something
 * within 2 units ahead. A shorter 0.6-unit ray starts a bite on a tagged target, storing the
 * target and a code in Saldiri. While Saldiri is nonzero, PiranhaHareket is off and SaldiriSayaci
 * counts steps: after 15 most bites push the fish backwards, and after 25 damage lands on the
 * target's health component, PiranhaDegiskenler totals grow and Saldiri returns to 0. Bite
 * strength comes from the static stats in PiranhaOzellikler.
 */
using System;
using UnityEngine;

[Serializable]
public class PiranhaSaldiri : MonoBehaviour {
	/// <summary>
	/// Bite code: 0 idle, 1 Insan, 2 InsanCeset, 3 Dalgic, 4 DalgicCeset, 5 YemBalik, 6
	/// KopekBaligi, 7 Dalgic02, 8 Dalgic02Ceset, -1 Tekne01, -2 Tekne02.
	/// </summary>
	public int Saldiri;
	/// <summary>
	/// Steps spent in the current bite; a float, but it only grows by whole steps, so the equality
	/// tests against 3 and 5 at the end hold exactly.
	/// </summary>
	public float SaldiriSayaci;
	/// <summary>
	/// Humans, divers and their corpses all go into SaldirilanInsan, so only the Saldiri code tells
	/// which health component to read from it.
	/// </summary>
	public GameObject SaldirilanInsan;
	public GameObject SaldirilanBalik;
	public GameObject SaldirilanSaldirgan;
	public GameObject SaldirilanTekne;
	/// <summary>
	/// Spawned at the hit point when a bite starts: Kan for creatures and corpses, Tahta for boats.
	/// </summary>
	public GameObject Kan;
	public GameObject Tahta;
	/// <summary>
	/// Nine bite clips; SaldirmaSesi holds the number 1 to 9 picked for the current bite.
	/// </summary>
	public AudioClip SaldiriSes01;	public AudioClip SaldiriSes02;	public AudioClip SaldiriSes03;	public AudioClip SaldiriSes04;	public AudioClip SaldiriSes05;	public AudioClip SaldiriSes06;	public AudioClip SaldiriSes07;	public AudioClip SaldiriSes08;	public AudioClip SaldiriSes09;	public int SaldirmaSesi;

	public virtual void Start () {
	}
	
	public virtual void FixedUpdate () {

		Vector3 fwd;
		fwd = transform.TransformDirection(Vector3.forward);
		RaycastHit hit;
				// Drawn 2 units long, matching the jump-blocking ray below rather than the
				// 0.6-unit bite ray.
				Debug.DrawRay (transform.position, fwd * 2, Color.green);//raycast görüntüsü


		//3d rigidbody ile oyun 2dde oynanıyor
		transform.position = new Vector3 (0, (transform.position.y),transform.position.z);

		
		//3d rigidbody ile oyun 2dde oynanıyor sicrama scripti önüne bir engel gelirse sıçramayı durduruyor
		if (Physics.Raycast(transform.position, fwd, out hit, 2.0f))
			GetComponent<PiranhaSicrama>().enabled = false;
		else
			GetComponent<PiranhaSicrama>().enabled = true;


		// Every branch needs Saldiri to be 0, so a new target is taken only after the current bite
		// ends and sets Saldiri back to 0; the counter restarts first, so a bite taken on the very
		// next step still waits its 26 steps.
		if (Saldiri == 0) SaldiriSayaci = 0;
		// Bite range is 0.6 units, inside the 2-unit look-ahead, so the jump is already off at
		// contact. The tag tests use the non-short-circuit &, so each one runs, but once one sets
		// Saldiri the later ones fail their Saldiri == 0 part.
		if (Physics.Raycast(transform.position, fwd, out hit, 0.6f)){
			//candırıcı balığa saldırı
			if (hit.collider.gameObject.tag == "KopekBaligi" & Saldiri == 0){
				GetComponent<PiranhaSicrama>().enabled = false;
				GameObject.Instantiate(Kan, hit.point, Quaternion.identity);
				Saldiri = 6;
				SaldirilanSaldirgan = hit.transform.gameObject;
			};
			//yem balığa saldırı
			if (hit.collider.gameObject.tag == "YemBalik" & Saldiri == 0){
				GetComponent<PiranhaSicrama>().enabled = false;
				GameObject.Instantiate(Kan, hit.point, Quaternion.identity);
				Saldiri = 5;
				SaldirilanBalik = hit.transform.gameObject;
			};
			//insan
			if (hit.collider.gameObject.tag == "Insan" & Saldiri == 0){
				GetComponent<PiranhaSicrama>().enabled = false;
				GameObject.Instantiate(Kan, hit.point, Quaternion.identity);
				Saldiri = 1;
				SaldirilanInsan = hit.transform.gameObject;
					// The human cannot move for the whole bite; the Saldiri == 1 block turns its
					// movement back on when the damage lands.
					SaldirilanInsan.GetComponent<InsanHareket>().enabled = false;
					SaldirilanInsan.GetComponent<InsanSaglik>().Hit = 1;
			};
			//insan ceset
			if (hit.collider.gameObject.tag == "InsanCeset" & Saldiri == 0){
				GetComponent<PiranhaSicrama>().enabled = false;
				GameObject.Instantiate(Kan, hit.point, Quaternion.identity);
				Saldiri = 2;
				SaldirilanInsan = hit.transform.gameObject;
			};
			//dalgıc
			if (hit.collider.gameObject.tag == "Dalgic" & Saldiri == 0){
				GetComponent<PiranhaSicrama>().enabled = false;
				GameObject.Instantiate(Kan, hit.point, Quaternion.identity);
				Saldiri = 3;
				SaldirilanInsan = hit.transform.gameObject;
				// Unlike humans, divers keep their movement during the bite; only Hit is set.
				SaldirilanInsan.GetComponent<DalgicSaglik>().Hit = 1;
			};
			//dalgıc ceset
			if (hit.collider.gameObject.tag == "DalgicCeset" & Saldiri == 0){
				GetComponent<PiranhaSicrama>().enabled = false;
				GameObject.Instantiate(Kan, hit.point, Quaternion.identity);
				Saldiri = 4;
				SaldirilanInsan = hit.transform.gameObject;
			};
			//dalgıc02
			if (hit.collider.gameObject.tag == "Dalgic02" & Saldiri == 0){
				GetComponent<PiranhaSicrama>().enabled = false;
				GameObject.Instantiate(Kan, hit.point, Quaternion.identity);
				Saldiri = 7;
				SaldirilanInsan = hit.transform.gameObject;
				SaldirilanInsan.GetComponent<Dalgic02Saglik>().Hit = 1;
			};
			//dalgıc02 Ceset
			if (hit.collider.gameObject.tag == "Dalgic02Ceset" & Saldiri == 0){
				GetComponent<PiranhaSicrama>().enabled = false;
				GameObject.Instantiate(Kan, hit.point, Quaternion.identity);
				Saldiri = 8;
				SaldirilanInsan = hit.transform.gameObject;
			};
			//tekne01
			if (hit.collider.gameObject.tag == "Tekne01" & Saldiri == 0){
				GetComponent<PiranhaSicrama>().enabled = false;
				GameObject.Instantiate(Tahta, hit.point, Quaternion.identity);
				Saldiri = -1;
				SaldirilanTekne = hit.transform.gameObject;
			};
			//tekne02
			if (hit.collider.gameObject.tag == "Tekne02" & Saldiri == 0){
				GetComponent<PiranhaSicrama>().enabled = false;
				GameObject.Instantiate(Tahta, hit.point, Quaternion.identity);
				Saldiri = -2;
				SaldirilanTekne = hit.transform.gameObject;
			};
		};
		// Idle: movement back on and collider solid. A bite that ends further down sets Saldiri to
		// 0 after this block has run, so movement resumes on the next step.
		if (Saldiri == 0) {
			SaldiriSayaci = 0;
			collider.isTrigger = false;
			
			
			//insan saldırma animasyonu bitince hareket scripti aktif oluyor
			GetComponent<PiranhaHareket>().enabled = true;
		};
		// The state blocks run in the same step that set the code, so the counter reads 1 on the
		// bite's first step. Past 15 the fish recoils at 10 units/s; past 25, e.g. with
		// Piranha_Isirma 12, InsanSaglik.Saglik loses 12, Can rises by 1 and Kan by 0.1 to 0.5.
		if (Saldiri == 1) {
			//hareket scripti deaktif ediliyor
			GetComponent<PiranhaHareket>().enabled = false;
			animation.CrossFade("Saldiri");
			SaldiriSayaci ++;
			collider.isTrigger = false;
			if (SaldiriSayaci > 15) rigidbody.velocity = transform.forward*-10;
			if (SaldiriSayaci > 25) {
				
				//insan saldırma animasyonu bitince hareket scripti aktif oluyor
				SaldirilanInsan.GetComponent<InsanHareket>().enabled = true;
				PiranhaDegiskenler.Kan += UnityEngine.Random.Range(0.1f,0.5f);	
				PiranhaDegiskenler.Can ++;	
				SaldirilanInsan.GetComponent<InsanSaglik>().Saglik -= (int)PiranhaOzellikler.Piranha_Isirma;
				Saldiri = 0;
			};
			
		};	
		if (Saldiri == 2) {
			//hareket scripti deaktif ediliyor
			GetComponent<PiranhaHareket>().enabled = false;
			animation.CrossFade("Saldiri");
			SaldiriSayaci ++;
			
			// The corpse is kinematic through step 14, left alone at exactly 15, and released from
			// 16 on while the fish recoils at 15 units/s.
			if (SaldiriSayaci < 15)SaldirilanInsan.gameObject.GetComponent<Rigidbody>().isKinematic = true;
			if (SaldiriSayaci > 15) {
				SaldirilanInsan.gameObject.GetComponent<Rigidbody>().isKinematic = false;
				rigidbody.velocity = transform.forward*-15;
			};
			if (SaldiriSayaci > 25) {
				PiranhaDegiskenler.Kan += UnityEngine.Random.Range(0.1f,0.3f);	
				PiranhaDegiskenler.Can += 1.1f;	
				// Corpse damage takes Piranha_Isirma with no (int) cast, unlike the living
				// targets.
				SaldirilanInsan.GetComponent<InsanCeset>().CesetHP -= PiranhaOzellikler.Piranha_Isirma;
				Saldiri = 0;
			};
		};	
		if (Saldiri == 3) {
			//hareket scripti deaktif ediliyor
			GetComponent<PiranhaHareket>().enabled = false;
			animation.CrossFade("Saldiri");
			SaldiriSayaci ++;
			collider.isTrigger = false;
			
			if (SaldiriSayaci > 15) rigidbody.velocity = transform.forward*-15;
			
			if (SaldiriSayaci > 25) {
				PiranhaDegiskenler.Kan += UnityEngine.Random.Range(0.1f,0.5f);	
				PiranhaDegiskenler.Can += 1.1f;	
				SaldirilanInsan.GetComponent<DalgicSaglik>().Saglik -=(int)PiranhaOzellikler.Piranha_Isirma;
				Saldiri = 0;
			};
			
		};	
		if (Saldiri == 4) {
			//hareket scripti deaktif ediliyor
			GetComponent<PiranhaHareket>().enabled = false;
			animation.CrossFade("Saldiri");
			SaldiriSayaci ++;
			
			if (SaldiriSayaci < 15)SaldirilanInsan.gameObject.GetComponent<Rigidbody>().isKinematic = true;
			if (SaldiriSayaci > 15) {
				SaldirilanInsan.gameObject.GetComponent<Rigidbody>().isKinematic = false;
				rigidbody.velocity = transform.forward*-15;
			};
			if (SaldiriSayaci > 25) {
				PiranhaDegiskenler.Kan += UnityEngine.Random.Range(0.1f,0.3f);	
				PiranhaDegiskenler.Can += 1.1f;	
				SaldirilanInsan.GetComponent<DalgicCeset>().CesetHP -= PiranhaOzellikler.Piranha_Isirma;
				Saldiri = 0;
			};
		};	
		if (Saldiri == 5) {
			//hareket scripti deaktif ediliyor
			GetComponent<PiranhaHareket>().enabled = false;
			// The bait fish's own script stays off during the bite and is switched back on once
			// its damage is applied.
			SaldirilanBalik.GetComponent<YemBalik01>().enabled = false;
			animation.CrossFade("Saldiri");
			SaldiriSayaci ++;
			collider.isTrigger = false;
			if (SaldiriSayaci > 15)rigidbody.velocity = transform.forward*-5;
			if (SaldiriSayaci > 25) {
				PiranhaDegiskenler.Kan += UnityEngine.Random.Range(0.01f,0.1f);	
				PiranhaDegiskenler.Can += 1.1f;

				// Bait fish take five times the bite stat: Piranha_Isirma 14 removes 70.
				SaldirilanBalik.GetComponent<YemBalik01>().Saglik -= (int)(5 * PiranhaOzellikler.Piranha_Isirma);
				SaldirilanBalik.GetComponent<YemBalik01>().enabled = true;
				Saldiri = 0;
			};
			//yemi yiyor
			if (PiranhaOzellikler.Piranha_Buyukluk >15){
				// Checked on every step of the bite, so with Piranha_Buyukluk above 15 the bait
				// fish is destroyed on the bite's first step and the counter never gets past 1.
				PiranhaDegiskenler.Kan += UnityEngine.Random.Range(0.01f,0.1f);	
				Destroy(SaldirilanBalik);
				Saldiri = 0;
			};
			
		};	
		if (Saldiri == 6) {
			//hareket scripti deaktif ediliyor
			GetComponent<PiranhaHareket>().enabled = false;
			animation.CrossFade("Saldiri");
			SaldiriSayaci ++;
			collider.isTrigger = false;
			if (SaldiriSayaci > 15)rigidbody.velocity = transform.forward*-5;
			if (SaldiriSayaci > 25) {
				PiranhaDegiskenler.Kan += UnityEngine.Random.Range(0.01f,0.1f);	
				PiranhaDegiskenler.Can += 1.1f;	

				// A third of the bite stat, truncated together with the result: Saglik 100 and
				// Piranha_Isirma 10 give (int)(100 - 3.33) = 96.
				SaldirilanSaldirgan.GetComponent<Saldirgan01>().Saglik = (int)(SaldirilanSaldirgan.GetComponent<Saldirgan01>().Saglik - PiranhaOzellikler.Piranha_Isirma/3);

				Saldiri = 0;
			};
			
			
		};	
		// Same flow as the Dalgic bite, with damage going to Dalgic02Saglik.
		if (Saldiri == 7) {
			//hareket scripti deaktif ediliyor
			GetComponent<PiranhaHareket>().enabled = false;
			animation.CrossFade("Saldiri");
			SaldiriSayaci ++;
			collider.isTrigger = false;
			
			if (SaldiriSayaci > 15) rigidbody.velocity = transform.forward*-15;
			
			if (SaldiriSayaci > 25) {
				PiranhaDegiskenler.Kan += UnityEngine.Random.Range(0.1f,0.5f);	
				PiranhaDegiskenler.Can += 1.1f;	
				SaldirilanInsan.GetComponent<Dalgic02Saglik>().Saglik -= (int)PiranhaOzellikler.Piranha_Isirma;
				Saldiri = 0;
			};
			
		};
		if (Saldiri == 8) {
			//hareket scripti deaktif ediliyor
			GetComponent<PiranhaHareket>().enabled = false;
			animation.CrossFade("Saldiri");
			SaldiriSayaci ++;
			
			if (SaldiriSayaci < 15)SaldirilanInsan.gameObject.GetComponent<Rigidbody>().isKinematic = true;
			if (SaldiriSayaci > 15) {
				SaldirilanInsan.gameObject.GetComponent<Rigidbody>().isKinematic = false;
				rigidbody.velocity = transform.forward*-15;
			};
			if (SaldiriSayaci > 25) {
				PiranhaDegiskenler.Kan += UnityEngine.Random.Range(0.1f,0.3f);	
				PiranhaDegiskenler.Can ++;	
				SaldirilanInsan.GetComponent<Dalgic02Ceset>().CesetHP -= PiranhaOzellikler.Piranha_Isirma;
				Saldiri = 0;
			};
		};	
		if (Saldiri == -1) {
			//hareket scripti deaktif ediliyor
			GetComponent<PiranhaHareket>().enabled = false;
			animation.CrossFade("Saldiri");
			SaldiriSayaci ++;
			collider.isTrigger = false;
			// Boats push the fish back at 7.5 units/s from the first step, not after 15, and their
			// damage uses Piranha_SirtYuzgec, e.g. 14 takes 14 from TekneHasar.
			rigidbody.velocity = transform.forward*-7.5f;
			if (SaldiriSayaci > 25) {
				SaldirilanTekne.GetComponent<Tekne01>().TekneHasar -= (int)PiranhaOzellikler.Piranha_SirtYuzgec;
				Saldiri = 0;
			};
			
		};	
		if (Saldiri == -2) {
			//hareket scripti deaktif ediliyor
			GetComponent<PiranhaHareket>().enabled = false;
			animation.CrossFade("Saldiri");
			SaldiriSayaci ++;
			collider.isTrigger = false;
			rigidbody.velocity = transform.forward*-7.5f;
			if (SaldiriSayaci > 25) {
				SaldirilanTekne.GetComponent<Tekne02>().TekneHasar -= (int)PiranhaOzellikler.Piranha_SirtYuzgec;
				Saldiri = 0;
			};
			
		};
		// The clip is picked at step 3 and played at step 5 of each bite; integer Random.Range
		// excludes its upper bound, so the pick is 1 to 9, one per clip. A bite that ends before
		// step 5, such as a bait fish eaten at once, plays no sound.
		if (SaldiriSayaci == 3) SaldirmaSesi = UnityEngine.Random.Range(1,10);
		if (SaldirmaSesi ==1 & SaldiriSayaci == 5)  GetComponent<AudioSource>().PlayOneShot(SaldiriSes01,1.7F);
		if (SaldirmaSesi ==2 & SaldiriSayaci == 5)  GetComponent<AudioSource>().PlayOneShot(SaldiriSes02,1.7F);
		if (SaldirmaSesi ==3 & SaldiriSayaci == 5)  GetComponent<AudioSource>().PlayOneShot(SaldiriSes03,1.7F);
		if (SaldirmaSesi ==4 & SaldiriSayaci == 5)  GetComponent<AudioSource>().PlayOneShot(SaldiriSes04,1.7F);
		if (SaldirmaSesi ==5 & SaldiriSayaci == 5)  GetComponent<AudioSource>().PlayOneShot(SaldiriSes05,1.7F);
		if (SaldirmaSesi ==6 & SaldiriSayaci == 5)  GetComponent<AudioSource>().PlayOneShot(SaldiriSes06,1.7F);
		if (SaldirmaSesi ==7 & SaldiriSayaci == 5)  GetComponent<AudioSource>().PlayOneShot(SaldiriSes07,1.7F);
		if (SaldirmaSesi ==8 & SaldiriSayaci == 5)  GetComponent<AudioSource>().PlayOneShot(SaldiriSes08,1.7F);
		if (SaldirmaSesi ==9 & SaldiriSayaci == 5)  GetComponent<AudioSource>().PlayOneShot(SaldiriSes09,1.7F);
	}
}
