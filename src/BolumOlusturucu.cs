/*
 * Fills a Unity scene with clones of assigned prefabs and adds bigger batches as the shared
 * PiranhaDegiskenler.Kan value rises. Start runs once and spawns the opening set: 43 YemBalik
 * clones, three Dalgic01 clones and the four Insan prefabs at the InsanPozisyon points, and it
 * rolls TekneTipi. FixedUpdate then polls Kan on every physics step. When Kan lies inside (5,
 * 5.7), (10, 10.7) or (15, 15.7), it spawns a larger batch and adds one to Kan so that window no
 * longer matches. TekneTipi, written in Start, is read only by the first batch to pick between
 * Tekne01 and Tekne02. Instantiate results are never kept, so nothing in this class later removes
 * or reuses the clones.
 */
using UnityEngine;

[System.Serializable]
public class BolumOlusturucu : MonoBehaviour
{
    /// <summary>
    /// Seventeen YemBalik prefab slots. Start and each FixedUpdate batch clone 01 to 15 twice each,
    /// 16 eight times and 17 five times, giving 43 clones per spawn set. As public GameObject
    /// fields, Unity serializes them and they are assigned on the component in the Inspector. An
    /// unassigned slot makes Instantiate throw, which stops the rest of the spawning method for
    /// that call.
    /// </summary>
    public GameObject YemBalik01;
    public GameObject YemBalik02;
    public GameObject YemBalik03;
    public GameObject YemBalik04;
    public GameObject YemBalik05;
    public GameObject YemBalik06;
    public GameObject YemBalik07;
    public GameObject YemBalik08;
    public GameObject YemBalik09;
    public GameObject YemBalik10;
    public GameObject YemBalik11;
    public GameObject YemBalik12;
    public GameObject YemBalik13;
    public GameObject YemBalik14;
    public GameObject YemBalik15;
    public GameObject YemBalik16;
    public GameObject YemBalik17;
    /// <summary>
    /// Cloned only by FixedUpdate, never in Start: once in the Kan 5 batch, once in the Kan 10
    /// batch and twice in the Kan 15 batch.
    /// </summary>
    public GameObject KopekBaligi;
    /// <summary>
    /// Each of the four Insan prefabs is cloned exactly once in Start and once per batch, always at
    /// one of the four InsanPozisyon points. Only the pairing of prefab to point changes between
    /// spawn sets.
    /// </summary>
    public GameObject Insan01;
    public GameObject Insan02;
    public GameObject Insan03;
    public GameObject Insan04;
    /// <summary>
    /// Dalgic01 is cloned three times in Start and in every batch. Dalgic02 appears only from the
    /// Kan 10 batch on: once there and four times in the Kan 15 batch.
    /// </summary>
    public GameObject Dalgic01;
    public GameObject Dalgic02;
    /// <summary>
    /// Tekne01 is used only by the Kan 5 batch, and only when TekneTipi is 0. Tekne02 is used by
    /// that batch when TekneTipi is 1, and unconditionally by the Kan 10 and Kan 15 batches.
    /// </summary>
    public GameObject Tekne01;
    public GameObject Tekne02;
    /// <summary>
    /// Cloned at the world origin right after every Tekne clone. Each batch that creates a Tekne
    /// therefore also creates exactly one YolNoktasi, and the two counts stay equal.
    /// </summary>
    public GameObject YolNoktasi;
    /// <summary>
    /// Chooses the Tekne prefab for the Kan 5 batch only. Start overwrites whatever value the
    /// Inspector holds with 0 or 1. If other code later stores any other value, the Kan 5 batch
    /// spawns neither a Tekne nor a YolNoktasi.
    /// </summary>
    public int TekneTipi;
    /// <summary>
    /// Four fixed spawn points for the Insan prefabs, all at x 0, with z running from 35 down to
    /// -303 and y between 3.75 and 4.25. That places them above the negative y ranges used for
    /// YemBalik and Dalgic clones. These initializers are only defaults; values saved on the
    /// component in the scene replace them.
    /// </summary>
    public Vector3 InsanPozisyon01 = new Vector3(0, 4.25f, 35);
    public Vector3 InsanPozisyon02 = new Vector3(0, 3.75f, -65);
    public Vector3 InsanPozisyon03 = new Vector3(0, 3.75f, -205);
    public Vector3 InsanPozisyon04 = new Vector3(0, 4f, -303);

    // Use this for initialization
    void Start()
    {
        // The int overload of Random.Range excludes the upper bound, so TekneTipi is 0 or 1 with
        // equal chance. Unity runs Start before this component's first FixedUpdate, so the value
        // is set before the Kan 5 batch reads it.
        TekneTipi=Random.Range(0, 2);
        // Every YemBalik clone sits at x 0 with Quaternion.identity rotation. Both Random.Range
        // calls take int arguments, so the upper bound is excluded: y is a whole number from -50
        // to -1 and z a whole number from -290 to 19. Writing +20 or 20 makes no difference. Each
        // call draws new values, so two clones of the same prefab usually land at different
        // points.
        Instantiate(YemBalik01, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
        Instantiate(YemBalik02, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
        Instantiate(YemBalik03, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
        Instantiate(YemBalik04, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik05, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik06, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik07, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik08, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik09, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik10, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik11, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik12, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik13, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik14, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik15, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        // A second pass over prefabs 01 to 15 gives each of them two clones per spawn set. Every
        // FixedUpdate batch repeats this 43-clone layout line for line.
        Instantiate(YemBalik01, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik02, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik03, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik04, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik05, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik06, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik07, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik08, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik09, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik10, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik11, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik12, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik13, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik14, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik15, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        // YemBalik16 is cloned eight times here and in every batch, more than any other single
        // prefab.
        Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        // YemBalik17 gets five clones, completing 15 + 15 + 8 + 5 = 43 YemBalik clones.
        Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
        // Mixing the int -50 with the float -7.5f selects the float overload of Random.Range,
        // whose upper bound is inclusive. Dalgic y is therefore any real value from -50 to -7.5,
        // never within 7.5 units below y 0. The z call still has int arguments and gives whole
        // numbers from -290 to 19.
        Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
        Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
        Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
        // Start pairs Insan01 to 04 with InsanPozisyon01 to 04 in order. The FixedUpdate batches
        // reuse the same four points in other pairings, so each point receives exactly one new
        // Insan clone per spawn set.
        Instantiate(Insan01, InsanPozisyon01, Quaternion.identity);
        Instantiate(Insan02, InsanPozisyon02, Quaternion.identity);
        Instantiate(Insan03, InsanPozisyon03, Quaternion.identity);
        Instantiate(Insan04, InsanPozisyon04, Quaternion.identity);
    }

    /// <summary>
    /// Runs once per fixed physics step as a threshold check on PiranhaDegiskenler.Kan, which this
    /// class only reads and increments. The three windows are tested in order within one call.
    /// After a batch adds one to Kan, the value is far from the next window, so at most one batch
    /// fires per call. Once Kan is above 15.7, nothing in this method spawns anything.
    /// </summary>
    void FixedUpdate()
    {
        // Both comparisons are strict, so the window is the open interval (5, 5.7): Kan at exactly
        // 5 or 5.7 does not match. The window is narrower than the one added at the end of the
        // block, so the batch fires once per entry into the window. If Kan goes from below 5 to
        // 5.7 or more between two fixed steps, this batch is skipped entirely.
        if ((PiranhaDegiskenler.Kan > 5) && (PiranhaDegiskenler.Kan < 5.7f))
        {
            // The first batch adds one KopekBaligi, drawn with the same int ranges as the YemBalik
            // clones: y from -50 to -1 and z from -290 to 19.
            Instantiate(KopekBaligi, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
            // Same 43-clone YemBalik pattern and counts as Start, with fresh random positions.
            Instantiate(YemBalik01, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, + 20)), Quaternion.identity);
            Instantiate(YemBalik02, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, + 20)), Quaternion.identity);
            Instantiate(YemBalik03, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, + 20)), Quaternion.identity);
            Instantiate(YemBalik04, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik05, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik06, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik07, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik08, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik09, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik10, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik11, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik12, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik13, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik14, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik15, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik01, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik02, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik03, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik04, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik05, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik06, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik07, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik08, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik09, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik10, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik11, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik12, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik13, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik14, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik15, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            // This batch reverses the Start pairing: Insan01 goes to point 04, Insan02 to 03,
            // Insan03 to 02 and Insan04 to 01.
            Instantiate(Insan01, InsanPozisyon04, Quaternion.identity);
            Instantiate(Insan02, InsanPozisyon03, Quaternion.identity);
            Instantiate(Insan03, InsanPozisyon02, Quaternion.identity);
            Instantiate(Insan04, InsanPozisyon01, Quaternion.identity);
            // These are two separate ifs rather than if/else, so only the values 0 and 1 spawn
            // anything. With TekneTipi as rolled in Start, exactly one branch runs.
            if (TekneTipi == 0)
            {
                // Tekne01 starts at x 325, off the x 0 plane used by every other clone, at y 0.25
                // and z 275.
                Instantiate(Tekne01, new Vector3(325, 0.25f, +275), Quaternion.identity);
                Instantiate(YolNoktasi, new Vector3(0, 0, 0), Quaternion.identity);
            }
            if (TekneTipi == 1)
            {
                // Tekne02 also starts at x 325 and y 0.25, but at z -575, on the opposite side of
                // the YemBalik z range from Tekne01. The later batches reuse this exact position.
                Instantiate(Tekne02, new Vector3(325, 0.25f, -575), Quaternion.identity);
                Instantiate(YolNoktasi, new Vector3(0, 0, 0), Quaternion.identity);
            }
            // Adding one moves Kan out of the window: 5.3 becomes 6.3, which is above 5.7, so the
            // next FixedUpdate skips this block. This line runs last. If an Instantiate above
            // throws because a prefab slot is unassigned, Kan is not incremented. The block then
            // runs again on the next fixed step and re-creates the clones made before the failing
            // call.
            PiranhaDegiskenler.Kan++;
        }
        // Same open-interval rule as the first window, here (10, 10.7). For example, Kan 10.2 runs
        // the block and leaves Kan at 11.2.
        if ((PiranhaDegiskenler.Kan > 10) && (PiranhaDegiskenler.Kan < 10.7f))
        {
            // The second batch adds one KopekBaligi and one Dalgic02 before the usual 43 YemBalik
            // and three Dalgic01 clones. Dalgic02 uses the same inclusive float y range, -50 to
            // -7.5.
            Instantiate(KopekBaligi, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic02, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(YemBalik01, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(YemBalik02, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(YemBalik03, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(YemBalik04, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik05, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik06, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik07, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik08, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik09, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik10, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik11, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik12, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik13, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik14, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik15, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik01, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik02, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik03, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik04, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik05, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik06, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik07, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik08, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik09, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik10, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik11, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik12, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik13, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik14, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik15, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            // Pairing for this batch: Insan01 at point 01, Insan02 at 04, Insan03 at 03 and
            // Insan04 at 02.
            Instantiate(Insan01, InsanPozisyon01, Quaternion.identity);
            Instantiate(Insan02, InsanPozisyon04, Quaternion.identity);
            Instantiate(Insan03, InsanPozisyon03, Quaternion.identity);
            Instantiate(Insan04, InsanPozisyon02, Quaternion.identity);
            // TekneTipi is not consulted here. This batch always uses Tekne02 at the same start
            // point as the TekneTipi 1 branch above, followed by its YolNoktasi.
            Instantiate(Tekne02, new Vector3(325, 0.25f, -575), Quaternion.identity);
            Instantiate(YolNoktasi, new Vector3(0, 0, 0), Quaternion.identity);
            // Kan ends one higher, e.g. 10.5 becomes 11.5, outside (10, 10.7), so this batch does
            // not repeat on the next step.
            PiranhaDegiskenler.Kan++;
        }
        // The last window, (15, 15.7), is open at both ends like the others.
        if ((PiranhaDegiskenler.Kan > 15) && (PiranhaDegiskenler.Kan < 15.7f))
        {
            // The third batch raises KopekBaligi to two clones and clones Dalgic02 four times, all
            // before the unchanged 43 YemBalik and three Dalgic01 clones.
            Instantiate(KopekBaligi, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(KopekBaligi, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic02, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic02, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic02, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic02, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(YemBalik01, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(YemBalik02, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(YemBalik03, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(YemBalik04, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik05, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik06, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik07, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik08, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik09, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik10, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik11, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik12, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik13, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik14, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik15, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik01, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik02, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik03, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik04, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik05, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik06, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik07, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik08, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik09, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik10, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik11, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik12, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik13, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik14, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik15, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik16, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(YemBalik17, new Vector3(0, Random.Range(-50, 0), Random.Range(-290, 20)), Quaternion.identity);
            Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            Instantiate(Dalgic01, new Vector3(0, Random.Range(-50, -7.5f), Random.Range(-290, +20)), Quaternion.identity);
            // Pairing for this batch: Insan01 at point 02, Insan02 at 04, Insan03 at 01 and
            // Insan04 at 03.
            Instantiate(Insan01, InsanPozisyon02, Quaternion.identity);
            Instantiate(Insan02, InsanPozisyon04, Quaternion.identity);
            Instantiate(Insan03, InsanPozisyon01, Quaternion.identity);
            Instantiate(Insan04, InsanPozisyon03, Quaternion.identity);
            // Again always Tekne02 with one YolNoktasi at the origin, regardless of TekneTipi.
            Instantiate(Tekne02, new Vector3(325, 0.25f, -575), Quaternion.identity);
            Instantiate(YolNoktasi, new Vector3(0, 0, 0), Quaternion.identity);
            // After this increment, e.g. 15.4 becoming 16.4, Kan is past every window. Later
            // FixedUpdate calls spawn nothing unless other code brings Kan back into one of the
            // three intervals.
            PiranhaDegiskenler.Kan++;
        }
    }
}
