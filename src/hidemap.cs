/*
 * Finds the object tagged map 1.5 seconds after start and hides it; hidemap1 then toggles it.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class hidemap : MonoBehaviour {

	GameObject map;
	/// <summary>
	/// Tracks visibility, starting false to match the map once hidden.
	/// </summary>
	bool mapstate = false;
	// Use this for initialization
	void Start () {
		StartCoroutine(hideminimap());
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void hidemap1()
	{
		if (mapstate == true) {
			map.SetActive (false);
			mapstate = !mapstate;
		}
		else{
			map.SetActive (true);
			mapstate = !mapstate;
		}
	}

	IEnumerator hideminimap() {
		yield return new WaitForSeconds(1.5f);
		map = GameObject.FindGameObjectWithTag("map");
		map.SetActive (false);
	}
}
