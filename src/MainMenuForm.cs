/*
 * Main menu window. The New Game button and menu item hide this form, start the game on a new
 * LauncherForm and show it, the Speed modes entries switch to MainMenuForm2, and Exit ends the
 * application. Two music buttons at the same location hide or show the process's console window
 * through Win32 ShowWindow and swap which of the two buttons is visible.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

public sealed class MainMenuForm : Form
{
    private Button start;
    private System.ComponentModel.IContainer components;
    private ContextMenuStrip contextMenuStrip1;
    private MenuStrip menuStrip1;
    private ToolStripMenuItem optionToolStripMenuItem;
    private ToolStripMenuItem newGameToolStripMenuItem;
    private ToolStripMenuItem speedModesToolStripMenuItem;
    private ToolStripMenuItem exitToolStripMenuItem;
    private Button startGametoolstripbtn;
    private Button speedModestoolstripbtn;
    private Button exittoolstripbtn;
    private Label label1;
    private Label label2;
    private Button musicstop;
    private Button musicstart;
    [DllImport("kernel32.dll")]
    private static extern IntPtr GetConsoleWindow();
    [DllImport("user32.dll")]
    private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);
    public MainMenuForm()
    {
        this.start = new BitmapLoaderButton();
        InitializeComponent();
        // Window command 0 is the Win32 hide command, so the console is hidden as soon as the menu
        // opens.
        ShowWindow(GetConsoleWindow(), 0);
    }
    private void exitToolStripMenuItemClick(object sender, EventArgs e)
    {
        Application.Exit();
    }
    private void newGameToolStripMenuItem_Click(object sender, EventArgs e)
    {
        // StartGame must run before DrawHud, because DrawHud draws into the back buffer and reads
        // the shot list that StartGame creates.
        this.Hide();
        LauncherForm form = new LauncherForm();
        Game.StartGame(form);
        Game.DrawHud();
        form.Show();
    }
    private void startGametoolstripbtn_Click(object sender, EventArgs e)
    {
        this.Hide();
        LauncherForm form = new LauncherForm();
        Game.StartGame(form);
        Game.DrawHud();
        form.Show();
    }
    private void label1_Click(object sender, EventArgs e)
    {
    }
    private void speedModestoolstripbtn_Click(object sender, EventArgs e)
    {
        // The menu is only hidden, not closed, so it stays alive while the other window is shown.
        this.Hide();
        new MainMenuForm2().Show();
    }
    private void speedModesToolStripMenuItem_Click(object sender, EventArgs e)
    {
        this.Hide();
        new MainMenuForm2().Show();
    }
    private void exittoolstripbtn_Click(object sender, EventArgs e)
    {
        Application.Exit();
    }
    private void label2_Click(object sender, EventArgs e)
    {
    }
    private void Form1_Load(object sender, EventArgs e)
    {
    }
    private void Form1_Activated(object sender, EventArgs e)
    {
    }
    private void musicstop_Click(object sender, EventArgs e)
    {
        // Hiding the console pairs with showing the start button, so the visible button always
        // offers the opposite action.
        musicstop.Hide();
        ShowWindow(GetConsoleWindow(), 0);
        musicstart.Show();
    }
    private void musicstart_Click(object sender, EventArgs e)
    {
        musicstart.Hide();
        // Window command 5 is the Win32 show command, which makes the console window visible
        // again.
        ShowWindow(GetConsoleWindow(), 5);
        musicstop.Show();
    }
    protected override void Dispose(bool disposing)
    {
        // Frees the designer container and the components registered in it, such as the context
        // menu, only on an explicit dispose and not during finalization.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainMenuForm));
        contextMenuStrip1 = new ContextMenuStrip(components);
        menuStrip1 = new MenuStrip();
        optionToolStripMenuItem = new ToolStripMenuItem();
        newGameToolStripMenuItem = new ToolStripMenuItem();
        speedModesToolStripMenuItem = new ToolStripMenuItem();
        exitToolStripMenuItem = new ToolStripMenuItem();
        startGametoolstripbtn = new Button();
        speedModestoolstripbtn = new Button();
        exittoolstripbtn = new Button();
        label1 = new Label();
        label2 = new Label();
        musicstop = new Button();
        musicstart = new Button();
        menuStrip1.SuspendLayout();
        SuspendLayout();
        // 
        // contextMenuStrip1
        // 
        contextMenuStrip1.Name = "contextMenuStrip1";
        contextMenuStrip1.Size = new Size(61, 4);
        // 
        // menuStrip1
        // 
        menuStrip1.Items.AddRange(new ToolStripItem[] { optionToolStripMenuItem });
        menuStrip1.Location = new Point(0, 0);
        menuStrip1.Name = "menuStrip1";
        menuStrip1.Size = new Size(784, 24);
        menuStrip1.TabIndex = 2;
        menuStrip1.Text = "menuStrip1";
        // 
        // optionToolStripMenuItem
        // 
        optionToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { newGameToolStripMenuItem, speedModesToolStripMenuItem, exitToolStripMenuItem });
        optionToolStripMenuItem.Name = "optionToolStripMenuItem";
        optionToolStripMenuItem.Size = new Size(53, 20);
        optionToolStripMenuItem.Text = "Option";
        // 
        // newGameToolStripMenuItem
        // 
        newGameToolStripMenuItem.Name = "newGameToolStripMenuItem";
        newGameToolStripMenuItem.Size = new Size(141, 22);
        newGameToolStripMenuItem.Text = "New Game";
        newGameToolStripMenuItem.Click += new EventHandler(newGameToolStripMenuItem_Click);
        // 
        // speedModesToolStripMenuItem
        // 
        speedModesToolStripMenuItem.Name = "speedModesToolStripMenuItem";
        speedModesToolStripMenuItem.Size = new Size(141, 22);
        speedModesToolStripMenuItem.Text = "Speed modes";
        speedModesToolStripMenuItem.Click += new EventHandler(speedModesToolStripMenuItem_Click);
        // 
        // exitToolStripMenuItem
        // 
        exitToolStripMenuItem.Name = "exitToolStripMenuItem";
        exitToolStripMenuItem.Size = new Size(141, 22);
        exitToolStripMenuItem.Text = "Exit";
        exitToolStripMenuItem.Click += new EventHandler(exitToolStripMenuItemClick);
        // 
        // startGametoolstripbtn
        // 
        startGametoolstripbtn.BackColor = Color.White;
        startGametoolstripbtn.Location = new Point(304, 166);
        startGametoolstripbtn.Name = "startGametoolstripbtn";
        startGametoolstripbtn.Size = new Size(162, 47);
        startGametoolstripbtn.TabIndex = 3;
        startGametoolstripbtn.Text = "New Game";
        startGametoolstripbtn.UseVisualStyleBackColor = false;
        startGametoolstripbtn.Click += new EventHandler(startGametoolstripbtn_Click);
        // 
        // speedModestoolstripbtn
        // 
        speedModestoolstripbtn.BackColor = Color.White;
        speedModestoolstripbtn.Location = new Point(304, 219);
        speedModestoolstripbtn.Name = "speedModestoolstripbtn";
        speedModestoolstripbtn.Size = new Size(162, 47);
        speedModestoolstripbtn.TabIndex = 3;
        speedModestoolstripbtn.Text = "Speed modes";
        speedModestoolstripbtn.UseVisualStyleBackColor = false;
        speedModestoolstripbtn.Click += new EventHandler(speedModestoolstripbtn_Click);
        // 
        // exittoolstripbtn
        // 
        exittoolstripbtn.BackColor = Color.White;
        exittoolstripbtn.Location = new Point(304, 272);
        exittoolstripbtn.Name = "exittoolstripbtn";
        exittoolstripbtn.Size = new Size(162, 47);
        exittoolstripbtn.TabIndex = 3;
        exittoolstripbtn.Text = "Exit";
        exittoolstripbtn.UseVisualStyleBackColor = false;
        exittoolstripbtn.Click += new EventHandler(exittoolstripbtn_Click);
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.BackColor = Color.Transparent;
        label1.Font = new Font("Microsoft Sans Serif", 20F, FontStyle.Bold, GraphicsUnit.Point, 204);
        label1.ForeColor = Color.White;
        label1.Location = new Point(298, 73);
        label1.Name = "label1";
        label1.Size = new Size(173, 31);
        label1.TabIndex = 4;
        label1.Text = "Welcome to";
        label1.Click += new EventHandler(label1_Click);
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.BackColor = Color.Transparent;
        label2.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Bold, GraphicsUnit.Point, 204);
        label2.ForeColor = Color.DarkOrange;
        label2.Location = new Point(290, 105);
        label2.Name = "label2";
        label2.Size = new Size(186, 25);
        label2.TabIndex = 5;
        label2.Text = "WorkFlow Game!";
        label2.Click += new EventHandler(label2_Click);
        // 
        // musicstop
        // 
        musicstop.BackColor = Color.White;
        musicstop.Location = new Point(304, 325);
        musicstop.Name = "musicstop";
        musicstop.Size = new Size(162, 47);
        musicstop.TabIndex = 6;
        musicstop.Text = "StopMusic";
        musicstop.UseVisualStyleBackColor = false;
        musicstop.Click += new EventHandler(musicstop_Click);
        // 
        // musicstart
        // 
        musicstart.BackColor = Color.White;
        musicstart.Location = new Point(304, 325);
        musicstart.Name = "musicstart";
        musicstart.Size = new Size(162, 47);
        musicstart.TabIndex = 7;
        musicstart.Text = "StartMusic";
        musicstart.UseVisualStyleBackColor = false;
        musicstart.Click += new EventHandler(musicstart_Click);
        // 
        // Form1
        // 
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.Black;
        ClientSize = new Size(784, 561);
        Controls.Add(musicstart);
        Controls.Add(musicstop);
        Controls.Add(label2);
        Controls.Add(exittoolstripbtn);
        Controls.Add(speedModestoolstripbtn);
        Controls.Add(startGametoolstripbtn);
        Controls.Add(label1);
        Controls.Add(menuStrip1);
        Icon = ((Icon)resources.GetObject("$this.Icon"));
        MainMenuStrip = menuStrip1;
        Name = "Form1";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Welcome to";
        Activated += new EventHandler(Form1_Activated);
        Load += new EventHandler(Form1_Load);
        menuStrip1.ResumeLayout(false);
        menuStrip1.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
