/*
 * Holds the world's width and height and a random source, draws every object into the back buffer,
 * and checks and builds spawned sprites. DrawAll paints background sprites first, then missiles,
 * the cloud, shots, the knight and last the player, so later ones cover earlier ones where they
 * overlap. Null sprite and missile slots are skipped, because a missile hit sets its slot to null
 * rather than removing it.
 */
using System;
using System.Drawing;

internal static class GameWorld
{
    private static int worldWidth;
    private static int worldHeight;
    public static Random random = new Random();
    public static int GetWorldWidth()
    {
        return worldWidth;
    }
    public static void SetWorldWidth(int value)
    {
        worldWidth = value;
    }
    public static int GetWorldHeight()
    {
        return worldHeight;
    }
    public static void SetWorldHeight(int value)
    {
        worldHeight = value;
    }
    public static void DrawAll()
    {
        foreach (SpriteBase go in Game.Sprites)
        {
            if (go != null) go.Draw();
        }
        foreach (Missile missile in Game.Missiles)
        {
            if (missile != null) missile.Draw();
        }
        Game.Cloud.Draw();
        foreach (EnemySprite shot in Game.Shots)
        {
            shot.Draw();
        }
        GameController.Target.Draw();
        Game.Player.Draw();
    }
    /// <summary>
    /// Both bounds are inclusive, so 0 and 1000 pass and 1001 throws, naming the failing argument;
    /// width is checked before height.
    /// </summary>
    public static void ValidateSize(int width, int height)
    {
        if (width < 0 || width > 1000)
            throw new ArgumentOutOfRangeException("width");
        if (height < 0 || height > 1000)
            throw new ArgumentOutOfRangeException("height");
    }
    /// <summary>
    /// A square sprite of the given size at X and a random Y within the world's height. Speeds are
    /// px a frame.
    /// </summary>
    public static T Spawn<T>(int size, int x, int velocityX, int velocityY) where T : SpriteBase
    {
        if (size < 1)
            throw new ValidationException("Size must be at least 1: " + size, 123456789);
        if (x < 0)
            throw new ValidationException("X must not be negative: " + x, 987654321);
        // Each speed may be up to 100 in either direction; -101 or 101 on either axis gives the
        // same code.
        if (Math.Abs(velocityX) > 100 || Math.Abs(velocityY) > 100)
            throw new ValidationException("Speed must be at most 100: " + velocityX + ", " + velocityY, 10101010);
        // Y runs from 0 to height minus 1, so with height 600 the top edge can sit at 599.
        Point pos = new Point(x, random.Next(0, GetWorldHeight()));
        // T needs a public constructor taking a Point, a Point and a Size, in that order, as these
        // three values are passed.
        return (T)Activator.CreateInstance(typeof(T), pos, new Point(velocityX, velocityY), new Size(size, size));
    }
}
