/*
 * Rolls four random ids when the answer button is pressed, hands them to Pilih_animasi's static
 * fields, and sets Timer.tekan_jawab to 1 to signal the press.
 */
using UnityEngine;

public class Klik_untuk_jawab : MonoBehaviour {

    public static int acak;
    public static int acak_suara_gagal;
    public static int acak_reaksi_penonton;
    public static int acak_reaksi_penonton_pulang;

    public void tekan_untuk_jawab()
    {
        // The int form of Random.Range excludes its upper bound, so these give 1–20, 1–5, 1–20 and
        // 1–10.
        acak = Random.Range(1, 21);
        acak_suara_gagal = Random.Range(1, 6);
        acak_reaksi_penonton = Random.Range(1, 21);
        acak_reaksi_penonton_pulang = Random.Range(1, 11);

        Pilih_animasi.id_harapan = acak;
        Pilih_animasi.id_suara = acak_suara_gagal;
        Pilih_animasi.id_text = acak_reaksi_penonton;
        Pilih_animasi.id_penonton_pulang = acak_reaksi_penonton_pulang;
        Timer.tekan_jawab = 1;
    }

}
