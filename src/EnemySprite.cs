/*
 * A filled orange-red circle that moves and turns back at the top and bottom. Once it is wholly
 * past the left edge, it reappears at the right edge at a random height.
 */
using System.Drawing;

internal sealed class EnemySprite : SpriteBase
{
    public EnemySprite(Point pos, Point vel, Size s) :
            base(pos, vel, s)
    {
    }
    public override void Draw()
    {
        Game.BackBuffer.Graphics.FillEllipse(Brushes.OrangeRed, new Rectangle(position.X, position.Y, size.Width, size.Height));
    }
    public override void Update()
    {
        MoveAndTurnAtTopAndBottom();
        // This fires only when the right edge is below 0, so the sprite is fully off-screen.
        if (position.X + size.Width < 0)
            Respawn();
    }
    public void Respawn()
    {
        position.X = GameWorld.GetWorldWidth();
        position.Y = SpriteBase.random.Next(0, GameWorld.GetWorldHeight());
    }
}
