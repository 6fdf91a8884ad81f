/*
 * Scrolls a cloud image left by a fixed 5 pixels per update and ignores its velocity. After it
 * passes x = -30, it respawns at a random spot just beyond the right edge.
 */
using System.Drawing;

internal sealed class Cloud : SpriteBase
{
    private Image img = Image.FromFile(@"../../img/troshka.png");
    public Cloud(Point pos, Point vel, Size s) :
            base(pos, vel, s)
    {
    }
    public override void Draw()
    {
        Game.BackBuffer.Graphics.DrawImage(img, new Rectangle(position.X, position.Y, size.Width, size.Height));
    }
    public override void Update()
    {
        position.X -= 5;

        if (position.X < -30) { Respawn(); }
    }
    public void Respawn()
    {
        // The upper bound of Random.Next is exclusive, so X falls in [width, width + 200) and Y in
        // [0, height).
        position.X = SpriteBase.random.Next(GameWorld.GetWorldWidth(), (GameWorld.GetWorldWidth() + 200));
        position.Y = SpriteBase.random.Next(0, GameWorld.GetWorldHeight());
    }
}
