/*
 * Drives scene 0 by clicks at screen points: the start screen's Play and Exit, the list of five
 * worlds, and each world's page of ten level buttons, open up to the stored Level, which load
 * through ChoisedLevelNow. A first run sets Level to 1; one test carries prefs through a file, and
 * one runs the picker instead of the menu.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MenuTests : Play {
	/// <summary>
	/// Back on the world and level screens and Exit on the start screen share one point.
	/// </summary>
	const float PlayX = 900f, PlayY = 900f, BackX = 1700f, BackY = 1000f;

	[Fact]
	public void PlayOpensTheWorldListAndAFirstRunOpensLevelOne() {
		Load(0);
		Assert.Equal(1, PlayerPrefs.GetInt("Level"));
		Click(PlayX, PlayY);
		Assert.True(Drawn("_ButtonMap_1") && Drawn("Worlds"));
		Assert.False(Drawn("_PlayeButton"));
		Assert.False(Engine.quit);
	}

	[Fact]
	public void StoredProgressIsKept() {
		PlayerPrefs.SetInt("Level", 7);
		Load(0);
		Assert.Equal(7, PlayerPrefs.GetInt("Level"));
	}

	// The start's file: no file is a first run; progress written at the stop opens level 2 at the next start.
	[Fact]
	public void ProgressSavedToAFileIsThereAtTheNextStart() {
		string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()), file = Path.Combine(folder, "prefs");
		try {
			PlayerPrefs.SetInt("Level", 9);
			PlayerPrefs.Load(file);
			Assert.Equal(0, PlayerPrefs.GetInt("Level"));
			PlayerPrefs.SetInt("Level", 2);
			PlayerPrefs.SetInt("ChoisedLevelNow", 1);
			PlayerPrefs.Save(file);
			// Reset between Save and Load clears the running state, so only the file carries Level
			// 2 across.
			Engine.Reset();
			PlayerPrefs.Load(file);
			Load(0);
			Click(PlayX, PlayY);
			Click(200f, 350f);
			Assert.Equal(2, DrawnCount("_ButtonLevel"));
			Assert.Equal(1, PlayerPrefs.GetInt("ChoisedLevelNow"));
		} finally {
			Directory.Delete(folder, true);
		}
	}

	[Fact]
	public void ExitQuitsWithABanner() {
		Load(0);
		Assert.True(Drawn("_Exit"));
		Click(BackX, BackY);
		Assert.True(Engine.quit);
		Assert.NotNull(Find("Banner"));
		Assert.False(Drawn("Worlds"));
	}

	// Each world opens the page of its ten levels: with two of them open, the second loads.
	[Theory]
	[InlineData(200f, 350f, 1)]
	[InlineData(1600f, 350f, 2)]
	[InlineData(900f, 350f, 3)]
	[InlineData(600f, 800f, 4)]
	[InlineData(1300f, 800f, 5)]
	public void EachWorldOpensItsPage(float x, float y, int world) {
		// The world's second level: world 3 gives 22, so 21 and 22 are open and the other 8
		// closed, and the button at (600, 250) loads 22.
		int second = 10 * (world - 1) + 2;
		PlayerPrefs.SetInt("Level", second);
		Load(0);
		Click(PlayX, PlayY);
		Click(x, y);
		Assert.Equal(2, DrawnCount("_ButtonLevel"));
		Assert.Equal(8, DrawnCount("_ButtonLevel_Closed"));
		Click(600f, 250f);
		Assert.Equal(second, PlayerPrefs.GetInt("ChoisedLevelNow"));
		Assert.True(Loaded(second));
	}

	[Fact]
	public void BackReturnsToTheStartScreen() {
		Load(0);
		Click(PlayX, PlayY);
		Click(BackX, BackY);
		Assert.True(Drawn("_PlayeButton"));
		Click(PlayX, PlayY);
		Click(200f, 350f);
		Click(BackX, BackY);
		Assert.True(Drawn("_PlayeButton"));
		Assert.False(Engine.quit);
	}

	[Fact]
	public void AClosedLevelDoesNothingAndAnOpenOneLoads() {
		Load(0);
		Click(PlayX, PlayY);
		Click(200f, 350f);
		// With Level 1, the second button is closed: nothing is chosen, the level list stays, and
		// a frame later there is still no player.
		Click(600f, 250f);
		Assert.Equal(0, PlayerPrefs.GetInt("ChoisedLevelNow"));
		Assert.True(Drawn("Levels"));
		Frames(1);
		Assert.Null(Player);
		Click(200f, 250f);
		Assert.Equal(1, PlayerPrefs.GetInt("ChoisedLevelNow"));
		Assert.True(Loaded(1));
		Assert.NotNull(Player);
	}

	// The picker's buttons stand out of column order; each loads its own scene.
	[Theory]
	[InlineData(50f, 230f, 8)]
	[InlineData(150f, 180f, 9)]
	[InlineData(450f, 30f, 21)]
	public void ThePickerLoadsTheScene(float x, float y, int scene) {
		// Installed after Play's menu list; Install clears first, so scene 0 is now the picker.
		Scenes.Install(true);
		Load(0);
		Click(x, y);
		Assert.True(Loaded(scene));
		Assert.NotNull(Player);
	}
}
