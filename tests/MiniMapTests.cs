/*
 * Runs Main with a SwitchDistance of 10 and enemies 5 and 50 units from the origin, and checks the
 * captured console text from both scripts.
 */
using System;
using System.IO;
using Xunit;

public class MiniMapTests
{
    [Fact]
    public void FarEnemyIsMarkedOnTheBorderAndNearOneOnItself()
    {
        StringWriter output = new StringWriter();
        Console.SetOut(output);
        Program.Main(new[] { "10", "3,0,4", "30,0,40" });
        // The far enemy is expected at (30, 0, 40) scaled by 10/50, which gives (6, 0, 8), 10
        // units toward it.
        Assert.Equal(@"MiniMaps: enemy at (3.00, 0.00, 4.00), on the border at (3.00, 0.00, 4.00)
MiniMaps: enemy at (30.00, 0.00, 40.00), on the border at (6.00, 0.00, 8.00)
MapPosition: enemy at (3.00, 0.00, 4.00), on the border at (3.00, 0.00, 4.00)
MapPosition: enemy at (30.00, 0.00, 40.00), on the border at (6.00, 0.00, 8.00)
", output.ToString());
    }
}
