/*
 * Tracks a ten-slot inventory with three tiers per slot, plus a set of progress flags, and mirrors
 * them into scene objects and UI images. Start restores the flags from PlayerPrefs. Update then
 * redraws everything from them each frame: slot icons, objects that are shown or hidden, and the
 * Item_Kesi markers, some of which read MoveManager flags through conect. Public handlers select a
 * slot (item_Flame_Set). The A..._ari handlers check that selection against the items held, then
 * flip a flag, call Save, play a sound and clear the selection. Push_About_Item and
 * Push_About_Item_Change drive a detail panel whose current sprite also serves as the state for
 * the next press.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class ItemManager : MonoBehaviour {

	//Resources
	public GameObject[] Emeraru_Go = new GameObject[9];
	public GameObject Coin_Go;
	public GameObject Coinopen_Go;
	public GameObject Nezi_Go;
	public GameObject NeziHiki_Go;
	public GameObject Nezi2_Go;
	public GameObject Nezi3_Go;
	public GameObject Nezi3Hiki_Go;
	public GameObject Rakugaki_Go;
	public GameObject Totte_Go;
	public GameObject TotteHiki_Go;
	public GameObject Totte2_Go;
	public GameObject Totte2Hiki_Go;
	public GameObject Wine_Go;
	public GameObject WineHiki_Go;
	public GameObject Penti_Go;
	public GameObject PentiHiki_Go;
	public GameObject Fire_Go;
	public GameObject FireHiki_Go;
	public GameObject Fire2_Go;
	public GameObject Fire2Hiki_Go;
	public GameObject Yogore_Go;
	public GameObject YogoreHiki_Go;
	public GameObject Tama_Go;
	public GameObject TamaHiki_Go;
	public GameObject Tama2_Go;
	public GameObject Tama2Hiki_Go;
	public GameObject Tama3_Go;
	public GameObject Tama3Hiki_Go;
	public GameObject Panel1_Go;
	public GameObject Panel1Hiki_Go;
	public GameObject Panel2_Go;
	public GameObject Panel2Hiki_Go;
	public GameObject Panel3_Go;
	public GameObject Panel3Hiki_Go;
	public GameObject Panel2_1_Go;
	public GameObject Panel2_1Hiki_Go;
	public GameObject Panel2_2_Go;
	public GameObject Panel2_2Hiki_Go;
	public GameObject Panel2_3_Go;
	public GameObject Panel2_3Hiki_Go;
	public GameObject Hana_Go;
	public GameObject HanaHiki1_Go;
	public GameObject HanaHiki2_Go;
	public GameObject Eat_Go;
	public GameObject Eat2_Go;
	public GameObject Eat3_Go;
	public GameObject Huku_Go;
	/// <summary>
	/// Per-stone state written by Emerarudo_Change: 0 empty, 1 placed while slot 6 held item 16, 2
	/// placed while slot 8 held item 18. Neither Save nor Start touches this array, so it is not
	/// restored between runs.
	/// </summary>
	public int[] Emeraru_In = new int[9];
	
	/// <summary>
	/// Inventory flags, three tiers per slot: haveItemN (1 to 10) is the first item of slot N,
	/// haveItem(N+10) the second, haveItem(N+20) the third; slot 4 for example is haveItem4,
	/// haveItem14, haveItem24. Update also compares haveItem1 with 2, a value Start cannot restore
	/// because it copies only stored 1s.
	/// </summary>
	public int haveItem1 = 0,
	haveItem2=0,
	haveItem3=0,
	haveItem4=0,
	haveItem5=0,
	haveItem6=0,
	haveItem7=0,
	haveItem8=0,
	haveItem9=0,
	haveItem10=0,
	haveItem11=0,
	haveItem12=0,
	haveItem13=0,
	haveItem14=0,
	haveItem15=0,
	haveItem16=0,
	haveItem17=0,
	haveItem18=0,
	haveItem19=0,
	haveItem20=0,
	haveItem21=0,
	haveItem22=0,
	haveItem23=0,
	haveItem24=0,
	haveItem25=0,
	haveItem26=0,
	haveItem27=0,
	haveItem28=0,
	haveItem29=0,
	haveItem30 = 0;
	/// <summary>
	/// Progress flags for changes made in the scene, each set from 0 to 1 by the handlers below.
	/// Every one except NoBack_In is written by Save and reloaded by Start. NoBack_In, when
	/// nonzero, keeps Push_About_Item_End from closing the detail panel.
	/// </summary>
	public int tanaopen_In = 0,
	tanaopen2_In = 0,
	key_In = 0,
	key2_In = 0,
	key3_In = 0,
	candle_In = 0,
	fire_In = 0,
	fire2_In = 0,
	water_In = 0,
	water2_In = 0,
	yogore_In = 0,
	totte_In = 0,
	totte2_In = 0,
	tama_In = 0,
	tama2_In = 0,
	tama3_In = 0,
	panel1_In = 0,
	panel2_In = 0,
	panel3_In = 0,
	panel2_1_In = 0,
	panel2_2_In = 0,
	panel2_3_In = 0,
	rakugaki_In = 0,
	nezi_In = 0,
	nezi2_In = 0,
	nezi3_In = 0,
	wine_In = 0,
	penti_In = 0,
	kami_In = 0,
	hana_In = 0,
	coin_In = 0,
	huku_In = 0,
	eat_In = 0,
	NoBack_In = 0;
	
	/// <summary>
	/// Selected slot: 0 for none, 1 to 10 for a slot. Only the PushItemNsentaku methods set a slot,
	/// each successful use handler puts it back to 0, and Flame_Display turns it into the frame
	/// position.
	/// </summary>
	public int item_Flame_Set;
	/// <summary>
	/// Pickup objects; Update hides each one while its haveItem flag is 1 and shows it otherwise.
	/// Item4 and Item14 each drive extra objects that follow the same flag.
	/// </summary>
	public GameObject Item1_Ari,
	Item2_Ari,
	Item3_Ari,
	Item4_Ari,
	Item4Hiki_Ari,
	Item4Hiki2_Ari,
	Item5_Ari,
	Item6_Ari,
	Item7_Ari,
	Item8_Ari,
	Item9_Ari,
	Item10_Ari,
	Item11_Ari,
	Item12_Ari,
	Item13_Ari,
	Item14_Ari,
	Item14_Ari2,
	Item15_Ari,
	Item16_Ari,
	Item17_Ari,
	Item18_Ari,
	Item19_Ari,
	Item20_Ari,
	Item21_Ari,
	Item22_Ari,
	Item23_Ari,
	Item24_Ari,
	Item25_Ari,
	Item26_Ari,
	Item27_Ari,
	Item28_Ari,
	Item29_Ari,
	Item30_Ari;
	/// <summary>
	/// One marker per slot, index 0 for slot 1; Update recomputes whether each is active every
	/// frame.
	/// </summary>
	public GameObject[] Item_Kesi = new GameObject[10];
	/// <summary>
	/// Icon sprites per slot: index 0 is empty, 1 to 3 are the three tiers, and for slot 10 index 4
	/// replaces the first tier once huku_In is 1. PushItemNsentaku decides that a slot is empty by
	/// comparing its icon with index 0.
	/// </summary>
	public Sprite[] item1 = new Sprite[5];
	public Sprite[] item2 = new Sprite[5];
	public Sprite[] item3 = new Sprite[5];
	public Sprite[] item4 = new Sprite[5];
	public Sprite[] item5 = new Sprite[5];
	public Sprite[] item6 = new Sprite[5];
	public Sprite[] item7 = new Sprite[5];
	public Sprite[] item8 = new Sprite[5];
	public Sprite[] item9 = new Sprite[5];
	public Sprite[] item10 = new Sprite[5];
	public GameObject Item1_Icon,Item2_Icon,Item3_Icon,Item4_Icon,Item5_Icon,Item6_Icon,Item7_Icon,Item8_Icon,Item9_Icon,Item10_Icon,Item_Flame,Item_Panel;
	/// <summary>
	/// About_Item is the image whose sprite the detail methods set; About_Item_Modori is shown and
	/// hidden together with the panel.
	/// </summary>
	public GameObject About_Item,About_Item_Modori;
	/// <summary>
	/// Detail pages: index N for tier one of slot N, N+10 for tier two, N+20 for tier three.
	/// Indices 36 to 39 are extra pages reached through Push_About_Item_Change, and 39 is also the
	/// slot 10 first-tier page once huku_In is 1.
	/// </summary>
	public Sprite[] about_Item = new Sprite[40];
	public AudioClip ItemGet,unlock,open,push1,push2,fire_Oto,water_Oto,tuti_Oto,Enpitu_Oto,yogore_Oto,wine_Oto,Kami_Oto;
	/// <summary>
	/// Fetched from this object in Start; every sound below goes through PlayOneShot on it, so
	/// sounds overlap rather than cut each other off.
	/// </summary>
	AudioSource audioSource;
	
	//他のゲームオブジェクト
	public GameObject conect,conect2,conect3;
	
	/// <summary>
	/// Sets every item and progress flag to 0 and writes them through Save, so the stored values
	/// are cleared too. Emeraru_In, NoBack_In and item_Flame_Set keep their values, and scene
	/// objects change on the next Update.
	/// </summary>
	public void All(){
		haveItem1 = 0;
		haveItem2 = 0;
		haveItem3 = 0;
		haveItem4 = 0;
		haveItem5 = 0;
		haveItem6 = 0;
		haveItem7 = 0;
		haveItem8 = 0;
		haveItem9 = 0;
		haveItem10 = 0;
		haveItem11 = 0;
		haveItem12 = 0;
		haveItem13 = 0;
		haveItem14 = 0;
		haveItem15 = 0;
		haveItem16 = 0;
		haveItem17 = 0;
		haveItem18 = 0;
		haveItem19 = 0;
		haveItem20 = 0;
		haveItem21 = 0;
		haveItem22 = 0;
		haveItem23 = 0;
		haveItem24 = 0;
		haveItem25 = 0;
		haveItem26 = 0;
		haveItem27 = 0;
		haveItem28 = 0;
		haveItem29 = 0;
		haveItem30 = 0;
		
		tanaopen_In = 0;
		tanaopen2_In = 0;
		key_In = 0;
		key2_In = 0;
		key3_In = 0;
		fire_In = 0;
		fire2_In = 0;
		water_In = 0;
		water2_In = 0;
		yogore_In = 0;
		totte_In = 0;
		totte2_In = 0;
		candle_In = 0;
		tama_In = 0;
		tama2_In = 0;
		tama3_In = 0;
		panel1_In = 0;
		panel2_In = 0;
		panel3_In = 0;
		panel2_1_In = 0;
		panel2_2_In = 0;
		panel2_3_In = 0;
		rakugaki_In = 0;
		nezi_In = 0;
		nezi2_In = 0;
		nezi3_In = 0;
		wine_In = 0;
		penti_In = 0;
		kami_In = 0;
		hana_In = 0;
		coin_In = 0;
		huku_In = 0;
		eat_In = 0;
		Save();
	}
	
	void Start () {
		//アイテムカウント
		int getHAVEITEM1 = PlayerPrefs.GetInt("KEY_HAVEITEM1",0);
		if(getHAVEITEM1==1){ haveItem1 = 1;}
		
		int getHAVEITEM2 = PlayerPrefs.GetInt("KEY_HAVEITEM2",0);
		if(getHAVEITEM2==1){ haveItem2 = 1;}
		
		int getHAVEITEM3 = PlayerPrefs.GetInt("KEY_HAVEITEM3",0);
		if(getHAVEITEM3==1){ haveItem3 = 1;}
		
		int getHAVEITEM4 = PlayerPrefs.GetInt("KEY_HAVEITEM4",0);
		if(getHAVEITEM4==1){ haveItem4 = 1;}
		
		int getHAVEITEM5 = PlayerPrefs.GetInt("KEY_HAVEITEM5",0);
		if(getHAVEITEM5==1){ haveItem5 = 1;}
		
		int getHAVEITEM6 = PlayerPrefs.GetInt("KEY_HAVEITEM6",0);
		if(getHAVEITEM6==1){ haveItem6 = 1;}
		
		int getHAVEITEM7 = PlayerPrefs.GetInt("KEY_HAVEITEM7",0);
		if(getHAVEITEM7==1){ haveItem7 = 1;}
		
		int getHAVEITEM8 = PlayerPrefs.GetInt("KEY_HAVEITEM8",0);
		if(getHAVEITEM8==1){ haveItem8 = 1;}
		
		int getHAVEITEM9 = PlayerPrefs.GetInt("KEY_HAVEITEM9",0);
		if(getHAVEITEM9==1){ haveItem9 = 1;}
		
		int getHAVEITEM10 = PlayerPrefs.GetInt("KEY_HAVEITEM10",0);
		if(getHAVEITEM10==1){ haveItem10 = 1;}
		
		int getHAVEITEM11 = PlayerPrefs.GetInt("KEY_HAVEITEM11",0);
		if(getHAVEITEM11==1){ haveItem11 = 1;}
		
		int getHAVEITEM12 = PlayerPrefs.GetInt("KEY_HAVEITEM12",0);
		if(getHAVEITEM12==1){ haveItem12 = 1;}
		
		int getHAVEITEM13 = PlayerPrefs.GetInt("KEY_HAVEITEM13",0);
		if(getHAVEITEM13==1){ haveItem13 = 1;}
		
		int getHAVEITEM14 = PlayerPrefs.GetInt("KEY_HAVEITEM14",0);
		if(getHAVEITEM14==1){ haveItem14 = 1;}
		
		int getHAVEITEM15 = PlayerPrefs.GetInt("KEY_HAVEITEM15",0);
		if(getHAVEITEM15==1){ haveItem15 = 1;}
		
		int getHAVEITEM16 = PlayerPrefs.GetInt("KEY_HAVEITEM16",0);
		if(getHAVEITEM16==1){ haveItem16 = 1;}
		
		int getHAVEITEM17 = PlayerPrefs.GetInt("KEY_HAVEITEM17",0);
		if(getHAVEITEM17==1){ haveItem17 = 1;}
		
		int getHAVEITEM18 = PlayerPrefs.GetInt("KEY_HAVEITEM18",0);
		if(getHAVEITEM18==1){ haveItem18 = 1;}
		
		int getHAVEITEM19 = PlayerPrefs.GetInt("KEY_HAVEITEM19",0);
		if(getHAVEITEM19==1){ haveItem19 = 1;}
		
		int getHAVEITEM20 = PlayerPrefs.GetInt("KEY_HAVEITEM20",0);
		if(getHAVEITEM20==1){ haveItem20 = 1;}
		
		int getHAVEITEM21 = PlayerPrefs.GetInt("KEY_HAVEITEM21",0);
		if(getHAVEITEM21==1){ haveItem21 = 1;}
		
		int getHAVEITEM22 = PlayerPrefs.GetInt("KEY_HAVEITEM22",0);
		if(getHAVEITEM22==1){ haveItem22 = 1;}
		
		int getHAVEITEM23 = PlayerPrefs.GetInt("KEY_HAVEITEM23",0);
		if(getHAVEITEM23==1){ haveItem23 = 1;}
		
		int getHAVEITEM24 = PlayerPrefs.GetInt("KEY_HAVEITEM24",0);
		if(getHAVEITEM24==1){ haveItem24 = 1;}
		
		int getHAVEITEM25 = PlayerPrefs.GetInt("KEY_HAVEITEM25",0);
		if(getHAVEITEM25==1){ haveItem25 = 1;}
		
		int getHAVEITEM26 = PlayerPrefs.GetInt("KEY_HAVEITEM26",0);
		if(getHAVEITEM26==1){ haveItem26 = 1;}
		
		int getHAVEITEM27 = PlayerPrefs.GetInt("KEY_HAVEITEM27",0);
		if(getHAVEITEM27==1){ haveItem27 = 1;}
		
		int getHAVEITEM28 = PlayerPrefs.GetInt("KEY_HAVEITEM28",0);
		if(getHAVEITEM28==1){ haveItem28 = 1;}
		
		int getHAVEITEM29 = PlayerPrefs.GetInt("KEY_HAVEITEM29",0);
		if(getHAVEITEM29==1){ haveItem29 = 1;}
		
		int getHAVEITEM30 = PlayerPrefs.GetInt("KEY_HAVEITEM30",0);
		if(getHAVEITEM30==1){ haveItem30 = 1;}
		
		//タナオープンカウント
		int getTOPEN = PlayerPrefs.GetInt("KEY_TANAOPEN",0);
		if(getTOPEN==1){ tanaopen_In = 1;}
		
		int getTOPEN2 = PlayerPrefs.GetInt("KEY_TANAOPEN2",0);
		if(getTOPEN2==1){ tanaopen2_In = 1;}
		//KEYカウント
		int getKEY = PlayerPrefs.GetInt("KEY_KEY",0);
		if(getKEY==1){ key_In = 1;}
		
		int getKEY2 = PlayerPrefs.GetInt("KEY_KEY2",0);
		if(getKEY2==1){ key2_In = 1;}
		
		int getKEY3 = PlayerPrefs.GetInt("KEY_KEY3",0);
		if(getKEY3==1){ key3_In = 1;}
		
		//FIREカウント
		int getFIRE = PlayerPrefs.GetInt("KEY_FIRE",0);
		if(getFIRE==1){ fire_In = 1;}
		
		int getFIRE2 = PlayerPrefs.GetInt("KEY_FIRE2",0);
		if(getFIRE2==1){ fire2_In = 1;}
		
		//WATERカウント
		int getWATER = PlayerPrefs.GetInt("KEY_WATER",0);
		if(getWATER==1){ water_In = 1;}
		
		int getWATER2 = PlayerPrefs.GetInt("KEY_WATER2",0);
		if(getWATER2==1){ water2_In = 1;}
		
		//YOGORECOUNT
		int getYOGORE = PlayerPrefs.GetInt("KEY_YOGORE",0);
		if(getYOGORE==1){ yogore_In = 1;}
		
		//TOTTECOUNT
		int getTOTTE = PlayerPrefs.GetInt("KEY_TOTTE",0);
		if(getTOTTE==1){ totte_In = 1;}
		
		int getTOTTE2 = PlayerPrefs.GetInt("KEY_TOTTE2",0);
		if(getTOTTE2==1){ totte2_In = 1;}
		
		//CANDLECOUNT
		int getCANDLE = PlayerPrefs.GetInt("KEY_CANDLE",0);
		if(getCANDLE==1){ candle_In = 1;}
		
		//TAMACOUNT
		int getTAMA = PlayerPrefs.GetInt("KEY_TAMA",0);
		if(getTAMA==1){ tama_In = 1;}
		
		int getTAMA2 = PlayerPrefs.GetInt("KEY_TAMA2",0);
		if(getTAMA2==1){ tama2_In = 1;}
		
		int getTAMA3 = PlayerPrefs.GetInt("KEY_TAMA3",0);
		if(getTAMA3==1){ tama3_In = 1;}
		
		//panelCOUNT
		int getPANEL1 = PlayerPrefs.GetInt("KEY_PANEL1",0);
		if(getPANEL1==1){ panel1_In = 1;}
		
		int getPANEL2 = PlayerPrefs.GetInt("KEY_PANEL2",0);
		if(getPANEL2==1){ panel2_In = 1;}
		
		int getPANEL3 = PlayerPrefs.GetInt("KEY_PANEL3",0);
		if(getPANEL3==1){ panel3_In = 1;}
		
		int getPANEL2_1 = PlayerPrefs.GetInt("KEY_PANEL2_1",0);
		if(getPANEL2_1==1){ panel2_1_In = 1;}
		
		int getPANEL2_2 = PlayerPrefs.GetInt("KEY_PANEL2_2",0);
		if(getPANEL2_2==1){ panel2_2_In = 1;}
		
		int getPANEL2_3 = PlayerPrefs.GetInt("KEY_PANEL2_3",0);
		if(getPANEL2_3==1){ panel2_3_In = 1;}
		
		//RAKUGAKICOUNT
		int getRAKUGAKI = PlayerPrefs.GetInt("KEY_RAKUGAKI",0);
		if(getRAKUGAKI==1){ rakugaki_In = 1;}
		
		//NEZICOUNT
		int getNEZI = PlayerPrefs.GetInt("KEY_NEZI",0);
		if(getNEZI==1){ nezi_In = 1;}
		
		int getNEZI2 = PlayerPrefs.GetInt("KEY_NEZI2",0);
		if(getNEZI2==1){ nezi2_In = 1;}
		
		int getNEZI3 = PlayerPrefs.GetInt("KEY_NEZI3",0);
		if(getNEZI3==1){ nezi3_In = 1;}
		
		//WINECOUNT
		int getWINE = PlayerPrefs.GetInt("KEY_WINE",0);
		if(getWINE==1){ wine_In = 1;}
		
		//PENTICOUNT
		int getPENTI = PlayerPrefs.GetInt("KEY_PENTI",0);
		if(getPENTI==1){ penti_In = 1;}
		
		//KAMICOUNT
		int getKAMI = PlayerPrefs.GetInt("KEY_KAMI",0);
		if(getKAMI==1){ kami_In = 1;}
		
		//HANACOUNT
		int getHANA = PlayerPrefs.GetInt("KEY_HANA",0);
		if(getHANA==1){ hana_In = 1;}
		
		//COINCOUNT
		int getCOIN = PlayerPrefs.GetInt("KEY_COIN",0);
		if(getCOIN==1){ coin_In = 1;}
		
		//HUKUCOUNT
		int getHUKU = PlayerPrefs.GetInt("KEY_HUKU",0);
		if(getHUKU==1){ huku_In = 1;}
		
		//EATCOUNT
		int getEAT = PlayerPrefs.GetInt("KEY_EAT",0);
		if(getEAT==1){ eat_In = 1;}
		
		//ほっとく
		item_Flame_Set = 0;
		
		//コンポーネント取得
		audioSource = gameObject.GetComponent<AudioSource>();
		// Looked up by name once. Update and Emerarudo_Change read t8open, t12open, t16open and
		// t17open from the MoveManager component on conect, so an active object with that name
		// must exist when Start runs.
		conect = GameObject.Find ("MoveManager");
		conect2 = GameObject.Find ("ButtonPassManager");
		conect3 = GameObject.Find ("SikakeManager");
	}
	
	// Update is called once per frame
	void Update () {
		
		// Repositions the selection frame every frame, so a change to the public item_Flame_Set
		// shows even when Flame_Display is not called directly.
		Flame_Display();
		//アイテムけしごむ管理
		if(haveItem11==0 && tama_In==1){Item_Kesi[0].SetActive(true);}
		else if(haveItem11==1 && haveItem21==0 && conect.GetComponent<MoveManager>().t12open ==1){
			Item_Kesi[0].SetActive(true);
		}else if(haveItem21==1 && haveItem1==2){Item_Kesi[0].SetActive(true);
		}else{Item_Kesi[0].SetActive(false);}
		
		// Slot 2: the first case waits on MoveManager's t16open, and the middle case needs both
		// nezi2_In and nezi3_In, which ANezi2_ari and ANezi3_ari set.
		if(haveItem12==0 && conect.GetComponent<MoveManager>().t16open ==1){Item_Kesi[1].SetActive(true);
		}else if(haveItem12==1 && haveItem22==0 && nezi2_In == 1 && nezi3_In == 1){
			Item_Kesi[1].SetActive(true);
		}else if(haveItem22==1 && haveItem1==2){
			Item_Kesi[1].SetActive(true);}
		else{Item_Kesi[1].SetActive(false);}
		if(haveItem13==0 && key_In==1){Item_Kesi[2].SetActive(true);
		}else if(haveItem13==1 && haveItem23==0 && huku_In == 1){Item_Kesi[2].SetActive(true);
		}else if(haveItem23==1 && haveItem1==2){Item_Kesi[2].SetActive(true);}
		else{Item_Kesi[2].SetActive(false);}
		// Slot 4's first case needs both nezi_In and coin_In. coin_In is only set by COIN, one
		// second after ACoin_ari succeeds.
		if(haveItem14==0 && nezi_In==1 && coin_In==1){Item_Kesi[3].SetActive(true);
		}else if(haveItem14==1 && haveItem24==0 && key2_In==1){Item_Kesi[3].SetActive(true);
		}else if(haveItem24==1 && haveItem1==2){Item_Kesi[3].SetActive(true);}
		else{Item_Kesi[3].SetActive(false);}
		if(haveItem15==0 && tama2_In==1){Item_Kesi[4].SetActive(true);
		}else if(haveItem15==1 && haveItem25==0 && hana_In==1){Item_Kesi[4].SetActive(true);
		}else if(haveItem25==1 && haveItem1==2){Item_Kesi[4].SetActive(true);}
		else{Item_Kesi[4].SetActive(false);}
		
		// Slot 6's middle case holds as soon as any stone is 1 or MoveManager's t17open is 1; a
		// stone holding 2 does not count here.
		if(haveItem16==0 && panel1_In==1){Item_Kesi[5].SetActive(true);}
		else if(haveItem16==1 && haveItem26==0 && (Emeraru_In[0]==1||Emeraru_In[1]==1||
		Emeraru_In[2]==1||Emeraru_In[3]==1||Emeraru_In[4]==1||Emeraru_In[5]==1||
		Emeraru_In[6]==1||Emeraru_In[7]==1||Emeraru_In[8]==1||conect.GetComponent<MoveManager>().t17open == 1)){Item_Kesi[5].SetActive(true);
		}else if(haveItem26==1 && haveItem1==2){Item_Kesi[5].SetActive(true);}
		else{Item_Kesi[5].SetActive(false);}
		
		if(haveItem17==0 && panel2_In==1){Item_Kesi[6].SetActive(true);
		}else if(haveItem17==1 && haveItem27==0 && eat_In==1){Item_Kesi[6].SetActive(true);
		}else if(haveItem27==1 && haveItem1==2){Item_Kesi[6].SetActive(true);}
		else{Item_Kesi[6].SetActive(false);}
		
		// Slot 8 follows slot 6 but counts stones holding 2, the value Emerarudo_Change writes
		// while slot 8 is selected.
		if(haveItem18==0 && conect.GetComponent<MoveManager>().t8open ==1){Item_Kesi[7].SetActive(true);
		}else if(haveItem18==1 && haveItem28==0 && (Emeraru_In[0]==2||Emeraru_In[1]==2||
		Emeraru_In[2]==2||Emeraru_In[3]==2||Emeraru_In[4]==2||Emeraru_In[5]==2||
		Emeraru_In[6]==2||Emeraru_In[7]==2||Emeraru_In[8]==2||conect.GetComponent<MoveManager>().t17open == 1)){Item_Kesi[7].SetActive(true);
		}else if(haveItem28==1 && haveItem1==2){Item_Kesi[7].SetActive(true);}
		else{Item_Kesi[7].SetActive(false);}
		
		// Slot 9's middle case needs haveItem1 to be 2, the same test as its third case, so no
		// progress flag is involved.
		if(haveItem19==0 && key3_In==1){Item_Kesi[8].SetActive(true);
		}else if(haveItem19==1 && haveItem29==0 && haveItem1==2){Item_Kesi[8].SetActive(true);
		}else if(haveItem29==1 && haveItem1==2){Item_Kesi[8].SetActive(true);}
		else{Item_Kesi[8].SetActive(false);}
		
		// Slot 10's first case depends on slot 4's second tier, haveItem14, which HUKU grants.
		if(haveItem20==0 && haveItem14==1){Item_Kesi[9].SetActive(true);
		}else if(haveItem20==1 && haveItem30==0 && haveItem1==2){Item_Kesi[9].SetActive(true);
		}else if(haveItem30==1 && haveItem1==2){Item_Kesi[9].SetActive(true);}
		else{Item_Kesi[9].SetActive(false);}
		
		//アイテム画像表示
		if(haveItem1==0 && haveItem11==0 && haveItem21==0){Item1_Icon.GetComponent<Image>().sprite=item1[0];}
		// Icons are set in four passes whose order matters: empty, tier one, tier two, tier three.
		// A later pass overwrites an earlier one, so the highest held tier wins. With haveItem2,
		// haveItem12 and haveItem22 all 1, slot 2 ends on item2[3]. A slot that matches no pass
		// keeps its last sprite.
		if(haveItem2==0 && haveItem12==0 && haveItem22==0){Item2_Icon.GetComponent<Image>().sprite=item2[0];}
		if(haveItem3==0 && haveItem13==0 && haveItem23==0){Item3_Icon.GetComponent<Image>().sprite=item3[0];}
		if(haveItem4==0 && haveItem14==0 && haveItem24==0){Item4_Icon.GetComponent<Image>().sprite=item4[0];}
		if(haveItem5==0 && haveItem15==0 && haveItem25==0){Item5_Icon.GetComponent<Image>().sprite=item5[0];}
		if(haveItem6==0 && haveItem16==0 && haveItem26==0){Item6_Icon.GetComponent<Image>().sprite=item6[0];}
		if(haveItem7==0 && haveItem17==0 && haveItem27==0){Item7_Icon.GetComponent<Image>().sprite=item7[0];}
		if(haveItem8==0 && haveItem18==0 && haveItem28==0){Item8_Icon.GetComponent<Image>().sprite=item8[0];}
		if(haveItem9==0 && haveItem19==0 && haveItem29==0){Item9_Icon.GetComponent<Image>().sprite=item9[0];}
		if(haveItem10==0 && haveItem20==0 && haveItem30==0){Item10_Icon.GetComponent<Image>().sprite=item10[0];}
		
		if(haveItem1==1 && haveItem11==0){Item1_Icon.GetComponent<Image>().sprite=item1[1];}
		if(haveItem2==1 && haveItem12==0){Item2_Icon.GetComponent<Image>().sprite=item2[1];}
		if(haveItem3==1 && haveItem13==0){Item3_Icon.GetComponent<Image>().sprite=item3[1];}
		if(haveItem4==1 && haveItem14==0){Item4_Icon.GetComponent<Image>().sprite=item4[1];}
		if(haveItem5==1 && haveItem15==0){Item5_Icon.GetComponent<Image>().sprite=item5[1];}
		if(haveItem6==1 && haveItem16==0){Item6_Icon.GetComponent<Image>().sprite=item6[1];}
		if(haveItem7==1 && haveItem17==0){Item7_Icon.GetComponent<Image>().sprite=item7[1];}
		if(haveItem8==1 && haveItem18==0){Item8_Icon.GetComponent<Image>().sprite=item8[1];}
		if(haveItem9==1 && haveItem19==0){Item9_Icon.GetComponent<Image>().sprite=item9[1];}
		// Slot 10's first tier has two looks chosen by huku_In; the two conditions exclude each
		// other, so at most one applies.
		if(haveItem10==1 && haveItem20==0 && huku_In == 0){Item10_Icon.GetComponent<Image>().sprite=item10[1];}
		if(haveItem10==1 && haveItem20==0 && huku_In == 1){Item10_Icon.GetComponent<Image>().sprite=item10[4];}
		
		if(haveItem11==1 && haveItem21==0){Item1_Icon.GetComponent<Image>().sprite=item1[2];}
		if(haveItem12==1 && haveItem22==0){Item2_Icon.GetComponent<Image>().sprite=item2[2];}
		if(haveItem13==1 && haveItem23==0){Item3_Icon.GetComponent<Image>().sprite=item3[2];}
		if(haveItem14==1 && haveItem24==0){Item4_Icon.GetComponent<Image>().sprite=item4[2];}
		if(haveItem15==1 && haveItem25==0){Item5_Icon.GetComponent<Image>().sprite=item5[2];}
		if(haveItem16==1 && haveItem26==0){Item6_Icon.GetComponent<Image>().sprite=item6[2];}
		if(haveItem17==1 && haveItem27==0){Item7_Icon.GetComponent<Image>().sprite=item7[2];}
		if(haveItem18==1 && haveItem28==0){Item8_Icon.GetComponent<Image>().sprite=item8[2];}
		if(haveItem19==1 && haveItem29==0){Item9_Icon.GetComponent<Image>().sprite=item9[2];}
		if(haveItem20==1 && haveItem30==0){Item10_Icon.GetComponent<Image>().sprite=item10[2];}
		
		if(haveItem21==1){Item1_Icon.GetComponent<Image>().sprite=item1[3];}
		if(haveItem22==1){Item2_Icon.GetComponent<Image>().sprite=item2[3];}
		if(haveItem23==1){Item3_Icon.GetComponent<Image>().sprite=item3[3];}
		if(haveItem24==1){Item4_Icon.GetComponent<Image>().sprite=item4[3];}
		if(haveItem25==1){Item5_Icon.GetComponent<Image>().sprite=item5[3];}
		if(haveItem26==1){Item6_Icon.GetComponent<Image>().sprite=item6[3];}
		if(haveItem27==1){Item7_Icon.GetComponent<Image>().sprite=item7[3];}
		if(haveItem28==1){Item8_Icon.GetComponent<Image>().sprite=item8[3];}
		if(haveItem29==1){Item9_Icon.GetComponent<Image>().sprite=item9[3];}
		if(haveItem30==1){Item10_Icon.GetComponent<Image>().sprite=item10[3];}
		
		// Pickups are hidden only while the flag is exactly 1; any other value, such as 2, shows
		// them again.
		if(haveItem1==1){Item1_Ari.SetActive(false);}else{Item1_Ari.SetActive(true);}
		if(haveItem2==1){Item2_Ari.SetActive(false);}else{Item2_Ari.SetActive(true);}
		if(haveItem3==1){Item3_Ari.SetActive(false);}else{Item3_Ari.SetActive(true);}
		if(haveItem4==1){Item4_Ari.SetActive(false);Item4Hiki_Ari.SetActive(false);Item4Hiki2_Ari.SetActive(false);}else{Item4_Ari.SetActive(true);Item4Hiki_Ari.SetActive(true);Item4Hiki2_Ari.SetActive(true);}
		if(haveItem5==1){Item5_Ari.SetActive(false);}else{Item5_Ari.SetActive(true);}
		if(haveItem6==1){Item6_Ari.SetActive(false);}else{Item6_Ari.SetActive(true);}
		if(haveItem7==1){Item7_Ari.SetActive(false);}else{Item7_Ari.SetActive(true);}
		if(haveItem8==1){Item8_Ari.SetActive(false);}else{Item8_Ari.SetActive(true);}
		if(haveItem9==1){Item9_Ari.SetActive(false);}else{Item9_Ari.SetActive(true);}
		if(haveItem10==1){Item10_Ari.SetActive(false);}else{Item10_Ari.SetActive(true);}
		
		if(haveItem11==1){Item11_Ari.SetActive(false);}else{Item11_Ari.SetActive(true);}
		if(haveItem12==1){Item12_Ari.SetActive(false);}else{Item12_Ari.SetActive(true);}
		if(haveItem13==1){Item13_Ari.SetActive(false);}else{Item13_Ari.SetActive(true);}
		if(haveItem14==1){Item14_Ari.SetActive(false);Item14_Ari2.SetActive(false);}else{Item14_Ari.SetActive(true);Item14_Ari2.SetActive(true);}
		if(haveItem15==1){Item15_Ari.SetActive(false);}else{Item15_Ari.SetActive(true);}
		if(haveItem16==1){Item16_Ari.SetActive(false);}else{Item16_Ari.SetActive(true);}
		if(haveItem17==1){Item17_Ari.SetActive(false);}else{Item17_Ari.SetActive(true);}
		if(haveItem18==1){Item18_Ari.SetActive(false);}else{Item18_Ari.SetActive(true);}
		if(haveItem19==1){Item19_Ari.SetActive(false);}else{Item19_Ari.SetActive(true);}
		if(haveItem20==1){Item20_Ari.SetActive(false);}else{Item20_Ari.SetActive(true);}
		if(haveItem21==1){Item21_Ari.SetActive(false);}else{Item21_Ari.SetActive(true);}
		if(haveItem22==1){Item22_Ari.SetActive(false);}else{Item22_Ari.SetActive(true);}
		if(haveItem23==1){Item23_Ari.SetActive(false);}else{Item23_Ari.SetActive(true);}
		if(haveItem24==1){Item24_Ari.SetActive(false);}else{Item24_Ari.SetActive(true);}
		if(haveItem25==1){Item25_Ari.SetActive(false);}else{Item25_Ari.SetActive(true);}
		if(haveItem26==1){Item26_Ari.SetActive(false);}else{Item26_Ari.SetActive(true);}
		if(haveItem27==1){Item27_Ari.SetActive(false);}else{Item27_Ari.SetActive(true);}
		if(haveItem28==1){Item28_Ari.SetActive(false);}else{Item28_Ari.SetActive(true);}
		if(haveItem29==1){Item29_Ari.SetActive(false);}else{Item29_Ari.SetActive(true);}
		if(haveItem30==1){Item30_Ari.SetActive(false);}else{Item30_Ari.SetActive(true);}
		
		// Scene objects for progress flags: each group is active exactly when its flag is 1. Flags
		// with no group here are not shown by this method.
		if(rakugaki_In == 1){Rakugaki_Go.SetActive(true);
		}else{Rakugaki_Go.SetActive(false);}
		if(totte_In == 1){Totte_Go.SetActive(true);TotteHiki_Go.SetActive(true);
		}else{Totte_Go.SetActive(false);TotteHiki_Go.SetActive(false);}
		if(totte2_In == 1){Totte2_Go.SetActive(true);Totte2Hiki_Go.SetActive(true);
		}else{Totte2_Go.SetActive(false);Totte2Hiki_Go.SetActive(false);}
		if(wine_In == 1){Wine_Go.SetActive(true);WineHiki_Go.SetActive(true);
		}else{Wine_Go.SetActive(false);WineHiki_Go.SetActive(false);}
		if(penti_In == 1){Penti_Go.SetActive(true);PentiHiki_Go.SetActive(true);
		}else{Penti_Go.SetActive(false);PentiHiki_Go.SetActive(false);}
		if(fire_In == 1){Fire_Go.SetActive(true);FireHiki_Go.SetActive(true);
		}else{Fire_Go.SetActive(false);FireHiki_Go.SetActive(false);}
		if(fire2_In == 1){Fire2_Go.SetActive(true);Fire2Hiki_Go.SetActive(true);
		}else{Fire2_Go.SetActive(false);Fire2Hiki_Go.SetActive(false);}
		if(yogore_In == 1){Yogore_Go.SetActive(true);YogoreHiki_Go.SetActive(true);
		}else{Yogore_Go.SetActive(false);YogoreHiki_Go.SetActive(false);}
		if(tama_In == 1){Tama_Go.SetActive(true);TamaHiki_Go.SetActive(true);
		}else{Tama_Go.SetActive(false);TamaHiki_Go.SetActive(false);}
		if(tama2_In == 1){Tama2_Go.SetActive(true);Tama2Hiki_Go.SetActive(true);
		}else{Tama2_Go.SetActive(false);Tama2Hiki_Go.SetActive(false);}
		if(tama3_In == 1){Tama3_Go.SetActive(true);Tama3Hiki_Go.SetActive(true);
		}else{Tama3_Go.SetActive(false);Tama3Hiki_Go.SetActive(false);}
		if(panel1_In == 1){Panel1_Go.SetActive(true);Panel1Hiki_Go.SetActive(true);
		}else{Panel1_Go.SetActive(false);Panel1Hiki_Go.SetActive(false);}
		if(panel2_In == 1){Panel2_Go.SetActive(true);Panel2Hiki_Go.SetActive(true);
		}else{Panel2_Go.SetActive(false);Panel2Hiki_Go.SetActive(false);}
		if(panel3_In == 1){Panel3_Go.SetActive(true);Panel3Hiki_Go.SetActive(true);
		}else{Panel3_Go.SetActive(false);Panel3Hiki_Go.SetActive(false);}
		if(panel2_1_In == 1){Panel2_1_Go.SetActive(true);Panel2_1Hiki_Go.SetActive(true);
		}else{Panel2_1_Go.SetActive(false);Panel2_1Hiki_Go.SetActive(false);}
		if(panel2_2_In == 1){Panel2_2_Go.SetActive(true);Panel2_2Hiki_Go.SetActive(true);
		}else{Panel2_2_Go.SetActive(false);Panel2_2Hiki_Go.SetActive(false);}
		if(panel2_3_In == 1){Panel2_3_Go.SetActive(true);Panel2_3Hiki_Go.SetActive(true);
		}else{Panel2_3_Go.SetActive(false);Panel2_3Hiki_Go.SetActive(false);}
		if(nezi_In == 1){Nezi_Go.SetActive(true);NeziHiki_Go.SetActive(true);
		}else{Nezi_Go.SetActive(false);NeziHiki_Go.SetActive(false);}
		if(hana_In == 1){Hana_Go.SetActive(true);HanaHiki1_Go.SetActive(true);HanaHiki2_Go.SetActive(true);
		}else{Hana_Go.SetActive(false);HanaHiki1_Go.SetActive(false);HanaHiki2_Go.SetActive(false);}
		// coin_In shows the opened-coin object. Coin_Go itself is switched on by ACoin_ari and is
		// not touched here.
		if(coin_In == 1){Coinopen_Go.SetActive(true);
		}else{Coinopen_Go.SetActive(false);}
		if(nezi2_In == 1){Nezi2_Go.SetActive(true);
		}else{Nezi2_Go.SetActive(false);}
		if(nezi3_In == 1){Nezi3_Go.SetActive(true);Nezi3Hiki_Go.SetActive(true);
		}else{Nezi3_Go.SetActive(false);Nezi3Hiki_Go.SetActive(false);}
		if(eat_In == 1){Eat_Go.SetActive(true);Eat2_Go.SetActive(true);Eat3_Go.SetActive(true);
		}else{Eat_Go.SetActive(false);Eat2_Go.SetActive(false);Eat3_Go.SetActive(false);}
		
		// Any nonzero stone state shows the stone, so 1 and 2 look the same here. The difference
		// only matters to the slot 6 and slot 8 markers.
		if(Emeraru_In[0]!=0){Emeraru_Go[0].SetActive(true);}else{Emeraru_Go[0].SetActive(false);}
		if(Emeraru_In[1]!=0){Emeraru_Go[1].SetActive(true);}else{Emeraru_Go[1].SetActive(false);}
		if(Emeraru_In[2]!=0){Emeraru_Go[2].SetActive(true);}else{Emeraru_Go[2].SetActive(false);}
		if(Emeraru_In[3]!=0){Emeraru_Go[3].SetActive(true);}else{Emeraru_Go[3].SetActive(false);}
		if(Emeraru_In[4]!=0){Emeraru_Go[4].SetActive(true);}else{Emeraru_Go[4].SetActive(false);}
		if(Emeraru_In[5]!=0){Emeraru_Go[5].SetActive(true);}else{Emeraru_Go[5].SetActive(false);}
		if(Emeraru_In[6]!=0){Emeraru_Go[6].SetActive(true);}else{Emeraru_Go[6].SetActive(false);}
		if(Emeraru_In[7]!=0){Emeraru_Go[7].SetActive(true);}else{Emeraru_Go[7].SetActive(false);}
		if(Emeraru_In[8]!=0){Emeraru_Go[8].SetActive(true);}else{Emeraru_Go[8].SetActive(false);}
		
	}//Update
	
	/// <summary>
	/// Writes every item and progress flag to PlayerPrefs under the keys Start reads. It does not
	/// call PlayerPrefs.Save, so when the values reach disk is left to Unity. Emeraru_In and
	/// NoBack_In are not stored.
	/// </summary>
	public void Save(){
		//アイテムSAVE
		PlayerPrefs.SetInt("KEY_HAVEITEM1",haveItem1);
		PlayerPrefs.SetInt("KEY_HAVEITEM2",haveItem2);
		PlayerPrefs.SetInt("KEY_HAVEITEM3",haveItem3);
		PlayerPrefs.SetInt("KEY_HAVEITEM4",haveItem4);
		PlayerPrefs.SetInt("KEY_HAVEITEM5",haveItem5);
		PlayerPrefs.SetInt("KEY_HAVEITEM6",haveItem6);
		PlayerPrefs.SetInt("KEY_HAVEITEM7",haveItem7);
		PlayerPrefs.SetInt("KEY_HAVEITEM8",haveItem8);
		PlayerPrefs.SetInt("KEY_HAVEITEM9",haveItem9);
		PlayerPrefs.SetInt("KEY_HAVEITEM10",haveItem10);
		PlayerPrefs.SetInt("KEY_HAVEITEM11",haveItem11);
		PlayerPrefs.SetInt("KEY_HAVEITEM12",haveItem12);
		PlayerPrefs.SetInt("KEY_HAVEITEM13",haveItem13);
		PlayerPrefs.SetInt("KEY_HAVEITEM14",haveItem14);
		PlayerPrefs.SetInt("KEY_HAVEITEM15",haveItem15);
		PlayerPrefs.SetInt("KEY_HAVEITEM16",haveItem16);
		PlayerPrefs.SetInt("KEY_HAVEITEM17",haveItem17);
		PlayerPrefs.SetInt("KEY_HAVEITEM18",haveItem18);
		PlayerPrefs.SetInt("KEY_HAVEITEM19",haveItem19);
		PlayerPrefs.SetInt("KEY_HAVEITEM20",haveItem20);
		PlayerPrefs.SetInt("KEY_HAVEITEM21",haveItem21);
		PlayerPrefs.SetInt("KEY_HAVEITEM22",haveItem22);
		PlayerPrefs.SetInt("KEY_HAVEITEM23",haveItem23);
		PlayerPrefs.SetInt("KEY_HAVEITEM24",haveItem24);
		PlayerPrefs.SetInt("KEY_HAVEITEM25",haveItem25);
		PlayerPrefs.SetInt("KEY_HAVEITEM26",haveItem26);
		PlayerPrefs.SetInt("KEY_HAVEITEM27",haveItem27);
		PlayerPrefs.SetInt("KEY_HAVEITEM28",haveItem28);
		PlayerPrefs.SetInt("KEY_HAVEITEM29",haveItem29);
		PlayerPrefs.SetInt("KEY_HAVEITEM30",haveItem30);
		//TANAOPEN
		PlayerPrefs.SetInt("KEY_TANAOPEN",tanaopen_In);
		PlayerPrefs.SetInt("KEY_TANAOPEN2",tanaopen2_In);
		//KEY
		PlayerPrefs.SetInt("KEY_KEY",key_In);
		PlayerPrefs.SetInt("KEY_KEY2",key2_In);
		PlayerPrefs.SetInt("KEY_KEY3",key3_In);
		//FIRE
		PlayerPrefs.SetInt("KEY_FIRE",fire_In);
		PlayerPrefs.SetInt("KEY_FIRE2",fire2_In);
		//WATER
		PlayerPrefs.SetInt("KEY_WATER",water_In);
		PlayerPrefs.SetInt("KEY_WATER2",water2_In);
		//YOGORE
		PlayerPrefs.SetInt("KEY_YOGORE",yogore_In);
		//TOTTE
		PlayerPrefs.SetInt("KEY_TOTTE",totte_In);
		PlayerPrefs.SetInt("KEY_TOTTE2",totte2_In);
		//CANDLE
		PlayerPrefs.SetInt("KEY_CANDLE",candle_In);
		//TAMA
		PlayerPrefs.SetInt("KEY_TAMA",tama_In);
		PlayerPrefs.SetInt("KEY_TAMA2",tama2_In);
		PlayerPrefs.SetInt("KEY_TAMA3",tama3_In);
		//PANEL
		PlayerPrefs.SetInt("KEY_PANEL1",panel1_In);
		PlayerPrefs.SetInt("KEY_PANEL2",panel2_In);
		PlayerPrefs.SetInt("KEY_PANEL3",panel3_In);
		PlayerPrefs.SetInt("KEY_PANEL2_1",panel2_1_In);
		PlayerPrefs.SetInt("KEY_PANEL2_2",panel2_2_In);
		PlayerPrefs.SetInt("KEY_PANEL2_3",panel2_3_In);
		//RAKUGAKI
		PlayerPrefs.SetInt("KEY_RAKUGAKI",rakugaki_In);
		//NEZI
		PlayerPrefs.SetInt("KEY_NEZI",nezi_In);
		PlayerPrefs.SetInt("KEY_NEZI2",nezi2_In);
		PlayerPrefs.SetInt("KEY_NEZI3",nezi3_In);
		//WINE
		PlayerPrefs.SetInt("KEY_WINE",wine_In);
		//PENTI
		PlayerPrefs.SetInt("KEY_PENTI",penti_In);
		//KAMI
		PlayerPrefs.SetInt("KEY_KAMI",kami_In);
		//HANA
		PlayerPrefs.SetInt("KEY_HANA",hana_In);
		//COIN
		PlayerPrefs.SetInt("KEY_COIN",coin_In);
		//HUKU
		PlayerPrefs.SetInt("KEY_HUKU",huku_In);
		//EAT
		PlayerPrefs.SetInt("KEY_EAT",eat_In);
	}
	
	//エメラルド
	public void AEmeraru_1(){
		// AEmeraru_1 to AEmeraru_9 are argument-free entry points for the nine stones, each
		// passing its zero-based index to Emerarudo_Change.
		Emerarudo_Change(0);
	}
	
	public void AEmeraru_2(){
		Emerarudo_Change(1);
	}
	
	public void AEmeraru_3(){
		Emerarudo_Change(2);
	}
	
	public void AEmeraru_4(){
		Emerarudo_Change(3);
	}
	
	public void AEmeraru_5(){
		Emerarudo_Change(4);
	}
	
	public void AEmeraru_6(){
		Emerarudo_Change(5);
	}
	
	public void AEmeraru_7(){
		Emerarudo_Change(6);
	}
	
	public void AEmeraru_8(){
		Emerarudo_Change(7);
	}
	
	public void AEmeraru_9(){
		Emerarudo_Change(8);
	}
	
	/// <summary>
	/// Toggles one stone. Placing needs an empty stone and the right selection: slot 6 with item 16
	/// writes 1, slot 8 with item 18 writes 2, and the selection is then cleared. Otherwise an
	/// occupied stone is emptied while t17open is 0, and the selection is left as is. For example,
	/// with slot 6 selected, AEmeraru_3 sets Emeraru_In[2] to 1; pressing it again with no
	/// selection resets it to 0.
	/// </summary>
	void Emerarudo_Change(int EmeraruNo){
		if(haveItem16==1 && item_Flame_Set==6 && Emeraru_In[EmeraruNo]==0){
			Emeraru_In[EmeraruNo]=1;
			audioSource.PlayOneShot(push1);
			item_Flame_Set = 0;
			Flame_Display();
		}else if(haveItem18==1 && item_Flame_Set==8 && Emeraru_In[EmeraruNo]==0){
			Emeraru_In[EmeraruNo]=2;
			audioSource.PlayOneShot(push1);
			item_Flame_Set = 0;
			Flame_Display();
		}else if(Emeraru_In[EmeraruNo]!=0 && conect.GetComponent<MoveManager>().t17open == 0){
			Emeraru_In[EmeraruNo]=0;
			audioSource.PlayOneShot(push1);
		}
	}
	
	//ネジ
	public void ANezi3_ari(){
		// Needs slot 2 selected with its second tier, haveItem12, and sets nezi3_In once and saves
		// it. Like the other use handlers, it clears the selection and redraws the frame at once,
		// so the next use needs a new selection.
		if(haveItem12==1 && item_Flame_Set==2 && nezi3_In==0){
			nezi3_In=1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set = 0;
			Flame_Display();
		}
	}
	//HUKU
	public void AHuku_ari(){
		// Runs only while haveItem14 is still 0, slot 10 is selected and huku_In is already 1. The
		// item is granted one second later in HUKU. The selection is not cleared, so each tap
		// within that second schedules another HUKU. Push_Item14Get ignores every call after the
		// first, but each call still reopens the panel.
		if(haveItem14==0 && item_Flame_Set==10 && huku_In == 1){
			Huku_Go.SetActive(true);
			Invoke("HUKU", 1f);
			audioSource.PlayOneShot(push1);
		}
	}
	/// <summary>
	/// Delayed part of AHuku_ari: grants item 14, slot 4's second tier, and opens the detail panel
	/// on about_Item[14], the page Push_About_Item shows for that tier.
	/// </summary>
	void HUKU(){
		Push_Item14Get();
		Item_Panel.transform.localPosition= new Vector3 (0, 40, 0);
		About_Item_Modori.SetActive(true);
		About_Item.GetComponent<Image>().sprite=about_Item[14];
	}
	//EAT
	public void Aeat_ari(){
		// Needs slot 7 selected with haveItem17; unlike most use handlers it plays the item-get
		// sound.
		if(eat_In==0 && item_Flame_Set==7 && haveItem17==1){
			eat_In=1;
			Save();
			audioSource.PlayOneShot(ItemGet);
			item_Flame_Set = 0;
			Flame_Display();
		}
	}
	//ネジ
	public void ANezi2_ari(){
		// Needs slot 2 selected with haveItem12. nezi2_In is saved at once, and it being 1 stops a
		// second tap from scheduling NEZI2 again. Item 13 and its page follow 0.58 seconds later.
		if(nezi2_In==0 && item_Flame_Set==2 && haveItem12==1){
			nezi2_In=1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set = 0;
			Flame_Display();
			Invoke("NEZI2" ,0.58f);
		}
	}
	/// <summary>
	/// Grants item 13, slot 3's second tier, and shows about_Item[13], the same page
	/// Push_About_Item uses for it.
	/// </summary>
	void NEZI2(){
		Push_Item13Get();
		Item_Panel.transform.localPosition= new Vector3 (0, 40, 0);
		About_Item_Modori.SetActive(true);
		About_Item.GetComponent<Image>().sprite=about_Item[13];
	}
	//COIN
	public void ACoin_ari(){
		// Needs only slot 4 selected, whatever tier it holds. Coin_Go is shown at once. coin_In
		// stays 0 until COIN runs a second later, so Update keeps Coinopen_Go hidden until then.
		// Because the selection is cleared here, another attempt in that second needs slot 4 to be
		// selected again.
		if(coin_In==0 && item_Flame_Set==4){
			audioSource.PlayOneShot(push1);
			item_Flame_Set = 0;
			Flame_Display();
			Invoke("COIN", 1f);
			Coin_Go.SetActive(true);
		}
	}
	/// <summary>
	/// Sets and saves coin_In. That lets Update show Coinopen_Go and feeds the first case of the
	/// slot 4 marker.
	/// </summary>
	void COIN() {
		coin_In = 1;
		Save();
		audioSource.PlayOneShot(push1);
	}
	
	//HANA
	public void Ahana_ari(){
		// Needs slot 5 with its second tier, haveItem15; plays water_Oto.
		if(hana_In==0 && item_Flame_Set==5 && haveItem15==1){
			hana_In=1;
			Save();
			audioSource.PlayOneShot(water_Oto);
			item_Flame_Set = 0;
			Flame_Display();
		}
	}
	
	//TAMA1
	public void Atama_ari(){
		// Needs only slot 1 selected, any tier. tama_In then shows the Tama objects and feeds the
		// slot 1 marker's first case.
		if(tama_In==0 && item_Flame_Set==1){
			tama_In=1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set = 0;
			Flame_Display();
		}
	}
	//KEY1
	public void AKey_ari(){
		// Needs only slot 3 selected; key_In feeds the first case of the slot 3 marker.
		if(key_In==0 && item_Flame_Set==3){
			key_In=1;
			Save();
			audioSource.PlayOneShot(unlock);
			item_Flame_Set = 0;
			Flame_Display();
		}
	}
	//KEY2
	public void AKey2_ari(){
		// Needs slot 4 with haveItem14; key2_In feeds the middle case of the slot 4 marker.
		if(key2_In==0 && item_Flame_Set==4 && haveItem14==1){
			key2_In=1;
			Save();
			audioSource.PlayOneShot(unlock);
			item_Flame_Set = 0;
			Flame_Display();
		}
	}
	//KEY3
	public void AKey3_ari(){
		// Unlike the other key handlers, this checks the slot's first tier: slot 9 with haveItem9.
		if(key3_In==0 && item_Flame_Set==9 && haveItem9==1){
			key3_In=1;
			Save();
			audioSource.PlayOneShot(unlock);
			item_Flame_Set = 0;
			Flame_Display();
		}
	}
	//TAMA2
	public void Atama2_ari(){
		// Needs only slot 5 selected; tama2_In feeds the first case of the slot 5 marker.
		if(tama2_In==0 && item_Flame_Set==5){
			tama2_In=1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set = 0;
			Flame_Display();
		}
	}
	
	//NEZI
	public void ANezi_ari(){
		// Needs only slot 4 selected. ACoin_ari and AKey2_ari also accept slot 4, and each one
		// clears the selection after it succeeds.
		if(nezi_In==0 && item_Flame_Set==4){
			nezi_In=1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set = 0;
			Flame_Display();
		}
	}
	
	//PANEL
	public void APanel_ari(){
		// One handler for two panels, chosen by the selection: slot 6 sets panel1_In and slot 7
		// sets panel2_In. Because of the else-if, a call sets at most one of them, and neither
		// branch checks which tier the slot holds.
		if(panel1_In==0 && item_Flame_Set==6){
			panel1_In=1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set = 0;
			Flame_Display();
		}else if(panel2_In==0 && item_Flame_Set==7){
			panel2_In=1;
			Save();
			audioSource.PlayOneShot(push1);
			item_Flame_Set = 0;
			Flame_Display();
		}
	}
	//アイテムゲット
	public void Push_Item1Get(){
		// Push_Item1Get to Push_Item30Get each grant one tier flag. They act only when the flag is
		// 0, so repeat calls make no sound and write nothing, and a flag at 2 is left alone.
		if(haveItem1 == 0){haveItem1 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item2Get(){
		if(haveItem2 == 0){haveItem2 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item3Get(){
		if(haveItem3 == 0){haveItem3 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item4Get(){
		if(haveItem4 == 0){haveItem4 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item5Get(){
		if(haveItem5 == 0){haveItem5 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item6Get(){
		if(haveItem6 == 0){haveItem6 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item7Get(){
		if(haveItem7 == 0){haveItem7 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item8Get(){
		if(haveItem8 == 0){haveItem8 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item9Get(){
		if(haveItem9 == 0){haveItem9 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item10Get(){
		if(haveItem10 == 0){haveItem10 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item11Get(){
		if(haveItem11 == 0){haveItem11 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item12Get(){
		if(haveItem12 == 0){haveItem12 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item13Get(){
		if(haveItem13 == 0){haveItem13 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item14Get(){
		if(haveItem14 == 0){haveItem14 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item15Get(){
		if(haveItem15 == 0){haveItem15 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item16Get(){
		if(haveItem16 == 0){haveItem16 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item17Get(){
		if(haveItem17 == 0){haveItem17 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item18Get(){
		if(haveItem18 == 0){haveItem18 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item19Get(){
		if(haveItem19 == 0){haveItem19 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item20Get(){
		if(haveItem20 == 0){haveItem20 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item21Get(){
		if(haveItem21 == 0){haveItem21 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item22Get(){
		if(haveItem22 == 0){haveItem22 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item23Get(){
		if(haveItem23 == 0){haveItem23 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item24Get(){
		if(haveItem24 == 0){haveItem24 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item25Get(){
		if(haveItem25 == 0){haveItem25 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item26Get(){
		if(haveItem26 == 0){haveItem26 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item27Get(){
		if(haveItem27 == 0){haveItem27 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item28Get(){
		if(haveItem28 == 0){haveItem28 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item29Get(){
		if(haveItem29 == 0){haveItem29 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	public void Push_Item30Get(){
		if(haveItem30 == 0){haveItem30 =1; audioSource.PlayOneShot(ItemGet); Save();}
	}
	
	//アイテム選択
	public void PushItem1sentaku(){
		// PushItem1sentaku to PushItem10sentaku select a slot only if its icon is not the empty
		// sprite. Tapping an empty slot keeps the previous selection but still redraws the frame.
		if(Item1_Icon.GetComponent<Image>().sprite != item1[0]){
			item_Flame_Set = 1;
		}
		Flame_Display();
	}
	
	public void PushItem2sentaku(){
		if(Item2_Icon.GetComponent<Image>().sprite != item2[0]){
			item_Flame_Set = 2;
		}
		Flame_Display();
	}
	
	public void PushItem3sentaku(){
		if(Item3_Icon.GetComponent<Image>().sprite != item3[0]){
			item_Flame_Set = 3;
		}
		Flame_Display();
	}
	
	public void PushItem4sentaku(){
		if(Item4_Icon.GetComponent<Image>().sprite != item4[0]){
			item_Flame_Set = 4;
		}
		Flame_Display();
	}
	
	public void PushItem5sentaku(){
		if(Item5_Icon.GetComponent<Image>().sprite != item5[0]){
			item_Flame_Set = 5;
		}
		Flame_Display();
	}
	
	public void PushItem6sentaku(){
		if(Item6_Icon.GetComponent<Image>().sprite != item6[0]){
			item_Flame_Set = 6;
		}
		Flame_Display();
	}
	
	public void PushItem7sentaku(){
		if(Item7_Icon.GetComponent<Image>().sprite != item7[0]){
			item_Flame_Set = 7;
		}
		Flame_Display();
	}
	
	public void PushItem8sentaku(){
		if(Item8_Icon.GetComponent<Image>().sprite != item8[0]){
			item_Flame_Set = 8;
		}
		Flame_Display();
	}
	
	public void PushItem9sentaku(){
		if(Item9_Icon.GetComponent<Image>().sprite != item9[0]){
			item_Flame_Set = 9;
		}
		Flame_Display();
	}
	
	public void PushItem10sentaku(){
		if(Item10_Icon.GetComponent<Image>().sprite != item10[0]){
			item_Flame_Set = 10;
		}
		Flame_Display();
	}
	
	/// <summary>
	/// Maps item_Flame_Set to the frame's local position. Slots 1 to 5 sit on the row at y -264 and
	/// slots 6 to 10 on the row at y -339, both at x -143, -72, 0, 72 and 143; slot 8, for example,
	/// gives (0, -339). A value of 0 parks the frame at (300, -252), and any value outside 0 to 10
	/// leaves it where it was.
	/// </summary>
	void Flame_Display(){
		if(item_Flame_Set == 0){
			Item_Flame.transform.localPosition = new Vector3(300, -252, 0);
			}else if(item_Flame_Set == 1){
			Item_Flame.transform.localPosition = new Vector3(-143, -264, 0);
			}else if(item_Flame_Set == 2){
			Item_Flame.transform.localPosition = new Vector3(-72, -264, 0);
			}else if(item_Flame_Set == 3){
			Item_Flame.transform.localPosition = new Vector3(0, -264, 0);
			}else if(item_Flame_Set == 4){
			Item_Flame.transform.localPosition = new Vector3(72, -264, 0);
			}else if(item_Flame_Set == 5){
			Item_Flame.transform.localPosition = new Vector3(143, -264, 0);
			}else if(item_Flame_Set == 6){
			Item_Flame.transform.localPosition = new Vector3(-143, -339, 0);
			}else if(item_Flame_Set == 7){
			Item_Flame.transform.localPosition = new Vector3(-72, -339, 0);
			}else if(item_Flame_Set == 8){
			Item_Flame.transform.localPosition = new Vector3(0, -339, 0);
			}else if(item_Flame_Set == 9){
			Item_Flame.transform.localPosition = new Vector3(72, -339, 0);
			}else if(item_Flame_Set == 10){
			Item_Flame.transform.localPosition = new Vector3(143, -339, 0);
		}
	}
	
	/// <summary>
	/// Slides the detail panel to x -500 and hides its back button, unless NoBack_In is nonzero, in
	/// which case the call does nothing.
	/// </summary>
	public void Push_About_Item_End(){
		if(NoBack_In == 0){
			Item_Panel.transform.localPosition= new Vector3 (-500, 0, 0);
			About_Item_Modori.SetActive(false);
		}
	}
	
	/// <summary>
	/// Opens the detail panel and picks the page for the selected slot. Three groups of independent
	/// ifs run in tier order, so a later match overwrites an earlier one and the highest held tier
	/// wins. With no selection or an empty slot nothing matches, and the panel opens on whatever
	/// page it showed last.
	/// </summary>
	public void Push_About_Item(){
		
		Item_Panel.transform.localPosition= new Vector3 (0, 40, 0);
		About_Item_Modori.SetActive(true);
		
		// First tier: page N for slot N, only while that slot's second tier is still 0.
		if(item_Flame_Set == 1 && haveItem1 == 1 && haveItem11 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[1];
		}if(item_Flame_Set == 2 && haveItem2 == 1 && haveItem12 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[2];
		}if(item_Flame_Set == 3 && haveItem3 == 1 && haveItem13 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[3];
		}if(item_Flame_Set == 4 && haveItem4 == 1 && haveItem14 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[4];
		}if(item_Flame_Set == 5 && haveItem5 == 1 && haveItem15 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[5];
		}if(item_Flame_Set == 6 && haveItem6 == 1 && haveItem16 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[6];
		}if(item_Flame_Set == 7 && haveItem7 == 1 && haveItem17 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[7];
		}if(item_Flame_Set == 8 && haveItem8 == 1 && haveItem18 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[8];
		}if(item_Flame_Set == 9 && haveItem9 == 1 && haveItem19 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[9];
		}if(item_Flame_Set == 10 && haveItem10 == 1 && haveItem20 == 0 && huku_In == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[10];
		}if(item_Flame_Set == 10 && haveItem10 == 1 && haveItem20 == 0 && huku_In == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[39];
		}
		
		
		
		// Second tier: page N+10, only while the third tier is still 0; slot 4 holding haveItem14
		// shows about_Item[14].
		if(item_Flame_Set == 1 && haveItem11 == 1 && haveItem21 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[11];
		}if(item_Flame_Set == 2 && haveItem12 == 1 && haveItem22 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[12];
		}if(item_Flame_Set == 3 && haveItem13 == 1 && haveItem23 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[13];
		}if(item_Flame_Set == 4 && haveItem14 == 1 && haveItem24 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[14];
		}if(item_Flame_Set == 5 && haveItem15 == 1 && haveItem25 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[15];
		}if(item_Flame_Set == 6 && haveItem16 == 1 && haveItem26 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[16];
		}if(item_Flame_Set == 7 && haveItem17 == 1 && haveItem27 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[17];
		}if(item_Flame_Set == 8 && haveItem18 == 1 && haveItem28 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[18];
		}if(item_Flame_Set == 9 && haveItem19 == 1 && haveItem29 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[19];
		}if(item_Flame_Set == 10 && haveItem20 == 1 && haveItem30 == 0){
			About_Item.GetComponent<Image>().sprite= about_Item[20];
		}
		
		// Third tier: page N+20, shown whenever its flag is 1.
		if(item_Flame_Set == 1 && haveItem21 == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[21];
		}if(item_Flame_Set == 2 && haveItem22 == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[22];
		}if(item_Flame_Set == 3 && haveItem23 == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[23];
		}if(item_Flame_Set == 4 && haveItem24 == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[24];
		}if(item_Flame_Set == 5 && haveItem25 == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[25];
		}if(item_Flame_Set == 6 && haveItem26 == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[26];
		}if(item_Flame_Set == 7 && haveItem27 == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[27];
		}if(item_Flame_Set == 8 && haveItem28 == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[28];
		}if(item_Flame_Set == 9 && haveItem29 == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[29];
		}if(item_Flame_Set == 10 && haveItem30 == 1){
			About_Item.GetComponent<Image>().sprite= about_Item[30];
		}
	}
	
	/// <summary>
	/// Advances the open page, using the current sprite as its state. The branches form an else-if
	/// chain, so one press makes at most one step. For example, about_Item[10] goes to [38]; if
	/// slot 3 is then selected with haveItem13, the next press goes to [39] and sets huku_In, and
	/// the press after that goes to [37]. Pages with no branch, such as [14], stay put.
	/// </summary>
	public void Push_About_Item_Change(){
		// From page 13 with slot 10 selected, grants and saves huku_In, which also switches slot
		// 10's first-tier icon and page.
		if(About_Item.GetComponent<Image>().sprite == about_Item[13] && item_Flame_Set == 10){
			audioSource.PlayOneShot(ItemGet);
			About_Item.GetComponent<Image>().sprite= about_Item[39];
			huku_In = 1;
			Save();
		}else if(About_Item.GetComponent<Image>().sprite == about_Item[10]){
			About_Item.GetComponent<Image>().sprite= about_Item[38];
		}
		else if(About_Item.GetComponent<Image>().sprite == about_Item[38] && item_Flame_Set == 3 && haveItem13 == 1){
			audioSource.PlayOneShot(ItemGet);
			About_Item.GetComponent<Image>().sprite= about_Item[39];
			huku_In = 1;
			Save();
		}
		else if(About_Item.GetComponent<Image>().sprite == about_Item[39]){
			About_Item.GetComponent<Image>().sprite= about_Item[37];
			huku_In = 1;
			Save();
		}
		else if(About_Item.GetComponent<Image>().sprite == about_Item[17]){
			About_Item.GetComponent<Image>().sprite= about_Item[36];
		}
	}//CHuge
}
