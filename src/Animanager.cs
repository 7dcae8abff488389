/*
 * Plays a timed sequence of six character, label and quad sets, showing each set for six seconds,
 * then loads the title scene.
 */
using UnityEngine;
using System.Collections;

public class Animanager : MonoBehaviour {
	public GameObject[] chracter;
	public GameObject[] label;
	public GameObject[] quad;
	int ending = 0;

	// Use this for initialization
	void Start () {
			StartCoroutine("stage1");
	}
	
	IEnumerator stage1(){
		// Each of the three arrays needs at least six entries, or indexing throws.
		for(int i =0;i<6;i++){
			chracter[i].SetActive(true);
			label[i].SetActive(true);
			quad[i].SetActive(true);
			yield return new WaitForSeconds(6f);
			chracter[i].SetActive(false);
			label[i].SetActive(false);
			quad[i].SetActive(false);

		}
		quad[5].SetActive(true);
		Application.LoadLevel("TitleScene");

	}
}
