/*
 * Draws an asteroid image stretched to its size and moves it by its velocity on each update. Once
 * it drifts more than 200 pixels past the left or top edge, it wraps back to the far side.
 */
using System.Drawing;

internal sealed class Asteroid : SpriteBase
{
    private Image img = Image.FromFile(@"../../img/krivulka.png");
    public Asteroid(Point pos, Point vel, Size s) :
            base(pos, vel, s)
    {
    }
    public override void Draw()
    {
        Game.BackBuffer.Graphics.DrawImage(img, new Rectangle(position.X, position.Y, size.Width, size.Height));
    }
    public override void Update()
    {
        position.X = position.X + velocity.X;
        // Y subtracts velocity.Y, so a positive Y velocity moves the sprite up. The wrap puts it
        // at world size minus sprite size, so it re-enters fully inside the bottom or right edge.
        position.Y = position.Y - velocity.Y;
        if (position.Y < -200)
            position.Y = GameWorld.GetWorldHeight() - size.Height;
        if (position.X < -200)
            position.X = GameWorld.GetWorldWidth() - size.Width;
    }
}
