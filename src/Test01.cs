using UnityEngine;

public class Test01 : MonoBehaviour {
    Animator anim;
    int number;
    static int tekan = 0;
	// Use this for initialization
	void Start () 
    {
	}
	
	// Update is called once per frame
	void Update () 
    {
	}

    public void jalankan()
    {
        // The counter is static, so it keeps counting across every instance and scene load.
        tekan++;
        // Random.Range with int arguments excludes the upper bound, so this yields 1, 2 or 3.
        number = Random.Range(1, 4);
        int number2 = Random.Range(1, 4);
        Debug.Log("Ditekan ke : " + tekan + " ACACACAAL nomor1 : " + number + " DASFDAS nomor2 : " + number2);
    }
}
