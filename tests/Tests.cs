/*
 * Drives each level script through the stub engine. It checks the mother's pause before movement
 * and recording, the path sampler's interval and restart, the point light sounding once, and the
 * ending's level switch, fade and scene choice.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using static Game_Manager_Script;

// The scripts share static state: one class, each test from an empty scene.
public class Tests
{
    Level level;

    public Tests()
    {
        // Loading a scene in the stub empties the object list and the coroutine table and sets
        // loadedScene to null, which the null rows below expect.
        SceneManager.LoadScene(null);
        level = new Level();
    }

    void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            MonoBehaviour.Frame(0.25f);
        }
    }

    [Fact]
    public void LevelMotherStartsMovementAndRecordingOnceThePauseIsReached()
    {
        level.mother.LevelMotherStart();
        Assert.Equal(1f, RenderSettings.ambientIntensity);
        // Four 0.25 s frames make 1 s, equal to pauseTime, and movement is still expected off; six
        // more make 2.5 s.
        Frames(4);
        Assert.False(level.gameManager.playerMovementEnable);
        Frames(6);
        Assert.True(level.gameManager.playerMovementEnable);
        Assert.Equal(3, level.recordPath.positionList.Count);
    }

    [Fact]
    public void RecordPathSamplesTheBirdEveryRecordingFrequencyAndRestartsEmpty()
    {
        level.recordPath.RecordPathStart();
        for (int x = 1; x <= 4; x++)
        {
            level.bird.transform.position = new Vector3(x, 0, 0);
            Frames(1);
        }
        // The bird starts at (0,0,0). With 0.5 s sampling and 0.25 s frames, one sample is
        // expected at the start and then one every second frame, at x 2 and 4.
        Assert.Equal(new[] { new Vector3(0, 0, 0), new Vector3(2, 0, 0), new Vector3(4, 0, 0) }, level.recordPath.positionList);
        level.recordPath.RecordPathStart();
        Assert.Equal(new[] { new Vector3(4, 0, 0) }, level.recordPath.positionList);
    }

    [Fact]
    public void PointLightSoundPlaysOnTheFirstEntryOnly()
    {
        AudioSource sound = level.pointLight.pointLightAudio;
        level.pointLight.SendMessage("OnTriggerEnter", level.bird.AddComponent<Collider>());
        Assert.True(sound.isPlaying);
        sound.isPlaying = false;
        level.pointLight.SendMessage("OnTriggerEnter", level.bird.GetComponent<Collider>());
        Assert.False(sound.isPlaying);
    }

    /// <summary>
    /// Mother rows expect the Child name and the next number, e.g. MotherSummer with 1 loads
    /// ChildSummer2. Child rows expect no scene and the introduction state.
    /// </summary>
    [Theory]
    [InlineData("MotherSummer", "ChildSummer", 1, GameState.LevelChild, "ChildSummer2")]
    [InlineData("MotherWinter", "ChildWinter", 2, GameState.LevelChild, "ChildWinter3")]
    [InlineData("ChildWinter", "ChildWinter", 3, GameState.LevelChild, null)]
    [InlineData("ChildSummer", "ChildSummer", 1, GameState.LevelMother, null)]
    public void LevelEndingTurnsMotherIntoChildThenFadesAndAdvancesOrStartsTheIntroduction(string use, string nextUse, int selected, GameState state, string scene)
    {
        levelUse = use;
        levelSelected = selected;
        myGameState = state;
        Frames(1);
        level.ending.LevelEndingStart();
        Assert.Equal(nextUse, levelUse);
        Assert.True(level.movement.musicAudio.isPlaying);
        Frames(8);
        // Eight frames are 2 s after the ending starts, taking the light from 1 to 0.125.
        Assert.Equal(0.125f, level.light.intensity);
        Assert.Equal(scene == null ? selected : selected + 1, levelSelected);
        Assert.Equal(scene, SceneManager.loadedScene);
        Assert.Equal(scene == null ? GameState.Introduction : state, myGameState);
    }
}
