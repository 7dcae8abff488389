/*
 * Drives the intro slideshow, the delayed music and the title menu by calling their methods by
 * name through SendMessage and advancing the simulated clock with MonoBehaviour.Frame. The clock,
 * pending coroutines, loaded level name and PlayerPrefs are static, so tests share them, and prefs
 * persist in PlayerPrefs.txt.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests {
	[Fact]
	public void Intro () {
		var intro = new Animanager { chracter = Program.Six(), label = Program.Six(), quad = Program.Six() };
		var parts = new[] { intro.chracter, intro.label, intro.quad };
		intro.SendMessage("Start");
		// Steps in one-second frames for 36 seconds: in each of the three arrays exactly one
		// object is active, at index t / 6, so it moves on every six frames; at t = 13 that is
		// index 2.
		for (int t = 0; t < 36; t++, MonoBehaviour.Frame(1))
			foreach (var part in parts)
				Assert.Same(part[t / 6], Assert.Single(part, o => o.activeSelf));
		// After the last frame only the final quad stays on, and the title scene has been loaded.
		Assert.Same(intro.quad[5], Assert.Single(parts.SelectMany(part => part), o => o.activeSelf));
		Assert.Equal("TitleScene", Application.loadedLevelName);
	}

	[Fact]
	public void Music () {
		var sound = new SoundM { bgmSound = new AudioSource() };
		Time.time = 0;
		sound.SendMessage("Start");
		// The music starts between 0.4 and 0.5 seconds after Start.
		MonoBehaviour.Frame(0.4f);
		Assert.False(sound.bgmSound.isPlaying);
		MonoBehaviour.Frame(0.1f);
		Assert.True(sound.bgmSound.isPlaying);
	}

	[Fact]
	public void BestScore () {
		PlayerPrefs.SetInt("BestScore", 120);
		var menu = Program.Title();
		Assert.Equal("120", menu.BestScoreLabel.text);
		menu.SendMessage("leaderboardbtn");
		Assert.Equal(120, PlayServiceExample.instance.score);
	}

	[Fact]
	public void SignInAndPanels () {
		var menu = Program.Title();
		menu.SendMessage("LoginButton");
		menu.SendMessage("Update");
		Assert.Equal((true, false), (menu.LogOUTbTN.activeSelf, menu.LoginBtn.activeSelf));
		menu.SendMessage("GooglePlayService");
		Assert.Equal((true, false), (menu.GamePlay.activeSelf, menu.MainMenu.activeSelf));
		menu.SendMessage("SelectCancel");
		Assert.Equal((false, true), (menu.GamePlay.activeSelf, menu.MainMenu.activeSelf));
	}

	[Fact]
	public void ModeSelectAndRestart () {
		var menu = Program.Title();
		PlayerPrefs.SetInt("GameMode", 0);
		menu.SendMessage("SelectClassic");
		Assert.Equal(1, PlayerPrefs.GetInt("GameMode", 0));
		Assert.Equal("Classic", Application.loadedLevelName);
		PlayerPrefs.SetString("LevelName", "Level 2");
		menu.GameModeState = 1;
		menu.SendMessage("RestartMenu");
		Assert.Equal("Level 2", Application.loadedLevelName);
	}
}
