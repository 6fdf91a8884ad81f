/*
 * A white X made of the two diagonals of its box, shown on a random half of the frames. It drifts
 * only horizontally, and once it is wholly past the left edge it wraps to the world's right edge.
 */
using System.Drawing;

internal sealed class FlickeringCrossSprite : SpriteBase
{
    public FlickeringCrossSprite(Point pos, Point vel, Size s) :
            base(pos, vel, s)
    {
    }
    public override void Draw()
    {
        // Drawn on about half the frames.
        if (SpriteBase.random.Next(2) == 0)
        {
            Game.BackBuffer.Graphics.DrawLine(Pens.White, position.X, position.Y, position.X + size.Width, position.Y + size.Height);
            Game.BackBuffer.Graphics.DrawLine(Pens.White, position.X + size.Width, position.Y, position.X, position.Y + size.Height);
        }
    }
    public override void Update()
    {
        // Only X moves and velocity.Y is ignored, so there is no top or bottom turn.
        position.X = position.X + velocity.X;
        // Example: X -25 with width 20 gives -5 < 0, so X jumps to the world width.
        if (position.X + size.Width < 0)
            position.X = GameWorld.GetWorldWidth();
    }
}
