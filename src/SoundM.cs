/*
 * Starts the background music half a second after this object starts, using a coroutine.
 */
using UnityEngine;
using System.Collections;

public class SoundM : MonoBehaviour {
	public AudioSource bgmSound;

	// Use this for initialization
	void Start () {
		StartCoroutine(StartBGM());
	}

	IEnumerator StartBGM(){
		yield return new WaitForSeconds(0.5f);
		bgmSound.Play();
	}

}
