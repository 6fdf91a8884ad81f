/*
 * Checks the main menu's buttons in control order, and that the start and stop music buttons swap
 * visibility when clicked.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void MainMenuOpensWithItsButtonsAndSwapsTheMusicPair()
    {
        // The using block disposes the shown form when the test ends.
        using (MainMenuForm menu = new MainMenuForm())
        {
            menu.Show();
            // The order is that of the Controls collection, not of the on-screen layout.
            Assert.Equal(new[] { "StartMusic", "StopMusic", "Exit", "Speed modes", "New Game" },
                menu.Controls.OfType<Button>().Select(b => b.Text));
            Button start = TestGame.Button(menu, "StartMusic");
            Button stop = TestGame.Button(menu, "StopMusic");

            start.PerformClick();
            Assert.False(start.Visible);
            Assert.True(stop.Visible);

            stop.PerformClick();
            Assert.True(start.Visible);
            Assert.False(stop.Visible);
        }
    }
}
