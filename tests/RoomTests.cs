/*
 * Runs the room end to end through Player and checks what each click leaves behind. Each test
 * builds a Player on its own temporary save file, then sends "Object.Handler" clicks through the
 * Click helper. It reads results in two ways: from the lines Player.Click returns, and from the
 * managers' fields, which are found by GameObject.Find. Engine and PlayerPrefs are static, so
 * tests are run one at a time; otherwise two tests would share one object list, one Invoke queue
 * and one save path. Section comments split the plain play-throughs from the tests of each rule's
 * edge cases.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The room as the player runs it: each test loads it on a save file of its own, clicks, and lets
/// the frames and timers that follow run.
/// </summary>
public class RoomTests : IDisposable
{
    /// <summary>
    /// A fresh GUID name per test instance keeps PlayerPrefs writes from one test out of every
    /// other test's load.
    /// </summary>
    readonly string saveFile = Path.Combine(Path.GetTempPath(), "room-" + Guid.NewGuid() + ".txt");
    /// <summary>
    /// Not readonly: the restart tests build a new Player on the same save file to check what Start
    /// restores from it.
    /// </summary>
    Player player;

    public RoomTests()
    {
        // Loads the room with an empty save, because the file does not exist yet. Start and one
        // frame have already run before any test body starts.
        player = new Player(saveFile);
    }

    public void Dispose()
    {
        // File.Delete does not throw when the file is missing, so this holds even for a test that
        // saved nothing.
        File.Delete(saveFile);
    }

    /// <summary>
    /// Sends the clicks in order and joins every line each click reported, including its timer
    /// lines. An empty result means nothing was logged and no shown field changed.
    /// </summary>
    List<string> Click(params string[] clicks)
    {
        return clicks.SelectMany(click => player.Click(click)).ToList();
    }

    /// <summary>
    /// Looked up on each access, not cached. Player's constructor clears Engine.Objects, so after a
    /// rebuild these find the new scripts rather than the old ones.
    /// </summary>
    static MoveManager Move => GameObject.Find("MoveManager").GetComponent<MoveManager>();
    static ItemManager Item => GameObject.Find("ItemManager").GetComponent<ItemManager>();
    static ButtonPassManager Pad => GameObject.Find("ButtonPassManager").GetComponent<ButtonPassManager>();

    /// <summary>
    /// Vector3 prints with the invariant culture, so the expected "(x, y, z)" strings do not depend
    /// on the machine's locale.
    /// </summary>
    static string Position(GameObject gameObject) => gameObject.transform.localPosition.ToString();
    /// <summary>
    /// Fill names each placeholder sprite after its field and index, so "item4[1]" means element 1
    /// of the item4 array.
    /// </summary>
    static string SpriteOf(GameObject gameObject) => gameObject.GetComponent<Image>().sprite.name;
    /// <summary>
    /// Returns -1 for a key that was never written, so a test can tell a missing key from a saved
    /// 0.
    /// </summary>
    static int Saved(string key) => PlayerPrefs.GetInt(key, -1);
    /// <summary>
    /// Builds the field name from the number and reads it by reflection, so the Theory can check
    /// any lock: lockNo 5 reads t5open.
    /// </summary>
    static int LockFlag(int lockNo) => (int)typeof(MoveManager).GetField("t" + lockNo + "open").GetValue(Move);

    void OpenOutdoors()
    {
        // Picks up item 9, selects slot 9 and uses it on AKey3_ari. The Guards test needs this
        // before ANiwa leads to (-7000, 1316, 0).
        Click("ItemManager.Push_Item9Get", "ItemManager.PushItem9sentaku", "ItemManager.AKey3_ari");
    }

    void TurnPagesToHuku()
    {
        // Picks up items 10 and 13, then pages the description with slot 10 selected and then slot
        // 3. ItemUse_DelayedGrantsComeAfterTheirTimers runs this before AAAHuku_ari and AHuku_ari.
        Click("ItemManager.Push_Item10Get", "ItemManager.Push_Item13Get", "ItemManager.PushItem10sentaku",
            "ItemManager.Push_About_Item", "ItemManager.Push_About_Item_Change", "ItemManager.PushItem3sentaku",
            "ItemManager.Push_About_Item_Change");
    }

    void PlaceGemsInSockets6And7()
    {
        // Uses item 16 through slot 6 on socket 6, then item 18 through slot 8 on socket 7. Lock
        // 17 is only tried after this.
        Click("ItemManager.Push_Item16Get", "ItemManager.PushItem6sentaku", "ItemManager.AEmeraru_6",
            "ItemManager.Push_Item18Get", "ItemManager.PushItem8sentaku", "ItemManager.AEmeraru_7");
    }

    // ジョブ

    [Fact]
    public void LookAround_CyclesTheFourWalls()
    {
        // Right steps move through these four positions and wraps back to (0, 0, 0). Left from (0,
        // 0, 0) goes the other way, to (0, 1916, 0).
        foreach (var wall in new[] { "(0, 716, 0)", "(0, 1316, 0)", "(0, 1916, 0)", "(0, 0, 0)" })
        {
            Click("MoveManager.PushButtonRight");
            Assert.Equal(wall, Position(Move.move));
            Assert.Equal("(0, -170, 0)", Position(Move.LeftRightBack));
        }
        Click("MoveManager.PushButtonLeft");
        Assert.Equal("(0, 1916, 0)", Position(Move.move));
    }

    [Fact]
    public void CloseUps_OpenAndStepBackToTheirParent()
    {
        // Three close-ups, each inside the last. In a close-up, LeftRightBack shifts to x = -500;
        // Back climbs one level per click until the wall view puts it back at (0, -170, 0).
        Click("MoveManager.ASofa", "MoveManager.AKakigoripass", "MoveManager.AKakigoripassup");
        Assert.Equal("(-2100, 0, 0)", Position(Move.move));
        Assert.Equal("(-500, -170, 0)", Position(Move.LeftRightBack));

        Click("MoveManager.PushButtonBack");
        Assert.Equal("(-1400, 0, 0)", Position(Move.move));
        Click("MoveManager.PushButtonBack", "MoveManager.PushButtonBack");
        Assert.Equal("(0, 1916, 0)", Position(Move.move));
        Assert.Equal("(0, -170, 0)", Position(Move.LeftRightBack));
    }

    [Fact]
    public void Pickup_FillsTheSlotOnce()
    {
        // The first pickup hides both pick-up images, sets the icon's frame and saves 1.
        var lines = Click("ItemManager.Push_Item4Get");
        Assert.Equal(1, Item.haveItem4);
        Assert.False(Item.Item4_Ari.activeSelf);
        Assert.False(Item.Item4Hiki2_Ari.activeSelf);
        Assert.Equal("item4[1]", SpriteOf(Item.Item4_Icon));
        Assert.Contains("sound ItemGet", lines);
        Assert.Equal(1, Saved("KEY_HAVEITEM4"));
        // A second pickup of the same item logs nothing and changes no shown field.
        Assert.Empty(Click("ItemManager.Push_Item4Get"));

        Click("ItemManager.Push_Item24Get");
        // Item 24 uses the same icon as item 4, moving it on to frame 3.
        Assert.Equal("item4[3]", SpriteOf(Item.Item4_Icon));
    }

    [Fact]
    public void SlotSelection_MovesTheFrameAndSkipsEmptySlots()
    {
        // Selecting slot 7 moves Item_Flame to (-72, -339, 0).
        Click("ItemManager.Push_Item7Get", "ItemManager.PushItem7sentaku");
        Assert.Equal(7, Item.item_Flame_Set);
        Assert.Equal("(-72, -339, 0)", Position(Item.Item_Flame));

        // Slot 2 is empty, so both the selection and the frame stay on slot 7.
        Click("ItemManager.PushItem2sentaku");
        Assert.Equal(7, Item.item_Flame_Set);
        Assert.Equal("(-72, -339, 0)", Position(Item.Item_Flame));
    }

    [Fact]
    public void Description_OpensOnTheSelectedStagePagesAndCloses()
    {
        // With slot 10 selected, the panel moves to y = 40 and the description opens on page 10.
        Click("ItemManager.Push_Item10Get", "ItemManager.PushItem10sentaku", "ItemManager.Push_About_Item");
        Assert.Equal("(0, 40, 0)", Position(Item.Item_Panel));
        Assert.True(Item.About_Item_Modori.activeSelf);
        Assert.Equal("about_Item[10]", SpriteOf(Item.About_Item));

        // The next page for this item is 38, not 11.
        Click("ItemManager.Push_About_Item_Change");
        Assert.Equal("about_Item[38]", SpriteOf(Item.About_Item));

        Click("ItemManager.Push_About_Item_End");
        Assert.Equal("(-500, 0, 0)", Position(Item.Item_Panel));
        Assert.False(Item.About_Item_Modori.activeSelf);
    }

    [Fact]
    public void ItemUse_OnlyTheRightSlotWorksTheSpot()
    {
        Click("ItemManager.Push_Item1Get", "ItemManager.Push_Item5Get", "ItemManager.PushItem5sentaku");
        // With slot 5 selected, Atama_ari does nothing and the selection stays.
        Click("ItemManager.Atama_ari");
        Assert.Equal(0, Item.tama_In);
        Assert.Equal(5, Item.item_Flame_Set);

        // Only slot 1 works this spot. Using it saves KEY_TAMA, clears the selection to 0 and
        // turns on Item_Kesi[0].
        var lines = Click("ItemManager.PushItem1sentaku", "ItemManager.Atama_ari");
        Assert.Contains("sound push1", lines);
        Assert.Equal(1, Item.tama_In);
        Assert.Equal(1, Saved("KEY_TAMA"));
        Assert.True(Item.Tama_Go.activeSelf);
        Assert.True(Item.TamaHiki_Go.activeSelf);
        Assert.Equal(0, Item.item_Flame_Set);
        Assert.True(Item.Item_Kesi[0].activeSelf);
    }

    [Fact]
    public void ItemUse_DelayedGrantsComeAfterTheirTimers()
    {
        // These lines carry "after 0.58 s" because they came from a queued Invoke; the time is
        // Engine.Now minus the click's start.
        var lines = Click("ItemManager.Push_Item12Get", "ItemManager.PushItem2sentaku", "ItemManager.ANezi2_ari");
        Assert.Contains("after 0.58 s: ItemManager.haveItem13: 0 -> 1", lines);
        // The sprite's old value is null, which prints as empty text in the report, hence the two
        // spaces before the arrow.
        Assert.Contains("after 0.58 s: ItemManager.About_Item sprite:  -> about_Item[13]", lines);

        lines = Click("ItemManager.Push_Item4Get", "ItemManager.PushItem4sentaku", "ItemManager.ACoin_ari");
        // The coin image shows at once, while coin_In and the opened image follow at 1.00 s.
        Assert.Contains("ItemManager.Coin_Go active: False -> True", lines);
        Assert.Contains("after 1.00 s: ItemManager.coin_In: 0 -> 1", lines);
        Assert.Contains("after 1.00 s: ItemManager.Coinopen_Go active: False -> True", lines);

        TurnPagesToHuku();
        Click("ItemManager.PushItem10sentaku");
        lines = Click("MoveManager.AAAHuku_ari");
        // No_Back goes on at once, and the view moves only when the 1-second timer fires.
        Assert.Contains("MoveManager.No_Back active: False -> True", lines);
        Assert.Contains("after 1.00 s: MoveManager.move position: (0, 0, 0) -> (-4200, 1916, 0)", lines);
        lines = Click("ItemManager.AHuku_ari");
        Assert.Contains("ItemManager.Huku_Go active: False -> True", lines);
        Assert.Contains("after 1.00 s: ItemManager.haveItem14: 0 -> 1", lines);
        Assert.True(Item.Item_Kesi[9].activeSelf);
    }

    /// <summary>
    /// Before their spots are done, none of these three clicks moves the view or sets Syokutana_In.
    /// </summary>
    [Fact]
    public void SpotViews_OpenOnlyOnceTheirSpotIsDone()
    {
        Click("MoveManager.ATanaueopen", "MoveManager.APanelhakoopen", "MoveManager.AAASyokutanaOri");
        Assert.Equal("(0, 0, 0)", Position(Move.move));
        Assert.Equal(0, Move.Syokutana_In);

        Click("ItemManager.Push_Item3Get", "ItemManager.PushItem3sentaku", "ItemManager.AKey_ari");
        // After AKey_ari, the same click plays "open" and moves to (-1400, 716, 0).
        Assert.Contains("sound open", Click("MoveManager.ATanaueopen"));
        Assert.Equal("(-1400, 716, 0)", Position(Move.move));

        // APanel_ari is used twice, once with item 6 and once with item 7, before the panel box
        // opens.
        Click("ItemManager.Push_Item6Get", "ItemManager.PushItem6sentaku", "ItemManager.APanel_ari",
            "ItemManager.Push_Item7Get", "ItemManager.PushItem7sentaku", "ItemManager.APanel_ari",
            "MoveManager.APanelhakoopen");
        Assert.Equal("(-4200, 1316, 0)", Position(Move.move));

        Click("ItemManager.Push_Item12Get", "ItemManager.PushItem2sentaku", "ItemManager.ANezi2_ari");
        var lines = Click("MoveManager.AAASyokutanaOri");
        Assert.Contains("MoveManager.syokutana_Go active: False -> True", lines);
        // The view and No_Back both change at 0.48 s, in the same timer step.
        Assert.Contains("after 0.48 s: MoveManager.move position: (-4200, 1316, 0) -> (0, 0, 0)", lines);
        Assert.Contains("after 0.48 s: MoveManager.No_Back active: True -> False", lines);
        Assert.Equal(1, Saved("KEY_SYOKUTANA"));
    }

    [Fact]
    public void Gems_GoInAndComeOutOfSockets()
    {
        // Socket numbers start at 1 and array indexes at 0, so AEmeraru_1 fills Emeraru_In[0].
        // Item 16 stores the value 1.
        Click("ItemManager.Push_Item16Get", "ItemManager.PushItem6sentaku", "ItemManager.AEmeraru_1");
        Assert.Equal(1, Item.Emeraru_In[0]);
        Assert.True(Item.Emeraru_Go[0].activeSelf);

        Click("ItemManager.Push_Item18Get", "ItemManager.PushItem8sentaku", "ItemManager.AEmeraru_9");
        // Item 18 stores the value 2, here in Emeraru_In[8] for socket 9.
        Assert.Equal(2, Item.Emeraru_In[8]);
        Assert.True(Item.Emeraru_Go[8].activeSelf);

        // Clicking a filled socket with nothing selected empties it and hides its image.
        Click("ItemManager.AEmeraru_1");
        Assert.Equal(0, Item.Emeraru_In[0]);
        Assert.False(Item.Emeraru_Go[0].activeSelf);
    }

    [Fact]
    public void CodePad_RightAnswerOpensLock5AndWrongOneLeavesItShut()
    {
        // A wrong button leaves the lock at 0 and leaves buttonNo as it was, so the next press
        // overwrites it.
        Click("ButtonPassManager.PushButton3", "MoveManager.AButton_Pass_Open5");
        Assert.Equal(0, Move.t5open);
        Assert.Equal(3, Pad.buttonNo);

        // The right answer opens the lock, clears buttonNo to 0 and moves the view at 0.18 s.
        var lines = Click("ButtonPassManager.PushButton4", "MoveManager.AButton_Pass_Open5");
        Assert.Equal(1, Move.t5open);
        Assert.Equal(0, Pad.buttonNo);
        Assert.Contains("sound unlock", lines);
        Assert.Contains("after 0.18 s: MoveManager.move position: (0, 0, 0) -> (-8400, 716, 0)", lines);
    }

    [Fact]
    public void FinalLock_OpensOnTwoGemsAndTheDoorRunsTheEnding()
    {
        // Before lock 17 opens, the door click reports nothing at all.
        Assert.Empty(Click("MoveManager.AApushButton_Door"));
        PlaceGemsInSockets6And7();
        Assert.Contains("sound lastunlock", Click("MoveManager.AButton_Pass_Open17"));
        Assert.Equal(1, Move.t17open);

        var lines = Click("MoveManager.AApushButton_Door");
        // The ending has one immediate step, then timer steps at 4.5, 8.5 and 12.5 seconds. The
        // whole list is compared, so its order and count both count.
        Assert.Equal(new[] {
            "MoveManager.Clear_fadeout active: False -> True",
            "after 4.50 s: MoveManager.Clear_fadein active: False -> True",
            "after 4.50 s: MoveManager.Title_Clear position: (0, 0, 0) -> (500, 0, 0)",
            "after 8.50 s: MoveManager.Congratulation active: False -> True",
            "after 12.50 s: MoveManager.OPENURL_Gamen active: False -> True" }, lines);
        Assert.Equal(new[] { "load scene TitleScene" }, Click("MoveManager.AAPush_Another"));
        // Assert.Single also checks that this click reports exactly one line.
        Assert.StartsWith("open URL https://play.google.com/store/apps/", Assert.Single(Click("MoveManager.AAPush_Review")));
    }

    [Fact]
    public void Gadgets_StepThroughTheirFrames()
    {
        // ALight is clicked before ADenki is stepped.
        Click("MoveManager.ALight");
        foreach (var frame in new[] { 1, 2, 3, 4, 0 })
        {
            // Each ADenki advances the frame: 1 to 4, then back to 0, five clicks in all.
            Click("MoveManager.ADenki");
            Assert.Equal("Denki_Sp[" + frame + "]", SpriteOf(Move.Denki_Go));
        }

        // Book1_1 sets frame 1. Two Book1_2 clicks leave frame 9.
        Click("MoveManager.AAPush_Book1_1");
        Assert.Equal("Book1_Sp[1]", SpriteOf(Move.Book1_Go));
        Click("MoveManager.AAPush_Book1_2", "MoveManager.AAPush_Book1_2");
        Assert.Equal("Book1_Sp[9]", SpriteOf(Move.Book1_Go));

        // The door makes five sprite changes, reported between 0.18 s and 0.98 s. The last one
        // goes from frame 4 to frame 5.
        var door = Click("MoveManager.AButton_Move").Where(line => line.Contains("DoorMove_Go")).ToList();
        Assert.Equal(5, door.Count);
        Assert.StartsWith("after 0.18 s:", door[0]);
        Assert.Equal("after 0.98 s: MoveManager.DoorMove_Go sprite: DoorMove_Sp[4] -> DoorMove_Sp[5]", door[4]);

        foreach (var fade in new[] { "FADE", "FADE2" })
        {
            var lines = Click("MoveManager.AAA" + fade + "_0");
            // Replace turns FADE2 into Fade2, which matches the Fade2_Go sprite lines. Each fade
            // makes 26 frame changes, and No_Back goes off at 0.52 s.
            Assert.Equal(26, lines.Count(line => line.Contains(fade.Replace("FADE", "Fade") + "_Go sprite")));
            Assert.Contains("MoveManager.No_Back active: False -> True", lines);
            Assert.Contains("after 0.52 s: MoveManager.No_Back active: True -> False", lines);
        }
    }

    [Fact]
    public void Music_SwapsOnTheNextFrame()
    {
        // The swap shows right after the click, because Player.Click runs one frame after the
        // handler.
        Click("MoveManager.AABgmOnOff");
        Assert.False(Move.BGM.activeSelf);
        Assert.True(Move.BGM2.activeSelf);
        Click("MoveManager.AABgmOnOff");
        Assert.True(Move.BGM.activeSelf);
        Assert.False(Move.BGM2.activeSelf);
    }

    [Fact]
    public void Progress_ComesBackAfterARestart()
    {
        Click("ItemManager.Push_Item1Get", "ItemManager.Push_Item2Get", "ItemManager.PushItem1sentaku", "ItemManager.Atama_ari",
            "ButtonPassManager.PushButton1", "MoveManager.AButton_Pass_Open1");

        // Rebuilding on the same file reloads the saved progress: the pickup, the used spot and
        // lock 1.
        player = new Player(saveFile);
        Assert.Equal(1, Item.haveItem2);
        Assert.Equal("item2[1]", SpriteOf(Item.Item2_Icon));
        Assert.Equal(1, Item.tama_In);
        Assert.True(Item.Tama_Go.activeSelf);
        Assert.Equal(1, Move.t1open);
    }

    [Fact]
    public void StartOver_ClearsAndSavesEveryFlag()
    {
        Click("ItemManager.Push_Item1Get", "ItemManager.PushItem1sentaku", "ItemManager.Atama_ari",
            "ButtonPassManager.PushButton1", "MoveManager.AButton_Pass_Open1");

        // Both managers' All handlers put these fields back to 0 and also save the 0s.
        Click("ItemManager.All", "MoveManager.All");
        Assert.Equal(0, Item.haveItem1);
        Assert.Equal(0, Item.tama_In);
        Assert.Equal(0, Move.t1open);
        Assert.Equal(0, Saved("KEY_HAVEITEM1"));
        Assert.Equal(0, Saved("KEY_TAMA"));
        Assert.Equal(0, Saved("KEY_T1OPEN"));
    }

    // ルール

    [Fact]
    public void Back_TakesTheNidanDetourOnceAndClearsThePad()
    {
        // The first Back from ANidan goes to the wall at (0, 1916, 0) and also clears the pad's
        // buttonNo.
        Click("MoveManager.ANidan", "ButtonPassManager.PushButton1", "MoveManager.PushButtonBack");
        Assert.Equal("(0, 1916, 0)", Position(Move.move));
        Assert.Equal(0, Pad.buttonNo);

        // After AAABack2, one Back from ANidan goes to (-700, 0, 0). The Back after that returns
        // to the wall again.
        Click("MoveManager.AAABack2", "MoveManager.ANidan", "MoveManager.PushButtonBack");
        Assert.Equal("(-700, 0, 0)", Position(Move.move));
        Click("MoveManager.ANidan", "MoveManager.PushButtonBack");
        Assert.Equal("(0, 1916, 0)", Position(Move.move));
    }

    [Fact]
    public void Guards_KeepTheViewWhenTheirConditionFails()
    {
        // With nothing done yet, these three clicks keep the view at (0, 0, 0).
        Click("MoveManager.ANiwa", "MoveManager.AASuketiup", "MoveManager.AAAHune");
        Assert.Equal("(0, 0, 0)", Position(Move.move));

        // Item 11 is picked up and slot 1 selected before AASuketiup opens.
        Click("ItemManager.Push_Item11Get", "ItemManager.PushItem1sentaku", "MoveManager.AASuketiup");
        Assert.Equal("(-6300, 1916, 0)", Position(Move.move));
        Click("ItemManager.Push_Item8Get", "ItemManager.PushItem8sentaku", "MoveManager.AAAHune");
        Assert.Equal("(-7700, 3116, 0)", Position(Move.move));

        OpenOutdoors();
        Click("MoveManager.ANiwa");
        Assert.Equal("(-7000, 1316, 0)", Position(Move.move));
        // From the (-7000, 1316, 0) view, these four clicks leave the view where it is.
        Click("MoveManager.ASofa", "MoveManager.AEpass", "MoveManager.AAAIsu1", "MoveManager.AAAHune");
        Assert.Equal("(-7000, 1316, 0)", Position(Move.move));
    }

    [Theory]
    [InlineData(1, 1, "", "(-2800, 0, 0)")]
    [InlineData(2, 1, "", "(-6300, 0, 0)")]
    [InlineData(3, 1, "ButtonPassManager.PushButton1 MoveManager.AButton_Pass_Open2", "(-9100, 0, 0)")]
    [InlineData(4, 1, "", "(0, 0, 0)")]
    [InlineData(6, 1, "ButtonPassManager.PushButton4 MoveManager.AButton_Pass_Open5", "(-10500, 716, 0)")]
    [InlineData(7, 1, "ButtonPassManager.PushButton1 MoveManager.AButton_Pass_Open4", "(-12600, 716, 0)")]
    [InlineData(8, 6, "ItemManager.Push_Item8Get", "(-6300, 1316, 0)")]
    [InlineData(9, 1, "", "(-11900, 1316, 0)")]
    [InlineData(10, 1, "", "(-14000, 1316, 0)")]
    [InlineData(11, 6, "", "(-3500, 1916, 0)")]
    [InlineData(12, 1, "ItemManager.Push_Item11Get", "(-8400, 1916, 0)")]
    [InlineData(13, 7, "", "(-11200, 1916, 0)")]
    [InlineData(14, 1, "ItemManager.Push_Item15Get ItemManager.PushItem5sentaku ItemManager.Ahana_ari", "(-2100, 2516, 0)")]
    [InlineData(15, 1, "ItemManager.Push_Item14Get ItemManager.PushItem4sentaku ItemManager.AKey2_ari", "(-4900, 2516, 0)")]
    [InlineData(16, 1, "ItemManager.Push_Item1Get ItemManager.PushItem1sentaku ItemManager.Atama_ari", "(-5600, 3116, 0)")]
    public void Locks_OpenOnTheirAnswerOnceTheirEarlierLockOrItemIsThere(int lockNo, int answer, string needs, string openView)
    {
        // Parameters: the lock, its answer button, the clicks that must happen first (separated by
        // spaces, empty when none), and the view it opens. Example: lock 8 wants button 6 and item
        // 8 picked up first.
        var enter = new[] { "ButtonPassManager.PushButton" + answer, "MoveManager.AButton_Pass_Open" + lockNo };
        if (needs != "")
        {
            // The first try comes before the needs are met. It must leave the flag at 0 and the
            // answer still in the pad.
            Click(enter);
            Assert.Equal(0, LockFlag(lockNo));
            Assert.Equal(answer, Pad.buttonNo);
            Click(needs.Split(' '));
        }
        // Done again after the needs: the flag is 1, the pad is cleared and the view moves to
        // openView.
        Click(enter);
        Assert.Equal(1, LockFlag(lockNo));
        Assert.Equal(0, Pad.buttonNo);
        Assert.Equal(openView, Position(Move.move));
    }

    [Fact]
    public void Gems_StayOnceLock17IsOpen()
    {
        PlaceGemsInSockets6And7();
        // Once lock 17 is open, clicking socket 6 keeps its value of 1, unlike an emptied socket
        // in Gems_GoInAndComeOutOfSockets.
        Click("MoveManager.AButton_Pass_Open17", "ItemManager.AEmeraru_6");
        Assert.Equal(1, Item.Emeraru_In[5]);
        Assert.True(Item.Emeraru_Go[5].activeSelf);
    }

    [Fact]
    public void SlotCovers_ComeOnWhenTheStageIsUsedUp()
    {
        // Using slot 4 on ANezi_ari leaves its cover off; using it again on ACoin_ari turns
        // Item_Kesi[3] on.
        Click("ItemManager.Push_Item4Get", "ItemManager.PushItem4sentaku", "ItemManager.ANezi_ari");
        Assert.False(Item.Item_Kesi[3].activeSelf);
        Click("ItemManager.PushItem4sentaku", "ItemManager.ACoin_ari");
        Assert.True(Item.Item_Kesi[3].activeSelf);

        // Picking up item 14 turns Item_Kesi[3] off and Item_Kesi[9] on.
        Click("ItemManager.Push_Item14Get");
        Assert.False(Item.Item_Kesi[3].activeSelf);
        Assert.True(Item.Item_Kesi[9].activeSelf);

        Click("ItemManager.Push_Item16Get", "ItemManager.PushItem6sentaku");
        Assert.False(Item.Item_Kesi[5].activeSelf);
        Click("ItemManager.AEmeraru_3");
        // Item 16, put into socket 3 through slot 6, turns Item_Kesi[5] on.
        Assert.True(Item.Item_Kesi[5].activeSelf);
    }

    [Fact]
    public void DescriptionPages_SetHukuOnlyWithItems13And10()
    {
        Click("ItemManager.Push_Item10Get", "ItemManager.Push_Item3Get", "ItemManager.PushItem10sentaku",
            "ItemManager.Push_About_Item", "ItemManager.Push_About_Item_Change", "ItemManager.PushItem3sentaku",
            "ItemManager.Push_About_Item_Change");
        // Without item 13, paging stops at 38 and huku_In stays 0.
        Assert.Equal("about_Item[38]", SpriteOf(Item.About_Item));
        Assert.Equal(0, Item.huku_In);

        // With items 10 and 13 both held, the page moves to 39 and KEY_HUKU is saved as 1. The
        // next change goes to 37.
        Click("ItemManager.Push_Item13Get", "ItemManager.Push_About_Item_Change");
        Assert.Equal("about_Item[39]", SpriteOf(Item.About_Item));
        Assert.Equal(1, Saved("KEY_HUKU"));
        Click("ItemManager.Push_About_Item_Change");
        Assert.Equal("about_Item[37]", SpriteOf(Item.About_Item));

        // ItemManager.All clears the items first. Then selecting slot 3 before slot 10 still
        // reaches page 39 and huku_In 1.
        Click("ItemManager.All", "ItemManager.Push_Item10Get", "ItemManager.Push_Item13Get", "ItemManager.PushItem3sentaku",
            "ItemManager.Push_About_Item", "ItemManager.PushItem10sentaku", "ItemManager.Push_About_Item_Change");
        Assert.Equal("about_Item[39]", SpriteOf(Item.About_Item));
        Assert.Equal(1, Item.huku_In);

        // With item 17 selected, the first page change shows 36.
        Click("ItemManager.Push_Item17Get", "ItemManager.PushItem7sentaku", "ItemManager.Push_About_Item", "ItemManager.Push_About_Item_Change");
        Assert.Equal("about_Item[36]", SpriteOf(Item.About_Item));
    }

    [Fact]
    public void Start_RestoresOnlyASavedOne()
    {
        // PlayerPrefs still points at this test's save file, so these writes are what the rebuilt
        // Player loads.
        PlayerPrefs.SetInt("KEY_HAVEITEM5", 2);
        PlayerPrefs.SetInt("KEY_T2OPEN", 2);
        PlayerPrefs.SetInt("KEY_KEY", 1);
        PlayerPrefs.SetInt("KEY_T3OPEN", 1);

        // A saved 1 is restored, but a saved 2 leaves haveItem5 and t2open at 0.
        player = new Player(saveFile);
        Assert.Equal(0, Item.haveItem5);
        Assert.Equal(0, Move.t2open);
        Assert.Equal(1, Item.key_In);
        Assert.Equal(1, Move.t3open);
    }
}
