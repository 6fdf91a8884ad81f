/*
 * A menu form whose two buttons both start a game and differ only in the speed mode they set. When
 * the player fires, mode 2 gives fast missiles.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

public sealed class MainMenuForm2 : Form
{
    private Button normalbtn;
    private Button fastbtn;
    public MainMenuForm2()
    {
        InitializeComponent();
    }
    /// <summary>
    /// Normal sets speed mode 1, Fast 2, then a game starts as the main menu's New Game does.
    /// </summary>
    private void speedbtn_Click(object sender, EventArgs e)
    {
        // Any sender other than the Fast button, not only Normal, gives mode 1.
        Game.Speed = (sender == fastbtn) ? 2 : 1;
        // The form is hidden, not closed, since closing it would end the program through its
        // FormClosed handler.
        this.Hide();
        LauncherForm form = new LauncherForm();
        Game.StartGame(form);
        Game.DrawHud();
        form.Show();
    }
    /// <summary>
    /// The main menu is hidden behind this form, so closing it ends the program.
    /// </summary>
    private void MainMenuForm2_FormClosed(object sender, FormClosedEventArgs e)
    {
        Application.Exit();
    }
    private void InitializeComponent()
    {
        normalbtn = new Button();
        fastbtn = new Button();
        SuspendLayout();
        // 
        // normalbtn
        // 
        normalbtn.BackColor = Color.White;
        normalbtn.Location = new Point(304, 166);
        normalbtn.Name = "normalbtn";
        normalbtn.Size = new Size(162, 47);
        normalbtn.TabIndex = 0;
        normalbtn.Text = "Normal";
        normalbtn.UseVisualStyleBackColor = false;
        normalbtn.Click += new EventHandler(speedbtn_Click);
        // 
        // fastbtn
        // 
        fastbtn.BackColor = Color.White;
        fastbtn.Location = new Point(304, 219);
        fastbtn.Name = "fastbtn";
        fastbtn.Size = new Size(162, 47);
        fastbtn.TabIndex = 1;
        fastbtn.Text = "Fast";
        fastbtn.UseVisualStyleBackColor = false;
        fastbtn.Click += new EventHandler(speedbtn_Click);
        // 
        // MainMenuForm2
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.Black;
        ClientSize = new Size(784, 561);
        Controls.Add(fastbtn);
        Controls.Add(normalbtn);
        Name = "MainMenuForm2";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Speed modes";
        FormClosed += new FormClosedEventHandler(MainMenuForm2_FormClosed);
        ResumeLayout(false);
    }
}
