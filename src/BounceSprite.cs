/*
 * Draws a white ellipse outline and moves it each frame. The shared base step turns it at the top
 * and bottom, and this class turns it at the left and right, so it stays inside all four world
 * edges.
 */
using System;
using System.Drawing;

internal sealed class BounceSprite : SpriteBase
{
    public BounceSprite(Point pos, Point vel, Size s) :
            base(pos, vel, s)
    {
    }
    public override void Draw()
    {
        Game.BackBuffer.Graphics.DrawEllipse(Pens.White, new Rectangle(position.X, position.Y, size.Width, size.Height));
    }
    public override void Update()
    {
        MoveAndTurnAtTopAndBottom();
        if (position.X < 0)
            velocity.X = Math.Abs(velocity.X);
        // The sign is set rather than flipped, so a sprite already past the right edge keeps
        // heading back in.
        if (position.X + size.Width > GameWorld.GetWorldWidth())
            velocity.X = -Math.Abs(velocity.X);
    }
}
