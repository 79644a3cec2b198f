/*
 * Downloads an announcement page at start and shows the text between the markers "c~" and "~c" in
 * the Canvas label named pengumuman. Start finds the label and then runs GetPHPData as a
 * coroutine, which waits for the download before it scans. The scan positions and results live in
 * static fields.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Mono.Data.Sqlite;
using System; //to show the exception ex

public class Sc_pengumuman : MonoBehaviour {
	public Text txt_pengumuman;
	public static string pengumumannya;
	public static string vText;
	public static int lok_simbol_url_pengumuman1;
	public static int lok_simbol_url_pengumuman2;
	public static int i;
	public static int x;
	private WWW php_data;
	// Use this for initialization
	void Start () {
		txt_pengumuman = GameObject.Find("Canvas")
						.transform.FindChild("pengumuman")
						.GetComponent<Text>();

		StartCoroutine(GetPHPData());
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	IEnumerator GetPHPData(){
		php_data = new WWW("http://announcements.example/");
		yield return php_data;
		vText = php_data.text; 
		try{
			// Only positions below Length minus 10000 are scanned. For example, a 12000-character
			// page checks positions 0 to 1999, and a shorter page is not scanned at all. Each "~c"
			// rewrites the label from the latest "c~", so the last pair found wins.
			int jumlah_pangkas = vText.Length-10000;
			for(i=0;i<jumlah_pangkas;i++){
				if(vText.Substring(i,2)=="c~"){
					lok_simbol_url_pengumuman1=i;
				}
				if(vText.Substring(i,2)=="~c"){
					lok_simbol_url_pengumuman2=i;
					pengumumannya = vText.Substring(
									lok_simbol_url_pengumuman1+2,
									lok_simbol_url_pengumuman2-lok_simbol_url_pengumuman1-2);
					txt_pengumuman.text=pengumumannya;
				}
			}
		}
		catch(Exception ex){
			Debug.Log(ex.ToString());
		}
			
	}
}
