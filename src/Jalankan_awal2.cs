/*
 * After five seconds, loads the main menu only if ShuffleArray reports "offline"; otherwise the
 * scene stays as it is.
 */
using UnityEngine;
using System.Collections;

public class Jalankan_awal2 : MonoBehaviour 
{
	void Start () 
	{
		StartCoroutine(Example());
		
	}

	
	IEnumerator Example(){
        yield return new WaitForSeconds(5.0f);

        if (ShuffleArray.bisa_download == "offline")
        {
            Application.LoadLevel("main_menu");
        }

	}
    void Update()
    {

    }
	public void test()
	{
	}
}
