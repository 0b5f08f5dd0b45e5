/// <summary>
/// Speed boat: bites lower TekneHasar; its propeller child hurts the piranha.
/// </summary>
[System.Serializable]
public class Tekne02 : UnityEngine.MonoBehaviour
{
	public int TekneHasar;
	public Tekne02()
	{
		TekneHasar = 100;
	}
}
