/*
 * Shows one of three guns at a time, steps through them, and saves the shown one as 1, 2 or 3
 * before opening mode selection. Stepping reads which gun is active, so one must start active;
 * with none active nothing changes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GunSelection : MonoBehaviour {
	public GameObject Gun1;
	public GameObject Gun2;
	public GameObject Gun3;
	public GameObject ModeSelection;
	public GameObject GunSel;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Steps forward 1 to 2 to 3 and wraps back to 1.
	/// </summary>
	public void Next()
	{
		if (Gun1.activeSelf)
		{
			Gun2.SetActive(true);
			Gun3.SetActive(false);
			Gun1.SetActive(false);
		}
		else if(Gun2.activeSelf)
		{
			Gun3.SetActive(true);
			Gun2.SetActive(false);
			Gun1.SetActive(false);
		}
		else if(Gun3.activeSelf)
		{
			Gun1.SetActive(true);
			Gun2.SetActive(false);
			Gun3.SetActive(false);
		}
		else
		{

		}
	}

	/// <summary>
	/// Steps backward 3 to 2 to 1 and wraps to 3.
	/// </summary>
	public void prev()
	{
		if (Gun3.activeSelf)
		{
			Gun2.SetActive(true);
			Gun1.SetActive(false);
			Gun3.SetActive(false);
		}
		else if (Gun2.activeSelf)
		{
			Gun3.SetActive(false);
			Gun1.SetActive(true);
			Gun2.SetActive(false);
		}
		else if (Gun1.activeSelf)
		{
			Gun2.SetActive(false);
			Gun3.SetActive(true);
			Gun1.SetActive(false);
		}
		else
		{

		}
	}

	public void Select()
	{
		// With no gun active, the saved value is left as it was.
		if (Gun1.activeSelf)
		{
			PlayerPrefs.SetInt("color", 1);
		}
		else if (Gun2.activeSelf)
		{
			PlayerPrefs.SetInt("color", 2);
		}
		else if (Gun3.activeSelf)
		{
			PlayerPrefs.SetInt("color", 3);
		}
		else
		{

		}
		ModeSelection.SetActive(true);
		GunSel.SetActive(false);
	}

	public void Mainmenu()
	{
		SceneManager.LoadSceneAsync("mainmenu");
	}
}
