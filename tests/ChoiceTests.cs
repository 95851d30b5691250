/*
 * Tests the scripts that save a choice in PlayerPrefs and show a matching object, and the
 * loading-screen scripts that show objects for a saved value. Choice adds a script and gives it a
 * new object for each public GameObject field whose name starts with theNPC; Active lists their
 * activeSelf values. Each test ticks level flags or saves values with SetInt, then runs frames for
 * the scripts to act. After that it checks the saved number and which of the objects are on.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ChoiceTests : EngineTest
{
    /// <summary>Adds the script and gives it its objects theNPC, theNPC1, ... in order.</summary>
    static (T script, GameObject[] npcs) Choice<T>() where T : Component
    {
        T script = Add<T>();
        // GetFields returns public fields only, and .NET does not promise their order. The "in
        // order" matching of objects to fields depends on the order reflection gives.
        var fields = typeof(T).GetFields().Where(f => f.FieldType == typeof(GameObject) && f.Name.StartsWith("theNPC")).ToArray();
        GameObject[] npcs = fields.Select(f => new GameObject(f.Name)).ToArray();
        for (int i = 0; i < fields.Length; i++)
            fields[i].SetValue(script, npcs[i]);
        return (script, npcs);
    }

    static bool[] Active(GameObject[] npcs)
    {
        return npcs.Select(n => n.activeSelf).ToArray();
    }

    [Fact]
    public void ATickedFlagSavesItsChoiceAndShowsItsObject()
    {
        var (bazoo, npcs) = Choice<bazoo3>();
        bazoo.level3 = true;
        Frames(1);
        Assert.Equal(2, PlayerPrefs.GetInt("bazoo3b", -1));
        // With level3 ticked, the saved "bazoo3b" is 2 and Which gives 3.
        Assert.Equal(3, Which(npcs));

        bazoo.level3 = false;
        PlayerPrefs.SetInt("bazoo3b", 5);
        Frames(1);
        // With the flag cleared, a saved 5 gives 6, so the object shown follows the stored value,
        // not only the flag.
        Assert.Equal(6, Which(npcs));
    }

    [Fact]
    public void WithNothingSavedTheFirstObjectShows()
    {
        // All 31 scripts are added before one shared frame. This passes only if none of the keys
        // they read is saved yet.
        GameObject[][] choices =
        {
            Choice<bazoo1>().npcs, Choice<bazoo2>().npcs, Choice<bazoo3>().npcs, Choice<bazoo4>().npcs,
            Choice<boostercup>().npcs, Choice<face2>().npcs, Choice<face3>().npcs, Choice<face4>().npcs,
            Choice<face5>().npcs, Choice<headphone>().npcs, Choice<kolh2>().npcs, Choice<langu>().npcs,
            Choice<savebazoo>().npcs, Choice<savec1>().npcs, Choice<savec2>().npcs, Choice<savec3>().npcs,
            Choice<savec4>().npcs, Choice<savec5>().npcs, Choice<saveco>().npcs, Choice<saveco3>().npcs,
            Choice<savecom2>().npcs, Choice<saveener>().npcs, Choice<savefirst>().npcs, Choice<savegosh>().npcs,
            Choice<savekakam>().npcs, Choice<saveko2>().npcs, Choice<saveko3>().npcs, Choice<saveko4>().npcs,
            Choice<savekolahp>().npcs, Choice<savemach>().npcs, Choice<savelak>().npcs,
        };
        Frames(1);
        // Enumerable.Repeat(1, 31) is compared with each group's Which value, so every group is
        // expected to show its first object.
        Assert.Equal(Enumerable.Repeat(1, choices.Length), choices.Select(npcs => Which(npcs)));
    }

    [Fact]
    public void TheHighestTickedFlagWins()
    {
        var (lak, npcs) = Choice<savelak>();
        lak.level2 = true;
        lak.level5 = true;
        Frames(1);
        Assert.Equal(4, PlayerPrefs.GetInt("lak", -1));
        // With level2 and level5 both ticked, the results are those of level5 alone: "lak" is 4
        // and object 5 shows.
        Assert.Equal(5, Which(npcs));
    }

    [Fact]
    public void SavemachShowsAGrowingSet()
    {
        var (mach, npcs) = Choice<savemach>();
        mach.level4 = true;
        Frames(1);
        // level4 shows the first four of the seven objects.
        Assert.Equal(new[] { true, true, true, true, false, false, false }, Active(npcs));
        mach.level4 = false;
        mach.level2 = true;
        Frames(1);
        // level2 alone shows the first two, so objects 3 and 4 are expected to be switched back
        // off.
        Assert.Equal(new[] { true, true, false, false, false, false, false }, Active(npcs));
        mach.level3 = true;
        Frames(1);
        // With level2 and level3 both ticked, the first three show, so here too the higher flag
        // decides.
        Assert.Equal(new[] { true, true, true, false, false, false, false }, Active(npcs));
    }

    [Fact]
    public void SaveaddTriggersOnlyAtOne()
    {
        saveadd add = Add<saveadd>();
        Animator npc = Animated("NPC");
        add.theNPC = npc.gameObject;
        add.level3 = true;
        Frames(1);
        // With level3 ticked, no trigger is expected.
        Assert.Empty(npc.triggers);
        add.level3 = false;
        add.level2 = true;
        Frames(2);
        // With level2 ticked, one "a" is expected per frame across the two frames, so the trigger
        // repeats each frame rather than firing once.
        Assert.Equal(new[] { "a", "a" }, npc.triggers);
    }

    [Fact]
    public void LoadingScreensShowTheObjectForTheSavedValue()
    {
        var (_, chat) = Choice<lodchat4>();
        var (_, main) = Choice<lodmain>();
        var (_, da) = Choice<loda>();
        PlayerPrefs.SetInt("mainsaver", 3);
        PlayerPrefs.SetInt("da", 2);
        Frames(1);
        // The values are saved before the first frame. With "mainsaver" at 3 and "da" at 2,
        // lodchat4's only object is on, lodmain shows object 2 and loda shows object 3.
        Assert.True(chat[0].activeSelf);
        Assert.Equal(2, Which(main));
        Assert.Equal(3, Which(da));
        PlayerPrefs.SetInt("mainsaver", 1);
        Frames(1);
        // Changing "mainsaver" to 1 turns lodchat4's object off on the next frame.
        Assert.False(chat[0].activeSelf);
    }

    [Fact]
    public void LoadingScreensWithNothingSaved()
    {
        var (_, twoWay) = Choice<lod7s>();
        var (_, either) = Choice<lod6b>();
        var (_, da) = Choice<loda>();
        var (_, los) = Choice<lodlos>();
        Frames(1);
        Assert.Equal(1, Which(twoWay));
        Assert.True(either[0].activeSelf);
        Assert.Equal(1, Which(da));
        // With nothing saved, each of the four shows its first object.
        Assert.Equal(1, Which(los));

        PlayerPrefs.SetInt("mainsaver", 6);
        Frames(1);
        Assert.Equal(1, Which(twoWay));
        Assert.True(either[0].activeSelf);
        // A saved "mainsaver" of 6 changes only lodlos, to object 2, while lod7s and lod6b keep
        // their first object.
        Assert.Equal(2, Which(los));
    }
}
