using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sits on the object of Highscores. When its scene opens it has Highscores download the board;
/// the board comes back best first, and it is shown (the top 20, a line "rank. name - score" each)
/// and handed to the game over screen, which decides from it whether a new best goes on the board.
/// </summary>
public class DisplayHighscores : MonoBehaviour
{
    Highscores highscoreManager;

    void Start()
    {
        highscoreManager = GetComponent<Highscores>();
        highscoreManager.DownloadHighscores();
    }

    public void OnHighscoresDownloaded(Highscore[] highscoreList)
    {
        scGame_over.jumlah_data = System.Math.Min(highscoreList.Length, scGame_over.namanya.Length);
        for (int i = 0; i < scGame_over.jumlah_data; i++)
        {
            scGame_over.namanya[i] = highscoreList[i].username;
            scGame_over.skornya[i] = highscoreList[i].score.ToString();
        }
        // Below 20 entries every score still makes the top 20.
        scGame_over.skor_terkecil = highscoreList.Length < 20 ? 0 : highscoreList[19].score;

        for (int i = 0; i < highscoreList.Length && i < 20; i++)
        {
            GameObject.Find("Highscore" + (i + 1)).GetComponent<Text>().text =
                (i + 1) + ". " + nama_tampil(highscoreList[i].username) + " - " + highscoreList[i].score;
        }
    }

    /// <summary>
    /// A name saved as q~NAME~zp~...~p is shown as NAME, the way the main menu shows it.
    /// </summary>
    static string nama_tampil(string nama)
    {
        int akhir = nama.IndexOf("~z");
        return akhir >= 2 ? nama.Substring(2, akhir - 2) : nama;
    }
}
