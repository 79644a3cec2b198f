/*
 * Drives an eight-page how-to-play board that overlays the game screen. Start looks up the board,
 * skip, next and prev animators and the two board texts by object name, and resets the page to 1.
 * munculkan opens the board by setting each animator's "Munculkan" integer to 1 and shrinking the
 * game buttons to zero scale. text_next and text_prev step the page within 1 to 8, and
 * text_tata_cara renders it. text_skip reverses all of this, and the static awal makes only the
 * first close start the game through the ShuffleArray reference.
 */
using UnityEngine;
using UnityEngine.UI;

public class cara_main : MonoBehaviour {
    Animator board;
    Animator skip;
    Animator bnext;
    Animator bprev;
    /// <summary>
    /// Current page, 1 to 8; static and reset only in Start, so reopening the board in the same
    /// scene resumes at the last page viewed.
    /// </summary>
    public static int urutan;
    public Text pesan;
    public Text urutannya;
    public ShuffleArray mulai;
    public Text text1;
    /// <summary>
    /// Static page text; the switch's default keeps whatever text the previous page set.
    /// </summary>
    public static string text_caranya = null;
    /// <summary>
    /// Static count of munculkan calls; text_skip starts the game only while it equals 1.
    /// </summary>
    public static int awal = 0;
    public void Start()
    {
        board = GameObject.Find("cara_board").GetComponent<Animator>();
        skip = GameObject.Find("skip_button").GetComponent<Animator>();
        bnext = GameObject.Find("next").GetComponent<Animator>();
        bprev = GameObject.Find("prev").GetComponent<Animator>();
        // Replaces any Inspector-assigned pesan and urutannya with the named children of the board
        // object.
        pesan = GameObject.Find("cara_board").transform.FindChild("Text_cara_main").GetComponent<Text>();
        urutannya = GameObject.Find("cara_board").transform.FindChild("Text_urutan").GetComponent<Text>();

        urutan = 1;
    }

    void Update () 
    {
	}

    public void munculkan()
    {
        Debug.Log("STST");
        awal = awal + 1;
        board.SetInteger("Munculkan", 1);
        skip.SetInteger("Munculkan", 1);
        bnext.SetInteger("Munculkan", 1);
        bprev.SetInteger("Munculkan", 1);

        // Zero scale hides these while leaving them active; GameObject.Find returns only active
        // objects, so text_skip can still find them by name and restore scale 1.
        GameObject.Find("Submit").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Button1").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Button2").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Button3").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Button4").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Button5").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Button6").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Button7").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Button8").transform.localScale = new Vector3(0, 0, 0);

        GameObject.Find("Cara_main").transform.localScale = new Vector3(0, 0, 0);      
        GameObject.Find("Panel_Cara_Main").transform.localScale = new Vector3(1, 1, 1);

        // The page shown is whatever urutan holds, which may be above 1 if the board was opened
        // before.
        text_tata_cara();
        Debug.Log("NEXT 1 : " + urutan);

        // When ShuffleArray.cuma_sekali is false, Refresh and Timer_bulet are hidden as well;
        // text_skip sets the flag back to true on the first close.
        if (ShuffleArray.cuma_sekali == false)
        {
            GameObject.Find("Refresh").transform.localScale = new Vector3(0, 0, 0);
            GameObject.Find("Cara_main").transform.localScale = new Vector3(0, 0, 0);
            GameObject.Find("Timer_bulet").transform.localScale = new Vector3(0, 0, 0);
        }
    }

    /// <summary>
    /// Maps urutan to one of eight fixed texts and shows the page number beside it; e.g. urutan 3
    /// puts the third text in pesan and "3" in urutannya.
    /// </summary>
    public void text_tata_cara()
    {
        switch (urutan)
        {
            case 1:
                text_caranya = "Lengkapi kalimat setup dengan kata-kata yang telah diberikan sehingga menjadi sebuah bit. Semua kata-kata yang berada di tombol harus digunakan";
                break;
            case 2:
                text_caranya = "Apa itu bit ?\nBit adalah Satuan materi stand up yang terdiri atas set up (bagian tidak lucu) dan kalimat akhir berupa punchline (bagian lucunya)";
                break;
            case 3:
                text_caranya = "Apa itu kalimat Setup ?\nSetup adalah bagian yang tidak lucu dari sebuah bit (joke), setup merupakan kalimat pengantar menuju punchline.";
                break;
            case 4:
                text_caranya = "Apa itu Punchline ?\nPunchline adalah bagian yang lucu dari sebuah bit. Punch berfungsi untuk menyodorkan kejutan kepada penonton atau mengejutkan asumsi penonton yang terbagun dari kalimat setup.";
                break;
            case 5:
                text_caranya = "Contoh Setup dan Punchline\n\nSetup :\nSecara mengejutkan, Indonesia berhasil menemukan sebuah planet baru yang bisa dihuni oleh manusia\n\nPunchline :\n,kemudian planet itu diberi nama Planet Ban\n-@penulis_lelucon-";
                break;
            case 6:
                text_caranya = "Tekanlah tombol-tombol (yang berisi kata-kata) untuk mengambil atau menghapus kembali kata-katanya untuk disusun. Anda bisa menghapus kata pilihan anda dimulai dari urutan terakhir yang telah anda tekan sebelumnya";
                break;
            case 7:
                text_caranya = "Bit stand up comedy yang baik adalah bit yang ditulis rapi, berikut juga tanda bacanya. Dimana ada perbedaan intonasi atau pembawaan antara setup atau punchline (jika dibacakan)";
                break;
            case 8:
                text_caranya = "Dah, langsung main aja. Susun aja dulu. Ntar juga ngerti sendiri :)";
                break;
            default:
                break;
        }
        // An out-of-range urutan falls to the default, so the text last set stays, or none if none
        // was ever chosen.
        pesan.text = text_caranya;
        urutannya.text = urutan + "";
    }

    public void text_next()
    {
        // At page 8 the call does nothing and the page is not redrawn.
        if (urutan < 8)
        {
            urutan++;

            text_tata_cara();
        }
    }

    public void text_prev()
    {
        Debug.Log("DSFA" + urutan);
        // At page 1 the call does nothing.
        if (urutan > 1)
        {
            urutan--;
            text_tata_cara();
        }
    }

    public void text_skip()
    {
        // awal is 1 only on the close after the first opening; later openings push it to 2 and
        // above, so those closes only hide the board without calling mulai.Start again.
        if (awal == 1)
        {
            GameObject.Find("PanelGame").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("Cara_main").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("Timer_bulet").transform.localScale = new Vector3(1, 1, 1);
            ShuffleArray.cuma_sekali = true;
            mulai.Start();
        }

        board.SetInteger("Munculkan", 0);
        skip.SetInteger("Munculkan", 0);
        bnext.SetInteger("Munculkan", 0);
        bprev.SetInteger("Munculkan", 0);

        // Submit comes back only once text1 no longer shows the loading message; the eight word
        // buttons come back in every case.
        if (text1.text != "Loading...")
        {
            GameObject.Find("Submit").transform.localScale = new Vector3(1, 1, 1);
        }

        GameObject.Find("Button1").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Button2").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Button3").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Button4").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Button5").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Button6").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Button7").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Button8").transform.localScale = new Vector3(1, 1, 1);

        GameObject.Find("Panel_Cara_Main").transform.localScale = new Vector3(0, 0, 0);

        // PanelGame and Cara_main are shown on every close, not only the first.
        GameObject.Find("PanelGame").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Cara_main").transform.localScale = new Vector3(1, 1, 1);       
    }
}
