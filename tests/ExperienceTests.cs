/*
 * Checks PlayerStats and levelmang, which turn added experience into levels saved in PlayerPrefs.
 * Each test seeds the saved level where needed, runs one frame so the component loads it, then
 * calls AddExperience and reads back currentLevel and the saved keys.
 */
using System.Threading.Tasks;
using TMPro;
using UnityEngine;
using Xunit;

public class ExperienceTests : EngineTest
{
    [Fact]
    public void AddExperienceLevelsUpEachTimeItReachesTheStepAndShowsIt()
    {
        PlayerStats stats = Add<PlayerStats>();
        stats.levelUpText = Add<TextMeshProUGUI>("LevelUp");
        stats.levelUpText.gameObject.SetActive(false);
        stats.levelText = Add<TextMeshProUGUI>("Level");
        stats.xpText = Add<TextMeshProUGUI>("Xp");
        Animator npc = Animated("NPC");
        stats.theNPC = npc.gameObject;
        Frames(1);

        // 250 XP is expected to end at level 3 with 50 kept. It also shows the new level in the
        // level-up text, plays Lev on the NPC and shows the XP with a leading space.
        stats.AddExperience(250);
        Assert.Equal(3, stats.currentLevel);
        Assert.Equal(3, PlayerPrefs.GetInt("Level", 0));
        Assert.Equal(50, PlayerPrefs.GetInt("Experience", 0));
        Assert.Equal("3", stats.levelUpText.text);
        Assert.True(stats.levelUpText.gameObject.activeSelf);
        Assert.Equal("Lev", npc.playedState);
        Assert.Equal(" 50", stats.xpText.text);
    }

    [Fact]
    public void ReqPlaysTeraFromLevelTen()
    {
        levelmang levels = Add<levelmang>();
        levels.teravel = Animated("Teravel").gameObject;
        Frames(1);
        // Below level 10, req plays requ. Nine steps of 200 reach level 10 with nothing left over,
        // after which req plays tera.
        levels.req();
        Assert.Equal("requ", levels.teravel.GetComponent<Animator>().playedState);

        levels.AddExperience(9 * 200);
        Assert.Equal(10, levels.currentLevel);
        Assert.Equal(0, PlayerPrefs.GetInt("Experiencees", -1));
        levels.req();
        Assert.Equal("tera", levels.teravel.GetComponent<Animator>().playedState);
    }

    [Fact]
    public void LevelmangStopsAtTheTopLevelAndKeepsTheRest()
    {
        PlayerPrefs.SetInt("Level", 489);
        levelmang levels = Add<levelmang>();
        Frames(1);
        // From 489, 500 XP buys only one 200 step before the top level of 490, and the remaining
        // 300 is kept rather than dropped.
        levels.AddExperience(500);
        Assert.Equal(490, levels.currentLevel);
        Assert.Equal(300, PlayerPrefs.GetInt("Experiencees", 0));
    }

    [Fact]
    public void AtTheTopLevelAddExperienceReturnsAndKeepsTheXp()
    {
        PlayerPrefs.SetInt("Level", 490);
        PlayerStats stats = Add<PlayerStats>();
        Frames(1);

        // The call runs on a worker task with a five-second limit, so a call that never returns
        // fails the test instead of stalling the run. The 250 XP is expected to be saved unspent.
        Assert.True(Task.Run(() => stats.AddExperience(250)).Wait(5000), "AddExperience did not return");
        Assert.Equal(490, stats.currentLevel);
        Assert.Equal(250, PlayerPrefs.GetInt("Experience", 0));
    }
}
