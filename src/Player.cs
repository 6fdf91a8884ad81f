/*
 * The player sprite moves vertically by key presses, keeps health capped at 100 by Heal, and earns
 * points in steps of 10. Its static multicast handler list is filled through lock-free add and
 * remove methods and fired by InvokeUpdateHandlers.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

internal sealed class Player : SpriteBase
{
    private static UpdateHandler delegateField;
    private int points;
    private Image img = Image.FromFile(@"../../img/Pepper666.png");
    private int health = 100;
    public Player(Point pos, Point vel, Size s) :
            base(pos, vel, s)
    {
    }
    /// <summary>
    /// This is a compare-exchange retry loop. It reads the current delegate, builds a combined one,
    /// and swaps it in only if no other thread changed the field in between. Otherwise it retries
    /// with the fresh value.
    /// </summary>
    public static void AddUpdateHandler(UpdateHandler invoker)
    {
        UpdateHandler oldDelegateField;
        UpdateHandler value;
        do
        {
            oldDelegateField = delegateField;
            UpdateHandler newDelegateField = (UpdateHandler)Delegate.Combine(oldDelegateField, invoker);
            value = Interlocked.CompareExchange<UpdateHandler>(ref delegateField, newDelegateField, oldDelegateField);
        }
        while ((object.ReferenceEquals(value, oldDelegateField) == false));
    }
    public static void RemoveUpdateHandler(UpdateHandler invoker)
    {
        UpdateHandler oldDelegateField;
        UpdateHandler value;
        do
        {
            oldDelegateField = delegateField;
            UpdateHandler newDelegateField = (UpdateHandler)Delegate.Remove(oldDelegateField, invoker);
            value = Interlocked.CompareExchange<UpdateHandler>(ref delegateField, newDelegateField, oldDelegateField);
        }
        while ((object.ReferenceEquals(value, oldDelegateField) == false));
    }
    public int GetHealth()
    {
        return health;
    }
    public int GetPoints()
    {
        return points;
    }
    public void Damage(int amount)
    {
        // There is no lower bound, so health can drop below zero.
        health -= amount;
    }
    public void Heal(int amount)
    {
        // For example, health 95 healed by 10 becomes 105 and is then clamped to 100. At 100 or
        // above, the heal amount is ignored and health is set to exactly 100.
        if (this.GetHealth() < 100)
            health = (health + amount);

        if (GetHealth() >= 100)
            health = 100;
    }
    public void AddPoints()
    {
        points = (points + 10);
    }
    public override void Draw()
    {
        Game.BackBuffer.Graphics.DrawImage(img, new Rectangle(position.X, position.Y, size.Width, size.Height));
    }
    public override void Update()
    {
    }
    /// <summary>
    /// Returns a point 7 pixels below the sprite's top edge.
    /// </summary>
    public int GetFeetY()
    {
        return (position.Y + 7);
    }
    public void HandleKey(Keys keys)
    {
        // Only vertical keys are handled. Each press moves the sprite by velocity.Y, which is 5
        // for the player created in Game.
        if (((keys == Keys.W) || (keys == Keys.Up)))
            position.Y = (position.Y - velocity.Y);
        if (((keys == Keys.S) || (keys == Keys.Down)))
            position.Y = (position.Y + velocity.Y);
    }
    public void InvokeUpdateHandlers()
    {
        // At least one handler must be registered first, since calling a null delegate throws.
        delegateField();
    }
}
