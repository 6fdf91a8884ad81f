/*
 * A Missile that moves 15 pixels per update instead of the base class's 10 and draws its image
 * twice, 3 pixels above and 3 pixels below its position. Each construction resets the shared
 * static level to 1.
 */
using System.Drawing;

internal sealed class FastMissile : Missile
{
    private int speed = 15;
    private static int sharedLevel;
    private Image img = Image.FromFile(@"../../img/rarimeniga.png");
    public FastMissile(Point pos, Point vel, Size s) :
            base(pos, vel, s)
    {
        FastMissile.SetSharedLevel(1);
    }
    public static int GetSharedLevel()
    {
        return sharedLevel;
    }
    public static void SetSharedLevel(int value)
    {
        sharedLevel = value;
    }
    public override void Draw()
    {
        Game.BackBuffer.Graphics.DrawImage(img, new Rectangle(position.X, (position.Y + 3), size.Width, size.Height));
        Game.BackBuffer.Graphics.DrawImage(img, new Rectangle(position.X, (position.Y - 3), size.Width, size.Height));
    }
    public override void Update()
    {
        // Overrides the base Update completely, so the base step of 10 is never added on top.
        position.X = (position.X + speed);
    }
}
