using UnityEngine;

public class CoinCreator : MonoBehaviour
{

	// Use this for initialization
	public GameObject Coin;
	void Start ()
	{
		// Uses this object's position but the prefab's own rotation, once per level start.
		Instantiate(Coin, transform.position, Coin.transform.rotation);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
}
