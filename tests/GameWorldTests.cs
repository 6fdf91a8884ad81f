/*
 * xUnit tests of world setup, spawn checks, shot movement at the edges, the world size limit and
 * frame drawing. Most start a game through TestGame and replace the shots with one known shot, so
 * random spawns cannot interfere. Drawing is checked by pointing the back buffer at an 800 by 600
 * bitmap and reading pixel colours inside each object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Xunit;

public class GameWorldTests
{
    [Fact]
    public void NewGameSpawnsTenShotsAtTheRightEdge()
    {
        TestGame.Start();
        Assert.Equal(10, Game.Shots.Count);
        foreach (EnemySprite shot in Game.Shots)
        {
            Rectangle place = shot.GetRect();
            // New shots start at X 800, the world width in a fresh game.
            Assert.Equal(800, place.X);
            // Sizes run from 5 to 49 inclusive, and the shots are square because Spawn takes one
            // size for both sides.
            Assert.InRange(place.Width, 5, 49);
            Assert.Equal(place.Width, place.Height);
            // Matches Spawn's Y range of 0 to height minus 1.
            Assert.InRange(place.Y, 0, GameWorld.GetWorldHeight() - 1);
        }
        // Slot 61 is null and slot 99 holds an Asteroid, so Sprites has at least 100 slots, with
        // gaps.
        Assert.Null(Game.Sprites[61]);
        Assert.IsType<Asteroid>(Game.Sprites[99]);
    }

    [Fact]
    public void WrongSpawnValuesGiveTheirCodes()
    {
        // Each call breaks one rule while the others stay valid: size 0, then X -1, then X speed
        // -101, then Y speed 101.
        Assert.Equal(123456789, Assert.Throws<ValidationException>(() => GameWorld.Spawn<EnemySprite>(0, 800, -4, 23)).GetErrorCode());
        Assert.Equal(987654321, Assert.Throws<ValidationException>(() => GameWorld.Spawn<EnemySprite>(23, -1, -4, 23)).GetErrorCode());
        Assert.Equal(10101010, Assert.Throws<ValidationException>(() => GameWorld.Spawn<EnemySprite>(23, 800, -101, 23)).GetErrorCode());
        Assert.Equal(10101010, Assert.Throws<ValidationException>(() => GameWorld.Spawn<EnemySprite>(23, 800, -4, 101)).GetErrorCode());
    }

    [Fact]
    public void AShotPastTheLeftEdgeComesBackAtTheRight()
    {
        TestGame.Start();
        // The right edge at -25 + 20 = -5 is already past 0. The frame moves the shot to -29, and
        // Respawn then puts X at the world width.
        EnemySprite shot = TestGame.OnlyShot(new Rectangle(-25, 300, 20, 20), new Point(-4, 0));
        Game.UpdateFrame();
        Assert.Equal(GameWorld.GetWorldWidth(), shot.GetRect().X);
    }

    [Fact]
    public void AShotTurnsBackAtTheBottom()
    {
        TestGame.Start();
        int bottom = GameWorld.GetWorldHeight();
        // The shot starts at bottom minus 25. Frame 1 moves it to bottom minus 15, so its edge at
        // bottom plus 5 is over the edge and the velocity turns to -10; frame 2 brings it back to
        // bottom minus 25.
        EnemySprite shot = TestGame.OnlyShot(new Rectangle(400, bottom - 25, 20, 20), new Point(0, 10));
        Game.UpdateFrame();
        Game.UpdateFrame();
        Assert.Equal(bottom - 25, shot.GetRect().Y);
    }

    [Fact]
    public void AFrameFailsOnceTheWorldIsLargerThan1000()
    {
        TestGame.Start();
        GameWorld.SetWorldWidth(1001);
        // UpdateFrame is expected to check the world size, and 1001 is over the inclusive limit of
        // 1000.
        Assert.Throws<ArgumentOutOfRangeException>(() => Game.UpdateFrame());
    }

    [Fact]
    public void DrawingAFrameShowsEverySpriteOnBlack()
    {
        TestGame.Start();
        Bitmap frame = new Bitmap(800, 600);
        Game.BackBuffer = BufferedGraphicsManager.Current.Allocate(Graphics.FromImage(frame), new Rectangle(0, 0, 800, 600));
        // The null first slot checks that drawing skips empty sprite slots.
        Game.Sprites = new SpriteBase[] { null, new RedRectangleSprite(new Point(500, 300), new Point(0, 0), new Size(10, 10)) };
        TestGame.OnlyShot(new Rectangle(600, 300, 20, 20), new Point(0, 0));
        // A null missile slot, as a hit leaves one, must be skipped too.
        Game.Missiles.Add(null);
        Game.Missiles.Add(new Missile(new Point(300, 500), new Point(10, 0), new Size(20, 6)));
        GameController.Target = new Target(new Point(100, 200), new Point(10, 0), new Size(50, 50));

        // The test relies on DrawHud drawing every object into the bitmap.
        Game.DrawHud();

        // Each sampled point lies inside one object: the red sprite at 500, 300, the shot at 600,
        // 300, the missile at 300, 500, the knight at 100, 200 and the player at 10, 400. The
        // point 400, 450 touches none of them.
        Assert.Equal(Color.Red.ToArgb(), frame.GetPixel(505, 305).ToArgb());
        Assert.Equal(Color.OrangeRed.ToArgb(), frame.GetPixel(610, 310).ToArgb());
        Assert.Equal(Color.FromArgb(255, 140, 0).ToArgb(), frame.GetPixel(310, 503).ToArgb());
        Assert.Equal(Color.FromArgb(0, 120, 255).ToArgb(), frame.GetPixel(125, 225).ToArgb());
        Assert.Equal(Color.FromArgb(0, 200, 0).ToArgb(), frame.GetPixel(20, 410).ToArgb());
        Assert.Equal(Color.Black.ToArgb(), frame.GetPixel(400, 450).ToArgb());
    }
}
