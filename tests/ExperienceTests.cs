using System.Threading.Tasks;
using UnityEngine;
using Xunit;

public class ExperienceTests : EngineTest
{
    [Fact]
    public void AtTheTopLevelAddExperienceReturnsAndKeepsTheXp()
    {
        PlayerPrefs.SetInt("Level", 490);
        PlayerStats stats = Add<PlayerStats>();
        Frames(1);

        Assert.True(Task.Run(() => stats.AddExperience(250)).Wait(5000), "AddExperience did not return");
        Assert.Equal(490, stats.currentLevel);
        Assert.Equal(250, PlayerPrefs.GetInt("Experience", 0));
    }
}
