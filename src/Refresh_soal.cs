/*
 * Reloads the "game" scene only when the label Text1 under Button1 reads "Loading..."; otherwise
 * it just logs. The label is looked up again on every call to refresh_soalnya.
 */
using UnityEngine;
using UnityEngine.UI;
using Mono.Data.Sqlite;

public class Refresh_soal : MonoBehaviour {
	public Text text1;

	// Use this for initialization
	void Start () {
		text1 = GameObject.Find("Button1")
			.transform.FindChild("Text1")
				.GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void refresh_soalnya(){
		text1 = GameObject.Find("Button1")
						.transform.FindChild("Text1")
						.GetComponent<Text>();
		Debug.Log(text1.text);
		if(text1.text=="Loading..."){
			Debug.Log("Refresh");
			Application.LoadLevel("game");
		}else{Debug.Log("Gagal Refresh");}
	}
}
