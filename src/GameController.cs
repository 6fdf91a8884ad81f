using System.Windows.Forms;
using System.Drawing;

internal class GameController
{
    public static int shotSize;
    // The knight, 15 hit points; a missile takes 5.
    public static Target Target = new Target(new Point(800, 300), new Point(10, 0), new Size(50, 50));
    public static void OnKeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Space)
        {
            // Fired from the player's right side (X 10, 20 wide), at its feet.
            Point pos = new Point(30, Game.Player.GetFeetY());
            if (Game.Speed == 2)
                Game.Missiles.Add(new FastMissile(pos, new Point(10, 0), new Size(20, 6)));
            else
                Game.Missiles.Add(new Missile(pos, new Point(10, 0), new Size(20, 6)));
        }
        Game.Player.HandleKey(e.KeyCode);
    }
    /// <summary>
    /// The player touched the cloud, the first-aid kit.
    /// </summary>
    public static void OnCloudHit()
    {
        Game.Player.Heal(20);
        Game.Cloud.Respawn();
    }
    public static void OnEnemyHit(EnemySprite shot)
    {
        Game.Player.Damage(10);
        shot.Respawn();
        if (Game.Player.GetHealth() <= 0)
            Game.Player.InvokeUpdateHandlers();
    }
    /// <summary>
    /// Moves the knight, then drops each missile that hit a shot (10 points) or the knight.
    /// </summary>
    public static void UpdateCollisions()
    {
        Target.Update();
        if (Target.GetRect().Right < 0)
            Target.Respawn();
        for (int i = 0; i < Game.Missiles.Count; i++)
        {
            Missile missile = Game.Missiles[i];
            if (missile == null) continue;
            foreach (EnemySprite shot in Game.Shots)
            {
                if (missile.CollidesWith(shot))
                {
                    Game.Player.AddPoints();
                    shot.Respawn();
                    Game.Missiles[i] = null;
                    break;
                }
            }
            if (Game.Missiles[i] != null && missile.CollidesWith(Target))
            {
                if (Target.TakeHit(5))
                    Game.Wave = Game.Wave + 1;
                Game.Missiles[i] = null;
            }
        }
    }
}
