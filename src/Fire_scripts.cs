using UnityEngine;
using ControlFreak2;

public class Fire_scripts : MonoBehaviour {
	public GameObject bulletPrefab;
	public Transform bulletSpawn;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Fires once per press, not while held.
		if(CF2Input.GetMouseButtonDown(0))
		{
			Fire();
		}
	
	}

	void Fire()
	{
		// Create the Bullet from the Bullet Prefab
		var bullet = (GameObject)Instantiate(
			bulletPrefab, 
			bulletSpawn.position, 
			bulletSpawn.rotation);

		// Add velocity to the bullet
		bullet.GetComponent<Rigidbody>().velocity = bullet.transform.forward * 60;

		// Destroy the bullet after 2 seconds
		Destroy(bullet, 2.0f);        
	}
}
