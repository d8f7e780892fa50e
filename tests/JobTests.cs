/// <summary>
/// Plays words through a fresh Level and checks its report lines, where each word is one
/// half-second frame, so lifetimes and delays are counted in words. Bullets are counted by
/// occurrences of the velocity &lt;0, 0, 60&gt;, and guns by the "gun N," text, which reads 2, 3, 1
/// and back as the menu cycles.
/// </summary>
public class JobTests {
	static string[] Play(params string[] words) {
		var level = new Level();
		return words.Select(level.Play).ToArray();
	}

	[Fact]
	public void FireShootsOneBulletPerPressThatLastsTwoSeconds() {
		var lines = Play("fire", "fire", "wait", "fire", "wait");
		Assert.Equal(new[] { 1, 1, 1, 2, 1 }, lines.Select(l => l.Split("<0, 0, 60>").Length - 1));
	}

	[Fact]
	public void GunMenuCyclesSavesTheShownGunAndGoesToTheMainMenu() {
		var lines = Play("next", "next", "next", "prev", "prev", "prev", "prev", "select", "menu");
		var guns = "2313213";
		for (var i = 0; i < guns.Length; i++)
			Assert.Contains($"gun {guns[i]},", lines[i]);
		Assert.Contains("color 3, modes True", lines[7]);
		Assert.Contains("scene mainmenu", lines[8]);
	}

	[Fact]
	public void MinimapHidesAfterOneAndAHalfSecondsThenToggles() {
		var lines = Play("wait", "wait", "wait", "wait", "map", "map");
		Assert.Equal(new[] { true, true, true, false, true, false }, lines.Select(l => l.Contains("map True")));
	}
}
