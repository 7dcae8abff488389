// The start: does the engine's part for the scripts of src/.
using System;
using System.Linq;
using UnityEngine;

public static class Program {
	public static GameObject[] Six () => Enumerable.Range(0, 6).Select(i => new GameObject()).ToArray();

	public static GUIStart Title () {
		var menu = new GUIStart { GamePlay = new GameObject(), MainMenu = new GameObject { activeSelf = true }, LogOUTbTN = new GameObject(), LoginBtn = new GameObject(), BestScoreLabel = new UILabel() };
		menu.SendMessage("Start");
		return menu;
	}

	static void Main () {
		var intro = new Animanager { chracter = Six(), label = Six(), quad = Six() };
		var sound = new SoundM { bgmSound = new AudioSource() };
		intro.SendMessage("Start");
		sound.SendMessage("Start");
		for (; ; MonoBehaviour.Frame(3)) {
			Console.WriteLine($"{Time.time} s: slide {Array.FindIndex(intro.chracter, c => c.activeSelf)}, quad {Array.FindIndex(intro.quad, q => q.activeSelf)}, music {sound.bgmSound.isPlaying}");
			if (Application.loadedLevelName != null) break;
		}
		var menu = Title();
		for (var button = "Update"; button != null; button = Console.ReadLine()) {
			menu.SendMessage(button);
			menu.SendMessage("Update");
			Console.WriteLine($"level {Application.loadedLevelName}, best {menu.BestScoreLabel.text}, MainMenu {menu.MainMenu.activeSelf}, GamePlay {menu.GamePlay.activeSelf}, signed in {menu.LogOUTbTN.activeSelf}");
		}
	}
}
