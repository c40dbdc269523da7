namespace Animation_Editor
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.MS_Menu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_New = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_Open = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_Save_As = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_Import = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_Directory = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_New_Animation = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.BN_Add_Frame = new System.Windows.Forms.Button();
            this.BN_Frame_Remove = new System.Windows.Forms.Button();
            this.GB_Timer = new System.Windows.Forms.GroupBox();
            this.LL_Time = new System.Windows.Forms.Label();
            this.NUD_Time = new System.Windows.Forms.NumericUpDown();
            this.GB_Anchor = new System.Windows.Forms.GroupBox();
            this.BN_Anchor_Edit = new System.Windows.Forms.Button();
            this.BN_Anchor_Add = new System.Windows.Forms.Button();
            this.BN_Anchor_Remove = new System.Windows.Forms.Button();
            this.GB_Preview_Animation = new System.Windows.Forms.GroupBox();
            this.BN_Preview_Back = new System.Windows.Forms.Button();
            this.BN_Preview_Next = new System.Windows.Forms.Button();
            this.BN_Preview_Accept = new System.Windows.Forms.Button();
            this.PN_Preview_Animation = new System.Windows.Forms.Panel();
            this.PB_Preview_Animation = new System.Windows.Forms.PictureBox();
            this.BN_Stop = new System.Windows.Forms.Button();
            this.BN_Play = new System.Windows.Forms.Button();
            this.NUD_Frame_Index = new System.Windows.Forms.NumericUpDown();
            this.LL_Frame_Index = new System.Windows.Forms.Label();
            this.GB_Index = new System.Windows.Forms.GroupBox();
            this.LB_Frames_List = new System.Windows.Forms.ListBox();
            this.GB_Frames_List = new System.Windows.Forms.GroupBox();
            this.BN_Animation_Accept = new System.Windows.Forms.Button();
            this.BN_Add_Animation = new System.Windows.Forms.Button();
            this.BN_Frame_Edit = new System.Windows.Forms.Button();
            this.LL_Frame_Total = new System.Windows.Forms.Label();
            this.TB_Frame_Total = new System.Windows.Forms.TextBox();
            this.OFD_Editor = new System.Windows.Forms.OpenFileDialog();
            this.SFD_Editor = new System.Windows.Forms.SaveFileDialog();
            this.GB_Frame_Editor = new System.Windows.Forms.GroupBox();
            this.LL_Frame_Trigger = new System.Windows.Forms.Label();
            this.TB_Frame_Trigger = new System.Windows.Forms.TextBox();
            this.BN_Frame_Accept = new System.Windows.Forms.Button();
            this.BN_Select_Edit = new System.Windows.Forms.Button();
            this.PN_Frame_Editor = new System.Windows.Forms.Panel();
            this.PB_Frame_Editor = new System.Windows.Forms.PictureBox();
            this.GB_Collision_Box = new System.Windows.Forms.GroupBox();
            this.BN_Collision_Edit = new System.Windows.Forms.Button();
            this.BN_Collision_Add = new System.Windows.Forms.Button();
            this.BN_Collision_Remove = new System.Windows.Forms.Button();
            this.GB_Animation_List = new System.Windows.Forms.GroupBox();
            this.LB_Animation_List = new System.Windows.Forms.ListBox();
            this.TB_Animation_Total = new System.Windows.Forms.TextBox();
            this.LL_Animation_Total = new System.Windows.Forms.Label();
            this.BN_Animation_Edit = new System.Windows.Forms.Button();
            this.BN_Animation_Remove = new System.Windows.Forms.Button();
            this.OFD_Images = new System.Windows.Forms.OpenFileDialog();
            this.OFD_Sounds = new System.Windows.Forms.OpenFileDialog();
            this.GB_Particle_SP = new System.Windows.Forms.GroupBox();
            this.LL_Particle_Total = new System.Windows.Forms.Label();
            this.TB_Particle_Total = new System.Windows.Forms.TextBox();
            this.BN_Particle_Accept = new System.Windows.Forms.Button();
            this.LL_Particle_Direction = new System.Windows.Forms.Label();
            this.NUD_Particle_Direction = new System.Windows.Forms.NumericUpDown();
            this.BN_Particle_Remove = new System.Windows.Forms.Button();
            this.BN_Particle_Edit = new System.Windows.Forms.Button();
            this.BN_Particle_Add = new System.Windows.Forms.Button();
            this.LB_Particle = new System.Windows.Forms.ListBox();
            this.GB_Weapon_HP = new System.Windows.Forms.GroupBox();
            this.LL_Weapon_Total = new System.Windows.Forms.Label();
            this.TB_Weapon_Total = new System.Windows.Forms.TextBox();
            this.BN_Weapon_Accept = new System.Windows.Forms.Button();
            this.BN_Weapon_Remove = new System.Windows.Forms.Button();
            this.LB_Weapon = new System.Windows.Forms.ListBox();
            this.BN_Weapon_Edit = new System.Windows.Forms.Button();
            this.BN_Weapon_Add = new System.Windows.Forms.Button();
            this.TB_Animation_Name = new System.Windows.Forms.TextBox();
            this.LL_Animation_Name = new System.Windows.Forms.Label();
            this.MS_Menu.SuspendLayout();
            this.GB_Timer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Time)).BeginInit();
            this.GB_Anchor.SuspendLayout();
            this.GB_Preview_Animation.SuspendLayout();
            this.PN_Preview_Animation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Preview_Animation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Frame_Index)).BeginInit();
            this.GB_Index.SuspendLayout();
            this.GB_Frames_List.SuspendLayout();
            this.GB_Frame_Editor.SuspendLayout();
            this.PN_Frame_Editor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PB_Frame_Editor)).BeginInit();
            this.GB_Collision_Box.SuspendLayout();
            this.GB_Animation_List.SuspendLayout();
            this.GB_Particle_SP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Particle_Direction)).BeginInit();
            this.GB_Weapon_HP.SuspendLayout();
            this.SuspendLayout();
            // 
            // MS_Menu
            // 
            this.MS_Menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.MENU_Options,
            this.helpToolStripMenuItem});
            this.MS_Menu.Location = new System.Drawing.Point(0, 0);
            this.MS_Menu.Name = "MS_Menu";
            this.MS_Menu.Padding = new System.Windows.Forms.Padding(4, 2, 0, 2);
            this.MS_Menu.Size = new System.Drawing.Size(1016, 24);
            this.MS_Menu.TabIndex = 0;
            this.MS_Menu.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MENU_New,
            this.MENU_Open,
            this.MENU_Save,
            this.MENU_Save_As,
            this.MENU_Exit});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // MENU_New
            // 
            this.MENU_New.Name = "MENU_New";
            this.MENU_New.Size = new System.Drawing.Size(124, 22);
            this.MENU_New.Text = "&New";
            this.MENU_New.Click += new System.EventHandler(this.MENU_New_Click);
            // 
            // MENU_Open
            // 
            this.MENU_Open.Name = "MENU_Open";
            this.MENU_Open.Size = new System.Drawing.Size(124, 22);
            this.MENU_Open.Text = "&Open";
            this.MENU_Open.Click += new System.EventHandler(this.MENU_Open_Click);
            // 
            // MENU_Save
            // 
            this.MENU_Save.Name = "MENU_Save";
            this.MENU_Save.Size = new System.Drawing.Size(124, 22);
            this.MENU_Save.Text = "&Save";
            this.MENU_Save.Click += new System.EventHandler(this.MENU_Save_Click);
            // 
            // MENU_Save_As
            // 
            this.MENU_Save_As.Name = "MENU_Save_As";
            this.MENU_Save_As.Size = new System.Drawing.Size(124, 22);
            this.MENU_Save_As.Text = "Save &As";
            this.MENU_Save_As.Click += new System.EventHandler(this.MENU_Save_As_Click);
            // 
            // MENU_Exit
            // 
            this.MENU_Exit.Name = "MENU_Exit";
            this.MENU_Exit.Size = new System.Drawing.Size(124, 22);
            this.MENU_Exit.Text = "E&xit";
            this.MENU_Exit.Click += new System.EventHandler(this.MENU_Exit_Click);
            // 
            // MENU_Options
            // 
            this.MENU_Options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MENU_Directory,
            this.MENU_Import,
            this.MENU_New_Animation});
            this.MENU_Options.Name = "MENU_Options";
            this.MENU_Options.Size = new System.Drawing.Size(56, 20);
            this.MENU_Options.Text = "O&ptions";
            // 
            // MENU_Import
            // 
            this.MENU_Import.Name = "MENU_Import";
            this.MENU_Import.Size = new System.Drawing.Size(156, 22);
            this.MENU_Import.Text = "Import Sprites";
            this.MENU_Import.Click += new System.EventHandler(this.MENU_Import_Click);
            // 
            // MENU_Directory
            // 
            this.MENU_Directory.Name = "MENU_Directory";
            this.MENU_Directory.Size = new System.Drawing.Size(156, 22);
            this.MENU_Directory.Text = "Set Directory";
            this.MENU_Directory.Click += new System.EventHandler(this.MENU_Directory_Click);
            // 
            // MENU_New_Animation
            // 
            this.MENU_New_Animation.Name = "MENU_New_Animation";
            this.MENU_New_Animation.Size = new System.Drawing.Size(156, 22);
            this.MENU_New_Animation.Text = "New Animation";
            this.MENU_New_Animation.Click += new System.EventHandler(this.MENU_New_Animation_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 712);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 10, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1016, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // BN_Add_Frame
            // 
            this.BN_Add_Frame.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.BN_Add_Frame.Enabled = false;
            this.BN_Add_Frame.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Add_Frame.ForeColor = System.Drawing.Color.White;
            this.BN_Add_Frame.Location = new System.Drawing.Point(403, 537);
            this.BN_Add_Frame.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Add_Frame.Name = "BN_Add_Frame";
            this.BN_Add_Frame.Size = new System.Drawing.Size(125, 39);
            this.BN_Add_Frame.TabIndex = 2;
            this.BN_Add_Frame.Text = "Add Frame";
            this.BN_Add_Frame.UseVisualStyleBackColor = false;
            this.BN_Add_Frame.Click += new System.EventHandler(this.BN_Add_Frame_Click);
            // 
            // BN_Frame_Remove
            // 
            this.BN_Frame_Remove.Enabled = false;
            this.BN_Frame_Remove.Location = new System.Drawing.Point(238, 60);
            this.BN_Frame_Remove.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Frame_Remove.Name = "BN_Frame_Remove";
            this.BN_Frame_Remove.Size = new System.Drawing.Size(84, 24);
            this.BN_Frame_Remove.TabIndex = 3;
            this.BN_Frame_Remove.Text = "Remove";
            this.BN_Frame_Remove.UseVisualStyleBackColor = true;
            this.BN_Frame_Remove.Click += new System.EventHandler(this.BN_Frame_Remove_Click);
            // 
            // GB_Timer
            // 
            this.GB_Timer.Controls.Add(this.LL_Time);
            this.GB_Timer.Controls.Add(this.NUD_Time);
            this.GB_Timer.Location = new System.Drawing.Point(4, 561);
            this.GB_Timer.Margin = new System.Windows.Forms.Padding(2);
            this.GB_Timer.Name = "GB_Timer";
            this.GB_Timer.Padding = new System.Windows.Forms.Padding(2);
            this.GB_Timer.Size = new System.Drawing.Size(145, 35);
            this.GB_Timer.TabIndex = 6;
            this.GB_Timer.TabStop = false;
            this.GB_Timer.Text = "Timer";
            // 
            // LL_Time
            // 
            this.LL_Time.AutoSize = true;
            this.LL_Time.Location = new System.Drawing.Point(9, 13);
            this.LL_Time.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LL_Time.Name = "LL_Time";
            this.LL_Time.Size = new System.Drawing.Size(63, 13);
            this.LL_Time.TabIndex = 7;
            this.LL_Time.Text = "Time Delay:";
            // 
            // NUD_Time
            // 
            this.NUD_Time.DecimalPlaces = 3;
            this.NUD_Time.Enabled = false;
            this.NUD_Time.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.NUD_Time.Location = new System.Drawing.Point(76, 11);
            this.NUD_Time.Margin = new System.Windows.Forms.Padding(2);
            this.NUD_Time.Name = "NUD_Time";
            this.NUD_Time.Size = new System.Drawing.Size(61, 20);
            this.NUD_Time.TabIndex = 0;
            this.NUD_Time.Value = new decimal(new int[] {
            500,
            0,
            0,
            196608});
            this.NUD_Time.ValueChanged += new System.EventHandler(this.NUD_Time_ValueChanged);
            // 
            // GB_Anchor
            // 
            this.GB_Anchor.Controls.Add(this.BN_Anchor_Edit);
            this.GB_Anchor.Controls.Add(this.BN_Anchor_Add);
            this.GB_Anchor.Controls.Add(this.BN_Anchor_Remove);
            this.GB_Anchor.Location = new System.Drawing.Point(153, 526);
            this.GB_Anchor.Margin = new System.Windows.Forms.Padding(2);
            this.GB_Anchor.Name = "GB_Anchor";
            this.GB_Anchor.Padding = new System.Windows.Forms.Padding(2);
            this.GB_Anchor.Size = new System.Drawing.Size(123, 97);
            this.GB_Anchor.TabIndex = 7;
            this.GB_Anchor.TabStop = false;
            this.GB_Anchor.Text = "Anchor";
            // 
            // BN_Anchor_Edit
            // 
            this.BN_Anchor_Edit.Enabled = false;
            this.BN_Anchor_Edit.Location = new System.Drawing.Point(4, 43);
            this.BN_Anchor_Edit.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Anchor_Edit.Name = "BN_Anchor_Edit";
            this.BN_Anchor_Edit.Size = new System.Drawing.Size(115, 23);
            this.BN_Anchor_Edit.TabIndex = 22;
            this.BN_Anchor_Edit.Text = "Edit";
            this.BN_Anchor_Edit.UseVisualStyleBackColor = true;
            this.BN_Anchor_Edit.Click += new System.EventHandler(this.BN_Anchor_Edit_Click);
            // 
            // BN_Anchor_Add
            // 
            this.BN_Anchor_Add.Enabled = false;
            this.BN_Anchor_Add.Location = new System.Drawing.Point(4, 16);
            this.BN_Anchor_Add.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Anchor_Add.Name = "BN_Anchor_Add";
            this.BN_Anchor_Add.Size = new System.Drawing.Size(115, 23);
            this.BN_Anchor_Add.TabIndex = 21;
            this.BN_Anchor_Add.Text = "Add";
            this.BN_Anchor_Add.UseVisualStyleBackColor = true;
            this.BN_Anchor_Add.Click += new System.EventHandler(this.BN_Anchor_Add_Click);
            // 
            // BN_Anchor_Remove
            // 
            this.BN_Anchor_Remove.AutoSize = true;
            this.BN_Anchor_Remove.Enabled = false;
            this.BN_Anchor_Remove.Location = new System.Drawing.Point(4, 70);
            this.BN_Anchor_Remove.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Anchor_Remove.Name = "BN_Anchor_Remove";
            this.BN_Anchor_Remove.Size = new System.Drawing.Size(115, 23);
            this.BN_Anchor_Remove.TabIndex = 20;
            this.BN_Anchor_Remove.Text = "Remove";
            this.BN_Anchor_Remove.UseVisualStyleBackColor = true;
            this.BN_Anchor_Remove.Click += new System.EventHandler(this.BN_Anchor_Remove_Click);
            // 
            // GB_Preview_Animation
            // 
            this.GB_Preview_Animation.Controls.Add(this.BN_Preview_Back);
            this.GB_Preview_Animation.Controls.Add(this.BN_Preview_Next);
            this.GB_Preview_Animation.Controls.Add(this.BN_Preview_Accept);
            this.GB_Preview_Animation.Controls.Add(this.PN_Preview_Animation);
            this.GB_Preview_Animation.Controls.Add(this.BN_Stop);
            this.GB_Preview_Animation.Controls.Add(this.BN_Play);
            this.GB_Preview_Animation.Location = new System.Drawing.Point(548, 333);
            this.GB_Preview_Animation.Margin = new System.Windows.Forms.Padding(2);
            this.GB_Preview_Animation.Name = "GB_Preview_Animation";
            this.GB_Preview_Animation.Padding = new System.Windows.Forms.Padding(2);
            this.GB_Preview_Animation.Size = new System.Drawing.Size(457, 288);
            this.GB_Preview_Animation.TabIndex = 10;
            this.GB_Preview_Animation.TabStop = false;
            this.GB_Preview_Animation.Text = "Preview Animation";
            // 
            // BN_Preview_Back
            // 
            this.BN_Preview_Back.Enabled = false;
            this.BN_Preview_Back.Location = new System.Drawing.Point(277, 252);
            this.BN_Preview_Back.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Preview_Back.Name = "BN_Preview_Back";
            this.BN_Preview_Back.Size = new System.Drawing.Size(44, 32);
            this.BN_Preview_Back.TabIndex = 31;
            this.BN_Preview_Back.Text = "Back";
            this.BN_Preview_Back.UseVisualStyleBackColor = true;
            this.BN_Preview_Back.Click += new System.EventHandler(this.BN_Preview_Back_Click);
            // 
            // BN_Preview_Next
            // 
            this.BN_Preview_Next.Enabled = false;
            this.BN_Preview_Next.Location = new System.Drawing.Point(229, 252);
            this.BN_Preview_Next.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Preview_Next.Name = "BN_Preview_Next";
            this.BN_Preview_Next.Size = new System.Drawing.Size(44, 32);
            this.BN_Preview_Next.TabIndex = 30;
            this.BN_Preview_Next.Text = "Next";
            this.BN_Preview_Next.UseVisualStyleBackColor = true;
            this.BN_Preview_Next.Click += new System.EventHandler(this.BN_Preview_Next_Click);
            // 
            // BN_Preview_Accept
            // 
            this.BN_Preview_Accept.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.BN_Preview_Accept.Enabled = false;
            this.BN_Preview_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Preview_Accept.ForeColor = System.Drawing.Color.White;
            this.BN_Preview_Accept.Location = new System.Drawing.Point(325, 252);
            this.BN_Preview_Accept.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Preview_Accept.Name = "BN_Preview_Accept";
            this.BN_Preview_Accept.Size = new System.Drawing.Size(107, 32);
            this.BN_Preview_Accept.TabIndex = 29;
            this.BN_Preview_Accept.Text = "Accept";
            this.BN_Preview_Accept.UseVisualStyleBackColor = false;
            this.BN_Preview_Accept.Click += new System.EventHandler(this.BN_Preview_Accept_Click);
            // 
            // PN_Preview_Animation
            // 
            this.PN_Preview_Animation.BackColor = System.Drawing.Color.White;
            this.PN_Preview_Animation.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_Preview_Animation.Controls.Add(this.PB_Preview_Animation);
            this.PN_Preview_Animation.Location = new System.Drawing.Point(5, 14);
            this.PN_Preview_Animation.Name = "PN_Preview_Animation";
            this.PN_Preview_Animation.Size = new System.Drawing.Size(447, 233);
            this.PN_Preview_Animation.TabIndex = 17;
            // 
            // PB_Preview_Animation
            // 
            this.PB_Preview_Animation.BackColor = System.Drawing.Color.White;
            this.PB_Preview_Animation.Enabled = false;
            this.PB_Preview_Animation.Location = new System.Drawing.Point(-2, -1);
            this.PB_Preview_Animation.Name = "PB_Preview_Animation";
            this.PB_Preview_Animation.Size = new System.Drawing.Size(448, 233);
            this.PB_Preview_Animation.TabIndex = 1;
            this.PB_Preview_Animation.TabStop = false;
            // 
            // BN_Stop
            // 
            this.BN_Stop.BackColor = System.Drawing.Color.Red;
            this.BN_Stop.Enabled = false;
            this.BN_Stop.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Stop.ForeColor = System.Drawing.Color.White;
            this.BN_Stop.Location = new System.Drawing.Point(132, 250);
            this.BN_Stop.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Stop.Name = "BN_Stop";
            this.BN_Stop.Size = new System.Drawing.Size(93, 35);
            this.BN_Stop.TabIndex = 14;
            this.BN_Stop.Text = "Stop";
            this.BN_Stop.UseVisualStyleBackColor = false;
            this.BN_Stop.Click += new System.EventHandler(this.BN_Stop_Click);
            // 
            // BN_Play
            // 
            this.BN_Play.BackColor = System.Drawing.Color.Lime;
            this.BN_Play.Enabled = false;
            this.BN_Play.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Play.ForeColor = System.Drawing.Color.White;
            this.BN_Play.Location = new System.Drawing.Point(35, 250);
            this.BN_Play.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Play.Name = "BN_Play";
            this.BN_Play.Size = new System.Drawing.Size(93, 35);
            this.BN_Play.TabIndex = 13;
            this.BN_Play.Text = "Play";
            this.BN_Play.UseVisualStyleBackColor = false;
            this.BN_Play.Click += new System.EventHandler(this.BN_Play_Click);
            // 
            // NUD_Frame_Index
            // 
            this.NUD_Frame_Index.Enabled = false;
            this.NUD_Frame_Index.Location = new System.Drawing.Point(76, 12);
            this.NUD_Frame_Index.Margin = new System.Windows.Forms.Padding(2);
            this.NUD_Frame_Index.Name = "NUD_Frame_Index";
            this.NUD_Frame_Index.Size = new System.Drawing.Size(61, 20);
            this.NUD_Frame_Index.TabIndex = 12;
            this.NUD_Frame_Index.ValueChanged += new System.EventHandler(this.NUD_Frame_Index_ValueChanged);
            // 
            // LL_Frame_Index
            // 
            this.LL_Frame_Index.AutoSize = true;
            this.LL_Frame_Index.Location = new System.Drawing.Point(4, 14);
            this.LL_Frame_Index.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LL_Frame_Index.Name = "LL_Frame_Index";
            this.LL_Frame_Index.Size = new System.Drawing.Size(68, 13);
            this.LL_Frame_Index.TabIndex = 13;
            this.LL_Frame_Index.Text = "Frame Index:";
            // 
            // GB_Index
            // 
            this.GB_Index.Controls.Add(this.LL_Frame_Index);
            this.GB_Index.Controls.Add(this.NUD_Frame_Index);
            this.GB_Index.Location = new System.Drawing.Point(4, 526);
            this.GB_Index.Margin = new System.Windows.Forms.Padding(2);
            this.GB_Index.Name = "GB_Index";
            this.GB_Index.Padding = new System.Windows.Forms.Padding(2);
            this.GB_Index.Size = new System.Drawing.Size(145, 35);
            this.GB_Index.TabIndex = 14;
            this.GB_Index.TabStop = false;
            this.GB_Index.Text = "Index";
            // 
            // LB_Frames_List
            // 
            this.LB_Frames_List.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LB_Frames_List.FormattingEnabled = true;
            this.LB_Frames_List.HorizontalScrollbar = true;
            this.LB_Frames_List.Location = new System.Drawing.Point(4, 14);
            this.LB_Frames_List.Margin = new System.Windows.Forms.Padding(2);
            this.LB_Frames_List.Name = "LB_Frames_List";
            this.LB_Frames_List.Size = new System.Drawing.Size(230, 80);
            this.LB_Frames_List.TabIndex = 15;
            this.LB_Frames_List.SelectedIndexChanged += new System.EventHandler(this.LB_Frames_List_SelectedIndexChanged);
            // 
            // GB_Frames_List
            // 
            this.GB_Frames_List.Controls.Add(this.BN_Animation_Accept);
            this.GB_Frames_List.Controls.Add(this.BN_Add_Animation);
            this.GB_Frames_List.Controls.Add(this.BN_Frame_Edit);
            this.GB_Frames_List.Controls.Add(this.LL_Frame_Total);
            this.GB_Frames_List.Controls.Add(this.TB_Frame_Total);
            this.GB_Frames_List.Controls.Add(this.BN_Frame_Remove);
            this.GB_Frames_List.Controls.Add(this.LB_Frames_List);
            this.GB_Frames_List.Location = new System.Drawing.Point(548, 224);
            this.GB_Frames_List.Margin = new System.Windows.Forms.Padding(2);
            this.GB_Frames_List.Name = "GB_Frames_List";
            this.GB_Frames_List.Padding = new System.Windows.Forms.Padding(2);
            this.GB_Frames_List.Size = new System.Drawing.Size(457, 105);
            this.GB_Frames_List.TabIndex = 16;
            this.GB_Frames_List.TabStop = false;
            this.GB_Frames_List.Text = "Frames List";
            // 
            // BN_Animation_Accept
            // 
            this.BN_Animation_Accept.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.BN_Animation_Accept.Enabled = false;
            this.BN_Animation_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Animation_Accept.ForeColor = System.Drawing.Color.White;
            this.BN_Animation_Accept.Location = new System.Drawing.Point(326, 68);
            this.BN_Animation_Accept.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Animation_Accept.Name = "BN_Animation_Accept";
            this.BN_Animation_Accept.Size = new System.Drawing.Size(126, 33);
            this.BN_Animation_Accept.TabIndex = 37;
            this.BN_Animation_Accept.Text = "Accept Changes";
            this.BN_Animation_Accept.UseVisualStyleBackColor = false;
            this.BN_Animation_Accept.Click += new System.EventHandler(this.BN_Animation_Accept_Click);
            // 
            // BN_Add_Animation
            // 
            this.BN_Add_Animation.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.BN_Add_Animation.Enabled = false;
            this.BN_Add_Animation.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Add_Animation.ForeColor = System.Drawing.Color.White;
            this.BN_Add_Animation.Location = new System.Drawing.Point(325, 33);
            this.BN_Add_Animation.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Add_Animation.Name = "BN_Add_Animation";
            this.BN_Add_Animation.Size = new System.Drawing.Size(126, 31);
            this.BN_Add_Animation.TabIndex = 18;
            this.BN_Add_Animation.Text = "Add Animation";
            this.BN_Add_Animation.UseVisualStyleBackColor = false;
            this.BN_Add_Animation.Click += new System.EventHandler(this.BN_Add_Animation_Click);
            // 
            // BN_Frame_Edit
            // 
            this.BN_Frame_Edit.Enabled = false;
            this.BN_Frame_Edit.Location = new System.Drawing.Point(238, 33);
            this.BN_Frame_Edit.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Frame_Edit.Name = "BN_Frame_Edit";
            this.BN_Frame_Edit.Size = new System.Drawing.Size(84, 23);
            this.BN_Frame_Edit.TabIndex = 17;
            this.BN_Frame_Edit.Text = "Edit";
            this.BN_Frame_Edit.UseVisualStyleBackColor = true;
            this.BN_Frame_Edit.Click += new System.EventHandler(this.BN_Frame_Edit_Click);
            // 
            // LL_Frame_Total
            // 
            this.LL_Frame_Total.AutoSize = true;
            this.LL_Frame_Total.Location = new System.Drawing.Point(335, 15);
            this.LL_Frame_Total.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LL_Frame_Total.Name = "LL_Frame_Total";
            this.LL_Frame_Total.Size = new System.Drawing.Size(34, 13);
            this.LL_Frame_Total.TabIndex = 16;
            this.LL_Frame_Total.Text = "Total:";
            // 
            // TB_Frame_Total
            // 
            this.TB_Frame_Total.Enabled = false;
            this.TB_Frame_Total.Location = new System.Drawing.Point(373, 9);
            this.TB_Frame_Total.Margin = new System.Windows.Forms.Padding(2);
            this.TB_Frame_Total.Name = "TB_Frame_Total";
            this.TB_Frame_Total.Size = new System.Drawing.Size(63, 20);
            this.TB_Frame_Total.TabIndex = 15;
            this.TB_Frame_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // GB_Frame_Editor
            // 
            this.GB_Frame_Editor.Controls.Add(this.LL_Frame_Trigger);
            this.GB_Frame_Editor.Controls.Add(this.TB_Frame_Trigger);
            this.GB_Frame_Editor.Controls.Add(this.BN_Frame_Accept);
            this.GB_Frame_Editor.Controls.Add(this.GB_Anchor);
            this.GB_Frame_Editor.Controls.Add(this.BN_Add_Frame);
            this.GB_Frame_Editor.Controls.Add(this.BN_Select_Edit);
            this.GB_Frame_Editor.Controls.Add(this.PN_Frame_Editor);
            this.GB_Frame_Editor.Controls.Add(this.GB_Index);
            this.GB_Frame_Editor.Controls.Add(this.GB_Collision_Box);
            this.GB_Frame_Editor.Controls.Add(this.GB_Timer);
            this.GB_Frame_Editor.Location = new System.Drawing.Point(11, 59);
            this.GB_Frame_Editor.Margin = new System.Windows.Forms.Padding(2);
            this.GB_Frame_Editor.Name = "GB_Frame_Editor";
            this.GB_Frame_Editor.Padding = new System.Windows.Forms.Padding(2);
            this.GB_Frame_Editor.Size = new System.Drawing.Size(533, 651);
            this.GB_Frame_Editor.TabIndex = 17;
            this.GB_Frame_Editor.TabStop = false;
            this.GB_Frame_Editor.Text = "Frame Editor";
            // 
            // LL_Frame_Trigger
            // 
            this.LL_Frame_Trigger.AutoSize = true;
            this.LL_Frame_Trigger.Location = new System.Drawing.Point(5, 631);
            this.LL_Frame_Trigger.Name = "LL_Frame_Trigger";
            this.LL_Frame_Trigger.Size = new System.Drawing.Size(43, 13);
            this.LL_Frame_Trigger.TabIndex = 34;
            this.LL_Frame_Trigger.Text = "Trigger:";
            // 
            // TB_Frame_Trigger
            // 
            this.TB_Frame_Trigger.Enabled = false;
            this.TB_Frame_Trigger.Location = new System.Drawing.Point(54, 628);
            this.TB_Frame_Trigger.Name = "TB_Frame_Trigger";
            this.TB_Frame_Trigger.Size = new System.Drawing.Size(474, 20);
            this.TB_Frame_Trigger.TabIndex = 33;
            this.TB_Frame_Trigger.Text = "N/A";
            this.TB_Frame_Trigger.TextChanged += new System.EventHandler(this.TB_Frame_Trigger_TextChanged);
            // 
            // BN_Frame_Accept
            // 
            this.BN_Frame_Accept.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.BN_Frame_Accept.Enabled = false;
            this.BN_Frame_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Frame_Accept.ForeColor = System.Drawing.Color.White;
            this.BN_Frame_Accept.Location = new System.Drawing.Point(403, 580);
            this.BN_Frame_Accept.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Frame_Accept.Name = "BN_Frame_Accept";
            this.BN_Frame_Accept.Size = new System.Drawing.Size(125, 39);
            this.BN_Frame_Accept.TabIndex = 28;
            this.BN_Frame_Accept.Text = "Accept Changes";
            this.BN_Frame_Accept.UseVisualStyleBackColor = false;
            this.BN_Frame_Accept.Click += new System.EventHandler(this.BN_Frame_Accept_Click);
            // 
            // BN_Select_Edit
            // 
            this.BN_Select_Edit.Enabled = false;
            this.BN_Select_Edit.Location = new System.Drawing.Point(16, 600);
            this.BN_Select_Edit.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Select_Edit.Name = "BN_Select_Edit";
            this.BN_Select_Edit.Size = new System.Drawing.Size(116, 23);
            this.BN_Select_Edit.TabIndex = 32;
            this.BN_Select_Edit.Text = "Edit Frame Selection";
            this.BN_Select_Edit.UseVisualStyleBackColor = true;
            this.BN_Select_Edit.Click += new System.EventHandler(this.BN_Select_Edit_Click);
            // 
            // PN_Frame_Editor
            // 
            this.PN_Frame_Editor.BackColor = System.Drawing.Color.White;
            this.PN_Frame_Editor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PN_Frame_Editor.Controls.Add(this.PB_Frame_Editor);
            this.PN_Frame_Editor.Location = new System.Drawing.Point(5, 18);
            this.PN_Frame_Editor.Name = "PN_Frame_Editor";
            this.PN_Frame_Editor.Size = new System.Drawing.Size(524, 503);
            this.PN_Frame_Editor.TabIndex = 16;
            this.PN_Frame_Editor.Scroll += new System.Windows.Forms.ScrollEventHandler(this.PN_Frame_Editor_Scroll);
            // 
            // PB_Frame_Editor
            // 
            this.PB_Frame_Editor.BackColor = System.Drawing.Color.White;
            this.PB_Frame_Editor.Enabled = false;
            this.PB_Frame_Editor.Location = new System.Drawing.Point(-2, -1);
            this.PB_Frame_Editor.Name = "PB_Frame_Editor";
            this.PB_Frame_Editor.Size = new System.Drawing.Size(524, 499);
            this.PB_Frame_Editor.TabIndex = 0;
            this.PB_Frame_Editor.TabStop = false;
            this.PB_Frame_Editor.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PB_Frame_Editor_MouseMove);
            this.PB_Frame_Editor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PB_Frame_Editor_MouseClick);
            this.PB_Frame_Editor.MouseDown += new System.Windows.Forms.MouseEventHandler(this.PB_Frame_Editor_MouseDown);
            this.PB_Frame_Editor.MouseUp += new System.Windows.Forms.MouseEventHandler(this.PB_Frame_Editor_MouseUp);
            // 
            // GB_Collision_Box
            // 
            this.GB_Collision_Box.Controls.Add(this.BN_Collision_Edit);
            this.GB_Collision_Box.Controls.Add(this.BN_Collision_Add);
            this.GB_Collision_Box.Controls.Add(this.BN_Collision_Remove);
            this.GB_Collision_Box.Location = new System.Drawing.Point(280, 526);
            this.GB_Collision_Box.Margin = new System.Windows.Forms.Padding(2);
            this.GB_Collision_Box.Name = "GB_Collision_Box";
            this.GB_Collision_Box.Padding = new System.Windows.Forms.Padding(2);
            this.GB_Collision_Box.Size = new System.Drawing.Size(119, 97);
            this.GB_Collision_Box.TabIndex = 15;
            this.GB_Collision_Box.TabStop = false;
            this.GB_Collision_Box.Text = "Collision Box";
            // 
            // BN_Collision_Edit
            // 
            this.BN_Collision_Edit.Enabled = false;
            this.BN_Collision_Edit.Location = new System.Drawing.Point(4, 44);
            this.BN_Collision_Edit.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Collision_Edit.Name = "BN_Collision_Edit";
            this.BN_Collision_Edit.Size = new System.Drawing.Size(111, 23);
            this.BN_Collision_Edit.TabIndex = 24;
            this.BN_Collision_Edit.Text = "Edit";
            this.BN_Collision_Edit.UseVisualStyleBackColor = true;
            this.BN_Collision_Edit.Click += new System.EventHandler(this.BN_Collision_Edit_Click);
            // 
            // BN_Collision_Add
            // 
            this.BN_Collision_Add.Enabled = false;
            this.BN_Collision_Add.Location = new System.Drawing.Point(4, 17);
            this.BN_Collision_Add.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Collision_Add.Name = "BN_Collision_Add";
            this.BN_Collision_Add.Size = new System.Drawing.Size(111, 23);
            this.BN_Collision_Add.TabIndex = 23;
            this.BN_Collision_Add.Text = "Add";
            this.BN_Collision_Add.UseVisualStyleBackColor = true;
            this.BN_Collision_Add.Click += new System.EventHandler(this.BN_Collision_Add_Click);
            // 
            // BN_Collision_Remove
            // 
            this.BN_Collision_Remove.AutoSize = true;
            this.BN_Collision_Remove.Enabled = false;
            this.BN_Collision_Remove.Location = new System.Drawing.Point(4, 71);
            this.BN_Collision_Remove.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Collision_Remove.Name = "BN_Collision_Remove";
            this.BN_Collision_Remove.Size = new System.Drawing.Size(111, 23);
            this.BN_Collision_Remove.TabIndex = 22;
            this.BN_Collision_Remove.Text = "Remove";
            this.BN_Collision_Remove.UseVisualStyleBackColor = true;
            this.BN_Collision_Remove.Click += new System.EventHandler(this.BN_Collision_Remove_Click);
            // 
            // GB_Animation_List
            // 
            this.GB_Animation_List.Controls.Add(this.LB_Animation_List);
            this.GB_Animation_List.Controls.Add(this.TB_Animation_Total);
            this.GB_Animation_List.Controls.Add(this.LL_Animation_Total);
            this.GB_Animation_List.Controls.Add(this.BN_Animation_Edit);
            this.GB_Animation_List.Controls.Add(this.BN_Animation_Remove);
            this.GB_Animation_List.Location = new System.Drawing.Point(548, 625);
            this.GB_Animation_List.Margin = new System.Windows.Forms.Padding(2);
            this.GB_Animation_List.Name = "GB_Animation_List";
            this.GB_Animation_List.Padding = new System.Windows.Forms.Padding(2);
            this.GB_Animation_List.Size = new System.Drawing.Size(457, 85);
            this.GB_Animation_List.TabIndex = 19;
            this.GB_Animation_List.TabStop = false;
            this.GB_Animation_List.Text = "Animation List";
            // 
            // LB_Animation_List
            // 
            this.LB_Animation_List.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LB_Animation_List.FormattingEnabled = true;
            this.LB_Animation_List.Location = new System.Drawing.Point(4, 15);
            this.LB_Animation_List.Margin = new System.Windows.Forms.Padding(2);
            this.LB_Animation_List.Name = "LB_Animation_List";
            this.LB_Animation_List.Size = new System.Drawing.Size(327, 67);
            this.LB_Animation_List.TabIndex = 15;
            this.LB_Animation_List.SelectedIndexChanged += new System.EventHandler(this.LB_Animation_List_SelectedIndexChanged);
            // 
            // TB_Animation_Total
            // 
            this.TB_Animation_Total.Enabled = false;
            this.TB_Animation_Total.Location = new System.Drawing.Point(373, 11);
            this.TB_Animation_Total.Margin = new System.Windows.Forms.Padding(2);
            this.TB_Animation_Total.Name = "TB_Animation_Total";
            this.TB_Animation_Total.Size = new System.Drawing.Size(71, 20);
            this.TB_Animation_Total.TabIndex = 37;
            this.TB_Animation_Total.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // LL_Animation_Total
            // 
            this.LL_Animation_Total.AutoSize = true;
            this.LL_Animation_Total.Location = new System.Drawing.Point(335, 14);
            this.LL_Animation_Total.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LL_Animation_Total.Name = "LL_Animation_Total";
            this.LL_Animation_Total.Size = new System.Drawing.Size(34, 13);
            this.LL_Animation_Total.TabIndex = 38;
            this.LL_Animation_Total.Text = "Total:";
            // 
            // BN_Animation_Edit
            // 
            this.BN_Animation_Edit.Enabled = false;
            this.BN_Animation_Edit.Location = new System.Drawing.Point(335, 34);
            this.BN_Animation_Edit.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Animation_Edit.Name = "BN_Animation_Edit";
            this.BN_Animation_Edit.Size = new System.Drawing.Size(116, 23);
            this.BN_Animation_Edit.TabIndex = 17;
            this.BN_Animation_Edit.Text = "Edit";
            this.BN_Animation_Edit.UseVisualStyleBackColor = true;
            this.BN_Animation_Edit.Click += new System.EventHandler(this.BN_Animation_Edit_Click);
            // 
            // BN_Animation_Remove
            // 
            this.BN_Animation_Remove.Enabled = false;
            this.BN_Animation_Remove.Location = new System.Drawing.Point(335, 59);
            this.BN_Animation_Remove.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Animation_Remove.Name = "BN_Animation_Remove";
            this.BN_Animation_Remove.Size = new System.Drawing.Size(116, 24);
            this.BN_Animation_Remove.TabIndex = 3;
            this.BN_Animation_Remove.Text = "Remove";
            this.BN_Animation_Remove.UseVisualStyleBackColor = true;
            this.BN_Animation_Remove.Click += new System.EventHandler(this.BN_Animation_Remove_Click);
            // 
            // GB_Particle_SP
            // 
            this.GB_Particle_SP.Controls.Add(this.LL_Particle_Total);
            this.GB_Particle_SP.Controls.Add(this.TB_Particle_Total);
            this.GB_Particle_SP.Controls.Add(this.BN_Particle_Accept);
            this.GB_Particle_SP.Controls.Add(this.LL_Particle_Direction);
            this.GB_Particle_SP.Controls.Add(this.NUD_Particle_Direction);
            this.GB_Particle_SP.Controls.Add(this.BN_Particle_Remove);
            this.GB_Particle_SP.Controls.Add(this.BN_Particle_Edit);
            this.GB_Particle_SP.Controls.Add(this.BN_Particle_Add);
            this.GB_Particle_SP.Controls.Add(this.LB_Particle);
            this.GB_Particle_SP.Location = new System.Drawing.Point(548, 26);
            this.GB_Particle_SP.Margin = new System.Windows.Forms.Padding(2);
            this.GB_Particle_SP.Name = "GB_Particle_SP";
            this.GB_Particle_SP.Padding = new System.Windows.Forms.Padding(2);
            this.GB_Particle_SP.Size = new System.Drawing.Size(457, 94);
            this.GB_Particle_SP.TabIndex = 34;
            this.GB_Particle_SP.TabStop = false;
            this.GB_Particle_SP.Text = "Particle Spawn Points";
            // 
            // LL_Particle_Total
            // 
            this.LL_Particle_Total.AutoSize = true;
            this.LL_Particle_Total.Location = new System.Drawing.Point(67, 73);
            this.LL_Particle_Total.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LL_Particle_Total.Name = "LL_Particle_Total";
            this.LL_Particle_Total.Size = new System.Drawing.Size(34, 13);
            this.LL_Particle_Total.TabIndex = 28;
            this.LL_Particle_Total.Text = "Total:";
            // 
            // TB_Particle_Total
            // 
            this.TB_Particle_Total.Enabled = false;
            this.TB_Particle_Total.Location = new System.Drawing.Point(105, 70);
            this.TB_Particle_Total.Margin = new System.Windows.Forms.Padding(2);
            this.TB_Particle_Total.Name = "TB_Particle_Total";
            this.TB_Particle_Total.Size = new System.Drawing.Size(76, 20);
            this.TB_Particle_Total.TabIndex = 27;
            // 
            // BN_Particle_Accept
            // 
            this.BN_Particle_Accept.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.BN_Particle_Accept.Enabled = false;
            this.BN_Particle_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Particle_Accept.ForeColor = System.Drawing.Color.White;
            this.BN_Particle_Accept.Location = new System.Drawing.Point(325, 55);
            this.BN_Particle_Accept.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Particle_Accept.Name = "BN_Particle_Accept";
            this.BN_Particle_Accept.Size = new System.Drawing.Size(127, 32);
            this.BN_Particle_Accept.TabIndex = 26;
            this.BN_Particle_Accept.Text = "Accept";
            this.BN_Particle_Accept.UseVisualStyleBackColor = false;
            this.BN_Particle_Accept.Click += new System.EventHandler(this.BN_Particle_Accept_Click);
            // 
            // LL_Particle_Direction
            // 
            this.LL_Particle_Direction.AutoSize = true;
            this.LL_Particle_Direction.Location = new System.Drawing.Point(369, 16);
            this.LL_Particle_Direction.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LL_Particle_Direction.Name = "LL_Particle_Direction";
            this.LL_Particle_Direction.Size = new System.Drawing.Size(37, 13);
            this.LL_Particle_Direction.TabIndex = 23;
            this.LL_Particle_Direction.Text = "Angle:";
            // 
            // NUD_Particle_Direction
            // 
            this.NUD_Particle_Direction.Enabled = false;
            this.NUD_Particle_Direction.Location = new System.Drawing.Point(354, 31);
            this.NUD_Particle_Direction.Margin = new System.Windows.Forms.Padding(2);
            this.NUD_Particle_Direction.Maximum = new decimal(new int[] {
            361,
            0,
            0,
            0});
            this.NUD_Particle_Direction.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.NUD_Particle_Direction.Name = "NUD_Particle_Direction";
            this.NUD_Particle_Direction.Size = new System.Drawing.Size(63, 20);
            this.NUD_Particle_Direction.TabIndex = 25;
            this.NUD_Particle_Direction.ValueChanged += new System.EventHandler(this.NUD_Particle_Direction_ValueChanged);
            // 
            // BN_Particle_Remove
            // 
            this.BN_Particle_Remove.AutoSize = true;
            this.BN_Particle_Remove.Enabled = false;
            this.BN_Particle_Remove.Location = new System.Drawing.Point(238, 66);
            this.BN_Particle_Remove.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Particle_Remove.Name = "BN_Particle_Remove";
            this.BN_Particle_Remove.Size = new System.Drawing.Size(83, 23);
            this.BN_Particle_Remove.TabIndex = 18;
            this.BN_Particle_Remove.Text = "Remove";
            this.BN_Particle_Remove.UseVisualStyleBackColor = true;
            this.BN_Particle_Remove.Click += new System.EventHandler(this.BN_Particle_Remove_Click);
            // 
            // BN_Particle_Edit
            // 
            this.BN_Particle_Edit.Enabled = false;
            this.BN_Particle_Edit.Location = new System.Drawing.Point(238, 39);
            this.BN_Particle_Edit.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Particle_Edit.Name = "BN_Particle_Edit";
            this.BN_Particle_Edit.Size = new System.Drawing.Size(83, 23);
            this.BN_Particle_Edit.TabIndex = 17;
            this.BN_Particle_Edit.Text = "Edit";
            this.BN_Particle_Edit.UseVisualStyleBackColor = true;
            this.BN_Particle_Edit.Click += new System.EventHandler(this.BN_Particle_Edit_Click);
            // 
            // BN_Particle_Add
            // 
            this.BN_Particle_Add.Enabled = false;
            this.BN_Particle_Add.Location = new System.Drawing.Point(238, 12);
            this.BN_Particle_Add.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Particle_Add.Name = "BN_Particle_Add";
            this.BN_Particle_Add.Size = new System.Drawing.Size(83, 23);
            this.BN_Particle_Add.TabIndex = 4;
            this.BN_Particle_Add.Text = "Add";
            this.BN_Particle_Add.UseVisualStyleBackColor = true;
            this.BN_Particle_Add.Click += new System.EventHandler(this.BN_Particle_Add_Click);
            // 
            // LB_Particle
            // 
            this.LB_Particle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LB_Particle.FormattingEnabled = true;
            this.LB_Particle.Location = new System.Drawing.Point(4, 14);
            this.LB_Particle.Margin = new System.Windows.Forms.Padding(2);
            this.LB_Particle.Name = "LB_Particle";
            this.LB_Particle.Size = new System.Drawing.Size(230, 54);
            this.LB_Particle.TabIndex = 0;
            this.LB_Particle.SelectedIndexChanged += new System.EventHandler(this.LB_Particle_SelectedIndexChanged);
            // 
            // GB_Weapon_HP
            // 
            this.GB_Weapon_HP.Controls.Add(this.LL_Weapon_Total);
            this.GB_Weapon_HP.Controls.Add(this.TB_Weapon_Total);
            this.GB_Weapon_HP.Controls.Add(this.BN_Weapon_Accept);
            this.GB_Weapon_HP.Controls.Add(this.BN_Weapon_Remove);
            this.GB_Weapon_HP.Controls.Add(this.LB_Weapon);
            this.GB_Weapon_HP.Controls.Add(this.BN_Weapon_Edit);
            this.GB_Weapon_HP.Controls.Add(this.BN_Weapon_Add);
            this.GB_Weapon_HP.Location = new System.Drawing.Point(548, 126);
            this.GB_Weapon_HP.Margin = new System.Windows.Forms.Padding(2);
            this.GB_Weapon_HP.Name = "GB_Weapon_HP";
            this.GB_Weapon_HP.Padding = new System.Windows.Forms.Padding(2);
            this.GB_Weapon_HP.Size = new System.Drawing.Size(457, 94);
            this.GB_Weapon_HP.TabIndex = 35;
            this.GB_Weapon_HP.TabStop = false;
            this.GB_Weapon_HP.Text = "Weapon Hard Points";
            // 
            // LL_Weapon_Total
            // 
            this.LL_Weapon_Total.AutoSize = true;
            this.LL_Weapon_Total.Location = new System.Drawing.Point(67, 72);
            this.LL_Weapon_Total.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.LL_Weapon_Total.Name = "LL_Weapon_Total";
            this.LL_Weapon_Total.Size = new System.Drawing.Size(34, 13);
            this.LL_Weapon_Total.TabIndex = 30;
            this.LL_Weapon_Total.Text = "Total:";
            // 
            // TB_Weapon_Total
            // 
            this.TB_Weapon_Total.Enabled = false;
            this.TB_Weapon_Total.Location = new System.Drawing.Point(105, 69);
            this.TB_Weapon_Total.Margin = new System.Windows.Forms.Padding(2);
            this.TB_Weapon_Total.Name = "TB_Weapon_Total";
            this.TB_Weapon_Total.Size = new System.Drawing.Size(76, 20);
            this.TB_Weapon_Total.TabIndex = 29;
            // 
            // BN_Weapon_Accept
            // 
            this.BN_Weapon_Accept.BackColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.BN_Weapon_Accept.Enabled = false;
            this.BN_Weapon_Accept.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BN_Weapon_Accept.ForeColor = System.Drawing.Color.White;
            this.BN_Weapon_Accept.Location = new System.Drawing.Point(326, 34);
            this.BN_Weapon_Accept.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Weapon_Accept.Name = "BN_Weapon_Accept";
            this.BN_Weapon_Accept.Size = new System.Drawing.Size(126, 32);
            this.BN_Weapon_Accept.TabIndex = 27;
            this.BN_Weapon_Accept.Text = "Accept";
            this.BN_Weapon_Accept.UseVisualStyleBackColor = false;
            this.BN_Weapon_Accept.Click += new System.EventHandler(this.BN_Weapon_Accept_Click);
            // 
            // BN_Weapon_Remove
            // 
            this.BN_Weapon_Remove.AutoSize = true;
            this.BN_Weapon_Remove.Enabled = false;
            this.BN_Weapon_Remove.Location = new System.Drawing.Point(238, 66);
            this.BN_Weapon_Remove.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Weapon_Remove.Name = "BN_Weapon_Remove";
            this.BN_Weapon_Remove.Size = new System.Drawing.Size(84, 23);
            this.BN_Weapon_Remove.TabIndex = 18;
            this.BN_Weapon_Remove.Text = "Remove";
            this.BN_Weapon_Remove.UseVisualStyleBackColor = true;
            this.BN_Weapon_Remove.Click += new System.EventHandler(this.BN_Weapon_Remove_Click);
            // 
            // LB_Weapon
            // 
            this.LB_Weapon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LB_Weapon.FormattingEnabled = true;
            this.LB_Weapon.Location = new System.Drawing.Point(4, 13);
            this.LB_Weapon.Margin = new System.Windows.Forms.Padding(2);
            this.LB_Weapon.Name = "LB_Weapon";
            this.LB_Weapon.Size = new System.Drawing.Size(230, 54);
            this.LB_Weapon.TabIndex = 0;
            this.LB_Weapon.SelectedIndexChanged += new System.EventHandler(this.LB_Weapon_SelectedIndexChanged);
            // 
            // BN_Weapon_Edit
            // 
            this.BN_Weapon_Edit.Enabled = false;
            this.BN_Weapon_Edit.Location = new System.Drawing.Point(238, 39);
            this.BN_Weapon_Edit.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Weapon_Edit.Name = "BN_Weapon_Edit";
            this.BN_Weapon_Edit.Size = new System.Drawing.Size(84, 23);
            this.BN_Weapon_Edit.TabIndex = 17;
            this.BN_Weapon_Edit.Text = "Edit";
            this.BN_Weapon_Edit.UseVisualStyleBackColor = true;
            this.BN_Weapon_Edit.Click += new System.EventHandler(this.BN_Weapon_Edit_Click);
            // 
            // BN_Weapon_Add
            // 
            this.BN_Weapon_Add.Enabled = false;
            this.BN_Weapon_Add.Location = new System.Drawing.Point(238, 12);
            this.BN_Weapon_Add.Margin = new System.Windows.Forms.Padding(2);
            this.BN_Weapon_Add.Name = "BN_Weapon_Add";
            this.BN_Weapon_Add.Size = new System.Drawing.Size(84, 23);
            this.BN_Weapon_Add.TabIndex = 4;
            this.BN_Weapon_Add.Text = "Add";
            this.BN_Weapon_Add.UseVisualStyleBackColor = true;
            this.BN_Weapon_Add.Click += new System.EventHandler(this.BN_Weapon_Add_Click);
            // 
            // TB_Animation_Name
            // 
            this.TB_Animation_Name.Enabled = false;
            this.TB_Animation_Name.Location = new System.Drawing.Point(184, 34);
            this.TB_Animation_Name.Name = "TB_Animation_Name";
            this.TB_Animation_Name.Size = new System.Drawing.Size(200, 20);
            this.TB_Animation_Name.TabIndex = 30;
            this.TB_Animation_Name.Text = "N/A";
            this.TB_Animation_Name.TextChanged += new System.EventHandler(this.TB_Animation_Name_TextChanged);
            // 
            // LL_Animation_Name
            // 
            this.LL_Animation_Name.AutoSize = true;
            this.LL_Animation_Name.Location = new System.Drawing.Point(140, 37);
            this.LL_Animation_Name.Name = "LL_Animation_Name";
            this.LL_Animation_Name.Size = new System.Drawing.Size(38, 13);
            this.LL_Animation_Name.TabIndex = 31;
            this.LL_Animation_Name.Text = "Name:";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.GB_Particle_SP);
            this.Controls.Add(this.GB_Weapon_HP);
            this.Controls.Add(this.LL_Animation_Name);
            this.Controls.Add(this.TB_Animation_Name);
            this.Controls.Add(this.GB_Animation_List);
            this.Controls.Add(this.GB_Preview_Animation);
            this.Controls.Add(this.GB_Frames_List);
            this.Controls.Add(this.GB_Frame_Editor);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.MS_Menu);
            this.MainMenuStrip = this.MS_Menu;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Animation Editor";
            this.SizeChanged += new System.EventHandler(this.Form1_SizeChanged);
            this.MS_Menu.ResumeLayout(false);
            this.MS_Menu.PerformLayout();
            this.GB_Timer.ResumeLayout(false);
            this.GB_Timer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Time)).EndInit();
            this.GB_Anchor.ResumeLayout(false);
            this.GB_Anchor.PerformLayout();
            this.GB_Preview_Animation.ResumeLayout(false);
            this.PN_Preview_Animation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_Preview_Animation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Frame_Index)).EndInit();
            this.GB_Index.ResumeLayout(false);
            this.GB_Index.PerformLayout();
            this.GB_Frames_List.ResumeLayout(false);
            this.GB_Frames_List.PerformLayout();
            this.GB_Frame_Editor.ResumeLayout(false);
            this.GB_Frame_Editor.PerformLayout();
            this.PN_Frame_Editor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PB_Frame_Editor)).EndInit();
            this.GB_Collision_Box.ResumeLayout(false);
            this.GB_Collision_Box.PerformLayout();
            this.GB_Animation_List.ResumeLayout(false);
            this.GB_Animation_List.PerformLayout();
            this.GB_Particle_SP.ResumeLayout(false);
            this.GB_Particle_SP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NUD_Particle_Direction)).EndInit();
            this.GB_Weapon_HP.ResumeLayout(false);
            this.GB_Weapon_HP.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MS_Menu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem MENU_New;
        private System.Windows.Forms.ToolStripMenuItem MENU_Open;
        private System.Windows.Forms.ToolStripMenuItem MENU_Save;
        private System.Windows.Forms.ToolStripMenuItem MENU_Save_As;
        private System.Windows.Forms.ToolStripMenuItem MENU_Exit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button BN_Add_Frame;
        private System.Windows.Forms.Button BN_Frame_Remove;
        private System.Windows.Forms.GroupBox GB_Timer;
        private System.Windows.Forms.Label LL_Time;
        private System.Windows.Forms.NumericUpDown NUD_Time;
        private System.Windows.Forms.GroupBox GB_Anchor;
        private System.Windows.Forms.GroupBox GB_Preview_Animation;
        private System.Windows.Forms.Button BN_Stop;
        private System.Windows.Forms.Button BN_Play;
        private System.Windows.Forms.NumericUpDown NUD_Frame_Index;
        private System.Windows.Forms.Label LL_Frame_Index;
        private System.Windows.Forms.GroupBox GB_Index;
        private System.Windows.Forms.ListBox LB_Frames_List;
        private System.Windows.Forms.GroupBox GB_Frames_List;
        private System.Windows.Forms.OpenFileDialog OFD_Editor;
        private System.Windows.Forms.SaveFileDialog SFD_Editor;
        private System.Windows.Forms.GroupBox GB_Frame_Editor;
        private System.Windows.Forms.Label LL_Frame_Total;
        private System.Windows.Forms.TextBox TB_Frame_Total;
        private System.Windows.Forms.Button BN_Frame_Edit;
        private System.Windows.Forms.GroupBox GB_Collision_Box;
        private System.Windows.Forms.ToolStripMenuItem MENU_Options;
        private System.Windows.Forms.GroupBox GB_Animation_List;
        private System.Windows.Forms.Button BN_Animation_Edit;
        private System.Windows.Forms.Button BN_Animation_Remove;
        private System.Windows.Forms.ListBox LB_Animation_List;
        private System.Windows.Forms.Button BN_Add_Animation;
        private System.Windows.Forms.Button BN_Anchor_Add;
        private System.Windows.Forms.Button BN_Anchor_Remove;
        private System.Windows.Forms.Button BN_Collision_Add;
        private System.Windows.Forms.Button BN_Collision_Remove;
        private System.Windows.Forms.ToolStripMenuItem MENU_Import;
        private System.Windows.Forms.OpenFileDialog OFD_Images;
        private System.Windows.Forms.OpenFileDialog OFD_Sounds;
        private System.Windows.Forms.Panel PN_Preview_Animation;
        private System.Windows.Forms.Panel PN_Frame_Editor;
        private System.Windows.Forms.Button BN_Anchor_Edit;
        private System.Windows.Forms.Button BN_Collision_Edit;
        private System.Windows.Forms.TextBox TB_Animation_Total;
        private System.Windows.Forms.Label LL_Animation_Total;
        private System.Windows.Forms.Button BN_Select_Edit;
        private System.Windows.Forms.PictureBox PB_Frame_Editor;
        private System.Windows.Forms.Button BN_Frame_Accept;
        private System.Windows.Forms.Button BN_Animation_Accept;
        private System.Windows.Forms.PictureBox PB_Preview_Animation;
        private System.Windows.Forms.GroupBox GB_Particle_SP;
        private System.Windows.Forms.Label LL_Particle_Total;
        private System.Windows.Forms.TextBox TB_Particle_Total;
        private System.Windows.Forms.Button BN_Particle_Accept;
        private System.Windows.Forms.Label LL_Particle_Direction;
        private System.Windows.Forms.NumericUpDown NUD_Particle_Direction;
        private System.Windows.Forms.Button BN_Particle_Remove;
        private System.Windows.Forms.Button BN_Particle_Edit;
        private System.Windows.Forms.Button BN_Particle_Add;
        private System.Windows.Forms.ListBox LB_Particle;
        private System.Windows.Forms.GroupBox GB_Weapon_HP;
        private System.Windows.Forms.Label LL_Weapon_Total;
        private System.Windows.Forms.TextBox TB_Weapon_Total;
        private System.Windows.Forms.Button BN_Weapon_Accept;
        private System.Windows.Forms.Button BN_Weapon_Remove;
        private System.Windows.Forms.Button BN_Weapon_Edit;
        private System.Windows.Forms.Button BN_Weapon_Add;
        private System.Windows.Forms.ListBox LB_Weapon;
        private System.Windows.Forms.ToolStripMenuItem MENU_New_Animation;
        private System.Windows.Forms.TextBox TB_Animation_Name;
        private System.Windows.Forms.Label LL_Animation_Name;
        private System.Windows.Forms.Button BN_Preview_Accept;
        private System.Windows.Forms.Button BN_Preview_Back;
        private System.Windows.Forms.Button BN_Preview_Next;
        private System.Windows.Forms.Label LL_Frame_Trigger;
        private System.Windows.Forms.TextBox TB_Frame_Trigger;
        private System.Windows.Forms.ToolStripMenuItem MENU_Directory;
        private System.Windows.Forms.Timer EditorTimer;
    }
}
