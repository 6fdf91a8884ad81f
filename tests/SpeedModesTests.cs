/*
 * Clicks each speed button of the speed menu, each one starting a new game, and checks which
 * missile type the space key then fires.
 */
using System.Windows.Forms;
using Xunit;

public class SpeedModesTests
{
    [Fact]
    public void FastStartsAGameThatFiresFastMissilesAndNormalTheUsualOnes()
    {
        MainMenuForm2 fastMenu = new MainMenuForm2();
        fastMenu.Show();
        TestGame.Button(fastMenu, "Fast").PerformClick();
        Assert.Equal(2, Game.Speed);
        Assert.False(fastMenu.Visible);
        TestGame.Press(Keys.Space);
        // The newest missile is the last list entry, because firing appends to the list.
        Assert.IsType<FastMissile>(Game.Missiles[Game.Missiles.Count - 1]);

        MainMenuForm2 normalMenu = new MainMenuForm2();
        normalMenu.Show();
        TestGame.Button(normalMenu, "Normal").PerformClick();
        Assert.Equal(1, Game.Speed);
        TestGame.Press(Keys.Space);
        // IsType needs the exact type, so a FastMissile would fail this check.
        Assert.IsType<Missile>(Game.Missiles[Game.Missiles.Count - 1]);
    }
}
