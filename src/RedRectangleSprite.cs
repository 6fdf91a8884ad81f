/*
 * A filled red rectangle that drifts only horizontally. Once it is wholly past the left edge, it
 * reappears at the world's right edge.
 */
using System.Drawing;

internal sealed class RedRectangleSprite : SpriteBase
{
    public RedRectangleSprite(Point pos, Point vel, Size s) :
            base(pos, vel, s)
    {
    }
    public override void Draw()
    {
        Game.BackBuffer.Graphics.FillRectangle(Brushes.Red, new Rectangle(position.X, position.Y, size.Width, size.Height));
    }
    public override void Update()
    {
        position.X = position.X + velocity.X;
        if (position.X + size.Width < 0)
            position.X = GameWorld.GetWorldWidth();
    }
}
