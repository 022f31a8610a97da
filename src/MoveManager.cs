/*
 * Drives navigation between the views of a UI game by sliding one large panel, move, so that the
 * chosen view sits in the visible frame. Button handlers write a view name into wallNo, often only
 * when a puzzle flag (t1open and the others) or an item flag read from the ItemManager on conect2
 * allows it, and then call Display, which turns the name into a fixed localPosition.
 * PushButtonBack, PushButtonLeft and PushButtonRight work out the next view from the current one.
 * The AButton_Pass_Open methods compare the code in ButtonPassManager on conect3, set a flag and
 * show the opened view. Start loads the flags from PlayerPrefs, Update writes them back and sets
 * overlays every frame, and sprite animations run as chains of Invoke calls.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// A MonoBehaviour, so Unity calls Start once before the first Update and Update once per frame.
/// Every public void method without parameters can be bound as a Button onClick target in the
/// Inspector, and several methods here are only ever reached by name through Invoke.
/// </summary>
public class MoveManager : MonoBehaviour
{
    /// <summary>
    /// Progress flags holding 0 or 1. The t flags, kakure_In and Syokutana_In are read back in
    /// Start and written to PlayerPrefs in every Update, so they survive a restart. The shown pass
    /// methods raise t1open to t17open, each only while it is still 0. BGM_In, NoBack_In and
    /// Back2_In are never saved, so they start from their Inspector values on each run.
    /// </summary>
    public int t1open,t2open,t3open,t4open,t5open,t6open,t7open,t8open,t9open,t10open
    ,t11open,t12open,t13open,t14open,t15open,t16open,t17open,t18open,t19open,t20open
    ,t21open,t22open,t23open,t24open,t25open,kakure_In,Syokutana_In,BGM_In,NoBack_In,Back2_In;

    /// <summary>
    /// Fetched from this GameObject in Start, so it is null for any handler that runs before Start.
    /// Every sound in the class goes through PlayOneShot, which lets clips overlap instead of
    /// cutting one another off.
    /// </summary>
    AudioSource audioSource;
    public int door;
    public int[] Sumi_in = new int[7];
    /// <summary>
    /// Door animation frames. MOVE_1 to MOVE_5 show indexes 1 to 5 in order; index 0 is never set
    /// by this class, so the sprite stays on frame 5 after the sequence ends.
    /// </summary>
    public Sprite[] DoorMove_Sp = new Sprite[6];
    /// <summary>
    /// Fourteen frames for the first fade. They are shown 0 through 13 and then 12 back down to 0,
    /// giving a 27-frame out-and-back sequence.
    /// </summary>
    public Sprite[] Fade_Sp = new Sprite[14];
    /// <summary>
    /// Second fade set, used the same way as Fade_Sp by the FADE2 chain, with the same 14-frame
    /// length.
    /// </summary>
    public Sprite[] Fade2_Sp = new Sprite[14];
    /// <summary>
    /// Ten book frames. AAPush_Book1_1 steps forward and wraps from 9 to 0, and AAPush_Book1_2
    /// steps back and wraps from 0 to 9.
    /// </summary>
    public Sprite[] Book1_Sp = new Sprite[10];
    /// <summary>
    /// Five light frames stepped by ADenki; ALight puts the image back on frame 0 each time that
    /// view is entered.
    /// </summary>
    public Sprite[] Denki_Sp = new Sprite[5];



    /// <summary>
    /// Name of the view now on screen, shared by Display, the three direction buttons and Update.
    /// It is null until Start sets WALL_FRONT. Update tests it for the empty string to place
    /// PMove_Go, and Display leaves the panel where it is for any name it does not list.
    /// </summary>
    string wallNo;
    /// <summary>
    /// Scene objects set in the Inspector. Start overwrites conect, conect2 and conect3 with
    /// GameObject.Find results, so only their names in the scene matter, not what the Inspector
    /// holds.
    /// </summary>
    public GameObject move, LeftRightBack, conect,conect2,conect3, Clear_fadeout,Clear_fadein,BGM, BGM2, Title_Clear,OPENURL_Gamen,Congratulation
         ,DoorMove_Go, No_Back, Fade_Go,Fade2_Go, Book1_Go,PMove_Go,Denki_Go,syokutana_Go,syokutana2_Go;
    public AudioClip unlock,open,get,push1,push2,lastunlock
        ,tetugousi_Oto,clearsong,book_Oto,Gi_Oto,Kusa_Oto;



    /// <summary>
    /// Shows the sofa view only while key3_In is 0. When the gate fails, wallNo keeps its old value
    /// and Display moves the panel back onto the view already shown, so nothing visibly changes.
    /// </summary>
    public void ASofa()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            wallNo = "SOFA";
        }
        Display();
    }

    /// <summary>
    /// Chooses between two views of the same spot from t1open: 1 gives the opened view, 0 the
    /// closed one, so after a restart the opened state comes back from the saved flag.
    /// </summary>
    public void AKakigoripass()
    {
        if (t1open == 1)
        {
            wallNo = "KAKIGORIPASSOPEN";
        }
        else
        {
            wallNo = "KAKIGORIPASS";
        }

        Display();
    }

    /// <summary>
    /// The close-up view of the code entry. It is not gated, so a button leading here works
    /// whatever the state of t1open.
    /// </summary>
    public void AKakigoripassup()
    {
        wallNo = "KAKIGORIPASSUP";
        Display();
    }

    /// <summary>
    /// Same key3_In == 0 gate as ASofa. A failed gate leaves the view unchanged.
    /// </summary>
    public void ANidan()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            wallNo = "NIDAN";
        }
        Display();
    }

    /// <summary>
    /// Resets the light image to its first frame before moving, so every entry into this view
    /// starts ADenki's five-frame cycle from frame 0.
    /// </summary>
    public void ALight()
    {
        Denki_Go.GetComponent<Image>().sprite = Denki_Sp[0];

        wallNo = "LIGHT";
        Display();
    }

    /// <summary>
    /// Same open/closed choice as AKakigoripass, read from t2open.
    /// </summary>
    public void AIsupass()
    {
        if (t2open == 1)
        {
            wallNo = "ISUPASSOPEN";
        }
        else
        {
            wallNo = "ISUPASS";
        }

        Display();
    }

    public void AIsupassup()
    {
        wallNo = "ISUPASSUP";
        Display();
    }

    /// <summary>
    /// Gated on key3_In == 0 like the other views in the first area.
    /// </summary>
    public void Atanasita()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            wallNo = "TANASITA";
        }
        Display();
    }

    /// <summary>
    /// Open/closed choice read from t3open, which AButton_Pass_Open3 only sets after t2open is
    /// already 1.
    /// </summary>
    public void AKarendapass()
    {
        if (t3open == 1)
        {
            wallNo = "KARENDAPASSOPEN";
        }
        else
        {
            wallNo = "KARENDAPASS";
        }

        Display();
    }

    public void AKarendapassup()
    {
        wallNo = "KARENDAPASSUP";
        Display();
    }

    public void AKarenda()
    {
        wallNo = "KARENDA";
        Display();
    }

    /// <summary>
    /// Gated on key3_In == 0 like the other views in the first area.
    /// </summary>
    public void ATanaue()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            wallNo = "TANAUE";
        }
        Display();
    }

    /// <summary>
    /// Opens the shelf only while key_In is 1; the open sound plays only inside that branch.
    /// Without the key, the current view stays and there is no sound.
    /// </summary>
    public void ATanaueopen()
    {
        if (conect2.GetComponent<ItemManager>().key_In == 1)
        {
            wallNo = "TANAUEOPEN";
            audioSource.PlayOneShot(open);
        }
        Display();
    }

    public void ACoin()
    {
        wallNo = "COIN";
        Display();
    }

    /// <summary>
    /// Not gated, so the entry view can be reached at any time.
    /// </summary>
    public void A3x3pass()
    {
        wallNo = "3X3PASS";
        Display();
    }

    /// <summary>
    /// Both the view choice and the call to Display are inside the key3_In gate. When key3_In is
    /// not 0, this handler does nothing at all, unlike ASofa, which still calls Display.
    /// </summary>
    public void AEpass()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            // t5open is raised by AButton_Pass_Open5 when the stored code is 4, which selects the
            // opened view here.
            if (t5open == 1)
            {
                wallNo = "EPASSOPEN";
            }
            else
            {
                wallNo = "EPASS";
            }
            Display();
        }
    }

    public void AECoin()
    {
        wallNo = "ECOIN";
        Display();
    }

    public void ASyokutana()
    {
        wallNo = "SYOKUTANA";
        Display();
    }

    /// <summary>
    /// Gated on key3_In == 0 like the other first-area views.
    /// </summary>
    public void AKai()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            wallNo = "KAI";
        }
        Display();
    }

    public void AKai1()
    {
        wallNo = "KAI1";
        Display();
    }

    public void AKai2()
    {
        wallNo = "KAI2";
        Display();
    }

    public void AKai3()
    {
        wallNo = "KAI3";
        Display();
    }

    public void AKai4()
    {
        wallNo = "KAI4";
        Display();
    }

    /// <summary>
    /// Open/closed choice from t6open, which can only be set once t5open is 1.
    /// </summary>
    public void ABookpass()
    {
        if (t6open == 1)
        {
            wallNo = "BOOKPASSOPEN";
        }
        else
        {
            wallNo = "BOOKPASS";
        }

        Display();
    }

    public void ABookpassup()
    {
        wallNo = "BOOKPASSUP";
        Display();
    }

    /// <summary>
    /// Open/closed choice from t7open, which depends on t4open being 1 when the code is entered.
    /// </summary>
    public void ASutopass()
    {
        if (t7open == 1)
        {
            wallNo = "SUTOPASSOPEN";
        }
        else
        {
            wallNo = "SUTOPASS";
        }

        Display();
    }

    public void ASutopassup()
    {
        wallNo = "SUTOPASSUP";
        Display();
    }

    public void AHitode()
    {
        wallNo = "HITODE";
        Display();
    }

    public void ABook()
    {
        wallNo = "BOOK";
        Display();
    }

    /// <summary>
    /// Plays the page sound and moves to the opened book. The sound plays even when the view is
    /// already open.
    /// </summary>
    public void ABookopen()
    {
        wallNo = "BOOKOPEN";
        audioSource.PlayOneShot(book_Oto);
        Display();
    }

    public void ABookopen1()
    {
        wallNo = "BOOKOPEN1";
        Display();
    }

    public void ABookopen2()
    {
        wallNo = "BOOKOPEN2";
        Display();
    }

    public void APanelhako()
    {
        wallNo = "PANELHAKO";
        Display();
    }

    /// <summary>
    /// Needs both panel1_In and panel2_In to be 1. With only one panel held, the view is unchanged.
    /// </summary>
    public void APanelhakoopen()
    {
        if (conect2.GetComponent<ItemManager>().panel1_In == 1 && conect2.GetComponent<ItemManager>().panel2_In == 1)
        {
            wallNo = "PANELHAKOOPEN";
        }
        Display();
    }

    /// <summary>
    /// Open/closed choice from t8open, which also needs haveItem8 at the moment the code is
    /// entered.
    /// </summary>
    public void AHatapass()
    {
        if (t8open == 1)
        {
            wallNo = "HATAPASSOPEN";
        }
        else
        {
            wallNo = "HATAPASS";
        }

        Display();
    }

    public void AHatapassup()
    {
        wallNo = "HATAPASSUP";
        Display();
    }

    /// <summary>
    /// The gate is reversed compared with the first-area views: this view opens only when key3_In
    /// is 1, and those views close at that value.
    /// </summary>
    public void ANiwa()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 1)
        {
            wallNo = "NIWA";
        }
        Display();
    }

    public void ANiwa1()
    {
        wallNo = "NIWA1";
        Display();
    }

    public void ANiwa2()
    {
        wallNo = "NIWA2";
        Display();
    }

    public void AASotoisu()
    {
        wallNo = "SOTOISU";
        Display();
    }

    public void AAUkiwa()
    {
        wallNo = "UKIWA";
        Display();
    }

    public void AASotoNidan()
    {
        wallNo = "SOTONIDAN";
        Display();
    }

    /// <summary>
    /// The naming is swapped here: when t9open is 1, the view without the PASS suffix is chosen,
    /// and the PASS view is shown only while the lock is still shut.
    /// </summary>
    public void AASotoNidan1()
    {
        if (t9open == 1)
        {
            wallNo = "SOTONIDAN1";
        }
        else
        {
            wallNo = "SOTONIDAN1PASS";
        }
        Display();
    }

    /// <summary>
    /// Open/closed choice from t10open.
    /// </summary>
    public void AASotoisupass()
    {
        if (t10open == 1)
        {
            wallNo = "SOTOISUPASSOPEN";
        }
        else
        {
            wallNo = "SOTOISUPASS";
        }

        Display();
    }

    public void AASotoisupassup()
    {
        wallNo = "SOTOISUPASSUP";
        Display();
    }

    public void AASototukue()
    {
        wallNo = "SOTOTUKUE";
        Display();
    }

    public void AADrink()
    {
        wallNo = "DRINK";
        Display();
    }

    /// <summary>
    /// Open/closed choice from t11open, which AButton_Pass_Open11 sets when the stored code is 6.
    /// </summary>
    public void AADrinkpass()
    {
        if (t11open == 1)
        {
            wallNo = "DRINKPASSOPEN";
        }
        else
        {
            wallNo = "DRINKPASS";
        }

        Display();
    }

    public void AADrinkpassup()
    {
        wallNo = "DRINKPASSUP";
        Display();
    }

    public void AABenti()
    {
        wallNo = "BENTI";
        Display();
    }

    public void AASuketi1()
    {
        wallNo = "SUKETI1";
        Display();
    }

    /// <summary>
    /// Plays the same page sound as ABookopen as it moves to the second sketch view.
    /// </summary>
    public void AASuketi2()
    {
        wallNo = "SUKETI2";
        audioSource.PlayOneShot(book_Oto);
        Display();
    }

    /// <summary>
    /// Requires haveItem11 to be 1 and item_Flame_Set to be exactly 1. Any other item_Flame_Set
    /// value keeps the current view.
    /// </summary>
    public void AASuketiup()
    {
        if (conect2.GetComponent<ItemManager>().haveItem11 == 1 &&
            conect2.GetComponent<ItemManager>().item_Flame_Set == 1)
        {
            wallNo = "SUKETIUP";
        }
        Display();
    }

    /// <summary>
    /// Open/closed choice from t12open, which also needs haveItem11 at the moment the code is
    /// entered.
    /// </summary>
    public void AASuketipass()
    {
        if (t12open == 1)
        {
            wallNo = "SUKETIPASSOPEN";
        }
        else
        {
            wallNo = "SUKETIPASS";
        }

        Display();
    }

    public void AASuketipassup()
    {
        wallNo = "SUKETIPASSUP";
        Display();
    }

    /// <summary>
    /// Reached only while key2_In is 1; AButton_Pass_Open15 reads the same flag.
    /// </summary>
    public void AASotonidan2()
    {
        if (conect2.GetComponent<ItemManager>().key2_In == 1)
        {
            wallNo = "SOTONIDAN2";
        }
        Display();
    }

    /// <summary>
    /// Open/closed choice from t13open, whose code value is 7.
    /// </summary>
    public void AAMaripass()
    {
        if (t13open == 1)
        {
            wallNo = "MARIPASSOPEN";
        }
        else
        {
            wallNo = "MARIPASS";
        }

        Display();
    }

    public void AAMaripassup()
    {
        wallNo = "MARIPASSUP";
        Display();
    }

    public void AAMari()
    {
        wallNo = "MARI";
        Display();
    }

    public void AAKadan()
    {
        wallNo = "KADAN";
        Display();
    }

    /// <summary>
    /// Open/closed choice from t14open, which also needs hana_In.
    /// </summary>
    public void AAHanapass()
    {
        if (t14open == 1)
        {
            wallNo = "HANAPASSOPEN";
        }
        else
        {
            wallNo = "HANAPASS";
        }

        Display();
    }

    public void AAHanapassup()
    {
        wallNo = "HANAPASSUP";
        Display();
    }

    public void AASandaru()
    {
        wallNo = "SANDARU";
        Display();
    }

    /// <summary>
    /// Open/closed choice from t15open, which also needs key2_In.
    /// </summary>
    public void AASandarupass()
    {
        if (t15open == 1)
        {
            wallNo = "SANDARUPASSOPEN";
        }
        else
        {
            wallNo = "SANDARUPASS";
        }

        Display();
    }

    public void AASandarupassup()
    {
        wallNo = "SANDARUPASSUP";
        Display();
    }

    public void AAAKaunta()
    {
        wallNo = "KAUNTA";
        Display();
    }

    public void AAAKori1()
    {
        wallNo = "KORI1";
        Display();
    }

    public void AAAKori2()
    {
        wallNo = "KORI2";
        Display();
    }

    public void AAAKori3()
    {
        wallNo = "KORI3";
        Display();
    }

    public void AAAKori4()
    {
        wallNo = "KORI4";
        Display();
    }

    /// <summary>
    /// The four views below and KAUNTA2 share the key3_In == 0 gate.
    /// </summary>
    public void AAAIsu1()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            wallNo = "ISU1";
        }
        Display();
    }

    public void AAAIsu2()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            wallNo = "ISU2";
        }
        Display();
    }

    public void AAAIsu3()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            wallNo = "ISU3";
        }
        Display();
    }

    public void AAAIsu4()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            wallNo = "ISU4";
        }
        Display();
    }

    public void AAAKaunta2()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            wallNo = "KAUNTA2";
        }
        Display();
    }

    public void AAACoinkan()
    {
        wallNo = "COINKAN";
        Display();
    }

    /// <summary>
    /// Open/closed choice from t16open, which also needs tama_In.
    /// </summary>
    public void AAACandlepass()
    {
        if (t16open == 1)
        {
            wallNo = "CANDLEPASSOPEN";
        }
        else
        {
            wallNo = "CANDLEPASS";
        }
        Display();
    }

    public void AAANezi()
    {
        wallNo = "NEZI";
        Display();
    }

    /// <summary>
    /// Shown only while haveItem14 is 0; AAAHuku_ari checks the same item for the same value.
    /// </summary>
    public void AAAToka()
    {
        if (conect2.GetComponent<ItemManager>().haveItem14 == 0)
        {
            wallNo = "TOKA";
        }
        Display();
    }

    /// <summary>
    /// Two nested gates. Display runs only when key3_In is 0, and the view changes only when
    /// item_Flame_Set is also 8. With key3_In set, the handler does nothing.
    /// </summary>
    public void AAAHune()
    {
        if (conect2.GetComponent<ItemManager>().key3_In == 0)
        {
            if (conect2.GetComponent<ItemManager>().item_Flame_Set == 8)
            {
                wallNo = "HUNE";
            }
            Display();
        }
    }

    public void AAAKarendaup()
    {
        wallNo = "KARENDAUP";
        Display();
    }

    public void AAALastpass()
    {
        wallNo = "LASTPASS";
        Display();
    }

    public void AAATukiup()
    {
        wallNo = "TUKIUP";
        Display();
    }


    /// <summary>
    /// Turns wallNo into a fixed panel offset through one if/else chain, so the first matching name
    /// wins. Views sit on a grid: each step to the right in a row moves x by -700, and each row has
    /// its own y. Example: KAKIGORIPASS is the second slot of the y = 0 row, so x = -2 × 700 =
    /// -1400. A name that is not listed leaves the panel where it is. A new view needs both a
    /// branch here and an entry in PushButtonBack, or Back will not leave it.
    /// </summary>
    void Display()
    {
        // Row at y = 0, with slots from x = -700 down to -10500, fifteen steps of 700.
        if (wallNo == "SOFA")
        {
            move.transform.localPosition = new Vector3(-700, 0, 0);
        }
        else if (wallNo == "KAKIGORIPASS")
        {
            move.transform.localPosition = new Vector3(-1400, 0, 0);
        }
        else if (wallNo == "KAKIGORIPASSUP")
        {
            move.transform.localPosition = new Vector3(-2100, 0, 0);
        }
        else if (wallNo == "KAKIGORIPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-2800, 0, 0);
        }
        else if (wallNo == "NIDAN")
        {
            move.transform.localPosition = new Vector3(-3500, 0, 0);
        }
        else if (wallNo == "LIGHT")
        {
            move.transform.localPosition = new Vector3(-4200, 0, 0);
        }
        else if (wallNo == "ISUPASS")
        {
            move.transform.localPosition = new Vector3(-4900, 0, 0);
        }
        else if (wallNo == "ISUPASSUP")
        {
            move.transform.localPosition = new Vector3(-5600, 0, 0);
        }
        else if (wallNo == "ISUPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-6300, 0, 0);
        }
        else if (wallNo == "TANASITA")
        {
            move.transform.localPosition = new Vector3(-7000, 0, 0);
        }
        else if (wallNo == "KARENDAPASS")
        {
            move.transform.localPosition = new Vector3(-7700, 0, 0);
        }
        else if (wallNo == "KARENDAPASSUP")
        {
            move.transform.localPosition = new Vector3(-8400, 0, 0);
        }
        else if (wallNo == "KARENDAPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-9100, 0, 0);
        }
        else if (wallNo == "KARENDA")
        {
            move.transform.localPosition = new Vector3(-9800, 0, 0);
        }
        else if (wallNo == "3X3PASS")
        {
            move.transform.localPosition = new Vector3(-10500, 0, 0);
        }



        else if (wallNo == "HANAPASS")
        {
            // Row at y = 2516, holding the views reached from the counter area.
            move.transform.localPosition = new Vector3(-700, 2516, 0);
        }
        else if (wallNo == "HANAPASSUP")
        {
            move.transform.localPosition = new Vector3(-1400, 2516, 0);
        }
        else if (wallNo == "HANAPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-2100, 2516, 0);
        }
        else if (wallNo == "SANDARU")
        {
            move.transform.localPosition = new Vector3(-2800, 2516, 0);
        }
        else if (wallNo == "SANDARUPASS")
        {
            move.transform.localPosition = new Vector3(-3500, 2516, 0);
        }
        else if (wallNo == "SANDARUPASSUP")
        {
            move.transform.localPosition = new Vector3(-4200, 2516, 0);
        }
        else if (wallNo == "SANDARUPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-4900, 2516, 0);
        }
        else if (wallNo == "KAUNTA")
        {
            move.transform.localPosition = new Vector3(-5600, 2516, 0);
        }
        else if (wallNo == "KORI1")
        {
            move.transform.localPosition = new Vector3(-6300, 2516, 0);
        }
        else if (wallNo == "KORI2")
        {
            move.transform.localPosition = new Vector3(-7000, 2516, 0);
        }
        else if (wallNo == "KORI3")
        {
            move.transform.localPosition = new Vector3(-7700, 2516, 0);
        }
        else if (wallNo == "KORI4")
        {
            move.transform.localPosition = new Vector3(-8400, 2516, 0);
        }
        else if (wallNo == "12_14")
        {
            move.transform.localPosition = new Vector3(-9100, 2516, 0);
        }
        else if (wallNo == "12_15")
        {
            move.transform.localPosition = new Vector3(-9800, 2516, 0);
        }
        else if (wallNo == "12_16")
        {
            move.transform.localPosition = new Vector3(-10500, 2516, 0);
        }


        else if (wallNo == "TANAUE")
        {
            // Row at y = 716. It runs further than the first row: HITODE is slot 19, at x = -19 ×
            // 700 = -13300.
            move.transform.localPosition = new Vector3(-700, 716, 0);
        }
        else if (wallNo == "TANAUEOPEN")
        {
            move.transform.localPosition = new Vector3(-1400, 716, 0);
        }
        else if (wallNo == "COIN")
        {
            move.transform.localPosition = new Vector3(-2100, 716, 0);
        }
        else if (wallNo == "EPASS")
        {
            move.transform.localPosition = new Vector3(-2800, 716, 0);
        }
        else if (wallNo == "ECOIN")
        {
            move.transform.localPosition = new Vector3(-3500, 716, 0);
        }
        else if (wallNo == "SYOKUTANA")
        {
            move.transform.localPosition = new Vector3(-4200, 716, 0);
        }
        else if (wallNo == "KAI")
        {
            move.transform.localPosition = new Vector3(-4900, 716, 0);
        }
        else if (wallNo == "KAI1")
        {
            move.transform.localPosition = new Vector3(-5600, 716, 0);
        }
        else if (wallNo == "KAI2")
        {
            move.transform.localPosition = new Vector3(-6300, 716, 0);
        }
        else if (wallNo == "KAI3")
        {
            move.transform.localPosition = new Vector3(-7000, 716, 0);
        }
        else if (wallNo == "KAI4")
        {
            move.transform.localPosition = new Vector3(-7700, 716, 0);
        }
        else if (wallNo == "EPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-8400, 716, 0);
        }
        else if (wallNo == "BOOKPASS")
        {
            move.transform.localPosition = new Vector3(-9100, 716, 0);
        }
        else if (wallNo == "BOOKPASSUP")
        {
            move.transform.localPosition = new Vector3(-9800, 716, 0);
        }
        else if (wallNo == "BOOKPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-10500, 716, 0);
        }
        else if (wallNo == "SUTOPASS")
        {
            move.transform.localPosition = new Vector3(-11200, 716, 0);
        }
        else if (wallNo == "SUTOPASSUP")
        {
            move.transform.localPosition = new Vector3(-11900, 716, 0);
        }
        else if (wallNo == "SUTOPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-12600, 716, 0);
        }
        else if (wallNo == "HITODE")
        {
            move.transform.localPosition = new Vector3(-13300, 716, 0);
        }
        else if (wallNo == "2_21")
        {
            move.transform.localPosition = new Vector3(-14000, 716, 0);
        }


        else if (wallNo == "ISU1")
        {
            // Row at y = 3116, holding the views reached from KAUNTA2 and the final entry.
            move.transform.localPosition = new Vector3(-700, 3116, 0);
        }
        else if (wallNo == "ISU2")
        {
            move.transform.localPosition = new Vector3(-1400, 3116, 0);
        }
        else if (wallNo == "ISU3")
        {
            move.transform.localPosition = new Vector3(-2100, 3116, 0);
        }
        else if (wallNo == "ISU4")
        {
            move.transform.localPosition = new Vector3(-2800, 3116, 0);
        }
        else if (wallNo == "KAUNTA2")
        {
            move.transform.localPosition = new Vector3(-3500, 3116, 0);
        }
        else if (wallNo == "COINKAN")
        {
            move.transform.localPosition = new Vector3(-4200, 3116, 0);
        }
        else if (wallNo == "CANDLEPASS")
        {
            move.transform.localPosition = new Vector3(-4900, 3116, 0);
        }
        else if (wallNo == "CANDLEPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-5600, 3116, 0);
        }
        else if (wallNo == "NEZI")
        {
            move.transform.localPosition = new Vector3(-6300, 3116, 0);
        }
        else if (wallNo == "TOKA")
        {
            move.transform.localPosition = new Vector3(-7000, 3116, 0);
        }
        else if (wallNo == "HUNE")
        {
            move.transform.localPosition = new Vector3(-7700, 3116, 0);
        }
        else if (wallNo == "KARENDAUP")
        {
            move.transform.localPosition = new Vector3(-8400, 3116, 0);
        }
        else if (wallNo == "LASTPASS")
        {
            move.transform.localPosition = new Vector3(-9100, 3116, 0);
        }
        else if (wallNo == "TUKIUP")
        {
            move.transform.localPosition = new Vector3(-9800, 3116, 0);
        }
        else if (wallNo == "22_16")
        {
            move.transform.localPosition = new Vector3(-10500, 3116, 0);
        }


        else if (wallNo == "BOOK")
        {
            // Row at y = 1316, holding the book views and the first outdoor views.
            move.transform.localPosition = new Vector3(-700, 1316, 0);
        }
        else if (wallNo == "BOOKOPEN")
        {
            move.transform.localPosition = new Vector3(-1400, 1316, 0);
        }
        else if (wallNo == "BOOKOPEN1")
        {
            move.transform.localPosition = new Vector3(-2100, 1316, 0);
        }
        else if (wallNo == "BOOKOPEN2")
        {
            move.transform.localPosition = new Vector3(-2800, 1316, 0);
        }
        else if (wallNo == "PANELHAKO")
        {
            move.transform.localPosition = new Vector3(-3500, 1316, 0);
        }
        else if (wallNo == "PANELHAKOOPEN")
        {
            move.transform.localPosition = new Vector3(-4200, 1316, 0);
        }
        else if (wallNo == "HATAPASS")
        {
            move.transform.localPosition = new Vector3(-4900, 1316, 0);
        }
        else if (wallNo == "HATAPASSUP")
        {
            move.transform.localPosition = new Vector3(-5600, 1316, 0);
        }
        else if (wallNo == "HATAPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-6300, 1316, 0);
        }
        else if (wallNo == "NIWA")
        {
            move.transform.localPosition = new Vector3(-7000, 1316, 0);
        }
        else if (wallNo == "NIWA1")
        {
            move.transform.localPosition = new Vector3(-7700, 1316, 0);
        }
        else if (wallNo == "NIWA2")
        {
            move.transform.localPosition = new Vector3(-8400, 1316, 0);
        }
        else if (wallNo == "SOTOISU")
        {
            move.transform.localPosition = new Vector3(-9100, 1316, 0);
        }
        else if (wallNo == "UKIWA")
        {
            move.transform.localPosition = new Vector3(-9800, 1316, 0);
        }
        else if (wallNo == "SOTONIDAN")
        {
            move.transform.localPosition = new Vector3(-10500, 1316, 0);
        }
        else if (wallNo == "SOTONIDAN1PASS")
        {
            move.transform.localPosition = new Vector3(-11200, 1316, 0);
        }
        else if (wallNo == "SOTONIDAN1")
        {
            move.transform.localPosition = new Vector3(-11900, 1316, 0);
        }
        else if (wallNo == "SOTOISUPASS")
        {
            move.transform.localPosition = new Vector3(-12600, 1316, 0);
        }
        else if (wallNo == "SOTOISUPASSUP")
        {
            move.transform.localPosition = new Vector3(-13300, 1316, 0);
        }
        else if (wallNo == "SOTOISUPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-14000, 1316, 0);
        }


        else if (wallNo == "23_2")
        {
            // Row at y = 3716, filled with numbered names from -700 to -10500.
            move.transform.localPosition = new Vector3(-700, 3716, 0);
        }
        else if (wallNo == "23_3")
        {
            move.transform.localPosition = new Vector3(-1400, 3716, 0);
        }
        else if (wallNo == "23_4")
        {
            move.transform.localPosition = new Vector3(-2100, 3716, 0);
        }
        else if (wallNo == "23_5")
        {
            move.transform.localPosition = new Vector3(-2800, 3716, 0);
        }
        else if (wallNo == "23_6")
        {
            move.transform.localPosition = new Vector3(-3500, 3716, 0);
        }
        else if (wallNo == "23_7")
        {
            move.transform.localPosition = new Vector3(-4200, 3716, 0);
        }
        else if (wallNo == "23_8")
        {
            move.transform.localPosition = new Vector3(-4900, 3716, 0);
        }
        else if (wallNo == "23_9")
        {
            move.transform.localPosition = new Vector3(-5600, 3716, 0);
        }
        else if (wallNo == "23_10")
        {
            move.transform.localPosition = new Vector3(-6300, 3716, 0);
        }
        else if (wallNo == "23_11")
        {
            move.transform.localPosition = new Vector3(-7000, 3716, 0);
        }
        else if (wallNo == "23_12")
        {
            move.transform.localPosition = new Vector3(-7700, 3716, 0);
        }
        else if (wallNo == "23_13")
        {
            move.transform.localPosition = new Vector3(-8400, 3716, 0);
        }
        else if (wallNo == "23_14")
        {
            move.transform.localPosition = new Vector3(-9100, 3716, 0);
        }
        else if (wallNo == "23_15")
        {
            move.transform.localPosition = new Vector3(-9800, 3716, 0);
        }
        else if (wallNo == "23_16")
        {
            move.transform.localPosition = new Vector3(-10500, 3716, 0);
        }
        else if (wallNo == "SOTOTUKUE")
        {
            // Row at y = 1916, holding the outdoor table, drink, bench and flower-bed views.
            move.transform.localPosition = new Vector3(-700, 1916, 0);
        }
        else if (wallNo == "DRINK")
        {
            move.transform.localPosition = new Vector3(-1400, 1916, 0);
        }
        else if (wallNo == "DRINKPASS")
        {
            move.transform.localPosition = new Vector3(-2100, 1916, 0);
        }
        else if (wallNo == "DRINKPASSUP")
        {
            move.transform.localPosition = new Vector3(-2800, 1916, 0);
        }
        else if (wallNo == "DRINKPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-3500, 1916, 0);
        }
        else if (wallNo == "BENTI")
        {
            move.transform.localPosition = new Vector3(-4200, 1916, 0);
        }
        else if (wallNo == "SUKETI1")
        {
            move.transform.localPosition = new Vector3(-4900, 1916, 0);
        }
        else if (wallNo == "SUKETI2")
        {
            move.transform.localPosition = new Vector3(-5600, 1916, 0);
        }
        else if (wallNo == "SUKETIUP")
        {
            move.transform.localPosition = new Vector3(-6300, 1916, 0);
        }
        else if (wallNo == "SUKETIPASS")
        {
            move.transform.localPosition = new Vector3(-7000, 1916, 0);
        }
        else if (wallNo == "SUKETIPASSUP")
        {
            move.transform.localPosition = new Vector3(-7700, 1916, 0);
        }
        else if (wallNo == "SUKETIPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-8400, 1916, 0);
        }
        else if (wallNo == "SOTONIDAN2")
        {
            move.transform.localPosition = new Vector3(-9100, 1916, 0);
        }
        else if (wallNo == "MARIPASS")
        {
            move.transform.localPosition = new Vector3(-9800, 1916, 0);
        }
        else if (wallNo == "MARIPASSUP")
        {
            move.transform.localPosition = new Vector3(-10500, 1916, 0);
        }
        else if (wallNo == "MARIPASSOPEN")
        {
            move.transform.localPosition = new Vector3(-11200, 1916, 0);
        }
        else if (wallNo == "MARI")
        {
            move.transform.localPosition = new Vector3(-11900, 1916, 0);
        }
        else if (wallNo == "KADAN")
        {
            move.transform.localPosition = new Vector3(-12600, 1916, 0);
        }
        else if (wallNo == "4_20")
        {
            move.transform.localPosition = new Vector3(-13300, 1916, 0);
        }
        else if (wallNo == "4_21")
        {
            move.transform.localPosition = new Vector3(-14000, 1916, 0);
        }


        else if (wallNo == "24_2")
        {
            // Row at y = 4316, filled with numbered names like the y = 3716 row.
            move.transform.localPosition = new Vector3(-700, 4316, 0);
        }
        else if (wallNo == "24_3")
        {
            move.transform.localPosition = new Vector3(-1400, 4316, 0);
        }
        else if (wallNo == "24_4")
        {
            move.transform.localPosition = new Vector3(-2100, 4316, 0);
        }
        else if (wallNo == "24_5")
        {
            move.transform.localPosition = new Vector3(-2800, 4316, 0);
        }
        else if (wallNo == "24_6")
        {
            move.transform.localPosition = new Vector3(-3500, 4316, 0);
        }
        else if (wallNo == "24_7")
        {
            move.transform.localPosition = new Vector3(-4200, 4316, 0);
        }
        else if (wallNo == "24_8")
        {
            move.transform.localPosition = new Vector3(-4900, 4316, 0);
        }
        else if (wallNo == "24_9")
        {
            move.transform.localPosition = new Vector3(-5600, 4316, 0);
        }
        else if (wallNo == "24_10")
        {
            move.transform.localPosition = new Vector3(-6300, 4316, 0);
        }
        else if (wallNo == "24_11")
        {
            move.transform.localPosition = new Vector3(-7000, 4316, 0);
        }
        else if (wallNo == "24_12")
        {
            move.transform.localPosition = new Vector3(-7700, 4316, 0);
        }
        else if (wallNo == "24_13")
        {
            move.transform.localPosition = new Vector3(-8400, 4316, 0);
        }
        else if (wallNo == "24_14")
        {
            move.transform.localPosition = new Vector3(-9100, 4316, 0);
        }
        else if (wallNo == "24_15")
        {
            move.transform.localPosition = new Vector3(-9800, 4316, 0);
        }
        else if (wallNo == "24_16")
        {
            move.transform.localPosition = new Vector3(-10500, 4316, 0);
        }
        else if (wallNo == "WALL_FRONT")
        {
            // The eight wall views all sit at x = 0. The WALL set uses y = 0, 716, 1316 and 1916,
            // and the NWALL set uses 2516, 3116, 3716 and 4316, so each wall opens the row of
            // close-ups that shares its y.
            move.transform.localPosition = new Vector3(0, 0, 0);
        }
        else if (wallNo == "WALL_RIGHT")
        {
            move.transform.localPosition = new Vector3(0, 716, 0);
        }
        else if (wallNo == "WALL_BACK")
        {
            move.transform.localPosition = new Vector3(0, 1316, 0);
        }
        else if (wallNo == "WALL_LEFT")
        {
            move.transform.localPosition = new Vector3(0, 1916, 0);
        }

        else if (wallNo == "NWALL_FRONT")
        {
            move.transform.localPosition = new Vector3(0, 2516, 0);
        }
        else if (wallNo == "NWALL_RIGHT")
        {
            move.transform.localPosition = new Vector3(0, 3116, 0);
        }
        else if (wallNo == "NWALL_BACK")
        {
            move.transform.localPosition = new Vector3(0, 3716, 0);
        }
        else if (wallNo == "NWALL_LEFT")
        {
            move.transform.localPosition = new Vector3(0, 4316, 0);
        }


    }

    /// <summary>
    /// Moves one step back from the current view. Clearing buttonNo first drops any half-entered
    /// code, so a code cannot carry over to another lock. The tests are made in order and the first
    /// match wins, so moving a branch can change where a view returns to. A view that no branch
    /// lists, such as any of the wall views, keeps its name, and Display only reapplies its
    /// position.
    /// </summary>
    public void PushButtonBack()
    {
        conect3.GetComponent<ButtonPassManager>().buttonNo = 0;

        // These close-ups, including the final code entry, lead straight back to the front wall.
        if (wallNo == "KARENDA" || wallNo == "3X3PASS" || wallNo == "SYOKUTANA" || wallNo == "LASTPASS")
        {
            wallNo = "WALL_FRONT";
        }
        else if (wallNo == "KAUNTA2" || wallNo == "KAUNTA")
        {
            wallNo = "WALL_RIGHT";
        }
        else if (wallNo == "" || wallNo == "NIWA")
        {
            wallNo = "WALL_BACK";
        }
        else if (Back2_In == 0 && wallNo == "NIDAN")
        {
            wallNo = "WALL_LEFT";
        }

        else if (wallNo == "TUKIUP")
        {
            wallNo = "ISUPASSOPEN";
        }
        else if (Back2_In == 1 && wallNo == "NIDAN")
        {
            wallNo = "SOFA";
            Back2_In = 0;
        }
        else if (wallNo == "SOFA" || wallNo == ""
           || wallNo == "TANASITA" || wallNo == "TANAUE" ||
           wallNo == "TANAUEOPEN" || wallNo == "EPASS" || wallNo == "EPASSOPEN")
        {
            wallNo = "WALL_LEFT";
        }
        else if (wallNo == "KAKIGORIPASS" || wallNo == "KAKIGORIPASSOPEN" ||
            wallNo == "PANELHAKO" || wallNo == "PANELHAKOOPEN")
        {
            wallNo = "SOFA";
        }
        else if (wallNo == "KAKIGORIPASSUP" || wallNo == "")
        {
            wallNo = "KAKIGORIPASS";
        }
        else if (wallNo == "KARENDAUP" || wallNo == "")
        {
            wallNo = "KARENDA";
        }
        else if (wallNo == "LIGHT" || wallNo == "ISUPASS" ||
            wallNo == "ISUPASSOPEN" || wallNo == "SUTOPASS" ||
            wallNo == "SUTOPASSOPEN")
        {
            wallNo = "NIDAN";
        }
        else if (wallNo == "ISUPASSUP" || wallNo == "")
        {
            wallNo = "ISUPASS";
        }
        else if (wallNo == "KARENDAPASS" || wallNo == "KARENDAPASSOPEN" || wallNo == "HITODE")
        {
            wallNo = "TANASITA";
        }
        else if (wallNo == "KARENDAPASSUP" || wallNo == "")
        {
            wallNo = "KARENDAPASS";
        }
        else if (wallNo == "COIN" || wallNo == "")
        {
            wallNo = "TANAUEOPEN";
        }
        else if (wallNo == "ECOIN" || wallNo == "")
        {
            wallNo = "EPASS";
        }
        else if (wallNo == "KAI" || wallNo == "BOOKPASS" ||
            wallNo == "BOOKPASSOPEN" || wallNo == "NEZI")
        {
            wallNo = "SYOKUTANA";
        }
        else if (wallNo == "KAI1" || wallNo == "KAI2" ||
            wallNo == "KAI3" || wallNo == "KAI4")
        {
            wallNo = "KAI";
        }
        else if (wallNo == "BOOKPASSUP" || wallNo == "")
        {
            wallNo = "BOOKPASS";
        }
        else if (wallNo == "SUTOPASSUP" || wallNo == "")
        {
            wallNo = "SUTOPASS";
        }
        else if (wallNo == "BOOK" || wallNo == "HATAPASS" ||
            wallNo == "HATAPASSOPEN")
        {
            wallNo = "EPASSOPEN";
        }
        else if (wallNo == "BOOKOPEN" || wallNo == "")
        {
            wallNo = "BOOK";
        }
        else if (wallNo == "HATAPASSUP" || wallNo == "")
        {
            wallNo = "HATAPASS";
        }
        else if (wallNo == "BOOKOPEN1" || wallNo == "BOOKOPEN2")
        {
            wallNo = "BOOKOPEN";
        }
        else if (wallNo == "NIWA1" || wallNo == "NIWA2")
        {
            wallNo = "NIWA";
        }
        else if (wallNo == "SOTOTUKUE" || wallNo == "BENTI" || wallNo == "")
        {
            wallNo = "NIWA1";
        }

        else if (wallNo == "SOTOISU" || wallNo == "UKIWA" ||
            wallNo == "SOTONIDAN" || wallNo == "DRINKPASS" ||
            wallNo == "DRINKPASSOPEN"
            )
        {
            wallNo = "NIWA2";
        }
        else if (wallNo == "SOTONIDAN1" || wallNo == "SOTONIDAN2" || wallNo == "SOTONIDAN1PASS"
            || wallNo == "SUKETIPASSOPEN" || wallNo == "SUKETIPASS" || wallNo == "KADAN")
        {
            wallNo = "SOTONIDAN";
        }
        else if (wallNo == "" || wallNo == "MARI" || wallNo == "SOTOISUPASS" || wallNo == "SOTOISUPASSOPEN")
        {
            wallNo = "SOTONIDAN1";
        }
        else if (wallNo == "" || wallNo == "SANDARU" || wallNo == "MARIPASSOPEN" || wallNo == "MARIPASS")
        {
            wallNo = "SOTONIDAN2";
        }
        else if (wallNo == "" || wallNo == "MARIPASSUP")
        {
            wallNo = "MARIPASS";
        }
        else if (wallNo == "" || wallNo == "SOTOISUPASSUP")
        {
            wallNo = "SOTOISUPASS";
        }
        else if (wallNo == "HANAPASS" || wallNo == "HANAPASSOPEN" || wallNo == "DRINK")
        {
            wallNo = "SOTOTUKUE";
        }
        else if (wallNo == "" || wallNo == "SUKETIPASSUP")
        {
            wallNo = "SUKETIPASS";
        }
        else if (wallNo == "" || wallNo == "DRINKPASSUP")
        {
            wallNo = "DRINKPASS";
        }
        else if (wallNo == "" || wallNo == "HANAPASSUP")
        {
            wallNo = "HANAPASS";
        }
        else if (wallNo == "SUKETI2" || wallNo == "SUKETI1" || wallNo == "SUKETIUP" || wallNo == "SANDARUPASSOPEN"
            || wallNo == "SANDARUPASS" || wallNo == "TOKA")
        {
            wallNo = "BENTI";
        }
        else if (wallNo == "" || wallNo == "SANDARUPASSUP")
        {
            wallNo = "SANDARUPASS";
        }
        else if (wallNo == "KORI1" || wallNo == "KORI2" || wallNo == "KORI3" || wallNo == "KORI4"
            || wallNo == "ISU1" || wallNo == "ISU2" || wallNo == "ISU3" || wallNo == "ISU4")
        {
            wallNo = "KAUNTA";
        }
        else if (wallNo == "CANDLEPASS" || wallNo == "CANDLEPASSOPEN" || wallNo == "COINKAN" || wallNo == "HUNE")
        {
            wallNo = "KAUNTA2";
        }


        // Always runs, even when no branch matched, so the panel is put back in place after the
        // press.
        Display();
    }

    /// <summary>
    /// Runs after a code entry. It acts only when ButtonPassManager holds 1 and this lock is still
    /// shut. wallNo changes at once, but Display runs 0.18 s later through Invoke while the unlock
    /// sound starts now. Setting t1open makes a second call do nothing, and buttonNo is cleared so
    /// the same entry cannot open another lock.
    /// </summary>
    public void AButton_Pass_Open1()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t1open == 0)
        {
            wallNo = "KAKIGORIPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t1open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Same pattern as AButton_Pass_Open1, for t2open.
    /// </summary>
    public void AButton_Pass_Open2()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t2open == 0)
        {
            wallNo = "ISUPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t2open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Also requires t2open to be 1, so this lock cannot open before the chair lock even when the
    /// right code is held.
    /// </summary>
    public void AButton_Pass_Open3()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t3open == 0 && t2open == 1)
        {
            wallNo = "KARENDAPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t3open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Opening this lock returns to the front wall. Update reads t4open to show syokutana2_Go, and
    /// AButton_Pass_Open7 requires it.
    /// </summary>
    public void AButton_Pass_Open4()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t4open == 0)
        {
            wallNo = "WALL_FRONT";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t4open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Expects 4 in buttonNo instead of 1; the value each lock expects is fixed in its own
    /// condition.
    /// </summary>
    public void AButton_Pass_Open5()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 4 && t5open == 0)
        {
            wallNo = "EPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t5open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Requires t5open, so the book lock follows the E lock.
    /// </summary>
    public void AButton_Pass_Open6()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t6open == 0 && t5open == 1)
        {
            wallNo = "BOOKPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t6open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Requires t4open as well as the code value 1.
    /// </summary>
    public void AButton_Pass_Open7()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t7open == 0 && t4open == 1)
        {
            wallNo = "SUTOPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t7open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Expects 6 and also needs haveItem8 to be 1. Without the item, a correct code leaves buttonNo
    /// as it was.
    /// </summary>
    public void AButton_Pass_Open8()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t8open == 0 &&
            conect2.GetComponent<ItemManager>().haveItem8 == 1)
        {
            wallNo = "HATAPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t8open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    public void AButton_Pass_Open9()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t9open == 0)
        {
            wallNo = "SOTONIDAN1";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t9open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    public void AButton_Pass_Open10()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t10open == 0)
        {
            wallNo = "SOTOISUPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t10open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Expects 6, with no item check.
    /// </summary>
    public void AButton_Pass_Open11()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 6 && t11open == 0)
        {
            wallNo = "DRINKPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t11open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Needs haveItem11, the same item AASuketiup checks.
    /// </summary>
    public void AButton_Pass_Open12()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t12open == 0 
            && conect2.GetComponent<ItemManager>().haveItem11 == 1)
        {
            wallNo = "SUKETIPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t12open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Expects 7.
    /// </summary>
    public void AButton_Pass_Open13()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 7 && t13open == 0)
        {
            wallNo = "MARIPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t13open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Needs hana_In to be 1 as well as the code value 1.
    /// </summary>
    public void AButton_Pass_Open14()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t14open == 0 &&
            conect2.GetComponent<ItemManager>().hana_In == 1)
        {
            wallNo = "HANAPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t14open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Needs key2_In to be 1, the same flag that lets AASotonidan2 open its view.
    /// </summary>
    public void AButton_Pass_Open15()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t15open == 0 &&
            conect2.GetComponent<ItemManager>().key2_In == 1)
        {
            wallNo = "SANDARUPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t15open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// Needs tama_In to be 1 as well as the code value 1.
    /// </summary>
    public void AButton_Pass_Open16()
    {
        if (conect3.GetComponent<ButtonPassManager>().buttonNo == 1 && t16open == 0
            && conect2.GetComponent<ItemManager>().tama_In == 1)
        {
            wallNo = "CANDLEPASSOPEN";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(unlock);
            t16open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }

    /// <summary>
    /// The only lock that ignores buttonNo. It opens once slots 5 and 6 of Emeraru_In are both
    /// non-zero, plays lastunlock, and still clears buttonNo. t17open then lets AApushButton_Door
    /// start the ending.
    /// </summary>
    public void AButton_Pass_Open17()
    {
        if (conect2.GetComponent<ItemManager>().Emeraru_In[5] != 0 
            && conect2.GetComponent<ItemManager>().Emeraru_In[6] != 0 && t17open == 0)
        {
            wallNo = "WALL_FRONT";
            Invoke("Display", 0.18f);
            audioSource.PlayOneShot(lastunlock);
            t17open = 1;
            conect3.GetComponent<ButtonPassManager>().buttonNo = 0;
        }
    }



    /// <summary>
    /// Puts every saved progress flag back to 0 in memory. Update writes these values to
    /// PlayerPrefs on the next frame, so the reset is stored too. BGM_In, NoBack_In and Back2_In
    /// are left as they are, and wallNo is not changed.
    /// </summary>
    public void All()
    {
        t1open = 0; t2open = 0; t3open = 0; t4open = 0; t5open = 0; t6open = 0; t7open = 0; t8open = 0; t9open = 0; t10open = 0;
        t11open = 0; t12open = 0; t13open = 0; t14open = 0; t15open = 0; t16open = 0; t17open = 0; t18open = 0; t19open = 0; t20open = 0;
        t21open = 0; t22open = 0; t23open = 0; t24open = 0; t25open = 0; kakure_In = 0; Syokutana_In = 0;

    }





    /// <summary>
    /// Loads the saved flags, finds the manager objects and shows the front wall. Each flag is
    /// raised only when the stored value is exactly 1, and a missing key reads as 0. Any other
    /// value leaves the field at its Inspector value, which may not be 0.
    /// </summary>
    void Start()
    {
        int T1OPEN = PlayerPrefs.GetInt("KEY_T1OPEN", 0);
        if (T1OPEN == 1)
        {
            t1open = 1;
        }
        int T2OPEN = PlayerPrefs.GetInt("KEY_T2OPEN", 0);
        if (T2OPEN == 1)
        {
            t2open = 1;
        }
        int T3OPEN = PlayerPrefs.GetInt("KEY_T3OPEN", 0);
        if (T3OPEN == 1)
        {
            t3open = 1;
        }
        int T4OPEN = PlayerPrefs.GetInt("KEY_T4OPEN", 0);
        if (T4OPEN == 1)
        {
            t4open = 1;
        }
        int T5OPEN = PlayerPrefs.GetInt("KEY_T5OPEN", 0);
        if (T5OPEN == 1)
        {
            t5open = 1;
        }
        int T6OPEN = PlayerPrefs.GetInt("KEY_T6OPEN", 0);
        if (T6OPEN == 1)
        {
            t6open = 1;
        }
        int T7OPEN = PlayerPrefs.GetInt("KEY_T7OPEN", 0);
        if (T7OPEN == 1)
        {
            t7open = 1;
        }
        int T8OPEN = PlayerPrefs.GetInt("KEY_T8OPEN", 0);
        if (T8OPEN == 1)
        {
            t8open = 1;
        }
        int T9OPEN = PlayerPrefs.GetInt("KEY_T9OPEN", 0);
        if (T9OPEN == 1)
        {
            t9open = 1;
        }
        int T10OPEN = PlayerPrefs.GetInt("KEY_T10OPEN", 0);
        if (T10OPEN == 1)
        {
            t10open = 1;
        }
        int T11OPEN = PlayerPrefs.GetInt("KEY_T11OPEN", 0);
        if (T11OPEN == 1)
        {
            t11open = 1;
        }
        int T12OPEN = PlayerPrefs.GetInt("KEY_T12OPEN", 0);
        if (T12OPEN == 1)
        {
            t12open = 1;
        }
        int T13OPEN = PlayerPrefs.GetInt("KEY_T13OPEN", 0);
        if (T13OPEN == 1)
        {
            t13open = 1;
        }
        int T14OPEN = PlayerPrefs.GetInt("KEY_T14OPEN", 0);
        if (T14OPEN == 1)
        {
            t14open = 1;
        }
        int T15OPEN = PlayerPrefs.GetInt("KEY_T15OPEN", 0);
        if (T15OPEN == 1)
        {
            t15open = 1;
        }
        int T16OPEN = PlayerPrefs.GetInt("KEY_T16OPEN", 0);
        if (T16OPEN == 1)
        {
            t16open = 1;
        }
        int T17OPEN = PlayerPrefs.GetInt("KEY_T17OPEN", 0);
        if (T17OPEN == 1)
        {
            t17open = 1;
        }
        int T18OPEN = PlayerPrefs.GetInt("KEY_T18OPEN", 0);
        if (T18OPEN == 1)
        {
            t18open = 1;
        }
        int T19OPEN = PlayerPrefs.GetInt("KEY_T19OPEN", 0);
        if (T19OPEN == 1)
        {
            t19open = 1;
        }
        int T20OPEN = PlayerPrefs.GetInt("KEY_T20OPEN", 0);
        if (T20OPEN == 1)
        {
            t20open = 1;
        }
        int T21OPEN = PlayerPrefs.GetInt("KEY_T21OPEN", 0);
        if (T21OPEN == 1)
        {
            t21open = 1;
        }
        int T22OPEN = PlayerPrefs.GetInt("KEY_T22OPEN", 0);
        if (T22OPEN == 1)
        {
            t22open = 1;
        }
        int T23OPEN = PlayerPrefs.GetInt("KEY_T23OPEN", 0);
        if (T23OPEN == 1)
        {
            t23open = 1;
        }
        int T24OPEN = PlayerPrefs.GetInt("KEY_T24OPEN", 0);
        if (T24OPEN == 1)
        {
            t24open = 1;
        }
        int T25OPEN = PlayerPrefs.GetInt("KEY_T25OPEN", 0);
        if (T25OPEN == 1)
        {
            t25open = 1;
        }
        int KAKURE = PlayerPrefs.GetInt("KEY_KAKURE", 0);
        if (KAKURE == 1)
        {
            kakure_In = 1;
        }
        int SYOKUTANA1 = PlayerPrefs.GetInt("KEY_SYOKUTANA", 0);
        if (SYOKUTANA1 == 1)
        {
            Syokutana_In = 1;
        }




        // GameObject.Find returns null when no active object has that name. Every later
        // GetComponent call on conect2 or conect3 then throws a NullReferenceException, so these
        // three objects must be present and active when the scene starts.
        audioSource = gameObject.GetComponent<AudioSource>();
        conect = GameObject.Find("SikakeManager");
        conect2 = GameObject.Find("ItemManager");
        conect3 = GameObject.Find("ButtonPassManager");

        // The starting view is always the front wall, whatever was on screen when the game closed,
        // because wallNo is not saved.
        wallNo = "WALL_FRONT";
        Display();
    }





    /// <summary>
    /// Runs every frame. It places overlays from the current state and writes the progress flags to
    /// PlayerPrefs, so a change to any of them is stored by the next frame.
    /// </summary>
    void Update()
    {
        // PMove_Go sits at x = 0 only while wallNo is the empty string; for any other name, or for
        // null, it is moved off to x = 2000.
        if (wallNo == "")
        {
            PMove_Go.transform.localPosition = new Vector3(0, 312, 0);
        }
        else
        {
            PMove_Go.transform.localPosition = new Vector3(2000, 312, 0);
        }
        // Twenty-seven SetInt calls each frame. The keys must match the ones Start reads, or the
        // loaded flags and the saved ones will drift apart.
        PlayerPrefs.SetInt("KEY_T1OPEN", t1open);
        PlayerPrefs.SetInt("KEY_T2OPEN", t2open);
        PlayerPrefs.SetInt("KEY_T3OPEN", t3open);
        PlayerPrefs.SetInt("KEY_T4OPEN", t4open);
        PlayerPrefs.SetInt("KEY_T5OPEN", t5open);
        PlayerPrefs.SetInt("KEY_T6OPEN", t6open);
        PlayerPrefs.SetInt("KEY_T7OPEN", t7open);
        PlayerPrefs.SetInt("KEY_T8OPEN", t8open);
        PlayerPrefs.SetInt("KEY_T9OPEN", t9open);
        PlayerPrefs.SetInt("KEY_T10OPEN", t10open);
        PlayerPrefs.SetInt("KEY_T11OPEN", t11open);
        PlayerPrefs.SetInt("KEY_T12OPEN", t12open);
        PlayerPrefs.SetInt("KEY_T13OPEN", t13open);
        PlayerPrefs.SetInt("KEY_T14OPEN", t14open);
        PlayerPrefs.SetInt("KEY_T15OPEN", t15open);
        PlayerPrefs.SetInt("KEY_T16OPEN", t16open);
        PlayerPrefs.SetInt("KEY_T17OPEN", t17open);
        PlayerPrefs.SetInt("KEY_T18OPEN", t18open);
        PlayerPrefs.SetInt("KEY_T19OPEN", t19open);
        PlayerPrefs.SetInt("KEY_T20OPEN", t20open);
        PlayerPrefs.SetInt("KEY_T21OPEN", t21open);
        PlayerPrefs.SetInt("KEY_T22OPEN", t22open);
        PlayerPrefs.SetInt("KEY_T23OPEN", t23open);
        PlayerPrefs.SetInt("KEY_T24OPEN", t24open);
        PlayerPrefs.SetInt("KEY_T25OPEN", t25open);
        PlayerPrefs.SetInt("KEY_KAKURE", kakure_In);
        PlayerPrefs.SetInt("KEY_SYOKUTANA", Syokutana_In);


        // The direction buttons sit at x = 0 on the eight wall views and at x = -500 on close-ups.
        if (wallNo == "WALL_FRONT" || wallNo == "WALL_RIGHT" ||
            wallNo == "WALL_BACK" || wallNo == "WALL_LEFT" ||
            wallNo == "NWALL_FRONT" || wallNo == "NWALL_RIGHT" ||
            wallNo == "NWALL_BACK" || wallNo == "NWALL_LEFT")
        {
            LeftRightBack.transform.localPosition = new Vector3(0, -170, 0);
        }
        else if (wallNo == "1_2")
        {
            LeftRightBack.transform.localPosition = new Vector3(-1000, -170, 0);
        }
        else
        {
            LeftRightBack.transform.localPosition = new Vector3(-500, -170, 0);
        }

        // BGM_In selects which of the two objects is active: 0 turns BGM on and BGM2 off, 1 does
        // the reverse, so exactly one is active in each frame.
        if (BGM_In == 0)
        {
            BGM.SetActive(true);
        }
        else
        {
            BGM.SetActive(false);
        }

        if (BGM_In == 0)
        {
            BGM2.SetActive(false);
        }
        else
        {
            BGM2.SetActive(true);
        }

        // While NoBack_In is 1, the No_Back object is active. The fades, AAAHuku_ari and
        // AAASyokutanaOri raise it for the length of their timed sequence.
        if (NoBack_In == 1)
        {
            No_Back.SetActive(true);
        }
        else
        {
            No_Back.SetActive(false);
        }

        // The cupboard objects follow the saved flags, so they reappear after a restart without
        // any handler being called.
        if (Syokutana_In == 1)
        {
            syokutana_Go.SetActive(true);
        }
        else
        {
            syokutana_Go.SetActive(false);
        }

        if (t4open == 1)
        {
            syokutana2_Go.SetActive(true);
        }
        else
        {
            syokutana2_Go.SetActive(false);
        }
    }

    /// <summary>
    /// Starts the change to BENTI only when item_Flame_Set is 10, huku_In is 1 and haveItem14 is
    /// still 0. NoBack_In stays 1 for the one-second wait until HUKU runs.
    /// </summary>
    public void AAAHuku_ari()
    {
        if (conect2.GetComponent<ItemManager>().item_Flame_Set == 10 &&
            conect2.GetComponent<ItemManager>().huku_In == 1 && conect2.GetComponent<ItemManager>().haveItem14 == 0)
        {
            NoBack_In = 1;
            Invoke("HUKU", 1.0f);
        }
    }

    /// <summary>
    /// Timed end of AAAHuku_ari: clears NoBack_In and shows BENTI. It is called through Invoke by
    /// its name, so renaming it breaks the step.
    /// </summary>
    void HUKU()
    {
        NoBack_In = 0;
        wallNo = "BENTI";
        Display();
    }

    /// <summary>
    /// With nezi2_In set, this marks the cupboard as taken down for good, since Syokutana_In is
    /// saved. It then returns to the front wall 0.48 s later.
    /// </summary>
    public void AAASyokutanaOri()
    {
        if (conect2.GetComponent<ItemManager>().nezi2_In == 1)
        {
            Syokutana_In = 1;
            NoBack_In = 1;
            Invoke("SYOKUTANA", 0.48f);
        }
    }

    /// <summary>
    /// Display runs before NoBack_In is cleared, so No_Back is still active when the wall first
    /// appears; Update clears it on the next frame.
    /// </summary>
    void SYOKUTANA()
    {
        wallNo = "WALL_FRONT";
        Display();
        NoBack_In = 0;
    }

    /// <summary>
    /// Steps the light sprite 0 → 1 → 2 → 3 → 4 → 0 by comparing sprite references. For example,
    /// after ALight resets to frame 0, three presses leave frame 3. If the image holds a sprite
    /// outside Denki_Sp, nothing changes, but the click sound still plays.
    /// </summary>
    public void ADenki()
    {
        if (Denki_Go.GetComponent<Image>().sprite == Denki_Sp[0])
        {
            Denki_Go.GetComponent<Image>().sprite = Denki_Sp[1];
        }
        else if (Denki_Go.GetComponent<Image>().sprite == Denki_Sp[1])
        {
            Denki_Go.GetComponent<Image>().sprite = Denki_Sp[2];
        }
        else if (Denki_Go.GetComponent<Image>().sprite == Denki_Sp[2])
        {
            Denki_Go.GetComponent<Image>().sprite = Denki_Sp[3];
        }
        else if (Denki_Go.GetComponent<Image>().sprite == Denki_Sp[3])
        {
            Denki_Go.GetComponent<Image>().sprite = Denki_Sp[4];
        }
        else if (Denki_Go.GetComponent<Image>().sprite == Denki_Sp[4])
        {
            Denki_Go.GetComponent<Image>().sprite = Denki_Sp[0];
        }
        audioSource.PlayOneShot(push1);
    }

    /// <summary>
    /// Only sets the flag; the next PushButtonBack from NIDAN uses it to return to SOFA and clears
    /// it.
    /// </summary>
    public void AAABack2()
    {
        Back2_In = 1;
    }

    /// <summary>
    /// Door sequence: the open sound now, then MOVE_1 after 0.18 s, and each later frame 0.20 s
    /// after the one before. Frame 5 shows 0.18 + 4 × 0.20 = 0.98 s after the press.
    /// </summary>
    public void AButton_Move()
    {
        audioSource.PlayOneShot(open);
        Invoke("MOVE_1", 0.18f);
    }

    /// <summary>
    /// Calls Display with whatever wallNo holds at that moment; the door handler does not set it
    /// itself. The creak sound plays together with frame 1.
    /// </summary>
    void MOVE_1()
    {
        Display();
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[1];
        Invoke("MOVE_2", 0.20f);

        audioSource.PlayOneShot(Gi_Oto);
    }

    void MOVE_2()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[2];
        Invoke("MOVE_3", 0.20f);
    }

    void MOVE_3()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[3];
        Invoke("MOVE_4", 0.20f);
    }

    void MOVE_4()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[4];
        Invoke("MOVE_5", 0.20f);
    }

    void MOVE_5()
    {
        DoorMove_Go.GetComponent<Image>().sprite = DoorMove_Sp[5];
    }

    /// <summary>
    /// Forward through the ten book frames, wrapping 9 to 0. The sprite is read back from the Image
    /// on every test, so the current frame exists only on that component.
    /// </summary>
    public void AAPush_Book1_1()
    {
        if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[0])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[1])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[2];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[2])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[3];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[3])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[4];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[4])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[5];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[5])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[6];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[6])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[7];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[7])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[8];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[8])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[9];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[9])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        }

        audioSource.PlayOneShot(book_Oto);
    }

    /// <summary>
    /// Backward through the frames, wrapping 0 to 9, so one press here undoes one press of
    /// AAPush_Book1_1.
    /// </summary>
    public void AAPush_Book1_2()
    {
        if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[0])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[9];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[1])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[0];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[2])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[1];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[3])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[2];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[4])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[3];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[5])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[4];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[6])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[5];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[7])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[6];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[8])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[7];
        }
        else if (Book1_Go.GetComponent<Image>().sprite == Book1_Sp[9])
        {
            Book1_Go.GetComponent<Image>().sprite = Book1_Sp[8];
        }
        audioSource.PlayOneShot(book_Oto);
    }

    /// <summary>
    /// Starts the ending only once t17open is 1. Each later step is scheduled from the one before:
    /// CLEAR_Display at 4.5 s, congratulation 4.0 s later and OPENURL 4.0 s after that, so the last
    /// screen appears 12.5 s after the press.
    /// </summary>
    public void AApushButton_Door()
    {
        if (t17open == 1)
        {
            Clear_fadeout.SetActive(true);
            Invoke("CLEAR_Display", 4.50f);
        }
    }
    /// <summary>
    /// Moves Title_Clear to x = 500 and starts the fade-in object, then schedules the next step by
    /// name.
    /// </summary>
    public void CLEAR_Display()
    {
        Title_Clear.transform.localPosition = new Vector3(500, 0, 0);
        Clear_fadein.SetActive(true);

        Invoke("congratulation", 4.00f);
    }

    public void congratulation()
    {
        Congratulation.SetActive(true);
        Invoke("OPENURL", 4.00f);
    }

    public void OPENURL()
    {
        OPENURL_Gamen.SetActive(true);
    }

    /// <summary>
    /// Loads the scene by its name, which must be in the build's scene list for LoadScene to
    /// succeed.
    /// </summary>
    public void AAPush_Another()
    {
        SceneManager.LoadScene("TitleScene");
    }

    /// <summary>
    /// Hands a fixed address to Application.OpenURL, which opens it outside the game.
    /// </summary>
    public void AAPush_Review()
    {
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.seasidehouse");
    }

    /// <summary>
    /// Flips BGM_In between 0 and 1. The active music object changes on the next Update, not here.
    /// </summary>
    public void AABgmOnOff()
    {
        if (BGM_In == 0)
        {
            BGM_In = 1;
        }
        else
        {
            BGM_In = 0;
        }
    }

    /// <summary>
    /// Turns clockwise only among the wall views, FRONT → RIGHT → BACK → LEFT → FRONT, inside
    /// either the WALL set or the NWALL set; the two sets never mix. On any close-up, wallNo is
    /// unchanged and Display only reapplies the position.
    /// </summary>
    public void PushButtonRight()
    {
        if (wallNo == "WALL_FRONT")
        {
            wallNo = "WALL_RIGHT";
        }
        else if (wallNo == "WALL_RIGHT")
        {
            wallNo = "WALL_BACK";
        }
        else if (wallNo == "WALL_BACK")
        {
            wallNo = "WALL_LEFT";
        }
        else if (wallNo == "WALL_LEFT")
        {
            wallNo = "WALL_FRONT";
        }

        else if (wallNo == "NWALL_FRONT")
        {
            wallNo = "NWALL_RIGHT";
        }
        else if (wallNo == "NWALL_RIGHT")
        {
            wallNo = "NWALL_BACK";
        }
        else if (wallNo == "NWALL_BACK")
        {
            wallNo = "NWALL_LEFT";
        }
        else if (wallNo == "NWALL_LEFT")
        {
            wallNo = "NWALL_FRONT";
        }

        Display();
    }


    /// <summary>
    /// Same turn in reverse, FRONT → LEFT → BACK → RIGHT → FRONT, with the same rule for close-ups.
    /// </summary>
    public void PushButtonLeft()
    {
        if (wallNo == "WALL_FRONT")
        {
            wallNo = "WALL_LEFT";
        }
        else if (wallNo == "WALL_RIGHT")
        {
            wallNo = "WALL_FRONT";
        }
        else if (wallNo == "WALL_BACK")
        {
            wallNo = "WALL_RIGHT";
        }
        else if (wallNo == "WALL_LEFT")
        {
            wallNo = "WALL_BACK";
        }

        else if (wallNo == "NWALL_FRONT")
        {
            wallNo = "NWALL_LEFT";
        }
        else if (wallNo == "NWALL_RIGHT")
        {
            wallNo = "NWALL_FRONT";
        }
        else if (wallNo == "NWALL_BACK")
        {
            wallNo = "NWALL_RIGHT";
        }
        else if (wallNo == "NWALL_LEFT")
        {
            wallNo = "NWALL_BACK";

        }
        Display();
    }

    /// <summary>
    /// Fade over the view change. NoBack_In is raised, then frames 0 to 13 show every 0.02 s,
    /// Display runs at frame 13, and the frames run back to 0. That is 26 steps of 0.02 s, about
    /// 0.52 s in all, with the view switch near 0.26 s. Display uses whatever wallNo holds when
    /// frame 13 shows.
    /// </summary>
    public void AAAFADE_0()
    {
        NoBack_In = 1;
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[0];
        Invoke("FADE_1", 0.02f);
    }

    void FADE_1()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[1];
        Invoke("FADE_2", 0.02f);
    }

    void FADE_2()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[2];
        Invoke("FADE_3", 0.02f);
    }

    void FADE_3()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[3];
        Invoke("FADE_4", 0.02f);
    }

    void FADE_4()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[4];
        Invoke("FADE_5", 0.02f);
    }

    void FADE_5()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[5];
        Invoke("FADE_6", 0.02f);
    }

    void FADE_6()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[6];
        Invoke("FADE_7", 0.02f);
    }

    void FADE_7()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[7];
        Invoke("FADE_8", 0.02f);
    }

    void FADE_8()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[8];
        Invoke("FADE_9", 0.02f);
    }

    void FADE_9()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[9];
        Invoke("FADE_10", 0.02f);
    }

    void FADE_10()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[10];
        Invoke("FADE_11", 0.02f);
    }

    void FADE_11()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[11];
        Invoke("FADE_12", 0.02f);
    }

    void FADE_12()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[12];
        Invoke("FADE_13", 0.02f);
    }

    /// <summary>
    /// The turning point: the last frame stays covered while Display moves the panel, so the jump
    /// happens while frame 13 is on screen.
    /// </summary>
    void FADE_13()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[13];
        Invoke("FADE_14", 0.02f);
        Display();
    }

    void FADE_14()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[12];
        Invoke("FADE_15", 0.02f);
    }

    void FADE_15()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[11];
        Invoke("FADE_16", 0.02f);
    }

    void FADE_16()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[10];
        Invoke("FADE_17", 0.02f);
    }

    void FADE_17()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[9];
        Invoke("FADE_18", 0.02f);
    }

    void FADE_18()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[8];
        Invoke("FADE_19", 0.02f);
    }

    void FADE_19()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[7];
        Invoke("FADE_20", 0.02f);
    }

    void FADE_20()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[6];
        Invoke("FADE_21", 0.02f);
    }

    void FADE_21()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[5];
        Invoke("FADE_22", 0.02f);
    }

    void FADE_22()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[4];
        Invoke("FADE_23", 0.02f);
    }

    void FADE_23()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[3];
        Invoke("FADE_24", 0.02f);
    }

    void FADE_24()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[2];
        Invoke("FADE_25", 0.02f);
    }

    void FADE_25()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[1];
        Invoke("FADE_26", 0.02f);
    }

    /// <summary>
    /// The final frame of the chain, back at frame 0, releases NoBack_In so the No_Back object
    /// turns off on the next Update.
    /// </summary>
    void FADE_26()
    {
        Fade_Go.GetComponent<Image>().sprite = Fade_Sp[0];
        NoBack_In = 0;
    }

    /// <summary>
    /// Same timing as AAAFADE_0 using Fade2_Go and Fade2_Sp. Each step is found by its method name
    /// through Invoke, so every FADE2 name must stay in step with the string that schedules it.
    /// </summary>
    public void AAAFADE2_0()
    {
        NoBack_In = 1;
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[0];
        Invoke("FADE2_1", 0.02f);
    }

    void FADE2_1()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[1];
        Invoke("FADE2_2", 0.02f);
    }

    void FADE2_2()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[2];
        Invoke("FADE2_3", 0.02f);
    }

    void FADE2_3()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[3];
        Invoke("FADE2_4", 0.02f);
    }

    void FADE2_4()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[4];
        Invoke("FADE2_5", 0.02f);
    }

    void FADE2_5()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[5];
        Invoke("FADE2_6", 0.02f);
    }

    void FADE2_6()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[6];
        Invoke("FADE2_7", 0.02f);
    }

    void FADE2_7()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[7];
        Invoke("FADE2_8", 0.02f);
    }

    void FADE2_8()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[8];
        Invoke("FADE2_9", 0.02f);
    }

    void FADE2_9()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[9];
        Invoke("FADE2_10", 0.02f);
    }

    void FADE2_10()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[10];
        Invoke("FADE2_11", 0.02f);
    }

    void FADE2_11()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[11];
        Invoke("FADE2_12", 0.02f);
    }

    void FADE2_12()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[12];
        Invoke("FADE2_13", 0.02f);
    }

    /// <summary>
    /// Peak of the second fade, where Display applies the current wallNo while frame 13 is showing.
    /// </summary>
    void FADE2_13()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[13];
        Invoke("FADE2_14", 0.02f);
        Display();
    }

    void FADE2_14()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[12];
        Invoke("FADE2_15", 0.02f);
    }

    void FADE2_15()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[11];
        Invoke("FADE2_16", 0.02f);
    }

    void FADE2_16()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[10];
        Invoke("FADE2_17", 0.02f);
    }

    void FADE2_17()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[9];
        Invoke("FADE2_18", 0.02f);
    }

    void FADE2_18()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[8];
        Invoke("FADE2_19", 0.02f);
    }

    void FADE2_19()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[7];
        Invoke("FADE2_20", 0.02f);
    }

    void FADE2_20()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[6];
        Invoke("FADE2_21", 0.02f);
    }

    void FADE2_21()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[5];
        Invoke("FADE2_22", 0.02f);
    }

    void FADE2_22()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[4];
        Invoke("FADE2_23", 0.02f);
    }

    void FADE2_23()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[3];
        Invoke("FADE2_24", 0.02f);
    }

    void FADE2_24()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[2];
        Invoke("FADE2_25", 0.02f);
    }

    void FADE2_25()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[1];
        Invoke("FADE2_26", 0.02f);
    }

    /// <summary>
    /// Ends the second fade and releases NoBack_In, the same flag the first fade uses. If the two
    /// fades overlap, whichever ends first clears it.
    /// </summary>
    void FADE2_26()
    {
        Fade2_Go.GetComponent<Image>().sprite = Fade2_Sp[0];
        NoBack_In = 0;
    }

}
