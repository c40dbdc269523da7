using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.IO;
using SGD;


namespace Animation_Editor
{
    public partial class Form1 : Form
    {
        #region Variables
        /// <summary>
        /// Selects what a click or drag on the editor picture does; OFF makes both do nothing.
        /// </summary>
        private enum eTool
        {
            FRAME, 
            COLLISION,
            ANCHOR,
            PARTICLE,
            WEAPON, 
            OFF,
        };

        /// <summary>
        /// The sheet's file name with a leading separator, appended to strDirectoryPath when
        /// loading.
        /// </summary>
        private string strFileNamePath;
        private string strDirectoryPath;
        private string strFileNameSave;

        /// <summary>
        /// Gates Render, Update, New and Open. Set by Import, OpenXML and OpenBin; cleared by New.
        /// </summary>
        private bool bCanStart;
        /// <summary>
        /// Once true, Save writes straight to strFileNameSave in the format given by bXMLSaved.
        /// </summary>
        private bool bBeenSaved;
        private bool bXMLSaved;
       
        private bool bIsMouseDown;
        /// <summary>
        /// -1 while no sheet is loaded; MENU_Exit_Click releases only a valid ID.
        /// </summary>
        private int  nImageID = -1;
        private int  nFrameIndex = -1;

        private CFrame framePlay;
        private CAnimation animation;
        private CParticle particle;
        private CWeapon weapon;

        public bool Looping = true;
        /// <summary>
        /// True while the editor picture is shown; false during preview, when Render draws only
        /// rPreview.
        /// </summary>
        private bool bIsEditorWindow = true;
        private Rectangle rPreview = new Rectangle();
        /// <summary>
        /// Seconds of playback for the current frame. It is a decimal so 0.010 steps add up
        /// exactly.
        /// </summary>
        private decimal mTimer = new decimal(0.500);

        private int nAnchorID = -1;
        /// <summary>
        /// Defaults to the anchor marker's draw offset, which puts the marker at the top-left
        /// corner.
        /// </summary>
        private Point pAnchor = new Point(8, 3);
        float fAnchorX;
        float fAnchorY;
        float fAnchorOffsetX;
        float fAnchorOffsetY;

        private int nParticleID = -1;
        /// <summary>
        /// Drawing points, index-aligned with the CParticle items in LB_Particle.
        /// </summary>
        private List<Point> pParticles = new List<Point>();
        private Point pParticle;
        private bool bHasParticle;
        
        private int nWeaponID = -1;
        private List<Point> pWeapons = new List<Point>();
        private Point pWeapon;
        private bool bHasWeapon;
        

        private bool bIsPlaying;

        private eTool CurrentTool;

        private Rectangle rSelect;         // to draw the visible box
        private Point pSelectStart;        // Point of origin
        private Point pSelectEnd;          // Point of where the mouse position ends

        private bool bHasAnchor;

        /// <summary>
        /// The frame being built or edited. After BN_Frame_Edit_Click it is the list box's own
        /// item.
        /// </summary>
        private CFrame frame;

        private Rectangle rCollisionBox;    // to draw the visible collision box
        private Point pCollisionBoxStart;   // the point origin of the collision box
        private Point pCollisionBoxEnd;     // the point of where the mouse action ends
        private bool bHasCollisionBox;      // if the frame has a collision box or not
        #endregion

        #region Setup

        public Form1()
        {
            InitializeComponent();

            // Direct3D must be set up first, because the texture manager is handed its Device and
            // Sprite.
            ManagedDirect3D.Instance.InitManagedDirect3D(PB_Frame_Editor, 
                PB_Frame_Editor.Size.Width, PB_Frame_Editor.Size.Height, true, false);

            ManagedTextureManager.Instance.InitManagedTextureManager(
                ManagedDirect3D.Instance.Device,
                ManagedDirect3D.Instance.Sprite);

            // Marker images for anchor, particle and weapon points, loaded with magenta as the
            // second argument, while sprite sheets pass 0. The paths are relative to the process
            // working directory and climb two folders.
            nAnchorID = ManagedTextureManager.Instance.LoadTexture("../../Resources/ML_Anchor.bmp",
                 Color.FromArgb(255, 0, 255).ToArgb());

            nParticleID = ManagedTextureManager.Instance.LoadTexture("../../Resources/ML_Particle.bmp",
                 Color.FromArgb(255, 0, 255).ToArgb());

            nWeaponID = ManagedTextureManager.Instance.LoadTexture("../../Resources/ML_Weapon.bmp",
                 Color.FromArgb(255, 0, 255).ToArgb());

            // create the timer for the main game loop
            EditorTimer = new System.Windows.Forms.Timer();
            // Update adds 0.010 s to the playback timer on each tick, matching this 10 ms
            // interval.
            EditorTimer.Interval = 10;
            EditorTimer.Tick += new System.EventHandler(MainLoop);
            EditorTimer.Start();

            // Clear disables the editing controls until a sheet is imported or a file is opened.
            Clear();
        }
        #endregion

        #region MainLoop

        /// <summary>
        /// Runs on each timer tick. Update comes first so Render draws the state just computed.
        /// </summary>
        private void MainLoop(Object sender, EventArgs e)
        {
            Update();
            Render();
            // Processes pending window messages so input is handled between frames. Any queued
            // handler may run inside this call.
            Application.DoEvents();
        }

        /// <summary>
        /// Caps the window at 1024 by 768, clamping each axis separately: 1100 by 700 becomes 1024
        /// by 700.
        /// </summary>
        private void Form1_SizeChanged(object sender, EventArgs e)
        {
            if (Size.Width > 1024)
                Size = new Size(1024, Size.Height);

            if (Size.Height > 768)
                Size = new Size(Size.Width, 768);
        }


        #endregion
        
        #region Main Menu Strips

        /// <summary>
        /// Asks whether to save; on Yes it shows the save dialog and writes XML or binary by the
        /// chosen filter. The file name and format are kept so a later Save writes the same file
        /// without asking. Returns false when the user cancels, at the question or in the save
        /// dialog, so that New, Open and Exit leave the work as it is.
        /// </summary>
        private bool ProcessSave()
        {
            DialogResult answer = MessageBox.Show("All data will be lost if you do not save.\nWould you like to save now?",
                                    "Save File?", MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Warning);
            if (answer == DialogResult.Yes)
            {
                SFD_Editor.Filter = "XML File (*.XML)|*.XML|Binary File (*.bin)|*.bin";

                if (SFD_Editor.ShowDialog() == DialogResult.OK)
                {
                    strFileNameSave = SFD_Editor.FileName;
                    
                    // FilterIndex is one-based: 1 is the XML entry of the filter string and 2 the
                    // binary one. Reordering the filter string swaps the formats.
                    if (1 == SFD_Editor.FilterIndex)
                    {
                        bXMLSaved = true;
                        SaveToXML(strFileNameSave);
                    }
                    else
                    {
                        bXMLSaved = false;
                        SaveToBinary(strFileNameSave);
                    }
                    bBeenSaved = true;
                }
                else
                    return false;
            }
            return answer != DialogResult.Cancel;
        }

        private void MENU_New_Click(object sender, EventArgs e)
        {
            if (bCanStart)
            {
                if (false == bBeenSaved)
                {
                    if (ProcessSave())
                        New();
                }
                else
                    New();
            }
        }

        /// <summary>
        /// Returns the editor to its start state. With bCanStart false, Render and Update draw and
        /// change nothing until Import or Open set it again.
        /// </summary>
        private void New()
        {
            // Passes PB_Frame_Editor back to ChangeDisplayParam in case a preview left
            // PB_Preview_Animation in use.
            ManagedDirect3D.Instance.ChangeDisplayParam(PB_Frame_Editor, false);
            
            // No sheet is loaded, so the picture box shrinks and the scroll range is removed; 524
            // by 503 is the panel's designer size.
            PB_Frame_Editor.Size = new Size(50, 50);
            PN_Frame_Editor.Size = new Size(524, 503);
            PN_Frame_Editor.AutoScrollMinSize = new Size(0, 0);

            bCanStart = false;
            bIsEditorWindow = true;
            rSelect = new Rectangle(0, 0, 0, 0);
            pSelectStart = new Point(0, 0);
            pSelectEnd = new Point(0, 0);
            pAnchor = new Point(8, 3);
            rCollisionBox = new Rectangle(0, 0, 0, 0);
            pCollisionBoxStart = new Point(0, 0);
            pCollisionBoxEnd = new Point(0, 0);
            

            // Clear keeps the animations for New Animation; a new file starts without them.
            LB_Animation_List.Items.Clear();
            Clear();
        }

        /// <summary>
        /// Works only once something is loaded (bCanStart). It offers to save, wipes the editor
        /// with New, then loads. A cancelled save stops it before New; New runs even if the open
        /// dialog is then cancelled.
        /// </summary>
        private void MENU_Open_Click(object sender, EventArgs e)
        {
            if (bCanStart)
            {
                if (false == bBeenSaved)
                {
                    if (false == ProcessSave())
                        return;
                }

                New();

                OFD_Editor.Filter = "XML File (*.XML)|*.XML|Binary File (*.bin)|*.bin";

                if (OFD_Editor.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex is one-based; 1 is the XML entry.
                    if (1 == OFD_Editor.FilterIndex)
                        OpenXML(OFD_Editor.FileName);
                    else
                        OpenBin(OFD_Editor.FileName);
                }
            }
        }

        /// <summary>
        /// Rebuilds LB_Animation_List from a file written by SaveToXML. Each animation stores only
        /// the sheet's file name, which is appended to strDirectoryPath, so the directory must be
        /// set. A missing element makes Element return null and the .Value access throw.
        /// Non-numeric text makes int.Parse throw.
        /// </summary>
        void OpenXML(string FileName)
        {
            if (strDirectoryPath == null)
            {
                MessageBox.Show("No Directory Path was found. Make sure to find the current directory");
                return;
            }

            bCanStart = true;
            LB_Frames_List.Enabled = true;
            LB_Animation_List.Enabled = true;
            BN_Animation_Edit.Enabled = true;
            BN_Animation_Remove.Enabled = true;

            // Open the root element from the file
            XElement xml = XElement.Load(FileName);

            //---Editor Saved In XML
            //---Begging of Root Node              
            // Get the animations in the animations list
            int nTotal = int.Parse(xml.Element("Number_of_Animations").Value);
            
            for (int i = 0; i < nTotal; i++)
            {
                animation = new CAnimation();
                //---Begginning of Animation Node
                XElement animationRoot = xml.Elements("Animation").ElementAt(i);
                
                // Get the name and path from the xml
                animation.Name = animationRoot.Element("Name").Value;
                animation.Path = animationRoot.Element("Path").Value;
                strFileNamePath = animation.Path;
                // Path begins with a separator (see MENU_Import_Click), so plain concatenation
                // gives a full path.
                animation.ImageID = ManagedTextureManager.Instance.LoadTexture(
                                    strDirectoryPath + strFileNamePath, 0);
                nImageID = animation.ImageID;
                
                // The picture box is sized to the sheet so mouse positions on it are sheet pixels,
                // and the panel's scroll range follows it. With several animations, the last one
                // read sets the size and nImageID.
                PB_Frame_Editor.Size = new Size(ManagedTextureManager.Instance.GetTextureWidth(nImageID), 
                                                ManagedTextureManager.Instance.GetTextureHeight(nImageID));
                PN_Frame_Editor.AutoScrollMinSize = new Size(PB_Frame_Editor.Size.Width, PB_Frame_Editor.Size.Height);

                //--Beginning of Frame Node
                int nLength = int.Parse(animationRoot.Element("Number_of_Frames").Value);

                for (int j = 0; j < nLength; j++)
                {
                    frame = new CFrame();
                    XElement frameNode = animationRoot.Elements("Frame").ElementAt(j);
                    
                    frame.xPosition = int.Parse(frameNode.Element("X_Position").Value);
                    frame.yPosition = int.Parse(frameNode.Element("Y_Position").Value);
                    frame.width = int.Parse(frameNode.Element("Width").Value);
                    frame.height = int.Parse(frameNode.Element("Height").Value);
                    frame.index = int.Parse(frameNode.Element("Frame_Index").Value);
                    // SaveToXML writes the float through XElement, which formats it independently
                    // of culture, so it is parsed back with InvariantCulture. Under a culture
                    // whose decimal separator is a comma, a plain float.Parse would read 0.5 as 5.
                    frame.time_delay = float.Parse(frameNode.Element("Time_Delay").Value,
                                                   System.Globalization.CultureInfo.InvariantCulture);
                    // bool.Parse accepts the true and false text XElement writes for a bool, in
                    // any letter case.
                    frame.hasAnchor = bool.Parse(frameNode.Element("Has_Anchor_Point").Value);

                    // The anchor coordinates are written only when Has_Anchor_Point is true. They
                    // must be read only then, or Element returns null.
                    if (frame.hasAnchor)
                    {
                        frame.anchorX = int.Parse(frameNode.Element("Anchor_X_Position").Value);
                        frame.anchorY = int.Parse(frameNode.Element("Anchor_Y_Position").Value);
                    }

                    frame.hasCollisionBox = bool.Parse(frameNode.Element("Has_Collision_Box").Value);
                    
                    // Same rule as the anchor: Collision_Box exists only when Has_Collision_Box is
                    // true.
                    if (frame.hasCollisionBox)
                    {
                        XElement collisionNode = frameNode.Element("Collision_Box");
                        frame.collisionBox = new CCollisionBox();

                        frame.collisionBox.xPosition = int.Parse(collisionNode.Element("Collision_X_Position").Value);
                        frame.collisionBox.yPosition = int.Parse(collisionNode.Element("Collision_Y_Position").Value);
                        frame.collisionBox.width = int.Parse(collisionNode.Element("Collision_Width").Value);
                        frame.collisionBox.height = int.Parse(collisionNode.Element("Collision_Height").Value);
                    }

                    frame.szTrigger = frameNode.Element("Trigger").Value;

                    animation.Frames.Add(frame);

                    // These are read from animationRoot, not frameNode, because SaveToXML adds
                    // them to the Animation element rather than to Frame. It repeats them after
                    // every frame, so they are read with the first frame only.
                    animation.HasParticle = bool.Parse(animationRoot.Element("Has_Particles").Value);

                    if (animation.HasParticle == true && j == 0)
                    {
                        int nNumParticles = int.Parse(animationRoot.Element("Number_of_Particles").Value);
                        
                        for (int k = 0; k < nNumParticles; k++)
                        {
                            XElement particleNode = animationRoot.Elements("Particle").ElementAt(k);

                            particle = new CParticle();
                            particle.xPosition = int.Parse(particleNode.Element("Particle_X_Position").Value);
                            particle.yPosition = int.Parse(particleNode.Element("Particle_Y_Position").Value);
                            // The angle is read with int.Parse. The saved text has no fraction as
                            // long as it comes from NUD_Particle_Direction, which has no decimal
                            // places.
                            particle.angle = int.Parse(particleNode.Element("Particle_Direction").Value);

                            animation.Particle.Add(particle);
                            LB_Particle.Items.Add(particle);
                            pParticles.Add(new Point(particle.xPosition, particle.yPosition));
                        }
                    }

                    animation.HasWeapon = bool.Parse(animationRoot.Element("Has_Weapon").Value);
                    
                    if (animation.HasWeapon == true && j == 0)
                    {
                        int nNumWeapons = int.Parse(animationRoot.Element("Number_of_Weapons").Value);

                        for (int k = 0; k < nNumWeapons; k++)
                        {
                            XElement weaponNode = animationRoot.Elements("Weapon_Hard_Point").ElementAt(k);

                            weapon = new CWeapon();
                            weapon.xPosition = int.Parse(weaponNode.Element("Weapon_X_Position").Value);
                            weapon.yPosition = int.Parse(weaponNode.Element("Weapon_Y_Position").Value);

                            animation.Weapon.Add(weapon);
                            LB_Weapon.Items.Add(weapon);
                            pWeapons.Add(new Point(weapon.xPosition, weapon.yPosition));
                        }
                    }
                } // Frame Node
                LB_Animation_List.Items.Add(animation);
            } // Animation Node
            TB_Animation_Total.Text = LB_Animation_List.Items.Count.ToString();
            TB_Particle_Total.Text = LB_Particle.Items.Count.ToString();
            TB_Weapon_Total.Text = LB_Weapon.Items.Count.ToString();
        }

        /// <summary>
        /// Reads the SaveToBinary layout in the same order. The sheet is reloaded from
        /// strDirectoryPath plus the stored file name, so the directory must be set first. Reading
        /// past the end of the file throws EndOfStreamException.
        /// </summary>
        void OpenBin(string FileName)
        {
            if (strDirectoryPath == null)
            {
                MessageBox.Show("No Directory Path was found. Make sure to find the current directory");
                return;
            }

            bCanStart = true;
            LB_Frames_List.Enabled = true;
            LB_Animation_List.Enabled = true;
            BN_Animation_Edit.Enabled = true;
            BN_Animation_Remove.Enabled = true;

            // Read whole and closed at once, so a read that throws leaves the file unlocked.
            MemoryStream fileStream = new MemoryStream(File.ReadAllBytes(FileName));
            BinaryReader binReader = new BinaryReader(fileStream);

            // Each count is read before its records so the loop knows how many follow. A wrong
            // count misaligns everything after it.
            int nTotal = binReader.ReadInt32();
            for (int i = 0; i < nTotal; i++)
            {
                animation = new CAnimation();
                animation.Name = binReader.ReadString();
                animation.Path = binReader.ReadString();
                animation.ImageID = ManagedTextureManager.Instance.LoadTexture(
                    strDirectoryPath + animation.Path, 0);
                nImageID = animation.ImageID;

                PB_Frame_Editor.Size = new Size(ManagedTextureManager.Instance.GetTextureWidth(nImageID),
                    ManagedTextureManager.Instance.GetTextureHeight(nImageID));
                PN_Frame_Editor.AutoScrollMinSize = new Size(PB_Frame_Editor.Size.Width, PB_Frame_Editor.Size.Height);

                //--Beginning of Frame
                int nLength = binReader.ReadInt32();

                for (int j = 0; j < nLength; j++)
                {
                    frame = new CFrame();
                    frame.xPosition = binReader.ReadInt32();
                    frame.yPosition = binReader.ReadInt32();
                    frame.width = binReader.ReadInt32();
                    frame.height = binReader.ReadInt32();
                    frame.index = binReader.ReadInt32();
                    frame.time_delay = binReader.ReadSingle();
                    frame.hasAnchor = binReader.ReadBoolean();

                    if (frame.hasAnchor == true)
                    {
                        frame.anchorX = binReader.ReadInt32();
                        frame.anchorY = binReader.ReadInt32();
                    }

                    frame.hasCollisionBox = binReader.ReadBoolean();
                    if (frame.hasCollisionBox == true)
                    {
                        frame.collisionBox = new CCollisionBox();

                        frame.collisionBox.xPosition = binReader.ReadInt32();
                        frame.collisionBox.yPosition = binReader.ReadInt32();
                        frame.collisionBox.width = binReader.ReadInt32();
                        frame.collisionBox.height = binReader.ReadInt32();
                    }

                    animation.Frames.Add(frame);

                    // SaveToBinary repeats the particle and weapon blocks after every frame; each
                    // block read replaces the one before, so every point is held once.
                    animation.HasParticle = binReader.ReadBoolean();
                    if (animation.HasParticle == true)
                    {
                        int nNumParticles = binReader.ReadInt32();
                        animation.Particle.Clear();

                        for (int k = 0; k < nNumParticles; k++)
                        {
                            particle = new CParticle();
                            particle.xPosition = binReader.ReadInt32();
                            particle.yPosition = binReader.ReadInt32();
                            particle.angle = binReader.ReadSingle();

                            animation.Particle.Add(particle);
                        }
                    }

                    animation.HasWeapon = binReader.ReadBoolean();

                    if (animation.HasWeapon == true)
                    {
                        int nNumWeapons = binReader.ReadInt32();
                        animation.Weapon.Clear();

                        for (int k = 0; k < nNumWeapons; k++)
                        {
                            weapon = new CWeapon();
                            weapon.xPosition = binReader.ReadInt32();
                            weapon.yPosition = binReader.ReadInt32();

                            animation.Weapon.Add(weapon);
                        }
                    }

                    // The trigger comes last in each binary frame, after the weapon block, as
                    // SaveToBinary writes it. In the XML layout it sits inside the Frame element
                    // instead.
                    frame.szTrigger = binReader.ReadString();
                }
                LB_Animation_List.Items.Add(animation);
            }
            TB_Animation_Total.Text = LB_Animation_List.Items.Count.ToString();

            // BinaryReader.Close also closes the MemoryStream under it, and closing that stream a
            // second time is harmless.
            binReader.Close();
            fileStream.Close();
        }

        /// <summary>
        /// The first save goes through ProcessSave. After that, Save rewrites strFileNameSave in
        /// the format remembered in bXMLSaved.
        /// </summary>
        private void MENU_Save_Click(object sender, EventArgs e)
        {
            if(false == bBeenSaved)
            {
                ProcessSave();
            }
            else
            {
                if (bXMLSaved)
                    SaveToXML(strFileNameSave);
                else
                    SaveToBinary(strFileNameSave);
            }
        }

        private void MENU_Save_As_Click(object sender, EventArgs e)
        {
            ProcessSave();
        }

        /// <summary>
        /// Writes every animation in LB_Animation_List under an Animation_Editor root. Each count
        /// is written ahead of its items because OpenXML loops on the count and fetches items with
        /// ElementAt.
        /// </summary>
        private void SaveToXML(string FileName)
        {
            XElement xml = new XElement("Animation_Editor");
            xml.SetAttributeValue("Version", 1.0);
            
            xml.Add(new XElement("Number_of_Animations", LB_Animation_List.Items.Count));

            for (int i = 0; i < LB_Animation_List.Items.Count; i++)
            {
                CAnimation a = (CAnimation)LB_Animation_List.Items[i];

                XElement Animation = new XElement("Animation");

                Animation.Add(new XElement("Name", a.Name));
                Animation.Add(new XElement("Path", a.Path));
                Animation.Add(new XElement("Number_of_Frames", a.Frames.Count));

                for (int j = 0; j < a.Frames.Count; j++)
                {
                    CFrame f = a.Frames[j];

                    XElement Frame = new XElement("Frame");
                    Frame.Add(new XElement("X_Position", f.xPosition));
                    Frame.Add(new XElement("Y_Position", f.yPosition));
                    Frame.Add(new XElement("Width", f.width));
                    Frame.Add(new XElement("Height", f.height));
                    Frame.Add(new XElement("Frame_Index", f.index));
                    // XElement writes the float culture-independently (0.5 stays 0.5 everywhere),
                    // which is why OpenXML parses it with InvariantCulture.
                    Frame.Add(new XElement("Time_Delay", f.time_delay));
                    Frame.Add(new XElement("Has_Anchor_Point", f.hasAnchor));
                    
                    // Anchor and collision children are written only when their flag is set; the
                    // reader uses the flag to decide whether to look for them.
                    if (a.Frames[j].hasAnchor)
                    {
                        Frame.Add(new XElement("Anchor_X_Position", f.anchorX));
                        Frame.Add(new XElement("Anchor_Y_Position", f.anchorY));
                    }

                    Frame.Add(new XElement("Has_Collision_Box", f.hasCollisionBox));
                    
                    if (a.Frames[j].hasCollisionBox)
                    {
                        CCollisionBox c = a.Frames[j].collisionBox;
                        XElement CollisionBox = new XElement("Collision_Box");
                        CollisionBox.Add(new XElement("Collision_X_Position", c.xPosition));
                        CollisionBox.Add(new XElement("Collision_Y_Position", c.yPosition));
                        CollisionBox.Add(new XElement("Collision_Width", c.width));
                        CollisionBox.Add(new XElement("Collision_Height", c.height));

                        Frame.Add(CollisionBox);
                    }

                    Frame.Add(new XElement("Trigger", f.szTrigger));
                   
                    Animation.Add(Frame);

                    // These go on the Animation element inside the frame loop, the same place
                    // OpenXML reads them from with animationRoot.
                    Animation.Add(new XElement("Has_Particles", a.HasParticle));

                    if (a.HasParticle == true)
                    {
                        Animation.Add(new XElement("Number_of_Particles", a.Particle.Count));
                        for (int k = 0; k < a.Particle.Count; k++)
                        {
                            CParticle p = a.Particle[k];
                            XElement Particle = new XElement("Particle");
                            Particle.Add(new XElement("Particle_X_Position", p.xPosition));
                            Particle.Add(new XElement("Particle_Y_Position", p.yPosition));
                            Particle.Add(new XElement("Particle_Direction", p.angle));

                            Animation.Add(Particle);
                        }
                    }

                    Animation.Add(new XElement("Has_Weapon", a.HasWeapon));

                    if (a.HasWeapon == true)
                    {
                        Animation.Add(new XElement("Number_of_Weapons", a.Weapon.Count));
                        for (int k = 0; k < a.Weapon.Count; k++)
                        {
                            CWeapon w = a.Weapon[k];
                            XElement Weapon = new XElement("Weapon_Hard_Point");
                            Weapon.Add(new XElement("Weapon_X_Position", w.xPosition));
                            Weapon.Add(new XElement("Weapon_Y_Position", w.yPosition));

                            Animation.Add(Weapon);
                        }
                    }
                }

                xml.Add(Animation);
            }
            xml.Save(FileName);
        }

        /// <summary>
        /// Writes the layout OpenBin reads back field by field. It starts with the animation count.
        /// Each animation then has Name and Path as length-prefixed strings and a frame count. Each
        /// frame holds position, size, index, a 4-byte float delay, the anchor flag and anchor if
        /// set, the collision flag and box if set, the particle flag with count and points, the
        /// weapon flag with count and points, and the trigger last. Reader and writer must change
        /// together: one extra or missing field shifts every read after it.
        /// </summary>
        private void SaveToBinary(string FileName)
        {

            // FileMode.Create truncates an existing file, so a shorter save leaves no old bytes at
            // the end.
            FileStream stream = new FileStream(FileName, FileMode.Create);
            BinaryWriter binarywriter = new BinaryWriter(stream);

            //--Begging of Animations List
            binarywriter.Write(LB_Animation_List.Items.Count);
            
            for (int i = 0; i < LB_Animation_List.Items.Count; i++)
            {
                CAnimation a = (CAnimation)LB_Animation_List.Items[i];
                binarywriter.Write(a.Name);
                binarywriter.Write(a.Path);
                binarywriter.Write(a.Frames.Count);

                for (int j = 0; j < a.Frames.Count; j++)
                {
                    // BinaryWriter.Write(string) throws on null, so every frame needs a non-null
                    // szTrigger. BN_Add_Frame_Click always stores text, using N/A when the box is
                    // empty.
                    CFrame f = a.Frames[j];
                    binarywriter.Write(f.xPosition);
                    binarywriter.Write(f.yPosition);
                    binarywriter.Write(f.width);
                    binarywriter.Write(f.height);
                    binarywriter.Write(f.index);
                    binarywriter.Write(f.time_delay);
                    binarywriter.Write(f.hasAnchor);
                    
                    if (a.Frames[j].hasAnchor)
                    {
                        binarywriter.Write(f.anchorX);
                        binarywriter.Write(f.anchorY);
                    }

                    binarywriter.Write(f.hasCollisionBox);
                    
                    if (a.Frames[j].hasCollisionBox)
                    {
                        CCollisionBox c = a.Frames[j].collisionBox;
                        
                        binarywriter.Write(c.xPosition);
                        binarywriter.Write(c.yPosition);
                        binarywriter.Write(c.width);
                        binarywriter.Write(c.height);
                    }

                    binarywriter.Write(a.HasParticle);

                    if (a.HasParticle == true)
                    {
                        binarywriter.Write(a.Particle.Count);

                        for (int k = 0; k < a.Particle.Count; k++)
                        {
                            CParticle p = a.Particle[k];

                            binarywriter.Write(p.xPosition);
                            binarywriter.Write(p.yPosition);
                            binarywriter.Write(p.angle);
                        }
                    }

                    binarywriter.Write(a.HasWeapon);

                    if (a.HasWeapon == true)
                    {
                        binarywriter.Write(a.Weapon.Count);

                        for (int k = 0; k < a.Weapon.Count; k++)
                        {
                            CWeapon w = a.Weapon[k];

                            binarywriter.Write(w.xPosition);
                            binarywriter.Write(w.yPosition);
                        }
                    }

                    //--Begginning of Frame Trigger

                    binarywriter.Write(f.szTrigger);
                }
            }
            
            binarywriter.Close();
            stream.Close();
        }

        /// <summary>
        /// Offers to save only when work is loaded and unsaved. The sheet texture is released
        /// before the texture manager is shut down.
        /// </summary>
        private void MENU_Exit_Click(object sender, EventArgs e)
        {
            // should prompt save dialogue; a cancelled save keeps the program running
            if (bCanStart && bBeenSaved == false && false == ProcessSave())
                return;

            Looping = false;

            // nImageID is -1 when no sheet is loaded. It is reset after release so a second
            // release is skipped.
            if (nImageID != -1)
            {
                ManagedTextureManager.Instance.ReleaseTexture(nImageID);
                nImageID = -1;
            }

            
            ManagedTextureManager.Instance.ShutdownManagedTextureManager();
        }

        /// <summary>
        /// Loads a sprite sheet and starts a new animation. Only the file name is kept and later
        /// joined to strDirectoryPath, so the sheet must sit directly in that directory to load.
        /// </summary>
        private void MENU_Import_Click(object sender, EventArgs e)
        {
            if (strDirectoryPath == null)
            {
                MessageBox.Show("No Directory Path was found. Make sure to find the current directory");
                return;
            }

            OFD_Images.Filter = "Image Files (*.jpg; *.jpeg; *.bmp; *.png)|*jpg; *jpeg; *bmp; *png";

            if (OFD_Images.ShowDialog() == DialogResult.OK)
            {
                strFileNamePath = OFD_Images.FileName;
                // Keeps the text from the last directory separator on, separator included:
                // /home/me/sheets/hero.png becomes /hero.png and is appended to the directory as
                // is. OpenFileDialog returns a full path, so a separator is always found.
                int index = strFileNamePath.LastIndexOf(Path.DirectorySeparatorChar);
                strFileNamePath = strFileNamePath.Substring(index);

                animation = new CAnimation();

                PB_Frame_Editor.Enabled = true;
                bCanStart = true;
                TB_Animation_Name.Enabled = true;
                NUD_Frame_Index.Enabled = true;
                NUD_Time.Enabled = true;
                BN_Anchor_Add.Enabled = true;
                BN_Collision_Add.Enabled = true;
                // Stays off until a frame region is dragged; Update turns it on once rSelect has
                // area.
                BN_Add_Frame.Enabled = false;
                TB_Frame_Trigger.Enabled = true;

                nImageID = ManagedTextureManager.Instance.LoadTexture(
                    strDirectoryPath + strFileNamePath, 0);

                PB_Frame_Editor.Size = new Size(ManagedTextureManager.Instance.GetTextureWidth(nImageID),
                                                ManagedTextureManager.Instance.GetTextureHeight(nImageID));
                PN_Frame_Editor.AutoScrollMinSize = new Size(PB_Frame_Editor.Size.Width, PB_Frame_Editor.Size.Height);
            }
        }

        private void MENU_New_Animation_Click(object sender, EventArgs e)
        {
            animation = new CAnimation();
            Clear();
        }

        private void MENU_Directory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbDialog = new FolderBrowserDialog();
            if (fbDialog.ShowDialog() == DialogResult.OK)
            {
                // SelectedPath has no trailing separator except at a drive root, which is why file
                // names are stored with a leading one.
                strDirectoryPath = fbDialog.SelectedPath;
            }
        }

        #endregion

        #region Various Methods

        //------------------------------------------------------------------------------------------------
         /*
         * General Reset. Mainly used after accepting a frame and you want new information. Not used throughtout
         * other potential reset.
        */
        private void Reset()
        {
            // Frame Editor
            CurrentTool = eTool.FRAME;                          // changing the current tool as to not draw the point of seleciton
            // Render sets this back to true on every tick while bCanStart and bIsEditorWindow
            // hold, so this lasts only until the next tick.
            PN_Frame_Editor.Enabled = false;                    // turning the frame editor panel off
            TB_Animation_Name.Enabled = true;                   // turning on the ability to manipulate the name
            BN_Select_Edit.Enabled = false;                     // turning off the ability to Edit the current tool
            
            // Selection
            pSelectStart = new Point();                         // resetting it from the previous points
            pSelectEnd = new Point();
            rSelect = new Rectangle(0, 0, 0, 0);                // resetting the visible box
           
            // Index
            NUD_Frame_Index.Enabled = true;                     // turning on the ability to manipulate the index
            // Assigning Value raises NUD_Frame_Index_ValueChanged when the value changes, which
            // sets CurrentTool to OFF after the FRAME set above.
            NUD_Frame_Index.Value = 0;                          // reset back to 0

            // Time
            NUD_Time.Enabled = true;                            // turning on the ability to manipulate the timer
            // Likewise raises NUD_Time_ValueChanged when the value changes, again setting
            // CurrentTool to OFF.
            NUD_Time.Value = (decimal)0.500;                    // reset back to the .500

            // Anchor
            pAnchor = new Point(8, 3);                          // resetted back to the middles
            bHasAnchor = false;                                 // turning the anchor check off
            BN_Anchor_Add.Enabled = true;                       // turning on the ability to create an anchor
            BN_Anchor_Edit.Enabled = false;                     // turning off the ability to edit the current anchor
            BN_Anchor_Remove.Enabled = false;                   // turning off the ability to remove the current anchor

            // Collision Box
            pCollisionBoxStart = new Point();
            pCollisionBoxEnd = new Point();                     // reseting the colllision box points and box
            rCollisionBox = new Rectangle();                    
            BN_Collision_Add.Enabled = true;                    // turning on the ability to create the current box
            BN_Collision_Edit.Enabled = false;                  // turning off the ability to edit the current box
            BN_Collision_Remove.Enabled = false;                // turning off the ability to remove the current box
            rCollisionBox = new Rectangle(0, 0, 0, 0);          // resetting the visible box
            bHasCollisionBox = false;                           // turning the collision box check off

            // Frame Trigger
            TB_Frame_Trigger.Text = "N/A";                      // changing the trigger back to N/A
            TB_Frame_Trigger.Enabled = true;                    // turning on the ability to manipulate the textbox

            // Frame Editor, Animation
            BN_Add_Frame.Enabled = false;                       // resetting without a frame to add
            BN_Animation_Accept.Enabled = false;                // resetting without an animation to add

            // Particle Spawn Point
            bHasParticle = false;                               // turning off having the ability to add a particle to animation
            pParticle = new Point(8, 8);                        // resetting back to the middle point
            BN_Particle_Add.Enabled = true;                     // turning on the ability to add particles
            BN_Particle_Edit.Enabled = false;                   // turning off the ability to edit the particles
            BN_Particle_Remove.Enabled = false;                 // turning off the ability to remove the particles
            // Recounted, not cleared: Reset keeps the particle and weapon lists for further frames
            // of the same animation.
            TB_Particle_Total.Text = LB_Particle.Items.Count.ToString();
                                                                // chanign the total to the amount of the available particles
            NUD_Particle_Direction.Enabled = false;             // turning off the ability to manipulate the direction
            NUD_Particle_Direction.Value = 0;                   // resetting it back to 0

            // Weapon Hard Point
            bHasWeapon = false;                                 // turning off the ability to add a weapon to the animation
            pWeapon = new Point(4, 8);                          // resetting back to the middle point
            BN_Weapon_Accept.Enabled = false;                   // turning off the ability to accept the weapons
            BN_Weapon_Add.Enabled = true;                       // turning on the ability to add weapons
            BN_Weapon_Edit.Enabled = false;                     // turning off the ability to edit the weapons
            BN_Weapon_Remove.Enabled = false;                   // turning off the ability to remove the weapons
            TB_Weapon_Total.Text = LB_Weapon.Items.Count.ToString();
                                                                // chanign the total to the amount of the available weapons
            BN_Weapon_Accept.Enabled = false;                   // turning off the ability to accept the weapons



            // Frame Editor, List Box
            TB_Frame_Total.Text = LB_Frames_List.Items.Count.ToString();    // displaying the total amount of frames
            BN_Frame_Edit.Enabled = false;                                  // turning off the ability to edit a frame
            BN_Frame_Remove.Enabled = false;                                // turning off the ability to remove a frame
            BN_Add_Animation.Enabled = false;                               // turning off the ability to add an animation
            BN_Play.Enabled = false;                                        // making sure that you cannot play the animation
            BN_Stop.Enabled = false;                                        // turning off the ability end an animation

            // Frame Editor, Animation List
            TB_Animation_Total.Text = LB_Animation_List.Items.Count.ToString();
                                                                // displaying the total amount of animation
            BN_Animation_Edit.Enabled = false;                  // turning off the ability to edit the animation
            BN_Animation_Remove.Enabled = false;                // turning off the ability to remove the animation
            
        }

        /// <summary>
        /// Stronger than Reset. It also empties the frame, particle and weapon lists and their
        /// drawing points, blanks the animation name, and leaves the editing controls disabled.
        /// LB_Animation_List keeps its items.
        /// </summary>
        private void Clear()
        {
            // Frame Editor, Frame Editor (Child of the Frame Editor Group)
            CurrentTool = eTool.FRAME;                          // changing the current tool as to not draw the point of seleciton
            PN_Frame_Editor.Enabled = false;                    // turning the frame editor panel off
            TB_Animation_Name.Text = "N/A";                     // resetting the name back to N/A
            TB_Animation_Name.Enabled = false;                  // turning off the ability to manipulate the name
            BN_Select_Edit.Enabled = false;                     // turning off the ability to Edit the current tool
            
            // Selection
            pSelectStart = new Point();                         // resetting it from the previous points
            pSelectEnd = new Point();
            rSelect = new Rectangle(0, 0, 0, 0);                // resetting the visible box
           
            // Index
            NUD_Frame_Index.Enabled = false;                    // turning off the ability to manipulate the index
            NUD_Frame_Index.Value = 0;                          // reset back to 0

            // Time
            NUD_Time.Enabled = false;                           // turning off the ability to manipulate the timer
            NUD_Time.Value = (decimal)0.500;                    // reset back to the .500

            // Anchor
            pAnchor = new Point(8, 3);                          // resetted back to the middles
            bHasAnchor = false;                                 // turning the anchor check off
            BN_Anchor_Add.Enabled = false;                      // turning off the ability to create an anchor
            BN_Anchor_Edit.Enabled = false;                     // turning off the ability to edit the current anchor
            BN_Anchor_Remove.Enabled = false;                   // turning off the ability to remove the current anchor

            // Collision Box
            pCollisionBoxStart = new Point();
            pCollisionBoxEnd = new Point();                     // reseting the colllision box points and box
            rCollisionBox = new Rectangle();                    
            BN_Collision_Add.Enabled = false;                   // turning off the ability to create the current box
            BN_Collision_Edit.Enabled = false;                  // turning off the ability to edit the current box
            BN_Collision_Remove.Enabled = false;                // turning off the ability to remove the current box
            rCollisionBox = new Rectangle(0, 0, 0, 0);          // resetting the visible box
            bHasCollisionBox = false;                           // turning the collision box check off

            // Frame Trigger
            TB_Frame_Trigger.Text = "N/A";                      // changing the trigger back to N/A
            TB_Frame_Trigger.Enabled = false;                   // turning off the ability to manipulate the textbox
            
            // Frame Editor, Frame Editor Group (Overall)
            BN_Add_Frame.Enabled = false;                       // resetting without a frame to add
            BN_Animation_Accept.Enabled = false;                // resetting without an animation to add

            // Particle Spawn Point
            bHasParticle = false;                               // turning off having the ability to add a particle to animation
            pParticle = new Point(8, 8);                        // resetting back to the middle point
            pParticles.Clear();
            BN_Particle_Add.Enabled = false;                    // turning off the ability to add particles
            BN_Particle_Edit.Enabled = false;                   // turning off the ability to edit the particles
            BN_Particle_Remove.Enabled = false;                 // turning off the ability to remove the particles
            LB_Particle.Items.Clear();
            TB_Particle_Total.Text = LB_Particle.Items.Count.ToString();
                                                                // chanign the total to the amount of the available particles
            NUD_Particle_Direction.Enabled = false;             // turning off the ability to manipulate the direction
            NUD_Particle_Direction.Value = 0;                   // resetting it back to 0

            // Weapon Hard Point
            bHasWeapon = false;                                 // turning off the ability to add a weapon to the animation
            pWeapon = new Point(4, 8);                          // resetting back to the middle point
            pWeapons.Clear();
            BN_Weapon_Accept.Enabled = false;                   // turning off the ability to accept the weapons
            BN_Weapon_Add.Enabled = false;                      // turning off the ability to add weapons
            BN_Weapon_Edit.Enabled = false;                     // turning off the ability to edit the weapons
            BN_Weapon_Remove.Enabled = false;                   // turning off the ability to remove the weapons
            LB_Weapon.Items.Clear();
            TB_Weapon_Total.Text = LB_Weapon.Items.Count.ToString();
                                                                // chanign the total to the amount of the available weapons
            BN_Weapon_Accept.Enabled = false;                   // turning off the ability to accept the weapons


            // Frame Editor, Frames List
            LB_Frames_List.Items.Clear();           // resetting the Listbox
            TB_Frame_Total.Text = LB_Frames_List.Items.Count.ToString();    // displaying the total amount of frames
            BN_Frame_Edit.Enabled = false;                                  // turning off the ability to edit a frame
            BN_Frame_Remove.Enabled = false;                                // turning off the ability to remove a frame
            BN_Add_Animation.Enabled = false;                               // turning off the ability to add an animation
            BN_Play.Enabled = false;                                        // making sure that you cannot play the animation
            BN_Stop.Enabled = false;                                        // turning off the ability end an animation

            // Frame Editor, Animations List
            TB_Animation_Total.Text = LB_Animation_List.Items.Count.ToString();
                                                                // displaying the total amount of animation
            BN_Animation_Edit.Enabled = false;                  // turning off the ability to edit the animation
            BN_Animation_Remove.Enabled = false;                // turning off the ability to remove the animation
        }
        
        #endregion

        #region Animation Editor Form

        #region Mouse Changers
        //=== Image Editor Tool Methods
        // Redrawing while the panel scrolls
        private void PN_Frame_Editor_Scroll(object sender, ScrollEventArgs e)
        {
            Render();
        }
            
        // Getting the position the user clicked on
        private void PB_Frame_Editor_MouseClick(object sender, MouseEventArgs e)
        {
            // Point tools take the pixel under the click. Because the picture box is sized to the
            // sheet, this is a sheet coordinate.
            switch (CurrentTool)
            {
                case eTool.ANCHOR:
                    pAnchor = new Point(e.Location.X, e.Location.Y);
                    break;

                case eTool.PARTICLE:
                    pParticle = new Point(e.Location.X, e.Location.Y);
                    break;

                case eTool.WEAPON:
                    pWeapon = new Point(e.Location.X, e.Location.Y);
                    break;
            }
        }
               
        // Getting the position the user clicked on readyu to drag
        private void PB_Frame_Editor_MouseDown(object sender, MouseEventArgs e)
        {
            // Set for every tool, but only FRAME and COLLISION use it in MouseMove.
            bIsMouseDown = true;

            switch(CurrentTool)
            {
                case eTool.FRAME:
                    pSelectStart = new Point(e.Location.X, e.Location.Y);
                    break;

                case eTool.COLLISION:
                    // Hidden while a new box is dragged, so the previous box is not drawn;
                    // MouseMove and MouseUp set it again once the drag has area.
                    bHasCollisionBox = false;
                    pCollisionBoxStart = new Point(e.Location.X, e.Location.Y);
                    break;
            }
        }
        
        // Dragging the mouse while the user has the mouse clicked still
        private void PB_Frame_Editor_MouseMove(object sender, MouseEventArgs e)
        {
            if(bIsMouseDown)
            {
                switch(CurrentTool)
                {
                    case eTool.FRAME:
                        // Render draws the outline straight from pSelectStart and pSelectEnd.
                        // rSelect only needs a non-zero size for Render to draw it and for Update
                        // to enable BN_Add_Frame. Below it is refreshed only when both coordinates
                        // moved the same way from the start; other drags keep the previous
                        // rectangle until MouseUp.
                        pSelectEnd = new Point(e.Location.X, e.Location.Y);

                        // swap the values while still dragging
                        if (pSelectEnd.X < pSelectStart.X && pSelectEnd.Y < pSelectStart.Y)
                        {
                            Size s = new Size(pSelectStart.X - pSelectEnd.X,
                                              pSelectStart.Y - pSelectEnd.Y);
                            rSelect = new Rectangle(pSelectStart, s);
                        }
                        if (pSelectEnd.X > pSelectStart.X && pSelectEnd.Y > pSelectStart.Y)
                        {
                            Size s = new Size(pSelectEnd.X - pSelectStart.X,
                                              pSelectEnd.Y - pSelectStart.Y);
                            rSelect = new Rectangle(pSelectStart, s);
                        }
                        break;

                    case eTool.COLLISION:
                        // normal dragging while still pressing the mouse down
                        pCollisionBoxEnd = new Point(e.Location.X, e.Location.Y);
                        
                        // swap the values while still dragging
                        if (pCollisionBoxEnd.X < pCollisionBoxStart.X &&
                            pCollisionBoxEnd.Y < pCollisionBoxStart.Y)
                        {
                            Size s = new Size(pCollisionBoxStart.X - pCollisionBoxEnd.X,
                                              pCollisionBoxStart.Y - pCollisionBoxEnd.Y);
                            rCollisionBox = new Rectangle(pCollisionBoxStart, s);
                        }

                        if (pCollisionBoxEnd.X > pCollisionBoxStart.X &&
                            pCollisionBoxEnd.Y > pCollisionBoxStart.Y)
                        {
                            Size s = new Size(pCollisionBoxEnd.X - pCollisionBoxStart.X,
                                              pCollisionBoxEnd.Y - pCollisionBoxStart.Y);
                            rCollisionBox = new Rectangle(pCollisionBoxStart, s);
                        }

                        // Only a box with width and height counts, so a click without a drag
                        // leaves no box.
                        if (rCollisionBox.Width > 0 && rCollisionBox.Height > 0)
                            bHasCollisionBox = true;


                        break;
                        
                }   // end of switch statement 
               
                

            }
        }

        // Stopping the mouse from dragging
        private void PB_Frame_Editor_MouseUp(object sender, MouseEventArgs e)
        {
            bIsMouseDown = false;

            Point pTempPoint = new Point(0, 0);     // Used as a temp storage if our selection 
            Size sTempSize = new Size(0, 0);        // does not meet the normal requirement of a 
                                                    // tranitonal box. Used as a tempoarily storage before
                                                    // it makes it to the actualy box

            switch (CurrentTool)
            {
                case eTool.FRAME:
                    pSelectEnd = new Point(e.Location.X, e.Location.Y);

                    // Swaps coordinates so the start is the top-left and the end the bottom-right,
                    // whichever way the drag went. Example: start (120, 80) and release at (40,
                    // 30) give start (40, 30), end (120, 80) and size 80 by 50. BN_Add_Frame_Click
                    // computes width and height as end minus start and relies on this order.
                    if(pSelectEnd.X < pSelectStart.X)
                    {
                        pTempPoint.X = pSelectStart.X;
                        pSelectStart.X = pSelectEnd.X;
                        pSelectEnd.X = pTempPoint.X;
                    }
                    if (pSelectEnd.Y < pSelectStart.Y)
                    {
                        pTempPoint.Y = pSelectStart.Y;
                        pSelectStart.Y = pSelectEnd.Y;
                        pSelectEnd.Y = pTempPoint.Y;
                    }

                    sTempSize.Width = pSelectEnd.X - pSelectStart.X;
                    sTempSize.Height = pSelectEnd.Y - pSelectStart.Y;

                    rSelect = new Rectangle(pSelectStart, sTempSize);
                    break;

                case eTool.COLLISION:
                    pCollisionBoxEnd = new Point(e.Location.X, e.Location.Y);

                    if (pCollisionBoxEnd.X < pCollisionBoxStart.X)
                    {
                        pTempPoint.X = pCollisionBoxStart.X;
                        pCollisionBoxStart.X = pCollisionBoxEnd.X;
                        pCollisionBoxEnd.X = pTempPoint.X;
                    }
                    if (pCollisionBoxEnd.Y < pCollisionBoxStart.Y)
                    {
                        pTempPoint.Y = pCollisionBoxStart.Y;
                        pCollisionBoxStart.Y = pCollisionBoxEnd.Y;
                        pCollisionBoxEnd.Y = pTempPoint.Y;
                    }

                    sTempSize.Width = pCollisionBoxEnd.X - pCollisionBoxStart.X;
                    sTempSize.Height = pCollisionBoxEnd.Y - pCollisionBoxStart.Y;

                    rCollisionBox = new Rectangle(pCollisionBoxStart, sTempSize);

                    if (rCollisionBox.Width > 0 && rCollisionBox.Height > 0)
                        bHasCollisionBox = true;
                    break;
            }   // end of switch statement 
        }
#endregion
        #endregion         

        #region Animation Editor Tools (Sequence of succession)
        //--------------------------------------------------------------------------------------------------------------------------------
        // Frame Editor Tools: 1st Priority 
        //--------------------------------------------------------------------------------------------------------------------------------
        
        private void BN_Select_Edit_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.FRAME;
            BN_Select_Edit.Enabled = false;
        }

        private void TB_Animation_Name_TextChanged(object sender, EventArgs e)
        {
            CurrentTool = eTool.OFF;
        }
        //--------------------------------------------------------------------------------------------------------------------------------
        // Frame Index
        //--------------------------------------------------------------------------------------------------------------------------------

        private void NUD_Frame_Index_ValueChanged(object sender, EventArgs e)
        {
            // Editing a value switches the tool off, so clicks on the sheet change nothing
            // meanwhile.
            CurrentTool = eTool.OFF;
        }

        //--------------------------------------------------------------------------------------------------------------------------------
        // Timer
        //--------------------------------------------------------------------------------------------------------------------------------

        private void NUD_Time_ValueChanged(object sender, EventArgs e)
        {
            CurrentTool = eTool.OFF;

            // Caps the delay at 5 seconds. The assignment raises this handler once more, which
            // then leaves the value alone.
            if (NUD_Time.Value > 5.000M)
                NUD_Time.Value = 5.000M;
        }

        //--------------------------------------------------------------------------------------------------------------------------------
        // Anchor Point
        //--------------------------------------------------------------------------------------------------------------------------------
        
        private void BN_Anchor_Add_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.ANCHOR;
            BN_Anchor_Add.Enabled = false;
            BN_Anchor_Edit.Enabled = true;
            BN_Anchor_Remove.Enabled = true;
            // While this is set, Render draws the anchor marker, at the default position until the
            // sheet is clicked.
            bHasAnchor = true;
        }

        private void BN_Anchor_Edit_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.ANCHOR;
            bHasAnchor = true;
        }

        private void BN_Anchor_Remove_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.OFF;
            BN_Anchor_Add.Enabled = true;
            BN_Anchor_Edit.Enabled = false;
            BN_Anchor_Remove.Enabled = false;
            bHasAnchor = false;
            pAnchor = new Point(8, 3);
        }
        //--------------------------------------------------------------------------------------------------------------------------------
        // Collision Box
        //--------------------------------------------------------------------------------------------------------------------------------

        private void BN_Collision_Add_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.COLLISION;
            BN_Collision_Add.Enabled = false;
            BN_Collision_Edit.Enabled = true;
            BN_Collision_Remove.Enabled = true;
            // Set before any drag, so Render draws the box from the current corner points at once;
            // BN_Add_Frame_Click stores whatever those points hold.
            bHasCollisionBox = true;
        }

        private void BN_Collision_Edit_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.COLLISION;
            BN_Select_Edit.Enabled = true;
            bHasCollisionBox = true;
        }

        private void BN_Collision_Remove_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.OFF;
            BN_Collision_Add.Enabled = true;
            BN_Collision_Edit.Enabled = false;
            BN_Collision_Remove.Enabled = false;
            bHasCollisionBox = false;
            pCollisionBoxStart = new Point(0, 0);
            pCollisionBoxEnd = new Point(0, 0);
            rCollisionBox = new Rectangle(0, 0, 0, 0);
        }

        //--------------------------------------------------------------------------------------------------------------------------------
        // Frame Trigger
        //--------------------------------------------------------------------------------------------------------------------------------

        
        private void TB_Frame_Trigger_TextChanged(object sender, EventArgs e)
        {
            // Any text change clears both flags, so an anchor or box placed before editing the
            // trigger is left out when the frame is added. Setting Text in code raises this too.
            CurrentTool = eTool.OFF;
            bHasAnchor = false;
            bHasCollisionBox = false;
        }
        //--------------------------------------------------------------------------------------------------------------------------------
        // Fame Editor
        //--------------------------------------------------------------------------------------------------------------------------------
        private void BN_Add_Frame_Click(object sender, EventArgs e)
        {
            // Builds a frame from the current selection and tool state and appends it to the
            // frames list. The animation receives frames only in BN_Add_Animation_Click or
            // BN_Animation_Accept_Click.
            frame = new CFrame();
            frame.index = (int)NUD_Frame_Index.Value;
            frame.time_delay = (float)NUD_Time.Value;
            
            frame.xPosition = pSelectStart.X;
            frame.yPosition = pSelectStart.Y;
            // Relies on MouseUp having ordered the corners, so width and height are never negative
            // here.
            frame.width = pSelectEnd.X - pSelectStart.X;
            frame.height = pSelectEnd.Y - pSelectStart.Y;
            
            if (bHasAnchor)
            {
                frame.hasAnchor = true;
                frame.anchorX = pAnchor.X;
                frame.anchorY = pAnchor.Y;
            }

            if (bHasCollisionBox)
            {
                frame.hasCollisionBox = true;
                // collisionBox is a struct held in a field, so these assignments change the
                // frame's own copy in place. If the field became a property these lines would not
                // compile, because a property returns a copy.
                frame.collisionBox.xPosition = pCollisionBoxStart.X;
                frame.collisionBox.yPosition = pCollisionBoxStart.Y;
                frame.collisionBox.width = pCollisionBoxEnd.X - pCollisionBoxStart.X;
                frame.collisionBox.height = pCollisionBoxEnd.Y - pCollisionBoxStart.Y;
            }

            // Empty text is stored as N/A, the same placeholder the text box starts with.
            if (TB_Frame_Trigger.Text != "")
                frame.szTrigger = TB_Frame_Trigger.Text;
            else
                frame.szTrigger = "N/A";
            


            LB_Frames_List.Items.Add(frame);
            // A fresh instance, so later edits through frame cannot reach the frame just listed,
            // which the list box holds by reference.
            frame = new CFrame();

            Reset();
        }

        /// <summary>
        /// Writes the editor values into frame. Since BN_Frame_Edit_Click made it the list box's
        /// own item, the change takes effect without adding the frame again.
        /// </summary>
        private void BN_Frame_Accept_Click(object sender, EventArgs e)
        {
            LB_Frames_List.Enabled = true;

            frame.index = (int)NUD_Frame_Index.Value;
            frame.time_delay = (float)NUD_Time.Value;

            frame.xPosition = pSelectStart.X;
            frame.yPosition = pSelectStart.Y;
            frame.width = pSelectEnd.X - pSelectStart.X;
            frame.height = pSelectEnd.Y - pSelectStart.Y;

            if (bHasAnchor)
            {
                frame.hasAnchor = true;
                frame.anchorX = pAnchor.X;
                frame.anchorY = pAnchor.Y;
            }

            if (bHasCollisionBox)
            {
                frame.hasCollisionBox = true;
                frame.collisionBox.xPosition = pCollisionBoxStart.X;
                frame.collisionBox.yPosition = pCollisionBoxStart.Y;
                frame.collisionBox.width = pCollisionBoxEnd.X - pCollisionBoxStart.X;
                frame.collisionBox.height = pCollisionBoxEnd.Y - pCollisionBoxStart.Y;
            }

            // Stored as BN_Add_Frame_Click stores it.
            if (TB_Frame_Trigger.Text != "")
                frame.szTrigger = TB_Frame_Trigger.Text;
            else
                frame.szTrigger = "N/A";

            // Same reason: frame stops pointing at the accepted list item.
            frame = new CFrame();
            Reset();
        }

        //--------------------------------------------------------------------------------------------------------------------------------
        // Animation List Box
        //--------------------------------------------------------------------------------------------------------------------------------

        private void LB_Frames_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs whenever playback or Next and Back change SelectedIndex, turning these
            // buttons back on.
            BN_Frame_Edit.Enabled = true;
            BN_Frame_Remove.Enabled = true;
            BN_Anchor_Add.Enabled = true;
            BN_Anchor_Edit.Enabled = false;
            BN_Anchor_Remove.Enabled = false;
            BN_Collision_Add.Enabled = true;
            BN_Collision_Edit.Enabled = false;
            BN_Collision_Remove.Enabled = false;

            // reset every time the index changes
            nFrameIndex = LB_Frames_List.SelectedIndex;

            //--Allows to create a new particle point or weapon hard point if there is not an
            // frame if there is past one frame. Prevents the user from canning and reseting a new 
            // particle or weapon. CLICK ONLY ONCE on the first frame or the others.
            if(LB_Frames_List.SelectedIndex <= 0 && LB_Frames_List.Items.Count > 1)
            {
                // Reached with the first frame selected or with no selection (-1), and only when
                // at least two frames are listed. Preview and Add Animation therefore need two
                // frames.
                LB_Particle.Enabled = true;
                BN_Particle_Add.Enabled = true;
                LB_Weapon.Enabled = true;
                BN_Weapon_Add.Enabled = true;
                BN_Add_Animation.Enabled = true;
                BN_Play.Enabled = true;
                BN_Preview_Next.Enabled = true;
                BN_Preview_Back.Enabled = true;

                
            }
        }

        /// <summary>
        /// Loads the selected frame into the editor. frame becomes the list box's own item, so
        /// BN_Frame_Accept_Click edits it in place.
        /// </summary>
        private void BN_Frame_Edit_Click(object sender, EventArgs e)
        {
            if (LB_Frames_List.SelectedIndex <= 0)
            {
                BN_Particle_Add.Enabled = true;
                BN_Weapon_Add.Enabled = true;
            }

            frame = (CFrame)LB_Frames_List.SelectedItem;
            
            // Check var to reset
            BN_Frame_Edit.Enabled = false;
            BN_Frame_Remove.Enabled = false;
            PN_Frame_Editor.Enabled = true;
            CurrentTool = eTool.FRAME;
            BN_Select_Edit.Enabled = false;
            BN_Add_Frame.Enabled = true;
            BN_Add_Animation.Enabled = false;
            BN_Animation_Accept.Enabled = false;
            BN_Frame_Accept.Enabled = true;
            LB_Frames_List.Enabled = false;


            // These assignments raise their ValueChanged handlers when the value differs, which
            // sets CurrentTool to OFF after the FRAME set above.
            NUD_Frame_Index.Value = frame.index;
            NUD_Time.Value = (decimal)frame.time_delay;

            rSelect.X = frame.xPosition;
            rSelect.Y = frame.yPosition;
            rSelect.Width = frame.width;
            rSelect.Height = frame.height;
            pSelectStart.X = frame.xPosition;
            pSelectStart.Y = frame.yPosition;
            // The end corner is rebuilt from position plus size, the inverse of
            // BN_Add_Frame_Click: x 40 with width 80 gives end x 120.
            pSelectEnd.X = pSelectStart.X + frame.width;
            pSelectEnd.Y = pSelectStart.Y + frame.height;

            // Set before the anchor and box flags, because TB_Frame_Trigger_TextChanged clears
            // them.
            TB_Frame_Trigger.Text = frame.szTrigger;

            if (frame.hasAnchor)
            {
                bHasAnchor = true;
                pAnchor.X = frame.anchorX;
                pAnchor.Y = frame.anchorY;
                BN_Anchor_Add.Enabled = false;
                BN_Anchor_Edit.Enabled = true;
                BN_Anchor_Remove.Enabled = true;
            }


            if (frame.hasCollisionBox)
            {
                bHasCollisionBox = true;
                rCollisionBox.X = frame.collisionBox.xPosition;
                rCollisionBox.Y = frame.collisionBox.yPosition;
                rCollisionBox.Width = frame.collisionBox.width;
                rCollisionBox.Height = frame.collisionBox.height;
                pCollisionBoxStart.X = frame.collisionBox.xPosition;
                pCollisionBoxStart.Y = frame.collisionBox.yPosition;
                pCollisionBoxEnd.X = frame.collisionBox.xPosition + frame.collisionBox.width;
                pCollisionBoxEnd.Y = frame.collisionBox.yPosition + frame.collisionBox.height;
                BN_Collision_Add.Enabled = false;
                BN_Collision_Edit.Enabled = true;
                BN_Collision_Remove.Enabled = true;
            }
        }

        private void BN_Frame_Remove_Click(object sender, EventArgs e)
        {
            LB_Frames_List.Items.Remove(LB_Frames_List.SelectedItem);
            TB_Frame_Total.Text = LB_Frames_List.Items.Count.ToString();

            if (LB_Frames_List.Items.Count == 0)
            {
                BN_Add_Animation.Enabled = false;
                BN_Animation_Accept.Enabled = false;
                BN_Play.Enabled = false;
                BN_Preview_Next.Enabled = false;
                BN_Preview_Back.Enabled = false;
            }
        }

        //--------------------------------------------------------------------------------------------------------------------------------
        // Add Animation / Accept Animation:
        //--------------------------------------------------------------------------------------------------------------------------------
        
        // Saving the frame list from the ListBox into the Animation
        // Adding the animation to the animation list boxs
        // Resetting back and allowing to add new animations to smoothly transtion
        // between animations  
        private void BN_Add_Animation_Click(object sender, EventArgs e)
        {
            ManagedDirect3D.Instance.ChangeDisplayParam(PB_Frame_Editor, false);

            if (TB_Animation_Name.Text != "")
                animation.Name = TB_Animation_Name.Text;
            else
                animation.Name = "N/A";
                        
            animation.ImageID = nImageID;
            animation.Path = strFileNamePath;

            for (int i = 0; i < LB_Frames_List.Items.Count; i++)
            {
                CFrame frame = (CFrame)LB_Frames_List.Items[i];                               
                animation.Frames.Add(frame);
            }
            // The list box holds the reference, so the particle and weapon data filled in below
            // still reach the listed animation. Name is set before this line, so the list shows
            // it.
            LB_Animation_List.Items.Add(animation);

            // Particle Saving          
            if (bHasParticle)
            {                            
                // Copied only after a particle has been accepted. Otherwise HasParticle stays
                // false and SaveToXML and SaveToBinary write no particle points.
                animation.HasParticle = bHasParticle;              
                animation.Particle.Clear();

                for (int i = 0; i < LB_Particle.Items.Count; i++)
                {
                    // LB_Particle holds boxed CParticle values, so the cast yields a copy.
                    CParticle particle = (CParticle)LB_Particle.Items[i];                   
                    animation.Particle.Add(particle);
                }
            }

            if (bHasWeapon)
            {
                animation.HasWeapon = bHasWeapon;
                animation.Weapon.Clear();

                for (int i = 0; i < LB_Weapon.Items.Count; i++)
                {
                    CWeapon weapon = (CWeapon)LB_Weapon.Items[i];
                    animation.Weapon.Add(weapon);
                }
            }


            // A new instance, so later edits cannot change the animation just listed.
            animation = new CAnimation();                                                     
            LB_Frames_List.Items.Clear();
            Reset();
        }

        /// <summary>
        /// Saves edits to the animation opened by BN_Animation_Edit_Click. It is removed and added
        /// again, so it moves to the end of the list, even if another animation was selected
        /// meanwhile. Frames are rebuilt from the frames list box, which holds the same CFrame
        /// references.
        /// </summary>
        private void BN_Animation_Accept_Click(object sender, EventArgs e)
        {
            ManagedDirect3D.Instance.ChangeDisplayParam(PB_Frame_Editor, false);
            
            BN_Frame_Accept.Enabled = false;

            LB_Animation_List.Items.Remove(animation);
            // Cleared first because the list box holds these same frames; adding them without
            // clearing would list each one twice.
            animation.Frames.Clear();

            if (TB_Animation_Name.Text != "")
                animation.Name = TB_Animation_Name.Text;
            else
                animation.Name = "N/A";

            animation.ImageID = nImageID;
            animation.Path = strFileNamePath;

            for (int i = 0; i < LB_Frames_List.Items.Count; i++)
            {
                CFrame frame = (CFrame)LB_Frames_List.Items[i];                                    
                animation.Frames.Add(frame);
            }
           
            // Particle Saving
            if (bHasParticle)
            {
                animation.HasParticle = bHasParticle;

                animation.Particle.Clear();
                for (int i = 0; i < LB_Particle.Items.Count; i++)
                {
                    CParticle particle = (CParticle)LB_Particle.Items[i];                   
                    animation.Particle.Add(particle);
                }
            }

            if (bHasWeapon)
            {
                animation.HasWeapon = bHasWeapon;

                animation.Weapon.Clear();

                for (int i = 0; i < LB_Weapon.Items.Count; i++)
                {
                    CWeapon weapon = (CWeapon)LB_Weapon.Items[i];
                    animation.Weapon.Add(weapon);
                }
            }

            LB_Animation_List.Items.Add(animation);
            animation = new CAnimation(); 
            TB_Animation_Name.Text = "N/A";           
            LB_Frames_List.Items.Clear();
            Reset();
        }
        
        //--------------------------------------------------------------------------------------------------------------------------------
        // Animation List
        //--------------------------------------------------------------------------------------------------------------------------------
        private void LB_Animation_List_SelectedIndexChanged(object sender, EventArgs e)
        {            
            BN_Animation_Edit.Enabled = true;
            BN_Animation_Remove.Enabled = true;
        }

        /// <summary>
        /// Opens the selected animation. animation becomes the list item itself and its frames are
        /// listed by reference, so frame edits change it directly. Does nothing without a
        /// selection, as after Open or Remove, since SelectedItem is null then.
        /// </summary>
        private void BN_Animation_Edit_Click(object sender, EventArgs e)
        {
            if (LB_Animation_List.SelectedIndex < 0)
                return;

            // Selection
            CurrentTool = eTool.FRAME;
            BN_Select_Edit.Enabled = false;

            rSelect = new Rectangle(0, 0, 0, 0);                // resetting the visible box
            
            // Index
            NUD_Frame_Index.Enabled = true;                     // turning on the ability to manipulate the index
            NUD_Frame_Index.Value = 0;                          // reset back to 0

            // Time
            NUD_Time.Enabled = true;                            // turning on the ability to manipulate the timer
            NUD_Time.Value = (decimal)0.500;                    // reset back to the .500

            // Anchor                 
            BN_Anchor_Add.Enabled = true;                       // turning on the ability to create an anchor
            BN_Anchor_Edit.Enabled = false;                     // turning off the ability to edit the current anchor
            BN_Anchor_Remove.Enabled = false;                   // turning off the ability to remove the current anchor

            // Collision Box                     
            BN_Collision_Add.Enabled = true;                    // turning on the ability to create the current box
            BN_Collision_Edit.Enabled = false;                  // turning off the ability to edit the current box
            BN_Collision_Remove.Enabled = false;                // turning off the ability to remove the current box
            rCollisionBox = new Rectangle(0, 0, 0, 0);          // resetting the visible box
                      
            BN_Add_Frame.Enabled = false;                       // resetting without a frame to add
                      
            LB_Frames_List.Items.Clear();   

            BN_Frame_Edit.Enabled = false;                                  // turning off the ability to edit a frame
            BN_Frame_Remove.Enabled = false;                                // turning off the ability to remove a frame
            BN_Add_Animation.Enabled = false;                               // turning off the ability to add an animation

            BN_Animation_Accept.Enabled = true;
            BN_Animation_Edit.Enabled = false;
            BN_Animation_Remove.Enabled = false;
            
            animation = (CAnimation)LB_Animation_List.SelectedItem;

            TB_Animation_Name.Text = animation.Name;
            // The editor shows, and Accept Changes keeps, the animation's own sheet rather than
            // the one loaded last.
            nImageID = animation.ImageID;
            strFileNamePath = animation.Path;

            for (int i = 0; i < animation.Frames.Count; i++)
            {
                LB_Frames_List.Items.Add(animation.Frames[i]);
            }
            TB_Frame_Total.Text = LB_Frames_List.Items.Count.ToString();    // displaying the total amount of frames
        }

        private void BN_Animation_Remove_Click(object sender, EventArgs e)
        {
            LB_Animation_List.Items.Remove(LB_Animation_List.SelectedItem);
            TB_Animation_Total.Text = LB_Animation_List.Items.Count.ToString();
            if (LB_Animation_List.Items.Count <= 0)
            {
                BN_Animation_Edit.Enabled = false;
                BN_Animation_Remove.Enabled = false;
                BN_Particle_Add.Enabled = false;
                BN_Weapon_Add.Enabled = false;
                // The list is disabled once empty; OpenXML and OpenBin enable it again.
                LB_Animation_List.Enabled = false;
            }
        }
        #endregion

        #region Particle List Info

        private void LB_Particle_SelectedIndexChanged(object sender, EventArgs e)
        {
            BN_Particle_Add.Enabled = true;
            BN_Particle_Edit.Enabled = true;
            BN_Particle_Remove.Enabled = true;
        }

        private void BN_Particle_Add_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.PARTICLE;
            BN_Select_Edit.Enabled = true;
            BN_Particle_Add.Enabled = false;
            BN_Particle_Edit.Enabled = false;
            BN_Particle_Remove.Enabled = false;
            BN_Particle_Accept.Enabled = true;
            NUD_Particle_Direction.Enabled = true;

            // Equals the particle marker offset, so the marker starts at the top-left corner.
            pParticle = new Point(8, 8);
        }

        private void BN_Particle_Edit_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.PARTICLE;
            BN_Select_Edit.Enabled = true;
            BN_Particle_Add.Enabled = false;
            BN_Particle_Edit.Enabled = false;
            BN_Particle_Remove.Enabled = false;
            BN_Particle_Accept.Enabled = true;
            NUD_Particle_Direction.Enabled = true;

            // The item is read before it is removed. Its point goes back to pParticle, and
            // BN_Particle_Accept_Click adds it again at the end of both lists.
            CParticle particle = (CParticle)LB_Particle.SelectedItem;
            // pParticles and LB_Particle are kept index-aligned. pParticles is trimmed first,
            // while LB_Particle.SelectedIndex still points at the item.
            pParticles.RemoveAt(LB_Particle.SelectedIndex);
            LB_Particle.Items.RemoveAt(LB_Particle.SelectedIndex);

            pParticle = new Point(particle.xPosition, particle.yPosition);
        }

        private void BN_Particle_Remove_Click(object sender, EventArgs e)
        {
            if (LB_Particle.Items.Count <= 0)
            {
                LB_Particle.Enabled = false;
                BN_Particle_Add.Enabled = true;
                BN_Particle_Edit.Enabled = false;
                BN_Particle_Remove.Enabled = false;
            }
           
            // Same alignment: both lists lose the entry at the same index.
            pParticles.RemoveAt(LB_Particle.SelectedIndex);
            LB_Particle.Items.RemoveAt(LB_Particle.SelectedIndex);
            BN_Particle_Add.Enabled = true;
            BN_Particle_Edit.Enabled = false;
            BN_Particle_Remove.Enabled = false;
            BN_Particle_Accept.Enabled = false;

            TB_Particle_Total.Text = LB_Particle.Items.Count.ToString();
        }

        private void NUD_Particle_Direction_ValueChanged(object sender, EventArgs e)
        {
            if (NUD_Particle_Direction.Value > 360)
            {
                NUD_Particle_Direction.Value = 0;
            }
            if(NUD_Particle_Direction.Value < 0)
            {
                NUD_Particle_Direction.Value = 360;
            }
        }

        /// <summary>
        /// Commits pParticle with the current angle. The CParticle goes to LB_Particle for saving
        /// and the Point to pParticles for drawing; both lists grow together so their indices stay
        /// aligned.
        /// </summary>
        private void BN_Particle_Accept_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.FRAME;
            BN_Select_Edit.Enabled = false;
            LB_Particle.Enabled = true;
            // Makes Render draw every point in pParticles and lets BN_Add_Animation_Click copy
            // LB_Particle into the animation.
            bHasParticle = true;
            BN_Particle_Add.Enabled = true;
            BN_Particle_Edit.Enabled = false;
            BN_Particle_Remove.Enabled = false;
            BN_Particle_Accept.Enabled = false;

            CParticle particle = new CParticle();
            // Whole-number angle, which OpenXML's int.Parse of Particle_Direction relies on.
            particle.angle = (float)NUD_Particle_Direction.Value;
            particle.xPosition = pParticle.X;
            particle.yPosition = pParticle.Y;

            LB_Particle.Items.Add(particle);
            pParticles.Add(pParticle);

            TB_Particle_Total.Text = LB_Particle.Items.Count.ToString();
        }
        #endregion

        #region Weapon List Info
        private void LB_Weapon_SelectedIndexChanged(object sender, EventArgs e)
        {
            BN_Weapon_Add.Enabled = true;
            BN_Weapon_Edit.Enabled = true;
            BN_Weapon_Remove.Enabled = true;
        }

        private void BN_Weapon_Add_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.WEAPON;
            BN_Select_Edit.Enabled = true;
            BN_Weapon_Add.Enabled = false;
            BN_Weapon_Edit.Enabled = false;
            BN_Weapon_Remove.Enabled = false;
            BN_Weapon_Accept.Enabled = true;

            pWeapon = new Point(4, 8);
        }

        private void BN_Weapon_Edit_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.WEAPON;
            BN_Select_Edit.Enabled = true;
            // Same pattern as particles: read the item, then remove it from pWeapons and LB_Weapon
            // at the same index.
            CWeapon weapon = (CWeapon)LB_Weapon.SelectedItem;
            pWeapons.RemoveAt(LB_Weapon.SelectedIndex);
            LB_Weapon.Items.RemoveAt(LB_Weapon.SelectedIndex);
            // After the removal, whose SelectedIndexChanged turns Add, Edit and Remove back on.
            BN_Weapon_Add.Enabled = false;
            BN_Weapon_Edit.Enabled = false;
            BN_Weapon_Remove.Enabled = false;
            BN_Weapon_Accept.Enabled = true;

            pWeapon = new Point(weapon.xPosition, weapon.yPosition);

        }

        private void BN_Weapon_Remove_Click(object sender, EventArgs e)
        {
            if (LB_Weapon.Items.Count <= 0)
            {
                LB_Weapon.Enabled = false;
                BN_Weapon_Add.Enabled = true;
                BN_Weapon_Edit.Enabled = false;
                BN_Weapon_Remove.Enabled = false;
            }
            
            pWeapons.RemoveAt(LB_Weapon.SelectedIndex);
            LB_Weapon.Items.RemoveAt(LB_Weapon.SelectedIndex);
            BN_Weapon_Add.Enabled = true;
            BN_Weapon_Edit.Enabled = false;
            BN_Weapon_Remove.Enabled = false;
            BN_Weapon_Accept.Enabled = false;

            TB_Weapon_Total.Text = LB_Weapon.Items.Count.ToString();
        }

        private void BN_Weapon_Accept_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.FRAME;
            BN_Select_Edit.Enabled = false;
            LB_Weapon.Enabled = true;
            bHasWeapon = true;
            BN_Weapon_Add.Enabled = true;
            BN_Weapon_Edit.Enabled = false;
            BN_Weapon_Remove.Enabled = false;
            BN_Weapon_Accept.Enabled = false;

            CWeapon weapon = new CWeapon();
            weapon.xPosition = pWeapon.X;
            weapon.yPosition = pWeapon.Y;

            LB_Weapon.Items.Add(weapon);
            // pWeapons and LB_Weapon grow together so their indices stay aligned.
            pWeapons.Add(pWeapon);

            NUD_Particle_Direction.Value = 0;
            TB_Weapon_Total.Text = LB_Weapon.Items.Count.ToString();
        }
#endregion

        #region Animation Preview Accept/Next/Back
        /// <summary>
        /// Passes PB_Preview_Animation to ChangeDisplayParam and starts playback. With
        /// bIsEditorWindow false, Render draws only the current frame and Update advances it.
        /// Editing buttons stay off until BN_Preview_Accept_Click.
        /// </summary>
        private void BN_Play_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.OFF;


            ManagedDirect3D.Instance.ChangeDisplayParam(PB_Preview_Animation, false);
            bIsEditorWindow = false;
            bIsPlaying = true;
            BN_Stop.Enabled = true;
            BN_Preview_Accept.Enabled = true;

            BN_Add_Animation.Enabled = false;
            BN_Animation_Accept.Enabled = false;
            BN_Frame_Edit.Enabled = false;
            BN_Frame_Remove.Enabled = false;
        }

        private void BN_Stop_Click(object sender, EventArgs e)
        {
            // Only playback halts; preview mode stays, and Update keeps showing the selected
            // frame.
            bIsPlaying = false;
        }

        private void BN_Preview_Next_Click(object sender, EventArgs e)
        {
            ManagedDirect3D.Instance.ChangeDisplayParam(PB_Preview_Animation, false);
            bIsEditorWindow = false;
            BN_Preview_Accept.Enabled = true;

            // Wraps from the last frame to the first. With no selection SelectedIndex is -1, so
            // Next goes to the first frame.
            if (LB_Frames_List.SelectedIndex >= LB_Frames_List.Items.Count - 1)
            {
                LB_Frames_List.SelectedIndex = 0;
            }
            else
                LB_Frames_List.SelectedIndex++;
        }

        private void BN_Preview_Back_Click(object sender, EventArgs e)
        {
            ManagedDirect3D.Instance.ChangeDisplayParam(PB_Preview_Animation, false);
            bIsEditorWindow = false;
            BN_Preview_Accept.Enabled = true;

            // Wraps from the first frame, or from no selection, to the last.
            if (LB_Frames_List.SelectedIndex <= 0)
            {
                LB_Frames_List.SelectedIndex = LB_Frames_List.Items.Count - 1;
            }
            else
                LB_Frames_List.SelectedIndex--;
        }

        /// <summary>
        /// Leaves preview. PB_Frame_Editor is passed back to ChangeDisplayParam and playback stops.
        /// </summary>
        private void BN_Preview_Accept_Click(object sender, EventArgs e)
        {
            CurrentTool = eTool.FRAME;
            ManagedDirect3D.Instance.ChangeDisplayParam(PB_Frame_Editor, false);
            bIsEditorWindow = true;
            bIsPlaying = false;
            BN_Play.Enabled = false;
            BN_Stop.Enabled = false;

            BN_Add_Animation.Enabled = true;
            BN_Animation_Accept.Enabled = true;
            BN_Frame_Edit.Enabled = true;
            BN_Frame_Remove.Enabled = true;
            BN_Preview_Accept.Enabled = false;
        }
        
        #endregion


        #region Renderer/Update

        // render the texture (done in the main loop)
        void Render()
        {
            ManagedDirect3D.Instance.Clear(255, 255, 255);

            ManagedDirect3D.Instance.DeviceBegin();
            ManagedDirect3D.Instance.SpriteBegin();

            // Until a sheet or file is loaded, only the cleared background is presented.
            if (bCanStart)
            {
                if (bIsEditorWindow)
                {
                    // making sure the frame editor containter is enabled
                    PN_Frame_Editor.Enabled = true;

                    // renders the frame editor
                    if (bCanStart)
                        ManagedTextureManager.Instance.Draw(nImageID, 0, 0, 1, 1, Rectangle.Empty,
                                                        0, 0, 0.0f, Color.White.ToArgb());
                    
                    // needed for user called tools to see when button is hit
                    // renders the anchor point
                    if (bHasAnchor)
                        ManagedTextureManager.Instance.Draw(nAnchorID, pAnchor.X - 8, pAnchor.Y - 3, 1, 1, Rectangle.Empty,
                                                        0, 0, 0.0f, Color.White.ToArgb());

                    // render the current particle place
                    if (CurrentTool == eTool.PARTICLE)
                    {
                        // Markers are drawn offset by their hotspot so it sits on the chosen
                        // pixel: anchor (8, 3), particle (8, 8), weapon (4, 8). A particle at
                        // (100, 50) is drawn from (92, 42). The default points use the same
                        // values, so each marker starts at the top-left corner.
                        ManagedTextureManager.Instance.Draw(nParticleID,
                                                            pParticle.X - 8, pParticle.Y - 8, 1, 1, Rectangle.Empty,
                                                            0, 0, 0.0f, Color.White.ToArgb());
                    }

                    // render all particle that has been added
                    if (bHasParticle)
                    {
                        // All accepted particle points are drawn, whichever frame is selected.
                        for (int i = 0; i < pParticles.Count; i++)
                        {
                            ManagedTextureManager.Instance.Draw(nParticleID,
                                                                pParticles[i].X - 8, pParticles[i].Y - 8, 1, 1, Rectangle.Empty,
                                                                0, 0, 0.0f, Color.White.ToArgb());
                        }
                    }

                    // render the current weapon place
                    if (CurrentTool == eTool.WEAPON)
                    {
                        ManagedTextureManager.Instance.Draw(nWeaponID,
                                                            pWeapon.X - 4, pWeapon.Y - 8, 1, 1, Rectangle.Empty,
                                                            0, 0, 0.0f, Color.White.ToArgb());
                    }

                    // render all weapons that has been hard pointed
                    if (bHasWeapon)
                    {
                        for (int i = 0; i < pWeapons.Count; i++)
                        {
                            ManagedTextureManager.Instance.Draw(nWeaponID,
                                                                pWeapons[i].X - 4, pWeapons[i].Y - 8, 1, 1, Rectangle.Empty,
                                                                0, 0, 0.0f, Color.White.ToArgb());
                        }
                    }
                }
                if (!bIsEditorWindow)
                {
                    // turning off the ability to edit the animation while the preview mode is on
                    PN_Frame_Editor.Enabled = false;
                    // rPreview is the current frame's region of the sheet, set each tick by
                    // Update.
                    ManagedTextureManager.Instance.Draw(nImageID, 0, 0, 1, 1, rPreview,
                                                        0, 0, 0.0f, Color.White.ToArgb());
                }
            }
            
            ManagedDirect3D.Instance.SpriteEnd();
            ManagedDirect3D.Instance.DeviceEnd();

            // rendering the frame and collision box after doing the texture
            if (bCanStart && bIsEditorWindow)
            {
                // The outline is drawn from the corner points; the rSelect size test hides it
                // until a drag has area.
                if (rSelect.Width > 0 && rSelect.Height > 0)
                {
                    ManagedDirect3D.Instance.DrawLine(pSelectStart.X, pSelectStart.Y, pSelectEnd.X, pSelectStart.Y, 0, 255, 0);
                    ManagedDirect3D.Instance.DrawLine(pSelectStart.X, pSelectEnd.Y, pSelectEnd.X, pSelectEnd.Y, 0, 255, 0);
                    ManagedDirect3D.Instance.DrawLine(pSelectStart.X, pSelectStart.Y, pSelectStart.X, pSelectEnd.Y, 0, 255, 0);
                    ManagedDirect3D.Instance.DrawLine(pSelectEnd.X, pSelectStart.Y, pSelectEnd.X, pSelectEnd.Y, 0, 255, 0);
                }

                if (bHasCollisionBox)
                {
                    ManagedDirect3D.Instance.DrawLine(pCollisionBoxStart.X, pCollisionBoxStart.Y, pCollisionBoxEnd.X, pCollisionBoxStart.Y, 255, 0, 0);
                    ManagedDirect3D.Instance.DrawLine(pCollisionBoxStart.X, pCollisionBoxEnd.Y, pCollisionBoxEnd.X, pCollisionBoxEnd.Y, 255, 0, 0);
                    ManagedDirect3D.Instance.DrawLine(pCollisionBoxStart.X, pCollisionBoxStart.Y, pCollisionBoxStart.X, pCollisionBoxEnd.Y, 255, 0, 0);
                    ManagedDirect3D.Instance.DrawLine(pCollisionBoxEnd.X, pCollisionBoxStart.Y, pCollisionBoxEnd.X, pCollisionBoxEnd.Y, 255, 0, 0);
                }
            }

            ManagedDirect3D.Instance.Present();
        }

        // updates the data from the program
        void Update()
        {
            // Runs every tick before Render. It re-applies button states, so Enabled values set in
            // handlers for BN_Particle_Add, BN_Weapon_Add, BN_Add_Frame and BN_Select_Edit last
            // only until the next tick.
            if (bCanStart)
            {
                // Allows the user to make a particle or a weapoint point if there
                // is not a frame to hold the animation.
                if (LB_Frames_List.Items.Count <= 0 && 
                    CurrentTool != eTool.PARTICLE && bCanStart)
                {
                    // While no frames are listed, these are forced on every tick unless the
                    // particle tool is active.
                    BN_Particle_Add.Enabled = true;
                    BN_Weapon_Add.Enabled = true;
                }

                if (rSelect.Width > 0 && rSelect.Height > 0)
                {
                    // Never turned off here. Reset zeroes rSelect, so the button stays off after a
                    // frame is added until a new region is dragged.
                    BN_Add_Frame.Enabled = true;
                }
                if (CurrentTool != eTool.FRAME)
                {
                    BN_Select_Edit.Enabled = true;
                }
                if (CurrentTool == eTool.FRAME)
                {
                    BN_Select_Edit.Enabled = false;
                }

                if (!bIsEditorWindow && LB_Frames_List.Items.Count > 0)
                {
                    // With no frame selected, as after Remove, the preview starts from the first
                    // one.
                    if (LB_Frames_List.SelectedIndex < 0)
                        LB_Frames_List.SelectedIndex = 0;

                    if (bIsPlaying)
                    {
                        // Counts ticks of 0.010 s against the frame's delay in seconds: a 0.500
                        // delay switches after 50 ticks. Being decimal, the sum of 0.010 steps is
                        // exact, so the comparison lands on the right tick. Timer ticks can arrive
                        // later than 10 ms, so real playback may run slower than the delays.
                        mTimer += (decimal)0.010;                        
                        // Needs a selected frame; SelectedItem is null when none is selected.
                        framePlay = (CFrame)LB_Frames_List.SelectedItem;

                        if (mTimer >= (decimal)framePlay.time_delay)
                        {
                            mTimer = 0.000M;
                            // Wraps from the last frame back to the first, so playback loops in
                            // list order.
                            if (LB_Frames_List.SelectedIndex >= LB_Frames_List.Items.Count - 1)
                            {
                                LB_Frames_List.SelectedIndex = 0;
                            }
                            else
                            {
                                // Changing SelectedIndex raises
                                // LB_Frames_List_SelectedIndexChanged. The new frame is read on
                                // the next tick; this tick still shows framePlay.
                                LB_Frames_List.SelectedIndex++;
                            }

                        }

                        // The region of the sheet that Render draws in the preview.
                        rPreview = new Rectangle(framePlay.xPosition, framePlay.yPosition,
                                                 framePlay.width, framePlay.height);

                        fAnchorX = framePlay.anchorX;
                        fAnchorY = framePlay.anchorY;
                        fAnchorOffsetX = fAnchorX - rPreview.Left;
                        fAnchorOffsetY = fAnchorY - rPreview.Top;
                        
                    }
                    else
                    {
                        // Stopped or stepping: shows the selected frame without advancing.
                        framePlay = (CFrame)LB_Frames_List.SelectedItem;
                        rPreview = new Rectangle(framePlay.xPosition, framePlay.yPosition,
                                                 framePlay.width, framePlay.height);
                    }
                    
                }
            }
        }

        #endregion      
    }
    

    /// <summary>
    /// One frame: a region of the sheet in sheet pixels, its delay in seconds, and an optional
    /// anchor, collision box and trigger. anchorX, anchorY and collisionBox mean something only
    /// while their flag is set, and the save code writes them only then.
    /// </summary>
    public class CFrame
    {
        public int xPosition, yPosition;
        public int width, height;
        /// <summary>
        /// A user-chosen label shown in the list. Playback follows list order, not this value.
        /// </summary>
        public int index;
        public float time_delay;

        public bool hasAnchor;
        public int anchorX, anchorY;

        public bool hasCollisionBox;
        public CCollisionBox collisionBox;

        public string szTrigger;

        /// <summary>
        /// The list box shows this text, so frames with equal index look alike.
        /// </summary>
        public override string ToString()
        {
            return "Frame [" + index + "]";
        }
    };

    /// <summary>
    /// Value type. Assigning it to another variable copies it, so changing the copy never reaches
    /// the frame.
    /// </summary>
    public struct CCollisionBox
    {
        public int xPosition, yPosition;
        public int width, height;
    };

    /// <summary>
    /// Sheet Path holds a file name with a leading separator, relative to the chosen directory.
    /// ImageID is the loaded texture; it is not saved but reloaded from Path.
    /// </summary>
    public class CAnimation
    {
        public string Name;
        public int ImageID;
        public string Path;

        public List<CFrame> Frames;

        public bool HasParticle;
        public List<CParticle> Particle;

        public bool HasWeapon;
        public List<CWeapon> Weapon;

        /// <summary>
        /// The lists are always created, so Count and Clear need no null check.
        /// </summary>
        public CAnimation()
        {
            Name = "Unknown";
            Frames = new List<CFrame>();
            Particle = new List<CParticle>();
            Weapon = new List<CWeapon>();

            HasParticle = false;
            HasWeapon = false;
        }
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Value type. The list boxes hold boxed copies, so a variable cast from an item is a copy, and
    /// changing it does not change the item.
    /// </summary>
    public struct CParticle
    {
        public int xPosition, yPosition;
        public float angle;
    }

    /// <summary>
    /// Value type, held in LB_Weapon as boxed copies like CParticle.
    /// </summary>
    public struct CWeapon
    {
        public int xPosition, yPosition;
    }
}
