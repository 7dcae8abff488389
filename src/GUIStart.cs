/*
 * Drives a menu screen: on start it restores normal time scale and shows the best score saved in
 * PlayerPrefs, each frame it swaps login and logout buttons to match the Google Play connection
 * state, and public handlers switch panels, store the chosen game mode in PlayerPrefs and load
 * scenes.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

using MadLevelManager;

public class GUIStart : MonoBehaviour {

	public GameObject GamePlay;
	public GameObject MainMenu;
	public GameObject LogOUTbTN;
	public GameObject LoginBtn;
	public UILabel BestScoreLabel;
	public UILabel ModernBestScore;
	public int score = 0;
	public int GameModeState = 0;
	public string LevelName;

	// Use this for initialization
	void Start () {
		// Time scale carries over between scenes, so this restores normal speed.
		Time.timeScale = 1.0f;
		// Falls back to 0 when no best score has been saved yet.
		score = PlayerPrefs.GetInt("BestScore", 0);
		//Classic Score
		BestScoreLabel.text = "" + score;

	}






	//GOOGLE SERVICE ******************************
	void Update () {

		// Polled every frame, so the buttons follow connection changes without a callback.
		if(GooglePlayConnection.state == GPConnectionState.STATE_CONNECTED) {
			//UI Login
			LogOUTbTN.SetActive(true);
			LoginBtn.SetActive(false);

		}else{
			//UI Logout
			LogOUTbTN.SetActive(false);
			LoginBtn.SetActive(true);
		}
	}

	public void OpenGooglePlay () {
		Application.OpenURL ( "market://search?q=HereComeTheFun" );
	}

	public void GooglePlayService() {
		GamePlay.SetActive(true);
		MainMenu.SetActive(false);
	}

	public void GooglePlayServiceClose() {
		MainMenu.SetActive(true);
		GamePlay.SetActive(false);
	}
	//GOOGLE SERVICE ******************************



	public void StartMenu(){
		GamePlay.SetActive(false);
		MainMenu.SetActive(false);
	}

	public void SelectCancel(){
		GamePlay.SetActive(false);
		MainMenu.SetActive(true);
		
	}

	public void RestartMenu(){
		// A GameModeState other than 0 or 1 loads nothing, though time scale is still reset.
		Time.timeScale = 1.0f;
		//GameMode 1 = Level Game
		if(GameModeState == 1){
			LevelName = PlayerPrefs.GetString("LevelName");
			MadLevel.LoadLevelByName(LevelName);
		}

		//GameMode 0 = Modern
		if(GameModeState == 0){
			Application.LoadLevel("Modern");
		}

	}

	//Select Scene For Local Scoer
	public void SelectClassic(){
		// Stores 1 for the level game, the same numbering RestartMenu uses for GameModeState.
		PlayerPrefs.SetInt("GameMode", 1);
		Application.LoadLevel("Classic");
	}

	public void SelectModern(){
		PlayerPrefs.SetInt("GameMode", 0);
		Application.LoadLevel("Modern");
	}


	//Menu For Go To Level
	public void LeveMenu(){
		PlayerPrefs.SetInt("GameMode", 1);
		Application.LoadLevel("Space Scene Landscape HD"); 

	}

	// Google Service
	public void LoginButton() {
		Singleton<GooglePlayConnection>.instance.connect();
	}
	
	public void LogoutButton() {
		Singleton<GooglePlayConnection>.instance.disconnect();
	}


	public void leaderboardbtn(){
		// Submits the best score read at start before showing the leaderboards.
		PlayServiceExample.instance.BestScoreSubmit(score);
		PlayServiceExample.instance.ShowLeaderBoards();
	}




}
