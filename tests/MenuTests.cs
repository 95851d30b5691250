/*
 * Checks the scripts that switch scenes and the music object that outlives loads, by reading the
 * active scene's name after frames or calls. Loads are expected to take effect at once. exitGame
 * and the store buttons are checked through what they print, as captured by Output.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : EngineTest
{
    [Fact]
    public void SplashLoadsTheMenuOneSecondAfterItStarts()
    {
        // 55 frames is under one second, so the Test scene remains. Ten more frames pass the
        // second and Menu loads.
        Add<lo1>();
        Frames(55);
        Assert.Equal("Test", SceneManager.GetActiveScene().name);
        Frames(10);
        Assert.Equal("Menu", SceneManager.GetActiveScene().name);

        // los waits the same way, then loads the scene named in number.
        Add<los>().number = "battle";
        Frames(65);
        Assert.Equal("battle", SceneManager.GetActiveScene().name);
    }

    static menuButtons Menu()
    {
        menuButtons menu = Add<menuButtons>();
        menu.level1 = "L1"; menu.level2 = "L2"; menu.level3 = "L3";
        menu.level4 = "L4"; menu.level5 = "L5"; menu.level6 = "L6";
        menu.level7 = "L7"; menu.level8 = "L8"; menu.level9 = "L9";
        return menu;
    }

    [Fact]
    public void MenuStartsContinuesFromTheSavedLevelAndQuits()
    {
        // Setting level4 saves 3, one less than the flag's number. continueGame turns that 3 back
        // into level4's scene, L4.
        Add<savelevel>().level4 = true;
        Frames(1);
        Assert.Equal(3, PlayerPrefs.GetInt("currentLevel", 0));

        Menu().continueGame();
        Assert.Equal("L4", SceneManager.GetActiveScene().name);
        Menu().NewGame();
        Assert.Equal("L1", SceneManager.GetActiveScene().name);
        Assert.Contains("quits", Output(() => Menu().exitGame()));
    }

    [Fact]
    public void SaveLevelKeepsTheHighestFlagAndContinueWithNothingSavedTakesTheFirstLevel()
    {
        savelevel save = Add<savelevel>();
        // With both level2 and level7 set, the higher flag wins and 6 is saved.
        save.level2 = true;
        save.level7 = true;
        Frames(1);
        Assert.Equal(6, PlayerPrefs.GetInt("currentLevel", 0));

        PlayerPrefs.DeleteAll();
        Menu().continueGame();
        Assert.Equal("L1", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void MusicSurvivesSceneLoadsAndALaterCopyDestroysItself()
    {
        // The first MusicManager becomes the instance and starts its source on the first frame.
        GameObject music = new GameObject("Music");
        AudioSource first = music.AddComponent<AudioSource>();
        music.AddComponent<MusicManager>().audioSource = first;
        try
        {
            Frames(1);
            Assert.True(first.isPlaying);

            // The source is swapped before Menu loads, so the test checks both that the object
            // survives the load and that the new source plays after it.
            AudioSource next = music.AddComponent<AudioSource>();
            MusicManager.instance.audioSource = next;
            SceneManager.LoadScene("Menu");
            Assert.False(music.destroyed);
            Assert.True(next.isPlaying);

            // A later manager is expected to destroy its own object and leave the first as the
            // instance.
            GameObject copy = new GameObject("Music");
            copy.AddComponent<MusicManager>().audioSource = copy.AddComponent<AudioSource>();
            Frames(1);
            Assert.True(copy.destroyed);
            Assert.Same(music, MusicManager.instance.gameObject);
        }
        finally
        {
            // The static instance outlives the test's scene, so it is destroyed and cleared here;
            // otherwise the next test would find a stale instance.
            Object.Destroy(music);
            Frames(1);
            MusicManager.instance = null;
        }
    }

    [Fact]
    public void StoreLinksOpenTheirAddress()
    {
        Assert.Equal("myket://comment?id=YOUR_APP_PACKAGE", Output(() => Add<nazar>().OpenURL()).Trim());
        Assert.Equal("myket://details?id=com.example.boardgame", Output(() => Add<showgame>().OpenURL()).Trim());
    }
}
