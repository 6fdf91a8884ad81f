using System;
using System.Drawing;

internal abstract class SpriteBase
{
    public static Random random = new Random();
    protected Point position;
    protected Point velocity;
    protected Size size;
    public SpriteBase(Point pos, Point vel, Size s)
    {
        position = pos;
        velocity = vel;
        size = s;
    }
    public abstract void Draw();
    public abstract void Update();
    /// <summary>
    /// Moves by the velocity and turns back at the top and bottom of the world. The sign is set,
    /// not flipped, so a sprite that starts outside never sticks there.
    /// </summary>
    protected void MoveAndTurnAtTopAndBottom()
    {
        position.X = position.X + velocity.X;
        position.Y = position.Y + velocity.Y;
        if (position.Y < 0)
            velocity.Y = Math.Abs(velocity.Y);
        if (position.Y + size.Height > GameWorld.GetWorldHeight())
            velocity.Y = -Math.Abs(velocity.Y);
    }
    public Rectangle GetRect()
    {
        return new Rectangle(position, size);
    }
    public bool CollidesWith(SpriteBase other)
    {
        return GetRect().IntersectsWith(other.GetRect());
    }
}
