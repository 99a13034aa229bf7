/*
 * Lists the pretender files with the .2h extension found in one folder and shows the contents of
 * the one the user picks. The constructor and the Change Dir button fill the list box with a
 * FileInfo for each such file. Choosing an entry opens that file and walks its bytes, using fixed
 * offsets and forward scans for marker bytes, into the shared CPretender. The form then copies the
 * type, name, awake status, magic paths, dominion, scales and costs into its controls. DefaultDir
 * is the state all of these share, because the file is reopened by joining DefaultDir with the
 * listed name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
namespace PretenderEditor
{
    public class Form1 : Form
    {
        #region Form Variables
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudChangeNature;
        private System.Windows.Forms.NumericUpDown nudChangeWater;
        private System.Windows.Forms.NumericUpDown nudChangeAstral;
        private System.Windows.Forms.NumericUpDown nudChangeFire;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudChangeBlood;
        private System.Windows.Forms.NumericUpDown nudChangeDeath;
        private System.Windows.Forms.NumericUpDown nudChangeEarth;
        private System.Windows.Forms.NumericUpDown nudChangeAir;
        /// <summary>
        /// Created once in the constructor and reused for every file chosen. Each selection
        /// overwrites its fields, and the path spinner handlers write into it.
        /// </summary>
        public CPretender Pretender;
        private System.Windows.Forms.ListBox lbPretenderFileList;
        private System.Windows.Forms.TextBox tbPretType;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbPretName;
        private System.Windows.Forms.NumericUpDown nudChangeProductivity;
        private System.Windows.Forms.NumericUpDown nudChangeGrowth;
        private System.Windows.Forms.NumericUpDown nudChangeMagic;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown nudChangeHeat;
        private System.Windows.Forms.NumericUpDown nudChangeOrder;
        private System.Windows.Forms.NumericUpDown nudChangeLuck;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.NumericUpDown nudChangeDom;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.FolderBrowserDialog fbdSelectPretDir;
        private System.Windows.Forms.Button btnChangeDir;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtAwakeStatus;
        private System.Windows.Forms.TextBox txtInitialCost;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtPretenderCost;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox txtMagicCost;
        private System.Windows.Forms.TextBox txtDominionCost;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtScalesCost;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtTotalCost;
        private System.Windows.Forms.Label label9;
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Static, and read by the constructor and the file loader; the Change Dir button replaces
        /// it. A path that starts with a backslash but has no drive letter resolves against the
        /// current drive.
        /// </summary>
        public static string DefaultDir = @"\Program Files\Dominions3\savedgames\newlords";
        #endregion
        #region Public Methods
        public Form1()
        {
            DirectoryInfo dirInfo;
            FileInfo[] pretfiles;
            // Must run first so the list box exists before files are added to it.
            InitializeComponent();

            // Created before any list entry can be chosen, so the selection handler always has an
            // object to fill.
            Pretender = new CPretender();
            try
            {
                dirInfo = new DirectoryInfo(DefaultDir);

                // Only the top folder is searched, and only names matching *.2h are listed.
                pretfiles = dirInfo.GetFiles("*.2h", SearchOption.TopDirectoryOnly);

                foreach (FileInfo f in pretfiles)
                {
                    lbPretenderFileList.Items.Add(f);

                }
            }
            catch
            {
                // A missing or unreadable default folder leaves the list empty, so the form still
                // shows and Change Dir can pick another folder.
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Disposes the designer's components container only when called through Dispose and not
        /// from the finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control, sets its layout, ranges and event wiring, then adds it to the
        /// form. The BeginInit and EndInit pairs make each spinner hold its range and value checks
        /// until all of its properties are set. The Minimum arrays with the sign flag set give the
        /// scale spinners a range of -3 to 3; the magic path and dominion spinners run from 0 to
        /// 10.
        /// </summary>
        private void InitializeComponent()
        {
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudChangeNature = new System.Windows.Forms.NumericUpDown();
            this.nudChangeWater = new System.Windows.Forms.NumericUpDown();
            this.nudChangeAstral = new System.Windows.Forms.NumericUpDown();
            this.nudChangeFire = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudChangeBlood = new System.Windows.Forms.NumericUpDown();
            this.nudChangeDeath = new System.Windows.Forms.NumericUpDown();
            this.nudChangeEarth = new System.Windows.Forms.NumericUpDown();
            this.nudChangeAir = new System.Windows.Forms.NumericUpDown();
            this.lbPretenderFileList = new System.Windows.Forms.ListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbPretType = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbPretName = new System.Windows.Forms.TextBox();
            this.nudChangeProductivity = new System.Windows.Forms.NumericUpDown();
            this.nudChangeGrowth = new System.Windows.Forms.NumericUpDown();
            this.nudChangeMagic = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.nudChangeHeat = new System.Windows.Forms.NumericUpDown();
            this.nudChangeOrder = new System.Windows.Forms.NumericUpDown();
            this.nudChangeLuck = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.nudChangeDom = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.fbdSelectPretDir = new System.Windows.Forms.FolderBrowserDialog();
            this.btnChangeDir = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.txtAwakeStatus = new System.Windows.Forms.TextBox();
            this.txtInitialCost = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtPretenderCost = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.txtMagicCost = new System.Windows.Forms.TextBox();
            this.txtDominionCost = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtScalesCost = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtTotalCost = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeNature)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeWater)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeAstral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeFire)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeBlood)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeDeath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeEarth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeAir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeProductivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeGrowth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeMagic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeHeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeLuck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeDom)).BeginInit();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(250, 227);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 12;
            this.label8.Text = "Nature";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(253, 125);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 13;
            this.label4.Text = "Water";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(256, 176);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(33, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Astral";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(265, 74);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(24, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Fire";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudChangeNature
            // 
            this.nudChangeNature.Location = new System.Drawing.Point(295, 225);
            this.nudChangeNature.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudChangeNature.Name = "nudChangeNature";
            this.nudChangeNature.Size = new System.Drawing.Size(39, 20);
            this.nudChangeNature.TabIndex = 8;
            this.nudChangeNature.ValueChanged += new System.EventHandler(this.nudChangeNature_ValueChanged_1);
            // 
            // nudChangeWater
            // 
            this.nudChangeWater.Location = new System.Drawing.Point(295, 123);
            this.nudChangeWater.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudChangeWater.Name = "nudChangeWater";
            this.nudChangeWater.Size = new System.Drawing.Size(39, 20);
            this.nudChangeWater.TabIndex = 9;
            this.nudChangeWater.ValueChanged += new System.EventHandler(this.nudChangeWater_ValueChanged_1);
            // 
            // nudChangeAstral
            // 
            this.nudChangeAstral.Location = new System.Drawing.Point(295, 174);
            this.nudChangeAstral.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudChangeAstral.Name = "nudChangeAstral";
            this.nudChangeAstral.Size = new System.Drawing.Size(39, 20);
            this.nudChangeAstral.TabIndex = 4;
            this.nudChangeAstral.ValueChanged += new System.EventHandler(this.nudChangeAstral_ValueChanged_1);
            // 
            // nudChangeFire
            // 
            this.nudChangeFire.Location = new System.Drawing.Point(295, 72);
            this.nudChangeFire.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudChangeFire.Name = "nudChangeFire";
            this.nudChangeFire.Size = new System.Drawing.Size(39, 20);
            this.nudChangeFire.TabIndex = 3;
            this.nudChangeFire.ValueChanged += new System.EventHandler(this.nudChangeFire_ValueChanged_1);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(255, 252);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(34, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Blood";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(257, 150);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "Earth";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(253, 201);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(36, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Death";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(270, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(19, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "Air";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudChangeBlood
            // 
            this.nudChangeBlood.Location = new System.Drawing.Point(295, 250);
            this.nudChangeBlood.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudChangeBlood.Name = "nudChangeBlood";
            this.nudChangeBlood.Size = new System.Drawing.Size(39, 20);
            this.nudChangeBlood.TabIndex = 2;
            this.nudChangeBlood.ValueChanged += new System.EventHandler(this.nudChangeBlood_ValueChanged_1);
            // 
            // nudChangeDeath
            // 
            this.nudChangeDeath.Location = new System.Drawing.Point(295, 199);
            this.nudChangeDeath.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudChangeDeath.Name = "nudChangeDeath";
            this.nudChangeDeath.Size = new System.Drawing.Size(39, 20);
            this.nudChangeDeath.TabIndex = 7;
            this.nudChangeDeath.ValueChanged += new System.EventHandler(this.nudChangeDeath_ValueChanged_1);
            // 
            // nudChangeEarth
            // 
            this.nudChangeEarth.Location = new System.Drawing.Point(295, 148);
            this.nudChangeEarth.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudChangeEarth.Name = "nudChangeEarth";
            this.nudChangeEarth.Size = new System.Drawing.Size(39, 20);
            this.nudChangeEarth.TabIndex = 6;
            this.nudChangeEarth.ValueChanged += new System.EventHandler(this.nudChangeEarth_ValueChanged_1);
            // 
            // nudChangeAir
            // 
            this.nudChangeAir.Location = new System.Drawing.Point(295, 97);
            this.nudChangeAir.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudChangeAir.Name = "nudChangeAir";
            this.nudChangeAir.Size = new System.Drawing.Size(39, 20);
            this.nudChangeAir.TabIndex = 5;
            this.nudChangeAir.ValueChanged += new System.EventHandler(this.nudChangeAir_ValueChanged_1);
            // 
            // lbPretenderFileList
            // 
            this.lbPretenderFileList.FormattingEnabled = true;
            this.lbPretenderFileList.Location = new System.Drawing.Point(22, 28);
            this.lbPretenderFileList.Name = "lbPretenderFileList";
            this.lbPretenderFileList.Size = new System.Drawing.Size(150, 251);
            this.lbPretenderFileList.TabIndex = 18;
            this.lbPretenderFileList.SelectedValueChanged += new System.EventHandler(this.lbPretenderFileList_SelectedValueChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(19, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(77, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Pretender Files";
            // 
            // tbPretType
            // 
            this.tbPretType.Location = new System.Drawing.Point(205, 28);
            this.tbPretType.Name = "tbPretType";
            this.tbPretType.Size = new System.Drawing.Size(129, 20);
            this.tbPretType.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(202, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(80, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Pretender Type";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(357, 12);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 19;
            this.label11.Text = "Pretender Name";
            // 
            // tbPretName
            // 
            this.tbPretName.Location = new System.Drawing.Point(360, 28);
            this.tbPretName.Name = "tbPretName";
            this.tbPretName.Size = new System.Drawing.Size(108, 20);
            this.tbPretName.TabIndex = 20;
            // 
            // nudChangeProductivity
            // 
            this.nudChangeProductivity.Location = new System.Drawing.Point(429, 148);
            this.nudChangeProductivity.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChangeProductivity.Minimum = new decimal(new int[] { 3, 0, 0, -2147483648 });
            this.nudChangeProductivity.Name = "nudChangeProductivity";
            this.nudChangeProductivity.Size = new System.Drawing.Size(39, 20);
            this.nudChangeProductivity.TabIndex = 6;
            this.nudChangeProductivity.ValueChanged += new System.EventHandler(this.nudChangeEarth_ValueChanged_1);
            // 
            // nudChangeGrowth
            // 
            this.nudChangeGrowth.Location = new System.Drawing.Point(429, 199);
            this.nudChangeGrowth.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChangeGrowth.Minimum = new decimal(new int[] { 3, 0, 0, -2147483648 });
            this.nudChangeGrowth.Name = "nudChangeGrowth";
            this.nudChangeGrowth.Size = new System.Drawing.Size(39, 20);
            this.nudChangeGrowth.TabIndex = 7;
            this.nudChangeGrowth.ValueChanged += new System.EventHandler(this.nudChangeDeath_ValueChanged_1);
            // 
            // nudChangeMagic
            // 
            this.nudChangeMagic.Location = new System.Drawing.Point(429, 250);
            this.nudChangeMagic.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChangeMagic.Minimum = new decimal(new int[] { 3, 0, 0, -2147483648 });
            this.nudChangeMagic.Name = "nudChangeMagic";
            this.nudChangeMagic.Size = new System.Drawing.Size(39, 20);
            this.nudChangeMagic.TabIndex = 2;
            this.nudChangeMagic.ValueChanged += new System.EventHandler(this.nudChangeBlood_ValueChanged_1);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(382, 201);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 13);
            this.label12.TabIndex = 17;
            this.label12.Text = "Growth";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(361, 150);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(62, 13);
            this.label13.TabIndex = 14;
            this.label13.Text = "Productivity";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(387, 252);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(36, 13);
            this.label14.TabIndex = 15;
            this.label14.Text = "Magic";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudChangeHeat
            // 
            this.nudChangeHeat.Location = new System.Drawing.Point(429, 174);
            this.nudChangeHeat.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChangeHeat.Minimum = new decimal(new int[] { 3, 0, 0, -2147483648 });
            this.nudChangeHeat.Name = "nudChangeHeat";
            this.nudChangeHeat.Size = new System.Drawing.Size(39, 20);
            this.nudChangeHeat.TabIndex = 4;
            this.nudChangeHeat.ValueChanged += new System.EventHandler(this.nudChangeAstral_ValueChanged_1);
            // 
            // nudChangeOrder
            // 
            this.nudChangeOrder.Location = new System.Drawing.Point(429, 123);
            this.nudChangeOrder.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChangeOrder.Minimum = new decimal(new int[] { 3, 0, 0, -2147483648 });
            this.nudChangeOrder.Name = "nudChangeOrder";
            this.nudChangeOrder.Size = new System.Drawing.Size(39, 20);
            this.nudChangeOrder.TabIndex = 9;
            this.nudChangeOrder.ValueChanged += new System.EventHandler(this.nudChangeWater_ValueChanged_1);
            // 
            // nudChangeLuck
            // 
            this.nudChangeLuck.Location = new System.Drawing.Point(429, 225);
            this.nudChangeLuck.Maximum = new decimal(new int[] { 3, 0, 0, 0 });
            this.nudChangeLuck.Minimum = new decimal(new int[] { 3, 0, 0, -2147483648 });
            this.nudChangeLuck.Name = "nudChangeLuck";
            this.nudChangeLuck.Size = new System.Drawing.Size(39, 20);
            this.nudChangeLuck.TabIndex = 8;
            this.nudChangeLuck.ValueChanged += new System.EventHandler(this.nudChangeNature_ValueChanged_1);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(393, 176);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(30, 13);
            this.label15.TabIndex = 10;
            this.label15.Text = "Heat";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(390, 125);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 13;
            this.label16.Text = "Order";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(392, 227);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(31, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "Luck";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudChangeDom
            // 
            this.nudChangeDom.Location = new System.Drawing.Point(429, 72);
            this.nudChangeDom.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudChangeDom.Name = "nudChangeDom";
            this.nudChangeDom.Size = new System.Drawing.Size(39, 20);
            this.nudChangeDom.TabIndex = 9;
            this.nudChangeDom.ValueChanged += new System.EventHandler(this.nudChangeWater_ValueChanged_1);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(372, 74);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(51, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "Dominion";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // fbdSelectPretDir
            // 
            this.fbdSelectPretDir.Description = "Select path to .2H files.";
            this.fbdSelectPretDir.RootFolder = System.Environment.SpecialFolder.MyComputer;
            this.fbdSelectPretDir.SelectedPath = "C:\\Program Files";
            this.fbdSelectPretDir.ShowNewFolderButton = false;
            // 
            // btnChangeDir
            // 
            this.btnChangeDir.Location = new System.Drawing.Point(22, 285);
            this.btnChangeDir.Name = "btnChangeDir";
            this.btnChangeDir.Size = new System.Drawing.Size(71, 22);
            this.btnChangeDir.TabIndex = 21;
            this.btnChangeDir.Text = "Change Dir";
            this.btnChangeDir.UseVisualStyleBackColor = true;
            this.btnChangeDir.Click += new System.EventHandler(this.btnChangeDir_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(538, 12);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(73, 13);
            this.label19.TabIndex = 19;
            this.label19.Text = "Awake Status";
            // 
            // txtAwakeStatus
            // 
            this.txtAwakeStatus.Location = new System.Drawing.Point(541, 28);
            this.txtAwakeStatus.Name = "txtAwakeStatus";
            this.txtAwakeStatus.Size = new System.Drawing.Size(108, 20);
            this.txtAwakeStatus.TabIndex = 20;
            // 
            // txtInitialCost
            // 
            this.txtInitialCost.Location = new System.Drawing.Point(590, 71);
            this.txtInitialCost.Name = "txtInitialCost";
            this.txtInitialCost.Size = new System.Drawing.Size(59, 20);
            this.txtInitialCost.TabIndex = 20;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(513, 74);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(71, 13);
            this.label20.TabIndex = 19;
            this.label20.Text = "Start Amount:";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(504, 99);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 13);
            this.label34.TabIndex = 19;
            this.label34.Text = "Pretender Cost:";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPretenderCost
            // 
            this.txtPretenderCost.Location = new System.Drawing.Point(590, 96);
            this.txtPretenderCost.Name = "txtPretenderCost";
            this.txtPretenderCost.Size = new System.Drawing.Size(59, 20);
            this.txtPretenderCost.TabIndex = 20;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(521, 120);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 13);
            this.label21.TabIndex = 19;
            this.label21.Text = "Magic Cost:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(506, 141);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(78, 13);
            this.label100.TabIndex = 19;
            this.label100.Text = "Dominion Cost:";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMagicCost
            // 
            this.txtMagicCost.Location = new System.Drawing.Point(590, 117);
            this.txtMagicCost.Name = "txtMagicCost";
            this.txtMagicCost.Size = new System.Drawing.Size(59, 20);
            this.txtMagicCost.TabIndex = 20;
            // 
            // txtDominionCost
            // 
            this.txtDominionCost.Location = new System.Drawing.Point(590, 138);
            this.txtDominionCost.Name = "txtDominionCost";
            this.txtDominionCost.Size = new System.Drawing.Size(59, 20);
            this.txtDominionCost.TabIndex = 20;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(518, 162);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(66, 13);
            this.label22.TabIndex = 19;
            this.label22.Text = "Scales Cost:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtScalesCost
            // 
            this.txtScalesCost.Location = new System.Drawing.Point(590, 159);
            this.txtScalesCost.Name = "txtScalesCost";
            this.txtScalesCost.Size = new System.Drawing.Size(59, 20);
            this.txtScalesCost.TabIndex = 20;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(515, 187);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(69, 13);
            this.label23.TabIndex = 19;
            this.label23.Text = "Total Cost:";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTotalCost
            // 
            this.txtTotalCost.Location = new System.Drawing.Point(590, 184);
            this.txtTotalCost.Name = "txtTotalCost";
            this.txtTotalCost.Size = new System.Drawing.Size(59, 20);
            this.txtTotalCost.TabIndex = 20;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(685, 317);
            this.Controls.Add(this.btnChangeDir);
            this.Controls.Add(this.txtAwakeStatus);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.txtTotalCost);
            this.Controls.Add(this.txtScalesCost);
            this.Controls.Add(this.txtDominionCost);
            this.Controls.Add(this.txtMagicCost);
            this.Controls.Add(this.txtPretenderCost);
            this.Controls.Add(this.txtInitialCost);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.label100);
            this.Controls.Add(this.tbPretName);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbPretType);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbPretenderFileList);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.nudChangeLuck);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.nudChangeDom);
            this.Controls.Add(this.nudChangeOrder);
            this.Controls.Add(this.nudChangeNature);
            this.Controls.Add(this.nudChangeHeat);
            this.Controls.Add(this.nudChangeWater);
            this.Controls.Add(this.nudChangeAstral);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.nudChangeFire);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.nudChangeMagic);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudChangeGrowth);
            this.Controls.Add(this.nudChangeBlood);
            this.Controls.Add(this.nudChangeProductivity);
            this.Controls.Add(this.nudChangeDeath);
            this.Controls.Add(this.nudChangeEarth);
            this.Controls.Add(this.nudChangeAir);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dom3 Pretender Viewer";
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeNature)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeWater)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeAstral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeFire)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeBlood)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeDeath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeEarth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeAir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeProductivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeGrowth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeMagic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeHeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeLuck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudChangeDom)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each path handler passes its spinner's value to ChangePath with the matching path; the
        /// cast keeps the whole-number part of the decimal.
        /// </summary>
        private void nudChangeFire_ValueChanged_1(object sender, EventArgs e)
        { decimal f = nudChangeFire.Value; Pretender.ChangePath(eMagicSkill.Fire, (int) f); }
        private void nudChangeAir_ValueChanged_1(object sender, EventArgs e)
        { decimal f = nudChangeAir.Value; Pretender.ChangePath(eMagicSkill.Air, (int)f); }
        private void nudChangeWater_ValueChanged_1(object sender, EventArgs e)
        { decimal f = nudChangeWater.Value; Pretender.ChangePath(eMagicSkill.Water, (int)f); }
        private void nudChangeEarth_ValueChanged_1(object sender, EventArgs e)
        { decimal f = nudChangeEarth.Value; Pretender.ChangePath(eMagicSkill.Earth, (int)f); }
        private void nudChangeAstral_ValueChanged_1(object sender, EventArgs e)
        { decimal f = nudChangeAstral.Value; Pretender.ChangePath(eMagicSkill.Astral, (int)f); }
        private void nudChangeDeath_ValueChanged_1(object sender, EventArgs e)
        { decimal f = nudChangeDeath.Value; Pretender.ChangePath(eMagicSkill.Death, (int)f); }
        private void nudChangeNature_ValueChanged_1(object sender, EventArgs e)
        { decimal f = nudChangeNature.Value; Pretender.ChangePath(eMagicSkill.Nature, (int)f); }
        private void nudChangeBlood_ValueChanged_1(object sender, EventArgs e)
        { decimal f = nudChangeBlood.Value; Pretender.ChangePath(eMagicSkill.Blood, (int)f); }

        /// <summary>
        /// Loads the chosen file into Pretender and then refreshes the form. The reads must stay in
        /// this order, because each field is found by scanning forward from the one before it, so
        /// moving or dropping one step shifts every later field.
        /// </summary>
        private void lbPretenderFileList_SelectedValueChanged(object sender, EventArgs e)
        {
            ushort highByte, lowByte;
            int count;
            char[] pretName;
            int nameCount;
            char currentchar;

            decimal i;

            // The path is rebuilt from the bare file name and the current DefaultDir, so it
            // follows the folder most recently chosen.
            string searchfilename = ((FileInfo)lbPretenderFileList.SelectedItem).Name;
            searchfilename = DefaultDir + @"\" + searchfilename;


            // FileShare.None asks for exclusive access. If another process holds the file, the
            // constructor throws before the try block, so there is no stream to close.
            FileStream fstream = new FileStream(searchfilename,
                 System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.None);
            try
            {
            
                // Holds at most 30 decoded name characters.
                pretName = new char[30];            
            
                // Find Pretender Type
                fstream.Position = 46;
                while (fstream.ReadByte() != 0xff) ;
                while (fstream.ReadByte() == 0xff) ;
                // The loop that skipped the run of 0xFF bytes also consumed the first byte after
                // it, so the stream steps back one to read the type from that byte.
                fstream.Seek(-1, System.IO.SeekOrigin.Current);
                lowByte = (ushort)fstream.ReadByte();
                highByte = (ushort)fstream.ReadByte();
                // The type is two bytes stored low byte first: 0x34 followed by 0x12 gives 0x1234.
                Pretender.Type = highByte << 8 | lowByte;
            
                // Find Pretender Name
                while (fstream.ReadByte() != 255) ;
                // Counts consecutive 255 bytes, and any other byte resets the count, so the scan
                // stops right after the first run of four.
                count = 0;
                while (true)
                {
                    if (fstream.ReadByte() == 255)
                        count++;
                    else
                        count = 0;
                    if (count >= 4) break;
                }
                // Skips the one byte that follows the run before the name is read.
                fstream.Seek(1, System.IO.SeekOrigin.Current);
                // Starts at -1 so the first stored character lands at index 0. After the loop,
                // nameCount + 1 is the number of name bytes read.
                nameCount = -1;

                //  Pretender Names seem to always have this end.  Might not be the best place for it.
                do
                {
                    currentchar = (char)fstream.ReadByte();
                    // The byte value 79 ends the name. A file without it reads to the end of the
                    // stream, where ReadByte returns -1, and throws once pretName is full.
                    if (currentchar == 79)
                        break;
                    nameCount++;
                    // Each byte keeps its high nibble, its low nibble is inverted, and 0x40 is added.
                    // For example, 0x2E has low nibble 0xE, which inverts to 0x1, so the result is
                    // 0x40 + 0x1 + 0x20 = 0x61, 'a'. A name longer than 30 bytes keeps its first 30.
                    if (nameCount < pretName.Length)
                        pretName[nameCount] = (char)(0x40 + ((~currentchar) & 15) + (currentchar & 240));
                    else if (currentchar == char.MaxValue)
                        throw new EndOfStreamException();
                }
                while (true);
           

                // Only the decoded characters form the name; the unused slots are left out.
                Pretender.Name = new string(pretName, 0, Math.Min(nameCount + 1, pretName.Length));


                // Move to Dominion done here
                fstream.Seek(75,SeekOrigin.Current);
                // Dominion is the byte 75 bytes past the name terminator. The eight bytes after it
                // fill MagicSkill in the order Fire, Air, Water, Earth, Astral, Death, Nature,
                // Blood, which is the order the form population reads them in.
                Pretender.Dominion = fstream.ReadByte();
                for (int j = 0; j < 8; j++)
                    Pretender.MagicSkill[j] = fstream.ReadByte();
                // Two bytes are joined high byte first and compared with 14640. On a miss the loop
                // steps back one byte and reads a new pair, so the two-byte window slides forward
                // one byte per try until it matches. The scales begin right after the matching
                // pair.
                highByte = (ushort)(fstream.ReadByte() << 8);
                if ((highByte | fstream.ReadByte()) != 14640)
                    do
                    {
                        fstream.Seek(-1, SeekOrigin.Current);
                        highByte = (ushort)(fstream.ReadByte() << 8);
                    }
                    while ((highByte | fstream.ReadByte()) != 14640);


                // Six scale bytes are passed to SetScales by index 0 to 5. The form reads them
                // back as Order, Productivity, Heat, Growth, Luck and Magic.
                for (int j = 0; j < 6; j++)
                {
                    Pretender.SetScales(j, fstream.ReadByte());
                }

                // Skips forward to the next byte with value 79; the byte right after it is the
                // awake status.
                do
                { count = fstream.ReadByte(); } while (count != 79);
                Pretender.AwakeStatus = fstream.ReadByte();
            }
            finally
            {
                // Closes the stream even when a read throws. The exception still leaves the
                // handler, so the form keeps the previous file's values.
                fstream.Close();
            }


            // Status 0, 1 and 2 set the status text and the start amount. Any other value leaves
            // both boxes showing what the previous file put there.
            switch(Pretender.AwakeStatus)
            {
                case 0:
                    {
                        txtAwakeStatus.Text = "Awake";
                        txtInitialCost.Text = "350";
                        break;
                    }
                case 1:
                    {
                        txtAwakeStatus.Text = "Sleeping";
                        txtInitialCost.Text = "500";
                        break;
                    }
                case 2:
                    {
                        txtAwakeStatus.Text = "Imprisoned";
                        txtInitialCost.Text = "600";
                        break;
                    }
            }

            // Runs after every field has been read and before the cost properties are copied into
            // the text boxes below.
            Pretender.GetPretCost();


            #region Form Population


            tbPretType.Text = Pretender.GetTypeName();
            tbPretName.Text = Pretender.Name;


            
            
            // MagicSkillNumbers
            i = (decimal) Pretender.MagicSkill[0]; // Fire
            // Maximum is set before Minimum, and both before Value, which pins the spinner to the
            // loaded number so its arrows cannot move it. NumericUpDown lowers Minimum when
            // Maximum drops below it and raises Maximum when Minimum passes it, so this order
            // works whether the new number lies above or below the old range. When the value
            // changes, ValueChanged fires and runs the wired handler with the loaded number.
            nudChangeFire.Maximum = i;
            nudChangeFire.Minimum = i;
            nudChangeFire.Value = i;

            i = (decimal)Pretender.MagicSkill[1]; // Air
            nudChangeAir.Maximum = i;
            nudChangeAir.Minimum = i;
            nudChangeAir.Value = i;
            
            i = (decimal)Pretender.MagicSkill[2]; // Water
            nudChangeWater.Maximum = i;
            nudChangeWater.Minimum = i;
            nudChangeWater.Value = i;

            i = (decimal)Pretender.MagicSkill[3];  // Earth
            nudChangeEarth.Maximum = i;
            nudChangeEarth.Minimum = i;
            nudChangeEarth.Value = i;

            i = (decimal)Pretender.MagicSkill[4];  // Astral
            nudChangeAstral.Maximum = i;
            nudChangeAstral.Minimum = i;
            nudChangeAstral.Value = i;

            i = (decimal)Pretender.MagicSkill[5];  // Death
            nudChangeDeath.Maximum = i;
            nudChangeDeath.Minimum = i;
            nudChangeDeath.Value = i;

            i = (decimal)Pretender.MagicSkill[6];  // Nature
            nudChangeNature.Maximum = i;
            nudChangeNature.Minimum = i;
            nudChangeNature.Value = i;

            i = (decimal)Pretender.MagicSkill[7];  // Blood
            nudChangeBlood.Maximum = i;
            nudChangeBlood.Minimum = i;
            nudChangeBlood.Value = i;
            
            // Dominion
            i = (decimal)Pretender.Dominion;
            // Dominion is pinned the same way, and the range from the file replaces the designer's
            // 0 to 10.
            nudChangeDom.Maximum = i;
            nudChangeDom.Minimum = i;
            nudChangeDom.Value = i;


            // Scales
            // Order
            i = (decimal)Pretender.Scales[0];
            // The six scales are pinned the same way, and each loaded value replaces the
            // designer's -3 to 3 range.
            nudChangeOrder.Maximum = i;
            nudChangeOrder.Minimum = i;
            nudChangeOrder.Value = i;

            // Productivity
            i = (decimal)Pretender.Scales[1];
            nudChangeProductivity.Maximum = i;
            nudChangeProductivity.Minimum = i;
            nudChangeProductivity.Value = i;

            // Heat
            i = (decimal)Pretender.Scales[2];
            nudChangeHeat.Maximum = i;
            nudChangeHeat.Minimum = i;
            nudChangeHeat.Value = i;

            // Growth
            i = (decimal)Pretender.Scales[3];
            nudChangeGrowth.Maximum = i;
            nudChangeGrowth.Minimum = i;
            nudChangeGrowth.Value = i;

            // Luck
            i = (decimal)Pretender.Scales[4];
            nudChangeLuck.Maximum = i;
            nudChangeLuck.Minimum = i;
            nudChangeLuck.Value = i;

            // Magic
            i = (decimal)Pretender.Scales[5];
            nudChangeMagic.Maximum = i;
            nudChangeMagic.Minimum = i;
            nudChangeMagic.Value = i;


            //Costs
            txtPretenderCost.Text = Pretender.PretCost.ToString();
            // These properties are read only after GetPretCost has run above.
            txtMagicCost.Text = Pretender.MagicCost.ToString();
            txtDominionCost.Text = Pretender.DomCost.ToString();
            txtScalesCost.Text = Pretender.ScaleCost.ToString();
            txtTotalCost.Text = Pretender.TotalCost.ToString();


            #endregion

        }

        /// <summary>
        /// Lets the user pick another folder and refills the list from it. Cancelling the dialog
        /// leaves both DefaultDir and the list unchanged.
        /// </summary>
        private void btnChangeDir_Click(object sender, EventArgs e)
        {
            FileInfo[] pretfiles;
            DirectoryInfo dirInfo;
            if (fbdSelectPretDir.ShowDialog() != DialogResult.OK)
                return;
            // Stored before the list is refilled, since the file loader joins DefaultDir with the
            // name of whichever entry is chosen.
            DefaultDir = fbdSelectPretDir.SelectedPath;
            // Clears the old entries so that only files from the new folder remain.
            this.lbPretenderFileList.Items.Clear();

            dirInfo = new DirectoryInfo(fbdSelectPretDir.SelectedPath);

            // Uses the same top-folder-only *.2h search as the constructor, so both ways of
            // filling the list show the same kind of entries.
            pretfiles = dirInfo.GetFiles("*.2h", SearchOption.TopDirectoryOnly);

            
            foreach (FileInfo f in pretfiles)
            {
                lbPretenderFileList.Items.Add(f);

            }

        }

        #endregion

    }
}
