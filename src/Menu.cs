/*
 * Toggles the in-game pause menu by scaling buttons between 0 (hidden) and 1 (shown) and setting
 * the play button Animator's "Munculkan" value. tampilkan_menu and menu_resume mirror each other,
 * so a change to the button set must be made in both. menu_menu calls kembalikan_seperti_semula on
 * a Pilih_animasi instance before loading scenes, and menu_exit quits.
 */
using UnityEngine;
using UnityEngine.SceneManagement;



public class Menu : MonoBehaviour {
    Animator tombol_play;
    public static int munculkan_play = 1;
    Pilih_animasi animasi = new Pilih_animasi();

    // Use this for initialization
    void Start()
    {
        tombol_play = GameObject.Find("Tombol_play").GetComponent<Animator>();
        munculkan_play = 1;
    }

    public void tampilkan_menu()
    {
        tombol_play.SetInteger("Munculkan", 0);

        GameObject.Find("Tombol_play").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Tombol_resume").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Tombol_main_menu").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Tombol_exit").transform.localScale = new Vector3(1, 1, 1);
        GameObject.Find("Tombol_menu").transform.localScale = new Vector3(0, 0, 0);


    }

    public void menu_resume()
    {
        
        tombol_play.SetInteger("Munculkan", 1);
        
        GameObject.Find("Tombol_resume").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Tombol_main_menu").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Tombol_exit").transform.localScale = new Vector3(0, 0, 0);
        GameObject.Find("Tombol_menu").transform.localScale = new Vector3(1, 1, 1);

        



    }

    public void menu_menu()
    {
        animasi.kembalikan_seperti_semula();
        Application.LoadLevel(Application.loadedLevelName);
        
        Application.LoadLevel("main_menu");




    }

    public void menu_exit()
    {
        Application.Quit();
        // Application.Quit is ignored in the editor, where this log is the only sign that the
        // button ran.
        Debug.Log("Game close");
    }

}
