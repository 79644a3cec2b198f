/*
 * Downloads a text page from a fixed address and scans it for two-character markers to pull out an
 * image URL and either a button URL or a list of link URLs. `Start` picks one of two modes from
 * the static `pilih`. It shows the matching canvas and starts `GetPHPData` or `GetUrltwitter`.
 * When an image URL is found, that coroutine starts `LoadImg` or `LoadImg2`, which fetches the
 * texture, shows it as a sprite and reveals `Button_url`. Button handlers pass the stored URLs to
 * `BukaUrl`. Most state is static, so both modes and all instances share the same text, indices
 * and URLs.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PanelCredit : MonoBehaviour
{
    /// <summary>
    /// Holds the texture most recently downloaded by `LoadImg` or `LoadImg2`; it is replaced on
    /// each load.
    /// </summary>
    private Texture2D img;

    public Text loading;
    public Text loading2;

    public Text info;

    public Text pengumuman;

    public Sprite gambar;

    /// <summary>
    /// Text between the last start marker and the end marker found by the scan; an empty value
    /// means no image URL was found.
    /// </summary>
    public static string url_gambar;

    public static string url_tombol;

    /// <summary>
    /// Filled by `GetUrltwitter`; with 30 slots, index 29 is the highest that can be written, and a
    /// write past it throws and is caught in that coroutine.
    /// </summary>
    public static string[] urlnya = new string[30];

    public static string vText;

    public static int lok_simbol_url1;
    public static int lok_simbol_url2;

    /// <summary>
    /// Static loop counter shared by both scanning coroutines.
    /// </summary>
    public static int i;

    public static int x;

    public static int lok_simbol_url_tombol1;
    public static int lok_simbol_url_tombol2;

    /// <summary>
    /// Mode selector read once in `Start`: 1 shows the credit canvas with link list, 2 the event
    /// canvas; it defaults to 2.
    /// </summary>
    public static int pilih = 2;

    public static int lok_simbol_url_twiter1;
    public static int lok_simbol_url_twiter2;

    

    // Use this for initialization
    void Start()
    {
        // Both canvases are first scaled to zero so that only the one chosen below becomes
        // visible.
        GameObject.Find("CanvasCredit").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("CanvasEvent").transform.localScale = new Vector3(0, 0, 0);

        if (pilih == 1)
        {
            GameObject.Find("CanvasCredit").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("Canvas").transform.localScale = new Vector3(1, 1, 1);

            StartCoroutine(GetUrltwitter());

        }
        if (pilih == 2)
        {
            GameObject.Find("CanvasEvent").transform.localScale = new Vector3(1, 1, 1);
			// The link button stays hidden until an image has actually loaded.
			GameObject.Find("Button_url").transform.localScale = new Vector3(0, 0, 0);
            StartCoroutine(GetPHPData());
        }

    }

    // Update is called once per frame
    void Update()
    {

    }


    /// <summary>
    /// Shared by both coroutines, so starting one while the other is still waiting would replace
    /// the request it reads.
    /// </summary>
    WWW php_data;

    IEnumerator GetPHPData()
    {
        php_data = new WWW("http://quiz-blog.example/");

        yield return php_data;

        vText = php_data.text;

        Debug.Log(vText.Length);

        // Only sets the offline flag; the scan below still runs, finds no markers and loads
        // nothing.
        if (vText == string.Empty)
        {
            ShuffleArray.bisa_download = "offline";
        }
        try
        {
            // Only positions before length minus 10000 are scanned, so a page of 10000 characters
            // or fewer yields no URLs.
            int jumlah_pangkas = vText.Length - 10000;
            x = 1;
            url_gambar = string.Empty;
            for (i = 0; i < jumlah_pangkas; i++)
            {

                // Each start marker only records its position; the matching end marker then cuts
                // the text between them, skipping the two marker characters.
                if (vText.Substring(i, 2) == "-~")
                {
                    lok_simbol_url1 = i;
                }

                if (vText.Substring(i, 2) == "~!")
                {
                    lok_simbol_url2 = i;
                    // Every end marker overwrites the value, so with several pairs the last one
                    // wins.
                    url_gambar = vText.Substring(lok_simbol_url1 + 2, lok_simbol_url2 - lok_simbol_url1 - 2);
                }
                if (vText.Substring(i, 2) == "1~")
                {
                    lok_simbol_url_tombol1 = i;
                }

                if (vText.Substring(i, 2) == "~1")
                {
                    lok_simbol_url_tombol2 = i;
                    url_tombol = vText.Substring(lok_simbol_url_tombol1 + 2, lok_simbol_url_tombol2 - lok_simbol_url_tombol1 - 2);
                }

            }
            // An image is fetched only when an image URL was found; `url_tombol` may still be from
            // an earlier run.
            if (url_gambar != string.Empty)
            {
                Debug.Log(url_gambar);
                Debug.Log(url_tombol);
                //memasukkan gambar 
                if (vText != string.Empty)
                {
                    StartCoroutine(LoadImg());
                }
            }
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.ToString());
        }
    }

    IEnumerator GetUrltwitter()
    {
        php_data = new WWW("http://quiz-blog.example/");

        yield return php_data;

        vText = php_data.text;

        Debug.Log(vText);

        if (vText == string.Empty)
        {
            ShuffleArray.bisa_download = "offline";
        }
        try
        {
            int jumlah_pangkas = vText.Length - 10000;
            // Starting at 0 makes the first link land in `urlnya[0]`, matching `link_1`.
            x = 0;
            url_gambar = string.Empty;
            for (i = 0; i < jumlah_pangkas; i++)
            {

                if (vText.Substring(i, 2) == "2~")
                {
                    lok_simbol_url1 = i;
                }

                if (vText.Substring(i, 2) == "~2")
                {
                    lok_simbol_url2 = i;
                    url_gambar = vText.Substring(lok_simbol_url1 + 2, lok_simbol_url2 - lok_simbol_url1 - 2);
                }

                if (vText.Substring(i, 2) == "@#")
                {
                    lok_simbol_url_twiter1 = i;

                    Debug.Log("1@# - " + i);
                }

                if (vText.Substring(i, 2) == "#@")
                {
                    lok_simbol_url_twiter2 = i;

                    Debug.Log("2@# - " + i + " nn " + lok_simbol_url_twiter1 + "   -   " + lok_simbol_url_twiter2);

                    // Each pair is written at x and again at x+1. For links A then B: A goes to
                    // slots 0 and 1 with x=1, then B goes to slots 1 and 2 with x=2. Slot k ends
                    // up holding the k-th link, and the slot after the last link repeats it.
                    urlnya[x] = vText.Substring(lok_simbol_url_twiter1 + 2, lok_simbol_url_twiter2 - lok_simbol_url_twiter1 - 2);


                    var url = vText.Substring(lok_simbol_url_twiter1 + 2, lok_simbol_url_twiter2 - lok_simbol_url_twiter1 - 2);

                    x = x + 1;
                    urlnya[x] = url;

                    Debug.Log(urlnya[x]);

                }
            }
            if (url_gambar != string.Empty)
            {
                Debug.Log(url_gambar);
                Debug.Log(url_tombol);
                //memasukkan gambar 
                if (vText != string.Empty)
                {
                    StartCoroutine(LoadImg2());
                }
            }
        }
        catch (System.Exception ex)
        {
            Debug.Log(ex.ToString());
        }
    }

    //link twiter
    public void link_1()
    {
        BukaUrl(urlnya[0]);
    }

    public void link_2()
    {
        BukaUrl(urlnya[1]);
    }

    public void link_3()
    {
        BukaUrl(urlnya[2]);
    }

    public void link_4()
    {
        BukaUrl(urlnya[3]);
    }

    public void link_5()
    {
        BukaUrl(urlnya[4]);
    }

    public void link_6()
    {
        BukaUrl(urlnya[5]);
    }

    public void link_7()
    {
        BukaUrl(urlnya[6]);
    }

    public void link_8()
    {
        BukaUrl(urlnya[7]);
    }

    public void link_9()
    {
        BukaUrl(urlnya[8]);
    }

    public void link_10()
    {
        BukaUrl(urlnya[9]);
    }

    public void link_11()
    {
        BukaUrl(urlnya[10]);
    }

    public void link_12()
    {
        BukaUrl(urlnya[11]);
    }

    public void link_13()
    {
        BukaUrl(urlnya[12]);
    }

    public void link_14()
    {
        BukaUrl(urlnya[13]);
    }

    public void link_15()
    {
        BukaUrl(urlnya[14]);
    }

    public void link_16()
    {
        BukaUrl(urlnya[15]);
    }

    public void link_17()
    {
        BukaUrl(urlnya[16]);
    }

    public void link_18()
    {
        BukaUrl(urlnya[17]);
    }

    public void link_19()
    {
        BukaUrl(urlnya[18]);
    }

    public void link_20()
    {
        BukaUrl(urlnya[19]);
    }



    IEnumerator LoadImg()
    {
        // Waits one frame before starting the image request.
        yield return 0;

        WWW imgLink = new WWW(url_gambar);

        yield return imgLink;

        img = imgLink.texture;

        // Pivot (1,1) puts the sprite's origin at its top-right corner, at one pixel per world
        // unit.
        gambar = Sprite.Create(img, new Rect(0, 0, img.width, img.height), new Vector2(1, 1), 1);

        GameObject.Find("Gmbr").GetComponent<SpriteRenderer>().sprite = gambar;

        // On success the button becomes clickable, the loading text is cleared and a prompt is
        // shown.
        if (img != null)
        {
            GameObject.Find("Button_url").transform.localScale = new Vector3(1f, 1f, 1f);
            loading.text = string.Empty;

            info.text = "Klik Gambar Untuk Info Lebih Lanjut";
        }

        else
            Debug.Log("GAGAL");
    }

    IEnumerator LoadImg2()
    {

        yield return 0;

        WWW imgLink = new WWW(url_gambar);

        yield return imgLink;

        img = imgLink.texture;

        gambar = Sprite.Create(img, new Rect(0, 0, img.width, img.height), new Vector2(1, 1), 1);

        // Same as `LoadImg` except for the target object and the text cleared, with no prompt set.
        GameObject.Find("Gambar_credit").GetComponent<SpriteRenderer>().sprite = gambar;

        if (img != null)
        {
            GameObject.Find("Button_url").transform.localScale = new Vector3(1f, 1f, 1f);
            loading2.text = string.Empty;
        }
    }

    public void link_event()
    {
        // Opens the URL taken from the `1~` … `~1` markers by `GetPHPData`.
        BukaUrl(url_tombol);
    }

    /// <summary>
    /// Opens only absolute http or https URLs; null, relative or other-scheme strings make
    /// `TryCreate` or the scheme check fail, so nothing happens.
    /// </summary>
    private static void BukaUrl(string url)
    {
        System.Uri uri;
        if (System.Uri.TryCreate(url, System.UriKind.Absolute, out uri)
            && (uri.Scheme == System.Uri.UriSchemeHttp || uri.Scheme == System.Uri.UriSchemeHttps))
        {
            Application.OpenURL(uri.AbsoluteUri);
        }
    }
}
