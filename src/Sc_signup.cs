/*
 * Validates a typed username, then stores it with a password value in the username_dua table of a
 * local SQLite file and opens the main menu. login drives the flow: cek_user_textbox collapses
 * spaces, checks length and characters, and counts failures in the static jumlah_salah. Only when
 * that count is zero does db_masukkan_username insert the record and count the table's rows, after
 * which the Main_menu scene loads. db_username_hapus empties the same table, and hilangkan_simbol
 * turns both password fields into uppercase text with symbols mapped to digits.
 */
using UnityEngine;
using UnityEngine.UI;
using Mono.Data.Sqlite;
using System.Data;
using System; //to show the exception ex
using System.IO;


public class Sc_signup : MonoBehaviour {
	private int a;
	private string nama_untuk_dreamlo;

	static public int[] simbolat = new int[500];
	static public int[] simboltagar = new int[500];
	public InputField txt_username;
	public InputField pswd;
	public InputField pswd_c;
	public Text status;
	public Text passwordconfrim;
	public Text txt_signup;
	public Text txt_login;
	static public string[] array_soalnya_db_lvl1=new string[1000];
	static public string[] array_soalnya_db_lvl2=new string[1000];
	static public string[] array_soalnya_db_lvl3=new string[1000];
	static public int[] urutan_soalnya_full= new int[1000];
	static public int jml_kata;
	static public string param;
	public static int jumlah_table_db = 0;
	static public int acak_link;
	static public int[] total_pemain_table = new int[100];
	static public string[] url_dreamlo = new string[100];
	static public int dream_lo_yg_bs=0;
	public int number;
	static public int total_soal_ol=0;
	public static int total_soal_db=0;
	/// <summary>
	/// Set by db_masukkan_username to the number of rows in username_dua after its insert. It stays
	/// zero if the database step throws before counting.
	/// </summary>
	public static int jml_username;
	private int i;
	private int x1;
	private int x2;
	private int j;
	private int g;
	private int jarak;
	private WWW php_data;
	private string vText;
	private Button simpan;
	private Button bttn_signup;
	public Text ph;
	public Text ph_pswd1;
	public Text ph_pswd2;
	public static int lok_simbol1_lvl1;
	public static int lok_simbol2_lvl1;
	public static int lok_simbol1_lvl2;
	public static int lok_simbol2_lvl2;
	public static int lok_simbol1_lvl3;
	public static int lok_simbol2_lvl3;
	public static int lok_simbol_tagar;
	public static int lok_simbol_at;
	public static string soal_mentah_bgt_lvl1;
	public static string soal_mentah_bgt_lvl2;
	public static string soal_mentah_bgt_lvl3;
	public static string soal_db;
	public static string nama_table;
	public static int id_soal_table;
	public static bool cuma_sekali=false;
	public static bool sudah_terpakai=false;
	public static int total_pemain_url1=0;
	public static string txt_url_hitung_data;
	
	public static int tekan_signup=0;
	public static int tekan_login=0;
	/// <summary>
	/// Holds the fixed value set in Start and db_masukkan_username, or the mapped password after
	/// hilangkan_simbol. The database insert reads it.
	/// </summary>
	public static string pswd1 = string.Empty;
	public static string pswd2 = string.Empty;
	public static bool berhasil_login=false;
	public static int xnama1,xnama2,xpswd1,xpswd2;
	public static string nama_dan_password;
	public static int jumlah_username = 0;
	public SqliteConnection con_db;
	public SqliteCommand cmd_db;
	public SqliteDataReader rdr;
	public string path; 
	public string URL = "http://articles.example/2016/03/post.html";
	public static string nama_dan_password_textbox;
	/// <summary>
	/// Static, so it outlives this component. cek_user_textbox resets it to zero before each check,
	/// and login reads it right afterwards.
	/// </summary>
	public static int jumlah_salah = 0;

	void Awake () {

	}

	// Use this for initialization
	public void Start () {
			

		// The same fixed value is assigned again in db_masukkan_username, so any earlier
		// hilangkan_simbol result is replaced before storing.
		pswd1 = "sapi";

	
		// Looked up by object name at start, replacing any value assigned in the Inspector.
		// cek_user_textbox and the insert both read this field.
		txt_username = GameObject.Find("username").GetComponent<InputField> ();

	}

	/// <summary>
	/// Counts failures in jumlah_salah, and login proceeds only when the count is zero. A name over
	/// 25 characters is cleared and shows its own message.
	/// </summary>
	public void cek_user_textbox(){
		// Runs of spaces are collapsed first, so the length limits apply to the collapsed text.
		// For example, "ab" followed by four spaces (6 characters) becomes "ab " (3 characters)
		// and passes the minimum, though the space then fails the character scan.
		hilang_spasi_panjang();
		jumlah_salah=0;

		if(txt_username.text.Length>25){
			status.text = "Max 25 karakter";
			txt_username.text = string.Empty;
			jumlah_salah++;
		}
		
		else if(txt_username.text.Length<3){
			status.text = "Masukkan minimal 3 karakter";
			txt_username.text = string.Empty;
			jumlah_salah++;
		}else{
			// Counts every occurrence of a listed character, not distinct ones, and any count
			// above zero is a single failure. Characters not listed, such as letters, digits, @
			// and _, pass.
			int jum_simbol = 0;
			for(int x=0;x<txt_username.text.Length;x++){
				if(txt_username.text.Substring(x,1)=="~"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="`"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="!"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="#"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="$"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="%"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="^"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="&"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="*"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="("){jum_simbol++;}
				if(txt_username.text.Substring(x,1)==")"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="{"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="}"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="/"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="\""){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="'"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)==","){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="\\"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="["){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="]"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="?"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="/"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="|"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="."){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="+"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="="){jum_simbol++;} 
				if(txt_username.text.Substring(x,1)=="<"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)==">"){jum_simbol++;}
				if(txt_username.text.Substring(x,1)=="-"){jum_simbol++;}

				// A space sets its own message, but it also raises jum_simbol, so the symbol
				// message below replaces it. For example, "ab c" ends with the symbol message.
				if(txt_username.text.Substring(x,1)==" "){
					status.text = "Username harus tanpa spasi";
					jum_simbol++;
				}
			}

			if(jum_simbol>0){
				jumlah_salah++;
				status.text = "Hanya simbol @ dan _ yang diperbolehkan";
				txt_username.text = string.Empty;
			}
		}	
	}	

	/// <summary>
	/// Each pass replaces every pair of spaces with one, shrinking long runs, and the loop bound
	/// rereads the shorter length each time. For example, "a    b" goes to "a  b", then "a b", and
	/// the loop stops at x=3.
	/// </summary>
	public void hilang_spasi_panjang(){
		for(int x=0;x<txt_username.text.Length;x++){
			txt_username.text = txt_username.text.Replace("  "," ");
		}
	}

	public void db_username_hapus(){
		try{
			// Outside Android the file is opened in place under StreamingAssets. On Android it
			// lives in persistentDataPath and is copied there once from the package assets,
			// because files inside the package can't be opened by a plain path.
			if(Application.platform != RuntimePlatform.Android){
				path= Application.dataPath + "/StreamingAssets/db.db";
			}else {
				path = Application.persistentDataPath + "/db.db";
				if(!File.Exists(path)) {
					WWW load=new WWW("jar:file://" + Application.dataPath + "!/assets/db.db");
					// Spins until the WWW download finishes, blocking the frame, so the bytes
					// written next are the complete file.
					while(!load.isDone) {}
					File.WriteAllBytes(path,load.bytes);
				}
			}

			con_db = new SqliteConnection("URI=file:" + path);
			con_db.Open();

			if(con_db.State == System.Data.ConnectionState.Open){
				Debug.Log(path + " is connected");
			}

			// Removes every row of username_dua. The connection is closed only when no exception
			// occurs, since an error jumps straight to the catch.
			cmd_db = new SqliteCommand("DELETE FROM username_dua",con_db);
			cmd_db.ExecuteNonQuery();
			cmd_db.Dispose();
			cmd_db=null;
			con_db.Close();
			con_db=null;

		}catch(Exception ex){
			Debug.Log(ex.ToString());
		}
	}

	// Update is called once per fram
	void Update () {
	
	}
	public void db_masukkan_username(){
		pswd1="sapi";
		// Reset so the count reflects only this call's query.
		jml_username=0;
		try{

			if(Application.platform != RuntimePlatform.Android){
				path= Application.dataPath + "/StreamingAssets/db.db";
			}else {
				path = Application.persistentDataPath + "/db.db";
				if(!File.Exists(path)) {
					WWW load=new WWW("jar:file://" + Application.dataPath + "!/assets/db.db");
					while(!load.isDone) {}
					File.WriteAllBytes(path,load.bytes);
				}
			}


			con_db = new SqliteConnection("URI=file:" + path);
			con_db.Open();

			if(con_db.State == System.Data.ConnectionState.Open){
				Debug.Log(path + " is connected");
			}

			// The name is passed as a parameter, and the stored value wraps it in marker pairs.
			// For example, username "abc" gives "q~abc~zp~" followed by pswd1 and then "~p". The
			// id is always 1.
			cmd_db = new SqliteCommand("INSERT INTO username_dua (id,nama,skor) VALUES (1,@nama,'0')",con_db);
			cmd_db.Parameters.AddWithValue("@nama","q~"+txt_username.text+"~zp~"+pswd1+"~p");
         	cmd_db.ExecuteNonQuery(); 

         	cmd_db = new SqliteCommand("SELECT * FROM username_dua",con_db);
         	IDataReader rdr = cmd_db.ExecuteReader();
		         	
         	// Counts rows one by one, so if the table was empty beforehand, a successful insert
         	// leaves jml_username at 1.
         	while(rdr.Read()){
				jml_username = jml_username + 1;
			}


			rdr.Close();
			rdr=null;

			cmd_db.Dispose();
			cmd_db=null;
			con_db.Close();
			con_db=null;

		}catch(Exception ex){
			Debug.Log(ex.ToString());
		}
	}

	/// <summary>
	/// A failed check clears the field again and stays in this scene; nothing is stored.
	/// </summary>
	public void login(){
		cek_user_textbox();

		if(jumlah_salah==0){
			Debug.Log("Berhasil login");
			db_masukkan_username();
			Application.LoadLevel("Main_menu");
		}else{
			txt_username.text = string.Empty;
		}
	}
	public void hilangkan_simbol(){
		// Both fields are uppercased first, then each listed symbol maps to a digit. No rule
		// targets a digit, so the order of replacements doesn't change the result; for example,
		// "a@b!" becomes "A4B3".
		pswd1 = pswd.text.ToUpper();
		pswd2 = pswd_c.text.ToUpper ();

		pswd1= pswd1.Replace(" ","0");
		pswd1=pswd1.Replace("~","1");
		pswd1=pswd1.Replace("`","2");
		pswd1=pswd1.Replace("!","3");
		pswd1=pswd1.Replace("@","4");
		pswd1=pswd1.Replace("#","5");
		pswd1=pswd1.Replace("$","6");
		pswd1=pswd1.Replace("%","7");
		pswd1=pswd1.Replace("^","8");
		pswd1=pswd1.Replace("&","9");
		pswd1=pswd1.Replace("*","0");
		pswd1=pswd1.Replace("(","1");
		pswd1=pswd1.Replace(")","2");
		pswd1=pswd1.Replace("-","3");
		pswd1=pswd1.Replace("+","4");
		pswd1=pswd1.Replace("=","5");
		pswd1=pswd1.Replace("{","6");
		pswd1=pswd1.Replace("}","7");
		pswd1=pswd1.Replace("[","8");
		pswd1=pswd1.Replace("]","9");
		pswd1=pswd1.Replace("|","0");
		pswd1=pswd1.Replace("\\","1");
		pswd1=pswd1.Replace(":","2");
		pswd1=pswd1.Replace(";","3");
		pswd1=pswd1.Replace("\"","4");
		pswd1=pswd1.Replace("'","5");
		pswd1=pswd1.Replace("<","6");
		pswd1=pswd1.Replace(">","7");
		pswd1=pswd1.Replace(",","8");
		pswd1=pswd1.Replace(".","9");
		pswd1=pswd1.Replace("?","0");
		pswd1=pswd1.Replace("/","1");

		// pswd2 goes through the same table, so matching inputs give matching results. Different
		// symbols can map to the same digit; for example, "~" and "(" both become "1".
		pswd2= pswd2.Replace(" ","0");
		pswd2=pswd2.Replace("~","1");
		pswd2=pswd2.Replace("`","2");
		pswd2=pswd2.Replace("!","3");
		pswd2=pswd2.Replace("@","4");
		pswd2=pswd2.Replace("#","5");
		pswd2=pswd2.Replace("$","6");
		pswd2=pswd2.Replace("%","7");
		pswd2=pswd2.Replace("^","8");
		pswd2=pswd2.Replace("&","9");
		pswd2=pswd2.Replace("*","0");
		pswd2=pswd2.Replace("(","1");
		pswd2=pswd2.Replace(")","2");
		pswd2=pswd2.Replace("-","3");
		pswd2=pswd2.Replace("+","4");
		pswd2=pswd2.Replace("=","5");
		pswd2=pswd2.Replace("{","6");
		pswd2=pswd2.Replace("}","7");
		pswd2=pswd2.Replace("[","8");
		pswd2=pswd2.Replace("]","9");
		pswd2=pswd2.Replace("|","0");
		pswd2=pswd2.Replace("\\","1");
		pswd2=pswd2.Replace(":","2");
		pswd2=pswd2.Replace(";","3");
		pswd2=pswd2.Replace("\"","4");
		pswd2=pswd2.Replace("'","5");
		pswd2=pswd2.Replace("<","6");
		pswd2=pswd2.Replace(">","7");
		pswd2=pswd2.Replace(",","8");
		pswd2=pswd2.Replace(".","9");
		pswd2=pswd2.Replace("?","0");
		pswd2=pswd2.Replace("/","1");
	}



}
