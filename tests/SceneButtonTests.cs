/*
 * Checks that each scene button loads its scene. It calls Scene2 or NewGame and reads the active
 * scene's name straight after.
 */
using System;
using UnityEngine.SceneManagement;
using Xunit;

public class SceneButtonTests : EngineTest
{
    [Fact]
    public void EachSceneButtonLoadsItsScene()
    {
        // Each entry pairs a click with the scene it should load; most of the numbered loaders
        // load the scene named by their own number. The name is checked after every click because
        // the next click replaces the scene.
        var buttons = new (Action click, string scene)[]
        {
            (() => Add<SceneLoader2>().Scene2(), "2"),
            (() => Add<SceneLoader3>().Scene2(), "3"),
            (() => Add<SceneLoader4>().Scene2(), "4"),
            (() => Add<SceneLoader5>().Scene2(), "5"),
            (() => Add<SceneLoader6>().Scene2(), "6"),
            (() => Add<SceneLoader7>().Scene2(), "7"),
            (() => Add<SceneLoader8>().Scene2(), "8"),
            (() => Add<SceneLoader9>().Scene2(), "9"),
            (() => Add<SceneLoader11>().Scene2(), "11"),
            (() => Add<SceneLoader12>().Scene2(), "12"),
            (() => Add<SceneLoader13>().Scene2(), "13"),
            (() => Add<SceneLoader15>().Scene2(), "15"),
            (() => Add<SceneLoader17>().Scene2(), "17"),
            (() => Add<BattleSceneLoader>().Scene2(), "battle"),
            (() => Add<MenuSceneLoader>().Scene2(), "Menu"),
        };
        foreach (var button in buttons)
        {
            button.click();
            Assert.Equal(button.scene, SceneManager.GetActiveScene().name);
        }

        // SceneLoaderByName and loda take their scene name from a field set here rather than from
        // a fixed name.
        SceneLoaderByName byName = Add<SceneLoaderByName>();
        byName.scene = "shop";
        byName.Scene2();
        Assert.Equal("shop", SceneManager.GetActiveScene().name);

        loda newGame = Add<loda>();
        newGame.level1 = "level 1";
        newGame.NewGame();
        Assert.Equal("level 1", SceneManager.GetActiveScene().name);
    }
}
