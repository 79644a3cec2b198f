/*
 * Builds a sentence from eight word buttons. Each press appends the button's word to TB_kalimat
 * and its digit id to Urutan_tombol, and pressing the most recently added button again removes it.
 * Start looks up the button labels, their images and the numbered Sign badges, and hides every
 * badge. The tombolN handlers fill the shared fields tombol_id, text_tombol, jml_karakter and
 * sign, then call tombol_tekan, which reads them and hands off to catat_urutan to number the badge
 * and tint the button. kirim_jawaban passes the sentence to Penilaian.kalimat_jawaban on submit,
 * and then on every frame once waktu_habis is 1.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using Mono.Data.Sqlite;




public class KlikKata : MonoBehaviour{
    int a;
    
    public string urutan = string.Empty;
    /// <summary>
    /// Digit id of the button being handled. tombol_tekan compares it one character at a time
    /// against Urutan_tombol.text, so ids must stay single characters.
    /// </summary>
    public string tombol_id = string.Empty;
    public string text_tombol = string.Empty;

    public int[] scenarios;
    public Text text1;
    public Text text2;
    public Text text3;
    public Text text4;
    public Text text5;
    public Text text6;
    public Text text7;
    public Text text8;
    public Text tulisan_materi;
    public Text Kalimat_pertama;
    public Text Txt_urutan1;
    public Text Txt_urutan2;
    public Text Txt_urutan3;
    public Text Txt_urutan4;
    public Text Txt_urutan5;
    public Text Txt_urutan6;
    public Text Txt_urutan7;
    public Text Txt_urutan8;
    public Image warna1;
    public Image warna2;
    public Image warna3;
    public Image warna4;
    public Image warna5;
    public Image warna6;
    public Image warna7;
    public Image warna8;
    /// <summary>
    /// Both arrays are indexed from 1 by pick position. With eight buttons and no repeats the index
    /// reaches at most 8, inside the 11 slots. kata is written only for the first pick.
    /// </summary>
    public static string[] kata = new string[11];
    public static string[] urutan_tombol = new string[11];
    public int cek_keberadaan;
    /// <summary>
    /// Running count of picks, written as the order number into the pressed button's badge.
    /// catat_urutan whitens every button when it falls to 0.
    /// </summary>
    public static int urutan_tombolnya;
    /// <summary>
    /// "ijo" makes catat_urutan tint the button green; any other value, such as "putih", tints it
    /// white.
    /// </summary>
    public static string status_warna;

    public Text[] yourButtonTextArrays = new Text[15];
    public static string kalimat = string.Empty;
    /// <summary>
    /// Name of the Sign badge paired with the last pressed button; tombol_tekan scales it to show
    /// or hide that badge.
    /// </summary>
    public static string sign;
    public int jumlah_klik;
    public int x;
    public int urutan_substr;
    public int i;
    /// <summary>
    /// Characters one pick adds to TB_kalimat: the word plus the space put before it, so an undo
    /// trims exactly this many.
    /// </summary>
    public int jml_karakter;
    public int jumlah_kata;

    public GameObject Button1;
    /// <summary>
    /// Urutan_tombol holds the picks as a string of digit ids in order, for example "315" after
    /// buttons 3, 1 and 5. Its length is the pick count that tombol_tekan works from.
    /// </summary>
    public InputField TB_kalimat;
    public InputField Urutan_tombol;
    public Sprite myImage;
    public Button myBtn;
    /// <summary>
    /// Set to 1 by submit. From then on Update copies the sentence to Penilaian on every frame.
    /// </summary>
    public static int waktu_habis;


    private static Dictionary<string, int> be;
    // Use this for initialization
    void Start()
    {
        jumlah_klik = 0;
        
        // GameObject.Find returns null for a name missing from the scene, and the chained call
        // then throws, so these object names must match the scene hierarchy.
        text1 = GameObject.Find("Button1").transform.FindChild("Text1").GetComponent<Text>();
        text2 = GameObject.Find("Button2").transform.FindChild("Text2").GetComponent<Text>();
        text3 = GameObject.Find("Button3").transform.FindChild("Text3").GetComponent<Text>();
        text4 = GameObject.Find("Button4").transform.FindChild("Text4").GetComponent<Text>();
        text5 = GameObject.Find("Button5").transform.FindChild("Text5").GetComponent<Text>();
        text6 = GameObject.Find("Button6").transform.FindChild("Text6").GetComponent<Text>();
        text7 = GameObject.Find("Button7").transform.FindChild("Text7").GetComponent<Text>();
        text8 = GameObject.Find("Button8").transform.FindChild("Text8").GetComponent<Text>();

        tulisan_materi = GameObject.Find("Tulisan_materinya").GetComponent<Text>();
        Kalimat_pertama = GameObject.Find("Kalimat_pertama").GetComponent<Text>();
        Txt_urutan1 = GameObject.Find("Sign1").transform.FindChild("Txt_urutan1").GetComponent<Text>();
        Txt_urutan2 = GameObject.Find("Sign2").transform.FindChild("Txt_urutan2").GetComponent<Text>();
        Txt_urutan3 = GameObject.Find("Sign3").transform.FindChild("Txt_urutan3").GetComponent<Text>();
        Txt_urutan4 = GameObject.Find("Sign4").transform.FindChild("Txt_urutan4").GetComponent<Text>();
        Txt_urutan5 = GameObject.Find("Sign5").transform.FindChild("Txt_urutan5").GetComponent<Text>();
        Txt_urutan6 = GameObject.Find("Sign6").transform.FindChild("Txt_urutan6").GetComponent<Text>();
        Txt_urutan7 = GameObject.Find("Sign7").transform.FindChild("Txt_urutan7").GetComponent<Text>();
        Txt_urutan8 = GameObject.Find("Sign8").transform.FindChild("Txt_urutan8").GetComponent<Text>();
        warna1 = GameObject.Find("Button1").GetComponent<Image>();
        warna2 = GameObject.Find("Button2").GetComponent<Image>();
        warna3 = GameObject.Find("Button3").GetComponent<Image>();
        warna4 = GameObject.Find("Button4").GetComponent<Image>();
        warna5 = GameObject.Find("Button5").GetComponent<Image>();
        warna6 = GameObject.Find("Button6").GetComponent<Image>();
        warna7 = GameObject.Find("Button7").GetComponent<Image>();
        warna8 = GameObject.Find("Button8").GetComponent<Image>();
        // Badges start at zero scale, hidden, and appear only once their button is picked.
        GameObject.Find("Sign1").transform.localScale = new Vector3(0, 0, 0);    
        GameObject.Find("Sign2").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Sign3").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Sign4").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Sign5").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Sign6").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Sign7").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Sign8").transform.localScale = new Vector3(0, 0, 0);




    }

    
    void Update()
    {
        // Runs while the flag stays 1, so later changes to the sentence still reach Penilaian.
        if (waktu_habis == 1)
        {
            kirim_jawaban();
        }

    }

    public void tombol1()
    {
        // A label still reading "Loading..." has no word yet, so the press is ignored. Every
        // tombolN handler follows this pattern with its own id and Sign name, and must set these
        // fields before calling tombol_tekan.
        if(text1.text != "Loading...")
         {
             tombol_id = "1";
             text_tombol = text1.text;
             // Example: "makan" gives 6, which covers " makan" as tombol_tekan appended it.
             jml_karakter = text_tombol.Length + 1;
             sign = "Sign1";
             tombol_tekan();
         }
    }
    public void tombol2()
    {
        if (text2.text != "Loading...")
        {
            tombol_id = "2";
            text_tombol = text2.text;
            jml_karakter = text_tombol.Length + 1;
            sign = "Sign2";
            tombol_tekan();
        }
    }
    public void tombol3()
    {
        if (text3.text != "Loading...")
        {
            tombol_id = "3";
            text_tombol = text3.text;
            jml_karakter = text_tombol.Length + 1;
            sign = "Sign3";
            tombol_tekan();
        }
    }
    public void tombol4()
    {
        if (text4.text != "Loading...")
        {
            tombol_id = "4";
            text_tombol = text4.text;
            jml_karakter = text_tombol.Length + 1;
            sign = "Sign4";
            tombol_tekan();
        }
    }
    public void tombol5()
    {
        if (text5.text != "Loading...")
        {
            tombol_id = "5";
            text_tombol = text5.text;
            jml_karakter = text_tombol.Length + 1;
            sign = "Sign5";
            tombol_tekan();
        }
    }
    public void tombol6()
    {
        if (text6.text != "Loading...")
        {
            tombol_id = "6";
            text_tombol = text6.text;
            jml_karakter = text_tombol.Length + 1;
            sign = "Sign6";
            tombol_tekan();
        }
    }
    public void tombol7()
    {
        if (text7.text != "Loading...")
        {
            tombol_id = "7";
            text_tombol = text7.text;
            jml_karakter = text_tombol.Length + 1;
            sign = "Sign7";
            tombol_tekan();
        }
    }
    public void tombol8()
    {
        if (text8.text != "Loading...")
        {
            tombol_id = "8";
            text_tombol = text8.text;
            jml_karakter = text_tombol.Length + 1;
            sign = "Sign8";
            tombol_tekan();
        }
    }
    /// <summary>
    /// Copies the sentence at once, then sets waktu_habis so Update keeps copying afterwards.
    /// </summary>
    public void submit()
    {
         kirim_jawaban();
         waktu_habis = 1;


    }

    /// <summary>
    /// Chooses between three cases: a first pick, a button not picked yet, or the most recent pick
    /// pressed again (undo). A button picked earlier but not last matches neither case and changes
    /// nothing, so picks can be undone only in reverse order.
    /// </summary>
    public void tombol_tekan()
    {
        cek_keberadaan = 0;
        // x is read before any append, so a first pick does not also enter the x > 0 branch in the
        // same call.
        x = Urutan_tombol.text.Length;
        if (x == 0)
        {
            // Slot 1 gets the first pick; later picks go to x + 1.
            urutan_tombol[x + 1] = tombol_id;
            kata[x + 1] = text_tombol;                   


            Urutan_tombol.text = Urutan_tombol.text + tombol_id;
            kalimat = text_tombol;
            // The first word also gets a leading space, which is why an undo trims the word length
            // plus one.
            TB_kalimat.text = TB_kalimat.text + " " + text_tombol;
            GameObject.Find(sign).transform.localScale = new Vector3(1, 1, 1);
            urutan_tombolnya = 1;
            status_warna = "ijo";
            catat_urutan();
        }
        if (x > 0)
        {
            
            // Flags the id as present if it appears anywhere in the sequence, which blocks adding
            // the same button a second time.
            for (i = 0; i < x; i++)
            {
                if (tombol_id == Urutan_tombol.text.Substring(i, 1))
                {
                    cek_keberadaan = 1;
                }
            }
            // Only the id at the end of the sequence, the latest pick, is undone.
            if (tombol_id == Urutan_tombol.text.Substring(Urutan_tombol.text.Length - 1, 1))
            {
                if (Urutan_tombol.text.Length == 1)
                {
                    Urutan_tombol.text = string.Empty;
                    // Undoing the only pick resets the sentence to the opening line rather than
                    // trimming characters, which drops the leading space added on the first pick.
                    TB_kalimat.text = Kalimat_pertama.text; 
                    GameObject.Find(sign).transform.localScale = new Vector3(0, 0, 0);
                    urutan_tombolnya = 0;
                    status_warna = "putih";
                    catat_urutan();
                }
                else
                {
                    
                    Urutan_tombol.text = Urutan_tombol.text.Substring(0, Urutan_tombol.text.Length - 1);
                    // Example: a sentence ending in "makan nasi" with the "nasi" button pressed
                    // again. jml_karakter is 5, so " nasi" is cut and the sentence ends in
                    // "makan". This depends on the label text being unchanged since the word was
                    // added.
                    TB_kalimat.text = TB_kalimat.text.Substring(0, TB_kalimat.text.Length - (jml_karakter));
                    GameObject.Find(sign).transform.localScale = new Vector3(0, 0, 0);
                    urutan_tombolnya = urutan_tombolnya - 1;
                    status_warna = "putih";
                    catat_urutan();

                }
            }
            // Reached only for a new button. After an undo the id was found by the scan, so
            // cek_keberadaan is 1 and the undone word is not added back in the same press.
            if (cek_keberadaan == 0)
            {
                // x is the count before this pick, so x + 1 is the new pick's position.
                urutan_tombol[x + 1] = tombol_id;
                Urutan_tombol.text = Urutan_tombol.text + tombol_id;
                kalimat = TB_kalimat.text + " " + text_tombol;
                TB_kalimat.text = kalimat;
                GameObject.Find(sign).transform.localScale = new Vector3(1, 1, 1);
                urutan_tombolnya = urutan_tombolnya + 1;
                status_warna = "ijo";
                                       
                catat_urutan();
            }
        }
        // Mirrors the sentence into the display label after every press that reaches here,
        // including presses on earlier picks that change nothing.
        tulisan_materi.text = TB_kalimat.text;
    }
    /// <summary>
    /// Updates the badge and tint of the button named by tombol_id, using urutan_tombolnya and
    /// status_warna, which tombol_tekan sets just before each call.
    /// </summary>
    public void catat_urutan()
    {

        // Every pass runs the same case, so the result equals a single pass. When the sequence has
        // just been emptied, the loop body does not run and only the reset below applies.
        for (int g = 0; g < Urutan_tombol.text.Length; g++)
        {
            switch (tombol_id)
            {
                case "1":
                    Txt_urutan1.text = string.Empty + urutan_tombolnya;
                    if (status_warna == "ijo")
                    {
                        warna1.color = Color.green;
                    }
                    else
                    {
                        warna1.color = Color.white;
                    }
   
                    break;
                case "2":
                    Txt_urutan2.text = string.Empty + urutan_tombolnya;
                    if (status_warna == "ijo")
                    {
                        warna2.color = Color.green;
                    }
                    else
                    {
                        warna2.color = Color.white;
                    }
     
                    break;
                case "3":
                    Txt_urutan3.text = string.Empty + urutan_tombolnya;
                    if (status_warna == "ijo")
                    {
                        warna3.color = Color.green;
                    }
                    else
                    {
                        warna3.color = Color.white;
                    }
      
                    break;
                case "4":
                    Txt_urutan4.text = string.Empty + urutan_tombolnya;
                    if (status_warna == "ijo")
                    {
                        warna4.color = Color.green;
                    }
                    else
                    {
                        warna4.color = Color.white;
                    }
  
                    break;
                case "5":
                    Txt_urutan5.text = string.Empty + urutan_tombolnya;
                    if (status_warna == "ijo")
                    {
                        warna5.color = Color.green;
                    }
                    else
                    {
                        warna5.color = Color.white;
                    }
       
                    break;
                case "6":
                    Txt_urutan6.text = string.Empty + urutan_tombolnya;
                    if (status_warna == "ijo")
                    {
                        warna6.color = Color.green;
                    }
                    else
                    {
                        warna6.color = Color.white;
                    }
      
                    break;
                case "7":
                    Txt_urutan7.text = string.Empty + urutan_tombolnya;
                    if (status_warna == "ijo")
                    {
                        warna7.color = Color.green;
                    }
                    else
                    {
                        warna7.color = Color.white;
                    }
      
                    break;
                case "8":
                    Txt_urutan8.text = string.Empty + urutan_tombolnya;
                    if (status_warna == "ijo")
                    {
                        warna8.color = Color.green;
                    }
                    else
                    {
                        warna8.color = Color.white;
                    }
            
                    break;
                default:
   
                    break;
            }
        }
        // With no picks left, every button goes back to white.
        if (urutan_tombolnya == 0)
        {
            warna1.color = Color.white;
            warna2.color = Color.white;
            warna3.color = Color.white;
            warna4.color = Color.white;
            warna5.color = Color.white;
            warna6.color = Color.white;
            warna7.color = Color.white;
            warna8.color = Color.white;
        }
    }

    /// <summary>
    /// Hands the text currently shown in TB_kalimat to Penilaian's static field.
    /// </summary>
    public void kirim_jawaban()
    {
        Penilaian.kalimat_jawaban = TB_kalimat.text;
    }
}
