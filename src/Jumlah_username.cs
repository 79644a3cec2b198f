/*
 * Fetches one of three blog pages at random, pulls out the dreamlo board URLs written between "-~"
 * and "~!", then downloads each board and counts its players. GetPHPData fills url_dreamlo from
 * index 1 and then starts Cek_username, which walks the same indices. Both coroutines share static
 * counters, so only one run should be active at a time. Separately, acak builds a shuffled list of
 * the tokens -1- to -76-.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class Jumlah_username : MonoBehaviour {

    WWW php_data;
	public string URL="http://blog-c.example/2016/03/sample-post.html";
    string txt_url_hitung_data;


    public static int xnama1, xnama2;
    public static int[] total_pemain_table = new int[100];
    public static string[] url_dreamlo = new string[100];
    public static string[] isinya = new string[100];
	public static int acak_link, i, j;
    string vText;
	public static int jumlah_dreamlo = 0;
	public static int temp, lok_simbol_url1, lok_simbol_url2, g;
	public static string param;
    void Start () {

	
	}

    // Update is called once per frame
    void Update () {

	}

    IEnumerator Cek_username()
    {
        // Board URLs occupy indices 1 to jumlah_dreamlo, and index 0 is left unused.
        for (j = 1; j < jumlah_dreamlo+1; j++)
        {
            php_data = new WWW(url_dreamlo[j]);
            yield return php_data;
            txt_url_hitung_data = php_data.text;
            total_pemain_table[j] = 0;

            // Each "q~" counts as one player; stopping five characters short keeps Substring(i, 2)
            // in range.
            for (i = 0; i < txt_url_hitung_data.Length - 5; i++)
            {
                if (txt_url_hitung_data.Substring(i, 2) == "q~")
                {
                    total_pemain_table[j]++;
                    xnama1 = i;
                }
                if (txt_url_hitung_data.Substring(i, 2) == "~z")
                {
                    xnama2 = i;
                }
            }
            Debug.Log("Total pemain " + j + " sebanyak " + total_pemain_table[j]);
        }
    }

    IEnumerator GetPHPData()
    {


		jumlah_dreamlo = 0;
		acak_link= Random.Range(1,4);

		switch(acak_link)
		{
		case 1:param="http://blog-a.example/";break;
		case 2:param="http://blog-b.example/";break;
		case 3:param="http://blog-c.example/";break;
		}
        php_data = new WWW(param);

        yield return php_data;
        vText = php_data.text;

		// Only the first Length-45000 characters are scanned, so a page of 45000 characters or
		// fewer yields no URLs.
		int jumlah_pangkas=vText.Length-45000;

        for (i = 0; i < jumlah_pangkas; i ++)
        {
            if (vText.Substring(i, 2) == "-~")
            {
                lok_simbol_url1 = i;
            }

            if (vText.Substring(i, 2) == "~!")
            {
                lok_simbol_url2 = i;
                // Markers fewer than two characters apart would give an empty or negative-length
                // URL, so they are skipped.
                if (lok_simbol_url2 - lok_simbol_url1 < 2)
                {
                    continue;
                }
                // Stops before the 100-slot arrays would overflow, so at most 99 URLs are kept.
                if (jumlah_dreamlo + 1 >= url_dreamlo.Length || jumlah_dreamlo + 1 >= total_pemain_table.Length)
                {
                    break;
                }
                jumlah_dreamlo++;
				// E.g. "-~abc~!" with "-~" at 10 and "~!" at 15 gives Substring(12, 3) = "abc".
				url_dreamlo[jumlah_dreamlo]=vText.Substring(lok_simbol_url1 + 2, lok_simbol_url2 - lok_simbol_url1 - 2);
                Debug.Log("Url dreamlo " + url_dreamlo[jumlah_dreamlo]);
            }
        }
        StartCoroutine(Cek_username());
    }
    //------------------------------------------------------------------------

    public void cek_url()
    {
        // GetPHPData counts the players on each board once it has read the page.
        StartCoroutine(GetPHPData());
    }
    //------------------------------------------------------------------------

	public void isi()
	{
		for (int nomor=1;nomor<77;nomor++) 
		{
			isinya[nomor-1]="-"+nomor+"-";
		}
	}
	public void acak()
	{
		isi ();

		string temp1=string.Empty;
		for (int indeks=0;indeks<76;indeks++)
		{
			string temp2;
			temp2=isinya[indeks];
			// Fisher–Yates shuffle: each slot swaps with a random slot at or after it, and the
			// integer Random.Range excludes 76.
			int acak_urutan=Random.Range(indeks,76);
			isinya[indeks]=isinya[acak_urutan];
			isinya[acak_urutan]=temp2;
			temp1=temp1+isinya[indeks];
		}

		Debug.Log (temp1);
	}
    //------------------------------------------------------------------------
}
