/*
 * These tests drive Program.Main with per-frame key strings and then check Frame's output line or
 * the static scene list. They check frog moves, car spawning and collection, scoring at the goal,
 * and the reload after a car hit.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GameTests
{
    [Fact]
    public void ArrowsMoveTheFrogAUnitEach()
    {
        Program.Main(new[] { "R" });
        // R first moves the frog to (1, 0), then L and D pressed together leave it at (0, -1).
        Assert.Contains(" (0, -1) ", Program.Frame("LD"));
    }

    [Fact]
    public void CarsDriveLeftUntilTheCollectorHidesThem()
    {
        Program.Main(Enumerable.Repeat(".", 31).ToArray());
        var first = GameObject.scene.First(g => g.tag == "Car");
        Assert.False(first.activeSelf);
        Assert.Equal(-11, first.transform.parent.position.x);
        Assert.InRange(GameObject.scene.Last().transform.position.x, 6.4f, 7.6f);
    }

    [Fact]
    public void TheGoalSendsTheFrogBackForAHundred()
    {
        Program.Main(new[] { "U" });
        Assert.Contains(" (0, 0) 100", Program.Frame("U"));
    }

    [Fact]
    public void ACarOnTheFrogReloadsTheScene()
    {
        Program.Main("U U U . . . . . . . . . . . . . . .".Split());
        Assert.Contains(" (0, 0) 0 ", Program.Frame("."));
    }
}
