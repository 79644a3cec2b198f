/*
 * Keeps a score and a "mental" value as statics that `Start` resets to 0 and 100. `nilai` compares
 * the answer sentence with the full sentence by exact string equality and adjusts both values.
 */
using UnityEngine;
using UnityEngine.UI;

public class Penilaian : MonoBehaviour {

    public static int mental;
    public static int score;

    public static string kalimat_utuh;
    public static string kalimat_jawaban;

    public int cukup;

    public Text Mental;

    public static int nyawa;

    // Use this for initialization
    void Start()
    {
        mental = 100;
        score = 0;

    }

    // Update is called once per frame
    void Update()
    {
    }

    public void nilai()
    {
        Debug.Log("Kalimat 1 : "+ kalimat_jawaban);
        Debug.Log("Kalimat 2 : "+ kalimat_utuh);

        if (kalimat_jawaban == kalimat_utuh)
        {
            score += 20;
            mental += 5;

            Debug.Log("Mental : " + mental);
        }
        else
        {
            mental -= 20;

            Debug.Log("Mental : " + mental);
        }
    }
}
