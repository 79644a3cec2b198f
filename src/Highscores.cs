/*
 * Sends scores to and reads scores from the dreamlo leaderboard through coroutines. Awake stores
 * this component in a static instance so that the static AddNewHighscore can start the upload
 * coroutine. A download parses the reply into highscoresList, passes it to DisplayHighscores, and
 * then removes the entry at index 25 when more than 25 entries came back.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Highscores : MonoBehaviour 
{
	const string privateCode = "YOUR_DREAMLO_PRIVATE_CODE";
	const string publicCode = "YOUR_DREAMLO_PUBLIC_CODE";
	const string webURL = "http://dreamlo.com/lb/";
    public string urlnya = "http://www.dreamlo.com/lb/YOUR_DREAMLO_PRIVATE_CODE";
	InputField inputnya;
	public static int total_data;
	public Highscore[] highscoresList;

    WWW php_data;
    string vText;
	
	static Highscores instance;

	DisplayHighscores highscoresDisplay;
	string param;
	/// <summary>
	/// Static, so once set it persists across instances and scene loads, and it blocks any further
	/// submission through masukann.
	/// </summary>
	public static bool cuma_sekali=false;
	void Awake()
	{
		instance = this;
		highscoresDisplay = GetComponent<DisplayHighscores>();

	}
	public void masukann()
	{
		if (cuma_sekali==false) 
		{
			inputnya=GameObject.Find("InputField").GetComponent<InputField>();	
			// Names of three characters or fewer are ignored, and the player may retry because the
			// flag stays false.
			if (inputnya.text.Length>3)
			{
				AddNewHighscore(inputnya.text,scGame_over.skor);	
				cuma_sekali=true;
				StartCoroutine(Balik());
			}

		}
	
	}	
	IEnumerator Balik()
	{
		yield return new WaitForSeconds(4.0f);
		Application.LoadLevel("main_menu");
	}
	public static void AddNewHighscore(string username, int score)
	{
		instance.StartCoroutine(instance.UploadNewHighscore(username, score));
	}

    IEnumerator UploadNewHighscore(string username, int score)
    {
        // Escaping the name keeps spaces or slashes from breaking the path segments, e.g.
        // .../add/Ann%20B/120.
        WWW www = new WWW(webURL + privateCode + "/add/" + WWW.EscapeURL(username) + "/" + score);
        yield return www;

        if (string.IsNullOrEmpty(www.error))
            print("Upload Successful");
        else
        {
            print("Error uploading : " + www.error);
        }
    }

    public void DownloadHighscores()
    {
        StartCoroutine("DownloadHighscoresFromDatabase");
    }
    IEnumerator DownloadHighscoresFromDatabase()
    {
        WWW www = new WWW(webURL + publicCode + "/pipe/");
        yield return www;

        if (string.IsNullOrEmpty(www.error))
        {
            FormatHighscores(www.text);
            highscoresDisplay.OnHighscoresDownloaded(highscoresList);
        }
        else
        {
            print("Error Downloading: " + www.error);
        }
    }
    IEnumerator hapus_sdkt_dreamlo()
    {
		Debug.Log ("Total data "+total_data);
		if (total_data>25)
		{
			// Each download deletes only the entry at index 25, the 26th, so a board of 28 entries
			// shrinks to 27.
			param="http://www.dreamlo.com/lb/"+privateCode+"/delete/"+WWW.EscapeURL(highscoresList[25].username);

            php_data = new WWW(param);
            yield return php_data;
            vText = php_data.text;

		}

    }
	void FormatHighscores(string textStream)
	{
		string[] entries = textStream.Split(new char[] {'\n'}, System.StringSplitOptions.RemoveEmptyEntries);
		highscoresList = new Highscore[entries.Length];
		total_data=entries.Length;
		for (int i = 0; i<entries.Length; i ++)
		{
			// A line is read as name|score; a line with no '|' or with a non-numeric second field
			// throws.
			string[] entryInfo = entries[i].Split(new char[] {'|'});
			string username = entryInfo[0];
			int score = int.Parse(entryInfo[1]);
			highscoresList[i] = new Highscore(username, score);
		}
        StartCoroutine(hapus_sdkt_dreamlo());
	}
}
