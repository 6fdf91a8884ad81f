using System.Windows.Forms;

/// <summary>
/// The game window. The world is its outer size, 800 by 600. The main menu stays hidden behind it,
/// so closing it ends the program.
/// </summary>
internal sealed class LauncherForm : Form
{
    public LauncherForm()
    {
        Width = 800;
        Height = 600;
    }
    protected override void OnFormClosed(FormClosedEventArgs e)
    {
        base.OnFormClosed(e);
        Application.Exit();
    }
}
