/*
 * An enemy drawn as a knight image moves left 10 pixels per update and starts with 15 hit points.
 * Respawning restores those points and places it at a random height just past the right edge.
 */
using System.Drawing;

internal sealed class Target : SpriteBase
{
    private int hitPoints;
    private Image img = Image.FromFile(@"../../img/knight-.png");
    public Target(Point pos, Point vel, Size s) :
            base(pos, vel, s)
    {
        SetHitPoints(15);
    }
    public int GetHitPoints()
    {
        return hitPoints;
    }
    public void SetHitPoints(int value)
    {
        hitPoints = value;
    }
    /// <summary>
    /// Returns true when the hit fells the knight; it logs and respawns with its 15 hit points.
    /// </summary>
    public bool TakeHit(int damage)
    {
        SetHitPoints(GetHitPoints() - damage);
        // For example, with 15 points, a 10-damage hit leaves 5 and returns false. A second
        // 10-damage hit leaves -5, which triggers the log and respawn.
        if (GetHitPoints() <= 0)
        {
            Notifier.NotifyLogged(Game.FrameTimestamp + "     GAME OVER, YOUR HEALTH IS 0");
            Respawn();
            return true;
        }
        return false;
    }
    public override void Draw()
    {
        Game.BackBuffer.Graphics.DrawImage(img, new Rectangle(position.X, position.Y, size.Width, size.Height));
    }
    public void ResetToCenter()
    {
        // Only X is reset to half the world width, and Y is kept.
        position.X = (GameWorld.GetWorldWidth() / 2);
    }
    public override void Update()
    {
        position.X = (position.X - 10);
    }
    public void Respawn()
    {
        // X is drawn from [width, width + 70) because the upper bound is exclusive, so the knight
        // re-enters from the right.
        position.X = SpriteBase.random.Next(GameWorld.GetWorldWidth(), (GameWorld.GetWorldWidth() + 70));
        position.Y = SpriteBase.random.Next(0, GameWorld.GetWorldHeight());
        SetHitPoints(15);
    }
}
