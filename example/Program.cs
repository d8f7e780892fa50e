// Unity's part: wires the scene, then plays half a second per word.
using ControlFreak2;
using UnityEngine;
using UnityEngine.SceneManagement;

var level = new Level();
foreach (var word in args)
	Console.WriteLine(level.Play(word));

public class Level {
	GameObject map = new() { tag = "map" };
	GunSelection menu = new() {
		Gun1 = new(), Gun2 = new() { activeSelf = false }, Gun3 = new() { activeSelf = false },
		GunSel = new(), ModeSelection = new() { activeSelf = false }
	};
	hidemap minimap = new();

	public Level() {
		var fire = new Fire_scripts { bulletPrefab = new(new Rigidbody()), bulletSpawn = new() };
		// The scene holds the tagged map and one object carrying the three scripts, so
		// GameObject.Frame reaches them.
		GameObject.scene = new() { map, new(fire, menu, minimap) };
	}

	public string Play(string word) {
		// Only a "fire" word holds the button, so two fires in a row count as one hold in
		// CF2Input.
		CF2Input.held[0] = word == "fire";
		switch (word) {
			case "next": menu.Next(); break;
			case "prev": menu.prev(); break;
			case "select": menu.Select(); break;
			case "map": minimap.hidemap1(); break;
			case "menu": menu.Mainmenu(); break;
		}
		// Each word advances Time.time by half a second and runs one frame.
		GameObject.Frame(0.5f);
		// FindIndex gives -1 when no gun is active, which prints gun 0.
		var gun = Array.FindIndex(new[] { menu.Gun1, menu.Gun2, menu.Gun3 }, g => g.activeSelf) + 1;
		// Bullets are the scene objects holding a Rigidbody, shown by velocity.
		var bullets = GameObject.scene.Select(g => g.GetComponent<Rigidbody>()).Where(r => r != null).Select(r => r.velocity);
		return $"{word}: gun {gun}, color {PlayerPrefs.ints.GetValueOrDefault("color")}, modes {menu.ModeSelection.activeSelf}, "
			+ $"map {map.activeSelf}, scene {SceneManager.asked}, bullets {string.Join(" ", bullets)}";
	}
}
