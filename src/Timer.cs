/*
 * Runs the timed answer round and scores the player's sentence when it ends. Start and
 * timer_per_level pick the time limit, bar drain rate and bonus from the static level. Once the
 * static mulai is non-zero, FixedUpdate lowers both the fill bar and the seconds. When tekan_jawab
 * is above 0 or the seconds fall below 1, the typed sentence is compared with the full one, nyawa
 * and bonus are adjusted, the results are copied into Pilih_animasi's statics and the "animasi"
 * scene is loaded. Static fields carry level, nyawa and the flags across scene loads.
 */
using UnityEngine;
using UnityEngine.UI;

public class Timer : MonoBehaviour {

    public Image LoadingBar;
    public Text Detik;
    public float currentAmount;
    public float currentAmount2;
    public float speed;
    /// <summary>
    /// Whole seconds shown in Detik, found by truncating timer on each step.
    /// </summary>
    public static int detiknya;
    public static int level;
    /// <summary>
    /// Seconds left as a float; on levels 4 to 8 it starts one above detiknya, so the truncated
    /// display begins at the full count, e.g. 26 minus 0.02 truncates to 25.
    /// </summary>
    public static float timer;
    /// <summary>
    /// Bar units drained per second from 100, e.g. 5 per second over 20 s empties the bar on level
    /// 5.
    /// </summary>
    public static float timer_pengurang;  
    public static int mulai;
    public Text Mental;
    public static int nyawa;
    public bool cukup;
    public InputField TB_kalimat;
    public InputField Txt_kalimat_utuh;
    /// <summary>
    /// Per-instance guard so nyawa and bonus change once per answer, even if the ending branch runs
    /// again before the new scene replaces this one.
    /// </summary>
    public bool telah_dirubah;
    /// <summary>
    /// Static press count; any value above 0 ends the round on the next step.
    /// </summary>
    public static int tekan_jawab;
    public static int bonus;
    public static bool cuma_sekali = true;

    // Use this for initialization
    void Start()
    {
        // Full bar; LoadingBar.fillAmount is this value over 100.
        currentAmount = 100;
        // The countdown stays frozen until mulai becomes non-zero.
        mulai = 0;

        timer_per_level();
    }

    /// <summary>
    /// Levels 4 to 8 get shorter limits and larger bonuses; any other level, including 0 to 3, gets
    /// 30 s, drain 3.42 and no bonus. Drain times seconds is about 100 in each case (6.66 × 15 =
    /// 99.9, 19.9 × 5 = 99.5), except 3.42 × 30 = 102.6, so the default bar empties near 29.2 s.
    /// </summary>
    public void timer_per_level()
    {
        if (level == 4)
        {
            timer = 26;
            detiknya = 25;
            timer_pengurang = 4f;
            bonus = 10;
        }
        else if (level == 5)
        {
            timer = 21;
            detiknya = 20;
            timer_pengurang = 5f;
            bonus = 50;
        }
        else if (level == 6)
        {
            timer = 16;
            detiknya = 15;
            timer_pengurang = 6.66f;
            bonus = 100;
        }
        else if (level == 7)
        {
            timer = 11;
            detiknya = 10;
            timer_pengurang = 10f;
            bonus = 500;
        }
        else if (level == 8)
        {
            timer = 6;
            detiknya = 5;
            timer_pengurang = 19.9f;
            bonus = 1000;
        }
        else
        {
            timer = 30;
            detiknya = 30;
            timer_pengurang = 3.42f;
            bonus = 0;
        }

        // Shows the starting count before the first tick.
        Detik.text = detiknya + "";
        Debug.Log(" Level  = " + level + " Timernya " + timer);
    }

    void FixedUpdate()
    {
        // Ends the round on an answer press or when fewer than one whole second remains.
        if (tekan_jawab > 0 || detiknya < 1)
        {
            Debug.Log(nyawa);
            if (telah_dirubah == false)
            {
                if (TB_kalimat.text == Txt_kalimat_utuh.text)
                {
                    // The check comes before adding, so 90 becomes 110; only a value already at
                    // 100 or more gets no gain.
                    if (nyawa < 100)
                    {
                        nyawa = nyawa + 20;
                    }

                    Pilih_animasi.jawaban_benar = 1;
                }
                else
                {
                    // A wrong sentence costs 20 below level 4 and 25 from level 4 up, and forfeits
                    // any bonus.
                    if (level < 4)
                    {
                        nyawa = nyawa - 20;
                    }
                    else
                    {
                        nyawa = nyawa - 25;
                    }
                    bonus = 0;
                    Pilih_animasi.jawaban_benar = 0;
                }
                telah_dirubah = true;
            }
            // Results reach the next scene through Pilih_animasi's static fields, since the scene
            // load destroys this object.
            Pilih_animasi.text_dialognya = TB_kalimat.text; 
            Mental.text = nyawa + "";

            Pilih_animasi.sudah_jawab = 1;
            Pilih_animasi.mental = nyawa;
            Pilih_animasi.sisa_detik = detiknya;
            Pilih_animasi.bonus = bonus;
            Application.LoadLevel("animasi");
            // tekan_jawab is static and would survive the scene load; clearing it keeps the next
            // round from ending on its first step.
            tekan_jawab = 0;
        }
        else if (timer > 0.01f && timer < 0.8f)
        {
            Debug.Log(nyawa);
            if (telah_dirubah == false)
            {
                if (TB_kalimat.text == Txt_kalimat_utuh.text)
                {
                    if (nyawa < 100)
                    {
                        nyawa = nyawa + 20;
                    }

                    Pilih_animasi.jawaban_benar = 1;
                }
                else
                {
                    if (level < 4)
                    {
                        nyawa = nyawa - 20;
                    }
                    else
                    {
                        nyawa = nyawa - 25;
                    }
                    bonus = 0;
                    Pilih_animasi.jawaban_benar = 0;
                }
                telah_dirubah = true;
            }
            Pilih_animasi.text_dialognya = TB_kalimat.text; 
            Mental.text = nyawa + "";

            Pilih_animasi.sudah_jawab = 1;
            Pilih_animasi.mental = nyawa;
            Pilih_animasi.sisa_detik = detiknya;
            Pilih_animasi.bonus = bonus;
            Application.LoadLevel("animasi");
            tekan_jawab = 0;
        }
        if (mulai == 0)
        {
        }
        else
        {
            // Re-reads the level settings when counting starts, so they match level at that
            // moment; the static flag outlives this object, so the re-read does not repeat in
            // later instances while it stays false.
            if (cuma_sekali == true)
            {
                timer_per_level();
                cuma_sekali = false;
            }
            if (currentAmount > 0 || detiknya > 0)
            {
                // Bar and countdown both advance by frame time, so they stay in step regardless of
                // frame rate. The countdown goes on when the bar empties as the seconds reach 1.
                currentAmount -= timer_pengurang * Time.deltaTime;
                timer -= Time.deltaTime;
                // Truncation toward zero: 0.6 gives 0, which trips the ending check on the next
                // step.
                detiknya = (int)timer;

                // E.g. 50 fills half the bar.
                LoadingBar.fillAmount = currentAmount / 100;
                Detik.text = detiknya + "";
            }
        }
    }
}
