/*
 * Projectile that moves right a fixed 10 pixels per update and reports that it has expired once it
 * is past the world's right edge. Building one sets the shared static speed to 3.
 */
using System.Drawing;

internal class Missile : SpriteBase
{
    private int step = 10;
    private Image img = Image.FromFile(@"../../img/chiliPepper.png");
    private static int sharedSpeed;
    public static int GetSharedSpeed()
    {
        return sharedSpeed;
    }
    public static void SetSharedSpeed(int value)
    {
        sharedSpeed = value;
    }
    public Missile(Point pos, Point vel, Size s) :
            base(pos, vel, s)
    {
        SetSharedSpeed(3);
    }
    public override void Draw()
    {
        Game.BackBuffer.Graphics.DrawImage(img, new Rectangle(position.X, position.Y, size.Width, size.Height));
    }
    public override void Update()
    {
        position.X += step;
    }
    public bool IsExpired()
    {
        if (position.X > GameWorld.GetWorldWidth())
        {
            // The image is disposed when expiry is reported, so the missile must not be drawn
            // afterwards. Each further call past the edge disposes it again.
            img.Dispose();
            return true;
        }

        return false;
    }
}
