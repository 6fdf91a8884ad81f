/*
 * Runs the game loop. StartGame registers ShowGameOver as a Player handler, sizes a back buffer to
 * the form, fills the sprite table, and starts a 35 ms UI timer whose ticks redraw the HUD and
 * then advance every object. All game state lives in static fields, so it is shared across the
 * program. Logger is the console and file sink that Notifier writes to.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

internal sealed class Game : GameController
{
    /// <summary>
    /// It stays null until CreateBackBuffer runs, so DrawHud and ShowGameOver require StartGame to
    /// have been called first.
    /// </summary>
    public static BufferedGraphics BackBuffer;
    public static string FrameTimestamp;
    public static SpriteBase[] Sprites;
    public static List<EnemySprite> Shots;
    public static Cloud Cloud;
    public Game() { }
    /// <summary>
    /// A Windows Forms timer, so Tick runs on the UI thread about 28 times a second.
    /// </summary>
    public static Timer FrameTimer = new Timer() { Interval = 35 };
    public static int Wave = 1; // level shown in the HUD
    public static int Score = 0;
    public static int Speed = 1;
    public static List<Missile> Missiles = new List<Missile>();
    /// <summary>
    /// Created when the class is first used, at (10, 400) with a vertical step of 5 per key press.
    /// </summary>
    public static Player Player = new Player(new Point(10, 400), new Point(5, 5), new Size(20, 20));
    public static int ShotCapacity = 10;
    // paint our BufferedGraphic access
    public static void CreateBackBuffer(Form form)
    {
        GameWorld.SetWorldWidth(form.Width);
        GameWorld.SetWorldHeight(form.Height);
        // The buffer uses the form's outer Width and Height, the same values stored as the world
        // size.
        Game.BackBuffer = BufferedGraphicsManager.Current.Allocate(form.CreateGraphics(), new Rectangle(0, 0, GameWorld.GetWorldWidth(), GameWorld.GetWorldHeight()));
        // initialize our graphic access
    }
    public static void ShowGameOver()
    {
        // The timer is stopped first so that no later tick clears the buffer and redraws over the
        // message.
        FrameTimer.Stop();
        string text = "GAME OVER\n" + string.Format("Points = {0}", Player.GetPoints()) + string.Format("\nYour Health = {0}", Player.GetHealth());
        BackBuffer.Graphics.DrawString(text, new Font(FontFamily.GenericSansSerif, 30f, FontStyle.Bold), Brushes.Yellow, GameWorld.GetWorldWidth() / 2 - 145, GameWorld.GetWorldHeight() / 2 - 80);
        BackBuffer.Render();

    }
    public static void StartGame(Form form)
    {
        // Each call adds another copy of ShowGameOver to the Player's handler list.
        Player.AddUpdateHandler(new UpdateHandler(ShowGameOver));
        CreateBackBuffer(form);
        InitializeSprites();
        FrameTimer.Start();
        FrameTimer.Tick += TimeEvent;
        // we all get input from the Form
        form.KeyDown += OnKeyDown;
    }
    // action method
    private static void TimeEvent(object sender, EventArgs e)
    {
        // Drawing happens before updating, so each frame shows the positions computed on the
        // previous tick.
        DrawHud();
        UpdateFrame();
    }
    public static void DrawHud()
    {
        BackBuffer.Graphics.Clear(Color.Black);
        GameWorld.DrawAll();
        BackBuffer.Graphics.DrawString("Your Health = " + Player.GetHealth().ToString(), SystemFonts.DefaultFont, Brushes.White, 20, 40);
        BackBuffer.Graphics.DrawString("Your Points = " + Player.GetPoints().ToString(), SystemFonts.DefaultFont, Brushes.White, 100, 40);
        BackBuffer.Graphics.DrawString("Last Added Pepper = " + Shots.Count.ToString(), SystemFonts.DefaultFont, Brushes.White, 160, 40);
        BackBuffer.Graphics.DrawString("level for apple =" + Wave.ToString(), SystemFonts.DefaultFont, Brushes.White, 300, 40);
        BackBuffer.Render();
    }
    public static void UpdateFrame()
    {

        // set time as string
        FrameTimestamp = string.Format("{0:d/M/yyyy HH:mm:ss}", DateTime.Now);
        GameWorld.ValidateSize(GameWorld.GetWorldWidth(), GameWorld.GetWorldHeight());
        foreach (SpriteBase go in Sprites)
        {
            if (go != null)
            {
                go.Update();
            }
        }

        // An index loop is used because expired missiles are replaced with null in place rather
        // than removed, which foreach cannot do. The list length never shrinks, so later passes
        // skip those nulls.
        for (int i = 0; i < Missiles.Count; i++)
        {
            if (Missiles[i] != null) Missiles[i].Update();
            if (Missiles[i] != null && Missiles[i].IsExpired() == true)
            {
                Missiles[i] = null;
            }
        }
        if (Cloud != null) Cloud.Update();

        if (Player.CollidesWith(Cloud))
        {
            GameController.OnCloudHit();
        }
        foreach (EnemySprite shot in Shots)
        {
            if (shot != null) shot.Update();
            if (Player.CollidesWith(shot))
            {
                GameController.OnEnemyHit(shot);
            }
        }

        GameController.UpdateCollisions();

    }
    public static void SpawnShot(ref int time)
    {
        // Size is 5 to 49. The third argument is -size / 5 with integer division, for example -1
        // for size 5 to 9 and -9 for size 45 to 49.
        GameController.shotSize = GameWorld.random.Next(5, 50);
        Shots.Add(GameWorld.Spawn<EnemySprite>(GameController.shotSize, 800, -GameController.shotSize / 5, GameController.shotSize));
    }
    // initialize some objects with array
    public static void InitializeSprites()
    {
        // The 100 slots split as follows: 0–25 BounceSprite, 26–50 FlickeringCrossSprite, 51–60
        // RedRectangleSprite, 61–70 spawn into Shots and leave their slots null, 71–98
        // FlickeringCrossSprite, and 99 Asteroid. The null slots are why UpdateFrame checks for
        // null.
        Sprites = new SpriteBase[100];
        Shots = new List<EnemySprite>(ShotCapacity);
        Cloud = GameWorld.Spawn<Cloud>(15, 800, -10, 2);

        try
        {
            int x = 0;
            int nn = 0, cnt = 0;
            int uu = 0;
            for (x = 0; (x < Sprites.Length); x = (x + 1))
            {
                if (x <= Sprites.Length / 2 / 2)
                {
                    // For example, x = 0 passes (2, 0, 5, 15) and x = 25 passes (2, 500, -20,
                    // -10).
                    Sprites[x] = GameWorld.Spawn<BounceSprite>(2, x * 20, 5 - x, 15 - x);
                }
                else
                {
                    if (x > Sprites.Length / 2 / 2 && x <= Sprites.Length / 2)
                    {
                        // cnt carries across both cross ranges. It counts 0–24 in slots 26–50 and
                        // continues 25–52 in slots 71–98, so later crosses start further right.
                        Sprites[x] = GameWorld.Spawn<FlickeringCrossSprite>(1, cnt * 20, -cnt, 2);
                        cnt++;
                    }
                    else
                    {
                        if (x > Sprites.Length / 2 && x <= Sprites.Length / 2 + 10)
                        {
                            // uu runs 0–9, placing the rectangles at x = 0 to 450 in steps of 50.
                            Sprites[x] = GameWorld.Spawn<RedRectangleSprite>(1, uu * 50, -uu, 2);
                            uu++;
                        }
                        else
                        {
                            if (x > Sprites.Length / 2 + 10 && x <= Sprites.Length / 2 + 20)
                            {
                                SpawnShot(ref nn);
                            }
                            else
                            {
                                if (x > Sprites.Length / 2 + 20 && x <= Sprites.Length - 2)
                                {
                                    Sprites[x] = GameWorld.Spawn<FlickeringCrossSprite>(1, cnt * 20, -cnt, 2);
                                    cnt++;
                                }
                                else
                                {
                                    if (x == Sprites.Length - 1)
                                    {
                                        // uu is reset to 5, so the asteroid gets arguments (50,
                                        // 250, -5, 2).
                                        uu = 5;
                                        Sprites[x] = GameWorld.Spawn<Asteroid>(50, uu * 50, -uu, 2);
                                    }
                                }
                            }
                        }
                    }

                }
            }
        }
        catch (ValidationException ex) when (ex.GetErrorCode() == 123456789)
        {
            MessageBox.Show(string.Format(StringLookup.kz(550210440), ex.Message, ex.GetErrorCode()));
            Application.Exit();
        }
        catch (ValidationException ex) when (ex.GetErrorCode() == 987654321)
        {
            MessageBox.Show(string.Format(StringLookup.kz(550210521), ex.Message, ex.GetErrorCode()));
            Application.Exit();
        }
        catch (ValidationException ex) when (ex.GetErrorCode() == 10101010)
        {
            MessageBox.Show(string.Format(StringLookup.kz(550210088), ex.Message, ex.GetErrorCode()));
            Application.Exit();
        }


    }
}
internal static class Logger
{
    public static void WriteLine(string text)
    {
        Console.WriteLine(text);
    }
    public static void AppendToFile(string text)
    {
        // The path is relative to the working directory, and each call appends to the file,
        // creating it if it does not exist.
        File.AppendAllText(@"../../Reporting.txt", text);
    }
}
