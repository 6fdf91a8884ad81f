using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

internal static class TestGame
{
    /// <summary>
    /// A new game as the main menu starts one, with a fresh player, knight and missile list.
    /// </summary>
    public static LauncherForm Start()
    {
        Game.Player = new Player(new Point(10, 400), new Point(5, 5), new Size(20, 20));
        GameController.Target = new Target(new Point(800, 300), new Point(10, 0), new Size(50, 50));
        Game.Missiles.Clear();
        Game.Wave = 1;
        Game.Speed = 1;
        LauncherForm form = new LauncherForm();
        Game.StartGame(form);
        return form;
    }
    /// <summary>
    /// Makes the given shot the only one, so no random shot meets the player or a missile.
    /// </summary>
    public static EnemySprite OnlyShot(Rectangle place, Point velocity)
    {
        EnemySprite shot = new EnemySprite(place.Location, velocity, place.Size);
        Game.Shots = new List<EnemySprite> { shot };
        return shot;
    }
    public static void Press(Keys key)
    {
        GameController.OnKeyDown(null, new KeyEventArgs(key));
    }
    public static Button Button(Form form, string text)
    {
        return form.Controls.OfType<Button>().Single(b => b.Text == text);
    }
}
