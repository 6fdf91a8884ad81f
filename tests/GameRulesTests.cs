/*
 * xUnit tests of the game rules: movement keys, firing, missile hits on shots and on the knight,
 * shots hitting the player, cloud healing, and the game-over stop at zero health. Each test starts
 * a fresh game first, because Game and GameController keep their state in static fields from test
 * to test. Frames are driven by calling Game.UpdateFrame directly instead of waiting on the timer,
 * and screen output is checked by drawing into a bitmap-backed back buffer.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class GameRulesTests
{
    [Fact]
    public void KeysMoveThePlayerUpAndDown()
    {
        TestGame.Start();
        int feet = Game.Player.GetFeetY();
        TestGame.Press(Keys.W);
        TestGame.Press(Keys.Up);
        Assert.Equal(feet - 10, Game.Player.GetFeetY());
        TestGame.Press(Keys.S);
        TestGame.Press(Keys.Down);
        TestGame.Press(Keys.Down);
        // From feet minus 10, three down presses reach feet plus 5. That is 5 a press, matching
        // the 5 the two up presses moved each.
        Assert.Equal(feet + 5, Game.Player.GetFeetY());
    }

    [Fact]
    public void SpaceFiresAMissileFromThePlayersFeet()
    {
        TestGame.Start();
        TestGame.Press(Keys.Space);
        Missile missile = Assert.Single(Game.Missiles);
        Assert.IsNotType<FastMissile>(missile);
        // X 30 is the player's X 10 plus its width 20, and 20 by 6 is the missile size set when
        // firing.
        Assert.Equal(new Rectangle(30, Game.Player.GetFeetY(), 20, 6), missile.GetRect());
    }

    [Fact]
    public void AMissileThatHitsAShotScoresTenAndIsDropped()
    {
        TestGame.Start();
        TestGame.Press(Keys.Space);
        // The shot spans X 45 to 55. Whether or not the missile first moves 10, its span of 30 to
        // 50 or 40 to 60 overlaps the shot.
        EnemySprite shot = TestGame.OnlyShot(new Rectangle(45, 400, 10, 10), new Point(0, 0));
        Game.UpdateFrame();
        Assert.Equal(10, Game.Player.GetPoints());
        // The hit respawns the shot at the world's right edge, which is how the test sees that the
        // hit happened.
        Assert.Equal(GameWorld.GetWorldWidth(), shot.GetRect().X);
        Assert.Null(Game.Missiles[0]);
    }

    [Fact]
    public void TheKnightFallsAfterThreeHitsAndComesBackWhole()
    {
        TestGame.Start();
        // The test expects each missile fired from X 30 to hit this knight, 60 to 110 wide and 395
        // to 445 high, in the frame in which it is fired.
        GameController.Target = new Target(new Point(60, 395), new Point(10, 0), new Size(50, 50));
        string log = "../../Reporting.txt";
        // The log length is recorded before the hits, or 0 if the file is absent, so the later
        // check needs the fall to add to the file.
        long logged = File.Exists(log) ? new FileInfo(log).Length : 0;
        for (int hit = 1; hit <= 3; hit++)
        {
            Assert.Equal(1, Game.Wave);
            TestGame.Press(Keys.Space);
            Game.UpdateFrame();
            // The missile from press number hit sits at index hit minus 1 and is set to null by
            // the collision pass, not removed.
            Assert.Null(Game.Missiles[hit - 1]);
        }
        // The wave stays 1 through the first two hits and becomes 2 only when the third TakeHit
        // reports the fall.
        Assert.Equal(2, Game.Wave);
        Assert.True(new FileInfo(log).Length > logged);
        Assert.True(GameController.Target.GetRect().X >= GameWorld.GetWorldWidth());
        Assert.Equal(15, GameController.Target.GetHitPoints());
        // Its second life takes three hits again.
        Assert.False(GameController.Target.TakeHit(5));
        Assert.False(GameController.Target.TakeHit(5));
        Assert.True(GameController.Target.TakeHit(5));
    }

    [Fact]
    public void AShotThatHitsThePlayerTakesTenHealth()
    {
        TestGame.Start();
        EnemySprite shot = TestGame.OnlyShot(new Rectangle(15, 405, 10, 10), new Point(0, 0));
        Game.UpdateFrame();
        // The shot at 15 to 25 by 405 to 415 lies inside the player's box of 10 to 30 by 400 to
        // 420, so one frame takes health from 100 to 90.
        Assert.Equal(90, Game.Player.GetHealth());
        Assert.Equal(GameWorld.GetWorldWidth(), shot.GetRect().X);
    }

    [Fact]
    public void TheCloudHealsUpTo100()
    {
        TestGame.Start();
        Game.Player.Damage(5);
        Game.Cloud = new Cloud(new Point(20, 400), new Point(-10, 2), new Size(15, 15));
        // The only shot is parked at 400, 300, away from the player, so only the cloud can change
        // health.
        TestGame.OnlyShot(new Rectangle(400, 300, 10, 10), new Point(0, 0));
        Game.UpdateFrame();
        // Damage 5 leaves 95, and a heal of 20 stops at 100 rather than reaching 115.
        Assert.Equal(100, Game.Player.GetHealth());
        Assert.True(Game.Cloud.GetRect().X >= GameWorld.GetWorldWidth());
    }

    [Fact]
    public void GameOverStopsTheGameAtExactlyZeroHealth()
    {
        TestGame.Start();
        Game.Player.Damage(80);
        EnemySprite shot = TestGame.OnlyShot(new Rectangle(15, 405, 10, 10), new Point(0, 0));
        // OnEnemyHit is called directly, so no frame runs; 80 and then 10 damage leave 10 and the
        // timer keeps running.
        GameController.OnEnemyHit(shot);
        Assert.Equal(10, Game.Player.GetHealth());
        Assert.True(Game.FrameTimer.Enabled);
        GameController.OnEnemyHit(shot);
        Assert.Equal(0, Game.Player.GetHealth());
        // At exactly 0 the health check, which is less than or equal to 0, runs the update
        // handlers, and the frame timer is expected to stop.
        Assert.False(Game.FrameTimer.Enabled);
        // The screen shows the player's health: with only the health changed, it changes too.
        Bitmap frame = new Bitmap(800, 600);
        // The back buffer draws into an 800 by 600 bitmap, so each picture can be saved and
        // compared.
        Game.BackBuffer = BufferedGraphicsManager.Current.Allocate(Graphics.FromImage(frame), new Rectangle(0, 0, 800, 600));
        Game.BackBuffer.Graphics.Clear(Color.Black);
        Game.ShowGameOver();
        MemoryStream atZero = new MemoryStream();
        frame.Save(atZero, ImageFormat.Png);
        // Only the health changes between the two pictures: 0, then 10 lower.
        Game.Player.Damage(10);
        Game.BackBuffer.Graphics.Clear(Color.Black);
        Game.ShowGameOver();
        MemoryStream belowZero = new MemoryStream();
        frame.Save(belowZero, ImageFormat.Png);
        // Different PNG bytes for the two health values show that the game-over screen draws the
        // health.
        Assert.NotEqual(atZero.ToArray(), belowZero.ToArray());
    }
}
