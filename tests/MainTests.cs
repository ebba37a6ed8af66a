/*
 * Captures console output to check that the plugin spawns portals only on the first update after
 * the stubbed encounter-finished hook fires.
 */
using System;
using Xunit;

public class MainTests
{
    [Fact]
    public void FinishedEncounterSpawnsTwoPortalsOnTheNextUpdateOnly()
    {
        var output = new System.IO.StringWriter();
        Console.SetOut(output);
        var plugin = new NeverEndingRun.Main();
        plugin.Awake();
        plugin.Update();
        Assert.Empty(output.ToString());
        new EntityStates.Missions.BrotherEncounter.EncounterFinished().OnEnter();
        var line = "portal spawned at (-87.5, 492.0, 5.2)" + Environment.NewLine;
        plugin.Update();
        Assert.Equal(line + line, output.ToString());
        // A third update must add no output, so the spawn fires once.
        plugin.Update();
        Assert.Equal(line + line, output.ToString());
    }
}
