/*
 * Runs the example program with chosen arguments and compares everything it prints, then triggers
 * a lone portal. Capture points Console at a StringWriter and never restores it.
 */
using UnityEngine;
using Xunit;

// One class, so its tests, which share the console, do not run in parallel.
public class GameTests {
    static string Capture(Action action) {
        var output = new StringWriter();
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    /// <summary>
    /// The arguments array is wrapped as the entry point's single parameter.
    /// </summary>
    static string Start(params string[] args) => Capture(() => typeof(portal).Assembly.EntryPoint.Invoke(null, new object[] { args }));

    [Fact]
    public void DiagonalKeepsSpeedAndLoadsScene() {
        // 3.535534 is 5 / √2 on each axis, so the diagonal keeps speed 5.
        Assert.Equal("Ball velocity: (3.535534, 3.535534)\nLoaded scene Level2\n", Start("Level2", "1", "1"));
    }

    [Fact]
    public void NoInputStopsBallAndEmptySceneOnlyWarns() {
        Assert.Equal("Ball velocity: (0, 0)\nWarning: Next Scene Is Empty!\n", Start("", "0", "0"));
    }

    [Fact]
    public void ColliderWithoutCircleHasNoEffect() {
        var door = new GameObject();
        door.AddComponent<portal>();
        // Expects no output: neither a scene load nor a warning.
        Assert.Equal("", Capture(() => door.SendMessage("OnTriggerEnter2D", new GameObject().AddComponent<Collider2D>())));
    }
}
