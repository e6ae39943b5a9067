namespace LORVEVEX
{
    partial class PriceForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.price1Label = new System.Windows.Forms.Label();
            this.price1UnitLabel = new System.Windows.Forms.Label();
            this.price2Label = new System.Windows.Forms.Label();
            this.price3Label = new System.Windows.Forms.Label();
            this.price4Label = new System.Windows.Forms.Label();
            this.price5Label = new System.Windows.Forms.Label();
            this.price2UnitLabel = new System.Windows.Forms.Label();
            this.price10Label = new System.Windows.Forms.Label();
            this.price9Label = new System.Windows.Forms.Label();
            this.price8Label = new System.Windows.Forms.Label();
            this.price7Label = new System.Windows.Forms.Label();
            this.price6Label = new System.Windows.Forms.Label();
            this.price4UnitLabel = new System.Windows.Forms.Label();
            this.price3UnitLabel = new System.Windows.Forms.Label();
            this.price6UnitLabel = new System.Windows.Forms.Label();
            this.price5UnitLabel = new System.Windows.Forms.Label();
            this.price8UnitLabel = new System.Windows.Forms.Label();
            this.price7UnitLabel = new System.Windows.Forms.Label();
            this.price10UnitLabel = new System.Windows.Forms.Label();
            this.price9UnitLabel = new System.Windows.Forms.Label();
            this.season2Label = new System.Windows.Forms.Label();
            this.season3Label = new System.Windows.Forms.Label();
            this.settingTab = new System.Windows.Forms.TabControl();
            this.season1TabPage = new System.Windows.Forms.TabPage();
            this.season2TabPage = new System.Windows.Forms.TabPage();
            this.season3TabPage = new System.Windows.Forms.TabPage();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.DaySatLabel = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.DayFriLabel = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.DaySunLabel = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.DayThuLabel = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.DayWedLabel = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.DayTueLabel = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.DayMonLabel = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.panel = new System.Windows.Forms.Panel();
            this.titleLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelCopy = new System.Windows.Forms.Panel();
            this.labelCopyTo = new System.Windows.Forms.Label();
            this.labelCopyFrom = new System.Windows.Forms.Label();
            this.comboBoxCopyTo = new System.Windows.Forms.ComboBox();
            this.comboBoxCopyFrom = new System.Windows.Forms.ComboBox();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.price1TextBox = new System.Windows.Forms.NumericUpDown();
            this.season3ToComboBox = new ReadOnlyComboBox();
            this.season2ToComboBox = new ReadOnlyComboBox();
            this.season3FromComboBox = new ReadOnlyComboBox();
            this.season2FromComboBox = new ReadOnlyComboBox();
            this.pattern6_5IdComboBox = new ReadOnlyComboBox();
            this.pattern6_5TimeComboBox = new ReadOnlyComboBox();
            this.pattern6_4IdComboBox = new ReadOnlyComboBox();
            this.pattern6_4TimeComboBox = new ReadOnlyComboBox();
            this.pattern6_3IdComboBox = new ReadOnlyComboBox();
            this.pattern6_3TimeComboBox = new ReadOnlyComboBox();
            this.pattern6_2IdComboBox = new ReadOnlyComboBox();
            this.pattern6_2TimeComboBox = new ReadOnlyComboBox();
            this.pattern6_1IdComboBox = new ReadOnlyComboBox();
            this.pattern6_1TimeComboBox = new ReadOnlyComboBox();
            this.pattern5_5IdComboBox = new ReadOnlyComboBox();
            this.pattern5_5TimeComboBox = new ReadOnlyComboBox();
            this.pattern5_4IdComboBox = new ReadOnlyComboBox();
            this.pattern5_4TimeComboBox = new ReadOnlyComboBox();
            this.pattern5_3IdComboBox = new ReadOnlyComboBox();
            this.pattern5_3TimeComboBox = new ReadOnlyComboBox();
            this.pattern5_2IdComboBox = new ReadOnlyComboBox();
            this.pattern5_2TimeComboBox = new ReadOnlyComboBox();
            this.pattern5_1IdComboBox = new ReadOnlyComboBox();
            this.pattern5_1TimeComboBox = new ReadOnlyComboBox();
            this.pattern7_5IdComboBox = new ReadOnlyComboBox();
            this.pattern7_5TimeComboBox = new ReadOnlyComboBox();
            this.pattern7_4IdComboBox = new ReadOnlyComboBox();
            this.pattern7_4TimeComboBox = new ReadOnlyComboBox();
            this.pattern7_3IdComboBox = new ReadOnlyComboBox();
            this.pattern7_3TimeComboBox = new ReadOnlyComboBox();
            this.pattern7_2IdComboBox = new ReadOnlyComboBox();
            this.pattern7_2TimeComboBox = new ReadOnlyComboBox();
            this.pattern7_1IdComboBox = new ReadOnlyComboBox();
            this.pattern7_1TimeComboBox = new ReadOnlyComboBox();
            this.pattern4_5IdComboBox = new ReadOnlyComboBox();
            this.pattern4_5TimeComboBox = new ReadOnlyComboBox();
            this.pattern4_4IdComboBox = new ReadOnlyComboBox();
            this.pattern4_4TimeComboBox = new ReadOnlyComboBox();
            this.pattern4_3IdComboBox = new ReadOnlyComboBox();
            this.pattern4_3TimeComboBox = new ReadOnlyComboBox();
            this.pattern4_2IdComboBox = new ReadOnlyComboBox();
            this.pattern4_2TimeComboBox = new ReadOnlyComboBox();
            this.pattern4_1IdComboBox = new ReadOnlyComboBox();
            this.pattern4_1TimeComboBox = new ReadOnlyComboBox();
            this.pattern3_5IdComboBox = new ReadOnlyComboBox();
            this.pattern3_5TimeComboBox = new ReadOnlyComboBox();
            this.pattern3_4IdComboBox = new ReadOnlyComboBox();
            this.pattern3_4TimeComboBox = new ReadOnlyComboBox();
            this.pattern3_3IdComboBox = new ReadOnlyComboBox();
            this.pattern3_3TimeComboBox = new ReadOnlyComboBox();
            this.pattern3_2IdComboBox = new ReadOnlyComboBox();
            this.pattern3_2TimeComboBox = new ReadOnlyComboBox();
            this.pattern3_1IdComboBox = new ReadOnlyComboBox();
            this.pattern3_1TimeComboBox = new ReadOnlyComboBox();
            this.pattern2_5IdComboBox = new ReadOnlyComboBox();
            this.pattern2_5TimeComboBox = new ReadOnlyComboBox();
            this.pattern2_4IdComboBox = new ReadOnlyComboBox();
            this.pattern2_4TimeComboBox = new ReadOnlyComboBox();
            this.pattern2_3IdComboBox = new ReadOnlyComboBox();
            this.pattern2_3TimeComboBox = new ReadOnlyComboBox();
            this.pattern2_2IdComboBox = new ReadOnlyComboBox();
            this.pattern2_2TimeComboBox = new ReadOnlyComboBox();
            this.pattern2_1IdComboBox = new ReadOnlyComboBox();
            this.pattern2_1TimeComboBox = new ReadOnlyComboBox();
            this.pattern1_5IdComboBox = new ReadOnlyComboBox();
            this.pattern1_5TimeComboBox = new ReadOnlyComboBox();
            this.pattern1_4IdComboBox = new ReadOnlyComboBox();
            this.pattern1_4TimeComboBox = new ReadOnlyComboBox();
            this.pattern1_3IdComboBox = new ReadOnlyComboBox();
            this.pattern1_3TimeComboBox = new ReadOnlyComboBox();
            this.pattern1_2IdComboBox = new ReadOnlyComboBox();
            this.pattern1_2TimeComboBox = new ReadOnlyComboBox();
            this.pattern1_1IdComboBox = new ReadOnlyComboBox();
            this.pattern1_1TimeComboBox = new ReadOnlyComboBox();
            this.price2TextBox = new System.Windows.Forms.NumericUpDown();
            this.price3TextBox = new System.Windows.Forms.NumericUpDown();
            this.price4TextBox = new System.Windows.Forms.NumericUpDown();
            this.price5TextBox = new System.Windows.Forms.NumericUpDown();
            this.price6TextBox = new System.Windows.Forms.NumericUpDown();
            this.price7TextBox = new System.Windows.Forms.NumericUpDown();
            this.price8TextBox = new System.Windows.Forms.NumericUpDown();
            this.price9TextBox = new System.Windows.Forms.NumericUpDown();
            this.price10TextBox = new System.Windows.Forms.NumericUpDown();
            this.settingTab.SuspendLayout();
            this.panel.SuspendLayout();
            this.panelCopy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.price1TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price2TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price3TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price4TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price5TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price6TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price7TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price8TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price9TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.price10TextBox)).BeginInit();
            this.SuspendLayout();
            // 
            // price1Label
            // 
            this.price1Label.AutoSize = true;
            this.price1Label.Location = new System.Drawing.Point(14, 72);
            this.price1Label.Name = "price1Label";
            this.price1Label.Size = new System.Drawing.Size(60, 16);
            this.price1Label.TabIndex = 0;
            this.price1Label.Text = "(料金@)";
            // 
            // price1UnitLabel
            // 
            this.price1UnitLabel.AutoSize = true;
            this.price1UnitLabel.Location = new System.Drawing.Point(166, 72);
            this.price1UnitLabel.Name = "price1UnitLabel";
            this.price1UnitLabel.Size = new System.Drawing.Size(23, 16);
            this.price1UnitLabel.TabIndex = 2;
            this.price1UnitLabel.Text = "円";
            // 
            // price2Label
            // 
            this.price2Label.AutoSize = true;
            this.price2Label.Location = new System.Drawing.Point(14, 100);
            this.price2Label.Name = "price2Label";
            this.price2Label.Size = new System.Drawing.Size(60, 16);
            this.price2Label.TabIndex = 3;
            this.price2Label.Text = "(料金@)";
            // 
            // price3Label
            // 
            this.price3Label.AutoSize = true;
            this.price3Label.Location = new System.Drawing.Point(14, 128);
            this.price3Label.Name = "price3Label";
            this.price3Label.Size = new System.Drawing.Size(60, 16);
            this.price3Label.TabIndex = 6;
            this.price3Label.Text = "(料金@)";
            // 
            // price4Label
            // 
            this.price4Label.AutoSize = true;
            this.price4Label.Location = new System.Drawing.Point(14, 156);
            this.price4Label.Name = "price4Label";
            this.price4Label.Size = new System.Drawing.Size(60, 16);
            this.price4Label.TabIndex = 9;
            this.price4Label.Text = "(料金@)";
            // 
            // price5Label
            // 
            this.price5Label.AutoSize = true;
            this.price5Label.Location = new System.Drawing.Point(14, 184);
            this.price5Label.Name = "price5Label";
            this.price5Label.Size = new System.Drawing.Size(60, 16);
            this.price5Label.TabIndex = 12;
            this.price5Label.Text = "(料金@)";
            // 
            // price2UnitLabel
            // 
            this.price2UnitLabel.AutoSize = true;
            this.price2UnitLabel.Location = new System.Drawing.Point(166, 100);
            this.price2UnitLabel.Name = "price2UnitLabel";
            this.price2UnitLabel.Size = new System.Drawing.Size(23, 16);
            this.price2UnitLabel.TabIndex = 5;
            this.price2UnitLabel.Text = "円";
            // 
            // price10Label
            // 
            this.price10Label.AutoSize = true;
            this.price10Label.Location = new System.Drawing.Point(14, 324);
            this.price10Label.Name = "price10Label";
            this.price10Label.Size = new System.Drawing.Size(60, 16);
            this.price10Label.TabIndex = 27;
            this.price10Label.Text = "(料金@)";
            // 
            // price9Label
            // 
            this.price9Label.AutoSize = true;
            this.price9Label.Location = new System.Drawing.Point(14, 296);
            this.price9Label.Name = "price9Label";
            this.price9Label.Size = new System.Drawing.Size(60, 16);
            this.price9Label.TabIndex = 24;
            this.price9Label.Text = "(料金@)";
            // 
            // price8Label
            // 
            this.price8Label.AutoSize = true;
            this.price8Label.Location = new System.Drawing.Point(14, 268);
            this.price8Label.Name = "price8Label";
            this.price8Label.Size = new System.Drawing.Size(60, 16);
            this.price8Label.TabIndex = 21;
            this.price8Label.Text = "(料金@)";
            // 
            // price7Label
            // 
            this.price7Label.AutoSize = true;
            this.price7Label.Location = new System.Drawing.Point(14, 240);
            this.price7Label.Name = "price7Label";
            this.price7Label.Size = new System.Drawing.Size(60, 16);
            this.price7Label.TabIndex = 18;
            this.price7Label.Text = "(料金@)";
            // 
            // price6Label
            // 
            this.price6Label.AutoSize = true;
            this.price6Label.Location = new System.Drawing.Point(14, 212);
            this.price6Label.Name = "price6Label";
            this.price6Label.Size = new System.Drawing.Size(60, 16);
            this.price6Label.TabIndex = 15;
            this.price6Label.Text = "(料金@)";
            // 
            // price4UnitLabel
            // 
            this.price4UnitLabel.AutoSize = true;
            this.price4UnitLabel.Location = new System.Drawing.Point(166, 156);
            this.price4UnitLabel.Name = "price4UnitLabel";
            this.price4UnitLabel.Size = new System.Drawing.Size(23, 16);
            this.price4UnitLabel.TabIndex = 11;
            this.price4UnitLabel.Text = "円";
            // 
            // price3UnitLabel
            // 
            this.price3UnitLabel.AutoSize = true;
            this.price3UnitLabel.Location = new System.Drawing.Point(166, 128);
            this.price3UnitLabel.Name = "price3UnitLabel";
            this.price3UnitLabel.Size = new System.Drawing.Size(23, 16);
            this.price3UnitLabel.TabIndex = 8;
            this.price3UnitLabel.Text = "円";
            // 
            // price6UnitLabel
            // 
            this.price6UnitLabel.AutoSize = true;
            this.price6UnitLabel.Location = new System.Drawing.Point(166, 212);
            this.price6UnitLabel.Name = "price6UnitLabel";
            this.price6UnitLabel.Size = new System.Drawing.Size(23, 16);
            this.price6UnitLabel.TabIndex = 17;
            this.price6UnitLabel.Text = "円";
            // 
            // price5UnitLabel
            // 
            this.price5UnitLabel.AutoSize = true;
            this.price5UnitLabel.Location = new System.Drawing.Point(166, 184);
            this.price5UnitLabel.Name = "price5UnitLabel";
            this.price5UnitLabel.Size = new System.Drawing.Size(23, 16);
            this.price5UnitLabel.TabIndex = 14;
            this.price5UnitLabel.Text = "円";
            // 
            // price8UnitLabel
            // 
            this.price8UnitLabel.AutoSize = true;
            this.price8UnitLabel.Location = new System.Drawing.Point(166, 268);
            this.price8UnitLabel.Name = "price8UnitLabel";
            this.price8UnitLabel.Size = new System.Drawing.Size(23, 16);
            this.price8UnitLabel.TabIndex = 23;
            this.price8UnitLabel.Text = "円";
            // 
            // price7UnitLabel
            // 
            this.price7UnitLabel.AutoSize = true;
            this.price7UnitLabel.Location = new System.Drawing.Point(166, 240);
            this.price7UnitLabel.Name = "price7UnitLabel";
            this.price7UnitLabel.Size = new System.Drawing.Size(23, 16);
            this.price7UnitLabel.TabIndex = 20;
            this.price7UnitLabel.Text = "円";
            // 
            // price10UnitLabel
            // 
            this.price10UnitLabel.AutoSize = true;
            this.price10UnitLabel.Location = new System.Drawing.Point(166, 324);
            this.price10UnitLabel.Name = "price10UnitLabel";
            this.price10UnitLabel.Size = new System.Drawing.Size(23, 16);
            this.price10UnitLabel.TabIndex = 29;
            this.price10UnitLabel.Text = "円";
            // 
            // price9UnitLabel
            // 
            this.price9UnitLabel.AutoSize = true;
            this.price9UnitLabel.Location = new System.Drawing.Point(166, 296);
            this.price9UnitLabel.Name = "price9UnitLabel";
            this.price9UnitLabel.Size = new System.Drawing.Size(23, 16);
            this.price9UnitLabel.TabIndex = 26;
            this.price9UnitLabel.Text = "円";
            // 
            // season2Label
            // 
            this.season2Label.AutoSize = true;
            this.season2Label.Location = new System.Drawing.Point(16, 363);
            this.season2Label.Name = "season2Label";
            this.season2Label.Size = new System.Drawing.Size(65, 16);
            this.season2Label.TabIndex = 32;
            this.season2Label.Text = "(シーズン)";
            // 
            // season3Label
            // 
            this.season3Label.AutoSize = true;
            this.season3Label.Location = new System.Drawing.Point(16, 395);
            this.season3Label.Name = "season3Label";
            this.season3Label.Size = new System.Drawing.Size(65, 16);
            this.season3Label.TabIndex = 34;
            this.season3Label.Text = "(シーズン)";
            // 
            // settingTab
            // 
            this.settingTab.Controls.Add(this.season1TabPage);
            this.settingTab.Controls.Add(this.season2TabPage);
            this.settingTab.Controls.Add(this.season3TabPage);
            this.settingTab.Location = new System.Drawing.Point(219, 44);
            this.settingTab.Name = "settingTab";
            this.settingTab.SelectedIndex = 0;
            this.settingTab.Size = new System.Drawing.Size(606, 518);
            this.settingTab.TabIndex = 15;
            this.settingTab.SelectedIndexChanged += new System.EventHandler(this.settingTab_SelectedIndexChanged);
            // 
            // season1TabPage
            // 
            this.season1TabPage.Location = new System.Drawing.Point(4, 25);
            this.season1TabPage.Name = "season1TabPage";
            this.season1TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.season1TabPage.Size = new System.Drawing.Size(598, 489);
            this.season1TabPage.TabIndex = 0;
            this.season1TabPage.Text = "Season1";
            this.season1TabPage.UseVisualStyleBackColor = true;
            // 
            // season2TabPage
            // 
            this.season2TabPage.Location = new System.Drawing.Point(4, 25);
            this.season2TabPage.Name = "season2TabPage";
            this.season2TabPage.Padding = new System.Windows.Forms.Padding(3);
            this.season2TabPage.Size = new System.Drawing.Size(598, 489);
            this.season2TabPage.TabIndex = 1;
            this.season2TabPage.Text = "Season2";
            this.season2TabPage.UseVisualStyleBackColor = true;
            // 
            // season3TabPage
            // 
            this.season3TabPage.Location = new System.Drawing.Point(4, 25);
            this.season3TabPage.Name = "season3TabPage";
            this.season3TabPage.Size = new System.Drawing.Size(598, 489);
            this.season3TabPage.TabIndex = 2;
            this.season3TabPage.Text = "Season3";
            this.season3TabPage.UseVisualStyleBackColor = true;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(504, 296);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(22, 16);
            this.label86.TabIndex = 244;
            this.label86.Text = "->";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(413, 298);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(15, 16);
            this.label87.TabIndex = 245;
            this.label87.Text = "5";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(504, 269);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(22, 16);
            this.label88.TabIndex = 240;
            this.label88.Text = "->";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(413, 271);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(15, 16);
            this.label89.TabIndex = 241;
            this.label89.Text = "4";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(504, 243);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(22, 16);
            this.label90.TabIndex = 236;
            this.label90.Text = "->";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(413, 245);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(15, 16);
            this.label91.TabIndex = 237;
            this.label91.Text = "3";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(504, 216);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(22, 16);
            this.label92.TabIndex = 232;
            this.label92.Text = "->";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(413, 218);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(15, 16);
            this.label93.TabIndex = 233;
            this.label93.Text = "2";
            // 
            // DaySatLabel
            // 
            this.DaySatLabel.AutoSize = true;
            this.DaySatLabel.Location = new System.Drawing.Point(402, 167);
            this.DaySatLabel.Name = "DaySatLabel";
            this.DaySatLabel.Size = new System.Drawing.Size(63, 16);
            this.DaySatLabel.TabIndex = 227;
            this.DaySatLabel.Text = "(パターン)";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(504, 189);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(22, 16);
            this.label95.TabIndex = 228;
            this.label95.Text = "->";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(413, 191);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(15, 16);
            this.label96.TabIndex = 229;
            this.label96.Text = "1";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(308, 296);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(22, 16);
            this.label97.TabIndex = 223;
            this.label97.Text = "->";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(217, 298);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(15, 16);
            this.label98.TabIndex = 224;
            this.label98.Text = "5";
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(308, 269);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(22, 16);
            this.label99.TabIndex = 219;
            this.label99.Text = "->";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(217, 271);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(15, 16);
            this.label100.TabIndex = 220;
            this.label100.Text = "4";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(308, 243);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(22, 16);
            this.label101.TabIndex = 215;
            this.label101.Text = "->";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(217, 245);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(15, 16);
            this.label102.TabIndex = 216;
            this.label102.Text = "3";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(308, 216);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(22, 16);
            this.label103.TabIndex = 211;
            this.label103.Text = "->";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(217, 218);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(15, 16);
            this.label104.TabIndex = 212;
            this.label104.Text = "2";
            // 
            // DayFriLabel
            // 
            this.DayFriLabel.AutoSize = true;
            this.DayFriLabel.Location = new System.Drawing.Point(206, 167);
            this.DayFriLabel.Name = "DayFriLabel";
            this.DayFriLabel.Size = new System.Drawing.Size(63, 16);
            this.DayFriLabel.TabIndex = 206;
            this.DayFriLabel.Text = "(パターン)";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(308, 189);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(22, 16);
            this.label106.TabIndex = 207;
            this.label106.Text = "->";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(217, 191);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(15, 16);
            this.label107.TabIndex = 208;
            this.label107.Text = "1";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(113, 453);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(22, 16);
            this.label75.TabIndex = 202;
            this.label75.Text = "->";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(22, 458);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(15, 16);
            this.label76.TabIndex = 203;
            this.label76.Text = "5";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(113, 426);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(22, 16);
            this.label77.TabIndex = 198;
            this.label77.Text = "->";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(22, 428);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(15, 16);
            this.label78.TabIndex = 199;
            this.label78.Text = "4";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(113, 400);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(22, 16);
            this.label79.TabIndex = 194;
            this.label79.Text = "->";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(22, 402);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(15, 16);
            this.label80.TabIndex = 195;
            this.label80.Text = "3";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(113, 373);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(22, 16);
            this.label81.TabIndex = 190;
            this.label81.Text = "->";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(22, 375);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(15, 16);
            this.label82.TabIndex = 191;
            this.label82.Text = "2";
            // 
            // DaySunLabel
            // 
            this.DaySunLabel.AutoSize = true;
            this.DaySunLabel.Location = new System.Drawing.Point(11, 324);
            this.DaySunLabel.Name = "DaySunLabel";
            this.DaySunLabel.Size = new System.Drawing.Size(63, 16);
            this.DaySunLabel.TabIndex = 185;
            this.DaySunLabel.Text = "(パターン)";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(113, 346);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(22, 16);
            this.label84.TabIndex = 186;
            this.label84.Text = "->";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(22, 348);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(15, 16);
            this.label85.TabIndex = 187;
            this.label85.Text = "1";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(113, 296);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(22, 16);
            this.label64.TabIndex = 90;
            this.label64.Text = "->";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(22, 298);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(15, 16);
            this.label65.TabIndex = 91;
            this.label65.Text = "5";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(113, 269);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(22, 16);
            this.label66.TabIndex = 86;
            this.label66.Text = "->";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(22, 271);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(15, 16);
            this.label67.TabIndex = 87;
            this.label67.Text = "4";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(113, 243);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(22, 16);
            this.label68.TabIndex = 82;
            this.label68.Text = "->";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(22, 245);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(15, 16);
            this.label69.TabIndex = 83;
            this.label69.Text = "3";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(113, 216);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(22, 16);
            this.label70.TabIndex = 78;
            this.label70.Text = "->";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(22, 218);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(15, 16);
            this.label71.TabIndex = 79;
            this.label71.Text = "2";
            // 
            // DayThuLabel
            // 
            this.DayThuLabel.AutoSize = true;
            this.DayThuLabel.Location = new System.Drawing.Point(11, 167);
            this.DayThuLabel.Name = "DayThuLabel";
            this.DayThuLabel.Size = new System.Drawing.Size(63, 16);
            this.DayThuLabel.TabIndex = 73;
            this.DayThuLabel.Text = "(パターン)";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(113, 189);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(22, 16);
            this.label73.TabIndex = 74;
            this.label73.Text = "->";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(22, 191);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(15, 16);
            this.label74.TabIndex = 75;
            this.label74.Text = "1";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(504, 139);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(22, 16);
            this.label53.TabIndex = 69;
            this.label53.Text = "->";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(413, 141);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(15, 16);
            this.label54.TabIndex = 70;
            this.label54.Text = "5";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(504, 112);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(22, 16);
            this.label55.TabIndex = 65;
            this.label55.Text = "->";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(413, 114);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(15, 16);
            this.label56.TabIndex = 66;
            this.label56.Text = "4";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(504, 86);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(22, 16);
            this.label57.TabIndex = 61;
            this.label57.Text = "->";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(413, 88);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(15, 16);
            this.label58.TabIndex = 62;
            this.label58.Text = "3";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(504, 59);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(22, 16);
            this.label59.TabIndex = 57;
            this.label59.Text = "->";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(413, 61);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(15, 16);
            this.label60.TabIndex = 58;
            this.label60.Text = "2";
            // 
            // DayWedLabel
            // 
            this.DayWedLabel.AutoSize = true;
            this.DayWedLabel.Location = new System.Drawing.Point(402, 10);
            this.DayWedLabel.Name = "DayWedLabel";
            this.DayWedLabel.Size = new System.Drawing.Size(63, 16);
            this.DayWedLabel.TabIndex = 52;
            this.DayWedLabel.Text = "(パターン)";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(504, 32);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(22, 16);
            this.label62.TabIndex = 53;
            this.label62.Text = "->";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(413, 34);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(15, 16);
            this.label63.TabIndex = 54;
            this.label63.Text = "1";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(308, 139);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(22, 16);
            this.label42.TabIndex = 48;
            this.label42.Text = "->";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(217, 141);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(15, 16);
            this.label43.TabIndex = 49;
            this.label43.Text = "5";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(308, 112);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(22, 16);
            this.label44.TabIndex = 44;
            this.label44.Text = "->";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(217, 114);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(15, 16);
            this.label45.TabIndex = 45;
            this.label45.Text = "4";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(308, 86);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(22, 16);
            this.label46.TabIndex = 40;
            this.label46.Text = "->";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(217, 88);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(15, 16);
            this.label47.TabIndex = 41;
            this.label47.Text = "3";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(308, 59);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(22, 16);
            this.label48.TabIndex = 36;
            this.label48.Text = "->";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(217, 61);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(15, 16);
            this.label49.TabIndex = 37;
            this.label49.Text = "2";
            // 
            // DayTueLabel
            // 
            this.DayTueLabel.AutoSize = true;
            this.DayTueLabel.Location = new System.Drawing.Point(206, 10);
            this.DayTueLabel.Name = "DayTueLabel";
            this.DayTueLabel.Size = new System.Drawing.Size(63, 16);
            this.DayTueLabel.TabIndex = 31;
            this.DayTueLabel.Text = "(パターン)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(308, 32);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(22, 16);
            this.label51.TabIndex = 32;
            this.label51.Text = "->";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(217, 34);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(15, 16);
            this.label52.TabIndex = 33;
            this.label52.Text = "1";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(113, 139);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(22, 16);
            this.label38.TabIndex = 27;
            this.label38.Text = "->";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(22, 141);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(15, 16);
            this.label39.TabIndex = 28;
            this.label39.Text = "5";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(113, 112);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(22, 16);
            this.label40.TabIndex = 23;
            this.label40.Text = "->";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(22, 114);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(15, 16);
            this.label41.TabIndex = 24;
            this.label41.Text = "4";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(113, 86);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(22, 16);
            this.label36.TabIndex = 19;
            this.label36.Text = "->";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(22, 88);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(15, 16);
            this.label37.TabIndex = 20;
            this.label37.Text = "3";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(113, 59);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(22, 16);
            this.label34.TabIndex = 15;
            this.label34.Text = "->";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(22, 61);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(15, 16);
            this.label35.TabIndex = 16;
            this.label35.Text = "2";
            // 
            // DayMonLabel
            // 
            this.DayMonLabel.AutoSize = true;
            this.DayMonLabel.Location = new System.Drawing.Point(11, 10);
            this.DayMonLabel.Name = "DayMonLabel";
            this.DayMonLabel.Size = new System.Drawing.Size(63, 16);
            this.DayMonLabel.TabIndex = 12;
            this.DayMonLabel.Text = "(パターン)";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(113, 32);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(22, 16);
            this.label33.TabIndex = 12;
            this.label33.Text = "->";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(22, 34);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(15, 16);
            this.label31.TabIndex = 12;
            this.label31.Text = "1";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(537, 10);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(140, 30);
            this.okButton.TabIndex = 16;
            this.okButton.Text = "登録";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(685, 10);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(140, 30);
            this.exitButton.TabIndex = 17;
            this.exitButton.Text = "戻る";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // panel
            // 
            this.panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel.Controls.Add(this.pattern6_5IdComboBox);
            this.panel.Controls.Add(this.pattern6_5TimeComboBox);
            this.panel.Controls.Add(this.label86);
            this.panel.Controls.Add(this.label87);
            this.panel.Controls.Add(this.pattern6_4IdComboBox);
            this.panel.Controls.Add(this.pattern6_4TimeComboBox);
            this.panel.Controls.Add(this.label88);
            this.panel.Controls.Add(this.label89);
            this.panel.Controls.Add(this.pattern6_3IdComboBox);
            this.panel.Controls.Add(this.pattern6_3TimeComboBox);
            this.panel.Controls.Add(this.label90);
            this.panel.Controls.Add(this.label91);
            this.panel.Controls.Add(this.pattern6_2IdComboBox);
            this.panel.Controls.Add(this.pattern6_2TimeComboBox);
            this.panel.Controls.Add(this.label92);
            this.panel.Controls.Add(this.label93);
            this.panel.Controls.Add(this.pattern6_1IdComboBox);
            this.panel.Controls.Add(this.pattern6_1TimeComboBox);
            this.panel.Controls.Add(this.DaySatLabel);
            this.panel.Controls.Add(this.label95);
            this.panel.Controls.Add(this.label96);
            this.panel.Controls.Add(this.pattern5_5IdComboBox);
            this.panel.Controls.Add(this.pattern5_5TimeComboBox);
            this.panel.Controls.Add(this.label97);
            this.panel.Controls.Add(this.label98);
            this.panel.Controls.Add(this.pattern5_4IdComboBox);
            this.panel.Controls.Add(this.pattern5_4TimeComboBox);
            this.panel.Controls.Add(this.label99);
            this.panel.Controls.Add(this.label100);
            this.panel.Controls.Add(this.pattern5_3IdComboBox);
            this.panel.Controls.Add(this.pattern5_3TimeComboBox);
            this.panel.Controls.Add(this.label101);
            this.panel.Controls.Add(this.label102);
            this.panel.Controls.Add(this.pattern5_2IdComboBox);
            this.panel.Controls.Add(this.pattern5_2TimeComboBox);
            this.panel.Controls.Add(this.label103);
            this.panel.Controls.Add(this.label104);
            this.panel.Controls.Add(this.pattern5_1IdComboBox);
            this.panel.Controls.Add(this.pattern5_1TimeComboBox);
            this.panel.Controls.Add(this.DayFriLabel);
            this.panel.Controls.Add(this.label106);
            this.panel.Controls.Add(this.label107);
            this.panel.Controls.Add(this.pattern7_5IdComboBox);
            this.panel.Controls.Add(this.pattern7_5TimeComboBox);
            this.panel.Controls.Add(this.label75);
            this.panel.Controls.Add(this.label76);
            this.panel.Controls.Add(this.pattern7_4IdComboBox);
            this.panel.Controls.Add(this.pattern7_4TimeComboBox);
            this.panel.Controls.Add(this.label77);
            this.panel.Controls.Add(this.label78);
            this.panel.Controls.Add(this.pattern7_3IdComboBox);
            this.panel.Controls.Add(this.pattern7_3TimeComboBox);
            this.panel.Controls.Add(this.label79);
            this.panel.Controls.Add(this.label80);
            this.panel.Controls.Add(this.pattern7_2IdComboBox);
            this.panel.Controls.Add(this.pattern7_2TimeComboBox);
            this.panel.Controls.Add(this.label81);
            this.panel.Controls.Add(this.label82);
            this.panel.Controls.Add(this.pattern7_1IdComboBox);
            this.panel.Controls.Add(this.pattern7_1TimeComboBox);
            this.panel.Controls.Add(this.DaySunLabel);
            this.panel.Controls.Add(this.label84);
            this.panel.Controls.Add(this.label85);
            this.panel.Controls.Add(this.pattern4_5IdComboBox);
            this.panel.Controls.Add(this.pattern4_5TimeComboBox);
            this.panel.Controls.Add(this.label64);
            this.panel.Controls.Add(this.label65);
            this.panel.Controls.Add(this.pattern4_4IdComboBox);
            this.panel.Controls.Add(this.pattern4_4TimeComboBox);
            this.panel.Controls.Add(this.label66);
            this.panel.Controls.Add(this.label67);
            this.panel.Controls.Add(this.pattern4_3IdComboBox);
            this.panel.Controls.Add(this.pattern4_3TimeComboBox);
            this.panel.Controls.Add(this.label68);
            this.panel.Controls.Add(this.label69);
            this.panel.Controls.Add(this.pattern4_2IdComboBox);
            this.panel.Controls.Add(this.pattern4_2TimeComboBox);
            this.panel.Controls.Add(this.label70);
            this.panel.Controls.Add(this.label71);
            this.panel.Controls.Add(this.pattern4_1IdComboBox);
            this.panel.Controls.Add(this.pattern4_1TimeComboBox);
            this.panel.Controls.Add(this.DayThuLabel);
            this.panel.Controls.Add(this.label73);
            this.panel.Controls.Add(this.label74);
            this.panel.Controls.Add(this.pattern3_5IdComboBox);
            this.panel.Controls.Add(this.pattern3_5TimeComboBox);
            this.panel.Controls.Add(this.label53);
            this.panel.Controls.Add(this.label54);
            this.panel.Controls.Add(this.pattern3_4IdComboBox);
            this.panel.Controls.Add(this.pattern3_4TimeComboBox);
            this.panel.Controls.Add(this.label55);
            this.panel.Controls.Add(this.label56);
            this.panel.Controls.Add(this.pattern3_3IdComboBox);
            this.panel.Controls.Add(this.pattern3_3TimeComboBox);
            this.panel.Controls.Add(this.label57);
            this.panel.Controls.Add(this.label58);
            this.panel.Controls.Add(this.pattern3_2IdComboBox);
            this.panel.Controls.Add(this.pattern3_2TimeComboBox);
            this.panel.Controls.Add(this.label59);
            this.panel.Controls.Add(this.label60);
            this.panel.Controls.Add(this.pattern3_1IdComboBox);
            this.panel.Controls.Add(this.pattern3_1TimeComboBox);
            this.panel.Controls.Add(this.DayWedLabel);
            this.panel.Controls.Add(this.label62);
            this.panel.Controls.Add(this.label63);
            this.panel.Controls.Add(this.pattern2_5IdComboBox);
            this.panel.Controls.Add(this.pattern2_5TimeComboBox);
            this.panel.Controls.Add(this.label42);
            this.panel.Controls.Add(this.label43);
            this.panel.Controls.Add(this.pattern2_4IdComboBox);
            this.panel.Controls.Add(this.pattern2_4TimeComboBox);
            this.panel.Controls.Add(this.label44);
            this.panel.Controls.Add(this.label45);
            this.panel.Controls.Add(this.pattern2_3IdComboBox);
            this.panel.Controls.Add(this.pattern2_3TimeComboBox);
            this.panel.Controls.Add(this.label46);
            this.panel.Controls.Add(this.label47);
            this.panel.Controls.Add(this.pattern2_2IdComboBox);
            this.panel.Controls.Add(this.pattern2_2TimeComboBox);
            this.panel.Controls.Add(this.label48);
            this.panel.Controls.Add(this.label49);
            this.panel.Controls.Add(this.pattern2_1IdComboBox);
            this.panel.Controls.Add(this.pattern2_1TimeComboBox);
            this.panel.Controls.Add(this.DayTueLabel);
            this.panel.Controls.Add(this.label51);
            this.panel.Controls.Add(this.label52);
            this.panel.Controls.Add(this.pattern1_5IdComboBox);
            this.panel.Controls.Add(this.pattern1_5TimeComboBox);
            this.panel.Controls.Add(this.label38);
            this.panel.Controls.Add(this.label39);
            this.panel.Controls.Add(this.pattern1_4IdComboBox);
            this.panel.Controls.Add(this.pattern1_4TimeComboBox);
            this.panel.Controls.Add(this.label40);
            this.panel.Controls.Add(this.label41);
            this.panel.Controls.Add(this.pattern1_3IdComboBox);
            this.panel.Controls.Add(this.pattern1_3TimeComboBox);
            this.panel.Controls.Add(this.label36);
            this.panel.Controls.Add(this.label37);
            this.panel.Controls.Add(this.pattern1_2IdComboBox);
            this.panel.Controls.Add(this.pattern1_2TimeComboBox);
            this.panel.Controls.Add(this.label34);
            this.panel.Controls.Add(this.label35);
            this.panel.Controls.Add(this.pattern1_1IdComboBox);
            this.panel.Controls.Add(this.pattern1_1TimeComboBox);
            this.panel.Controls.Add(this.DayMonLabel);
            this.panel.Controls.Add(this.label33);
            this.panel.Controls.Add(this.label31);
            this.panel.Location = new System.Drawing.Point(225, 72);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(593, 483);
            this.panel.TabIndex = 15;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.BackColor = System.Drawing.Color.Yellow;
            this.titleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titleLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titleLabel.Location = new System.Drawing.Point(12, 15);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(128, 20);
            this.titleLabel.TabIndex = 40;
            this.titleLabel.Text = "Zone1(Heating)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(143, 363);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 16);
            this.label1.TabIndex = 43;
            this.label1.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(143, 395);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 16);
            this.label2.TabIndex = 44;
            this.label2.Text = "-";
            // 
            // panelCopy
            // 
            this.panelCopy.Controls.Add(this.labelCopyTo);
            this.panelCopy.Controls.Add(this.labelCopyFrom);
            this.panelCopy.Controls.Add(this.comboBoxCopyTo);
            this.panelCopy.Controls.Add(this.comboBoxCopyFrom);
            this.panelCopy.Controls.Add(this.buttonCopy);
            this.panelCopy.Location = new System.Drawing.Point(16, 455);
            this.panelCopy.Name = "panelCopy";
            this.panelCopy.Size = new System.Drawing.Size(200, 100);
            this.panelCopy.TabIndex = 14;
            // 
            // labelCopyTo
            // 
            this.labelCopyTo.AutoSize = true;
            this.labelCopyTo.Location = new System.Drawing.Point(3, 44);
            this.labelCopyTo.Name = "labelCopyTo";
            this.labelCopyTo.Size = new System.Drawing.Size(64, 16);
            this.labelCopyTo.TabIndex = 33;
            this.labelCopyTo.Text = "コピー先：";
            // 
            // labelCopyFrom
            // 
            this.labelCopyFrom.AutoSize = true;
            this.labelCopyFrom.Location = new System.Drawing.Point(3, 14);
            this.labelCopyFrom.Name = "labelCopyFrom";
            this.labelCopyFrom.Size = new System.Drawing.Size(64, 16);
            this.labelCopyFrom.TabIndex = 32;
            this.labelCopyFrom.Text = "コピー元：";
            // 
            // comboBoxCopyTo
            // 
            this.comboBoxCopyTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCopyTo.FormattingEnabled = true;
            this.comboBoxCopyTo.Location = new System.Drawing.Point(68, 41);
            this.comboBoxCopyTo.Name = "comboBoxCopyTo";
            this.comboBoxCopyTo.Size = new System.Drawing.Size(121, 24);
            this.comboBoxCopyTo.TabIndex = 1;
            // 
            // comboBoxCopyFrom
            // 
            this.comboBoxCopyFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCopyFrom.FormattingEnabled = true;
            this.comboBoxCopyFrom.Location = new System.Drawing.Point(68, 11);
            this.comboBoxCopyFrom.Name = "comboBoxCopyFrom";
            this.comboBoxCopyFrom.Size = new System.Drawing.Size(121, 24);
            this.comboBoxCopyFrom.TabIndex = 0;
            // 
            // buttonCopy
            // 
            this.buttonCopy.Location = new System.Drawing.Point(114, 71);
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size(75, 23);
            this.buttonCopy.TabIndex = 2;
            this.buttonCopy.Text = "Copy";
            this.buttonCopy.UseVisualStyleBackColor = true;
            this.buttonCopy.Click += new System.EventHandler(this.buttonCopy_Click);
            // 
            // price1TextBox
            // 
            this.price1TextBox.DecimalPlaces = 3;
            this.price1TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.price1TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price1TextBox.Location = new System.Drawing.Point(84, 70);
            this.price1TextBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.price1TextBox.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price1TextBox.Name = "price1TextBox";
            this.price1TextBox.Size = new System.Drawing.Size(76, 23);
            this.price1TextBox.TabIndex = 45;
            this.price1TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.price1TextBox.ThousandsSeparator = true;
            this.price1TextBox.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            // 
            // season3ToComboBox
            // 
            this.season3ToComboBox.FormattingEnabled = true;
            this.season3ToComboBox.Location = new System.Drawing.Point(156, 391);
            this.season3ToComboBox.Name = "season3ToComboBox";
            this.season3ToComboBox.Size = new System.Drawing.Size(57, 24);
            this.season3ToComboBox.TabIndex = 13;
            // 
            // season2ToComboBox
            // 
            this.season2ToComboBox.FormattingEnabled = true;
            this.season2ToComboBox.Location = new System.Drawing.Point(156, 359);
            this.season2ToComboBox.Name = "season2ToComboBox";
            this.season2ToComboBox.Size = new System.Drawing.Size(57, 24);
            this.season2ToComboBox.TabIndex = 11;
            // 
            // season3FromComboBox
            // 
            this.season3FromComboBox.FormattingEnabled = true;
            this.season3FromComboBox.Location = new System.Drawing.Point(84, 391);
            this.season3FromComboBox.Name = "season3FromComboBox";
            this.season3FromComboBox.Size = new System.Drawing.Size(57, 24);
            this.season3FromComboBox.TabIndex = 12;
            // 
            // season2FromComboBox
            // 
            this.season2FromComboBox.FormattingEnabled = true;
            this.season2FromComboBox.Location = new System.Drawing.Point(84, 359);
            this.season2FromComboBox.Name = "season2FromComboBox";
            this.season2FromComboBox.Size = new System.Drawing.Size(57, 24);
            this.season2FromComboBox.TabIndex = 10;
            // 
            // pattern6_5IdComboBox
            // 
            this.pattern6_5IdComboBox.FormattingEnabled = true;
            this.pattern6_5IdComboBox.Location = new System.Drawing.Point(532, 293);
            this.pattern6_5IdComboBox.Name = "pattern6_5IdComboBox";
            this.pattern6_5IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern6_5IdComboBox.TabIndex = 66;
            // 
            // pattern6_5TimeComboBox
            // 
            this.pattern6_5TimeComboBox.FormattingEnabled = true;
            this.pattern6_5TimeComboBox.Location = new System.Drawing.Point(435, 293);
            this.pattern6_5TimeComboBox.Name = "pattern6_5TimeComboBox";
            this.pattern6_5TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern6_5TimeComboBox.TabIndex = 65;
            this.pattern6_5TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern6_4IdComboBox
            // 
            this.pattern6_4IdComboBox.FormattingEnabled = true;
            this.pattern6_4IdComboBox.Location = new System.Drawing.Point(532, 266);
            this.pattern6_4IdComboBox.Name = "pattern6_4IdComboBox";
            this.pattern6_4IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern6_4IdComboBox.TabIndex = 64;
            // 
            // pattern6_4TimeComboBox
            // 
            this.pattern6_4TimeComboBox.FormattingEnabled = true;
            this.pattern6_4TimeComboBox.Location = new System.Drawing.Point(435, 266);
            this.pattern6_4TimeComboBox.Name = "pattern6_4TimeComboBox";
            this.pattern6_4TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern6_4TimeComboBox.TabIndex = 63;
            this.pattern6_4TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern6_3IdComboBox
            // 
            this.pattern6_3IdComboBox.FormattingEnabled = true;
            this.pattern6_3IdComboBox.Location = new System.Drawing.Point(532, 240);
            this.pattern6_3IdComboBox.Name = "pattern6_3IdComboBox";
            this.pattern6_3IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern6_3IdComboBox.TabIndex = 62;
            // 
            // pattern6_3TimeComboBox
            // 
            this.pattern6_3TimeComboBox.FormattingEnabled = true;
            this.pattern6_3TimeComboBox.Location = new System.Drawing.Point(435, 240);
            this.pattern6_3TimeComboBox.Name = "pattern6_3TimeComboBox";
            this.pattern6_3TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern6_3TimeComboBox.TabIndex = 61;
            this.pattern6_3TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern6_2IdComboBox
            // 
            this.pattern6_2IdComboBox.FormattingEnabled = true;
            this.pattern6_2IdComboBox.Location = new System.Drawing.Point(532, 213);
            this.pattern6_2IdComboBox.Name = "pattern6_2IdComboBox";
            this.pattern6_2IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern6_2IdComboBox.TabIndex = 60;
            // 
            // pattern6_2TimeComboBox
            // 
            this.pattern6_2TimeComboBox.FormattingEnabled = true;
            this.pattern6_2TimeComboBox.Location = new System.Drawing.Point(435, 213);
            this.pattern6_2TimeComboBox.Name = "pattern6_2TimeComboBox";
            this.pattern6_2TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern6_2TimeComboBox.TabIndex = 59;
            this.pattern6_2TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern6_1IdComboBox
            // 
            this.pattern6_1IdComboBox.FormattingEnabled = true;
            this.pattern6_1IdComboBox.Location = new System.Drawing.Point(532, 186);
            this.pattern6_1IdComboBox.Name = "pattern6_1IdComboBox";
            this.pattern6_1IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern6_1IdComboBox.TabIndex = 58;
            // 
            // pattern6_1TimeComboBox
            // 
            this.pattern6_1TimeComboBox.Enabled = false;
            this.pattern6_1TimeComboBox.FormattingEnabled = true;
            this.pattern6_1TimeComboBox.Location = new System.Drawing.Point(435, 186);
            this.pattern6_1TimeComboBox.Name = "pattern6_1TimeComboBox";
            this.pattern6_1TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern6_1TimeComboBox.TabIndex = 57;
            this.pattern6_1TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern5_5IdComboBox
            // 
            this.pattern5_5IdComboBox.FormattingEnabled = true;
            this.pattern5_5IdComboBox.Location = new System.Drawing.Point(336, 293);
            this.pattern5_5IdComboBox.Name = "pattern5_5IdComboBox";
            this.pattern5_5IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern5_5IdComboBox.TabIndex = 56;
            // 
            // pattern5_5TimeComboBox
            // 
            this.pattern5_5TimeComboBox.FormattingEnabled = true;
            this.pattern5_5TimeComboBox.Location = new System.Drawing.Point(239, 293);
            this.pattern5_5TimeComboBox.Name = "pattern5_5TimeComboBox";
            this.pattern5_5TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern5_5TimeComboBox.TabIndex = 55;
            this.pattern5_5TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern5_4IdComboBox
            // 
            this.pattern5_4IdComboBox.FormattingEnabled = true;
            this.pattern5_4IdComboBox.Location = new System.Drawing.Point(336, 266);
            this.pattern5_4IdComboBox.Name = "pattern5_4IdComboBox";
            this.pattern5_4IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern5_4IdComboBox.TabIndex = 54;
            // 
            // pattern5_4TimeComboBox
            // 
            this.pattern5_4TimeComboBox.FormattingEnabled = true;
            this.pattern5_4TimeComboBox.Location = new System.Drawing.Point(239, 266);
            this.pattern5_4TimeComboBox.Name = "pattern5_4TimeComboBox";
            this.pattern5_4TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern5_4TimeComboBox.TabIndex = 53;
            this.pattern5_4TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern5_3IdComboBox
            // 
            this.pattern5_3IdComboBox.FormattingEnabled = true;
            this.pattern5_3IdComboBox.Location = new System.Drawing.Point(336, 240);
            this.pattern5_3IdComboBox.Name = "pattern5_3IdComboBox";
            this.pattern5_3IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern5_3IdComboBox.TabIndex = 52;
            // 
            // pattern5_3TimeComboBox
            // 
            this.pattern5_3TimeComboBox.FormattingEnabled = true;
            this.pattern5_3TimeComboBox.Location = new System.Drawing.Point(239, 240);
            this.pattern5_3TimeComboBox.Name = "pattern5_3TimeComboBox";
            this.pattern5_3TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern5_3TimeComboBox.TabIndex = 51;
            this.pattern5_3TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern5_2IdComboBox
            // 
            this.pattern5_2IdComboBox.FormattingEnabled = true;
            this.pattern5_2IdComboBox.Location = new System.Drawing.Point(336, 213);
            this.pattern5_2IdComboBox.Name = "pattern5_2IdComboBox";
            this.pattern5_2IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern5_2IdComboBox.TabIndex = 50;
            // 
            // pattern5_2TimeComboBox
            // 
            this.pattern5_2TimeComboBox.FormattingEnabled = true;
            this.pattern5_2TimeComboBox.Location = new System.Drawing.Point(239, 213);
            this.pattern5_2TimeComboBox.Name = "pattern5_2TimeComboBox";
            this.pattern5_2TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern5_2TimeComboBox.TabIndex = 49;
            this.pattern5_2TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern5_1IdComboBox
            // 
            this.pattern5_1IdComboBox.FormattingEnabled = true;
            this.pattern5_1IdComboBox.Location = new System.Drawing.Point(336, 186);
            this.pattern5_1IdComboBox.Name = "pattern5_1IdComboBox";
            this.pattern5_1IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern5_1IdComboBox.TabIndex = 48;
            // 
            // pattern5_1TimeComboBox
            // 
            this.pattern5_1TimeComboBox.Enabled = false;
            this.pattern5_1TimeComboBox.FormattingEnabled = true;
            this.pattern5_1TimeComboBox.Location = new System.Drawing.Point(239, 186);
            this.pattern5_1TimeComboBox.Name = "pattern5_1TimeComboBox";
            this.pattern5_1TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern5_1TimeComboBox.TabIndex = 47;
            this.pattern5_1TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern7_5IdComboBox
            // 
            this.pattern7_5IdComboBox.FormattingEnabled = true;
            this.pattern7_5IdComboBox.Location = new System.Drawing.Point(141, 450);
            this.pattern7_5IdComboBox.Name = "pattern7_5IdComboBox";
            this.pattern7_5IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern7_5IdComboBox.TabIndex = 76;
            // 
            // pattern7_5TimeComboBox
            // 
            this.pattern7_5TimeComboBox.FormattingEnabled = true;
            this.pattern7_5TimeComboBox.Location = new System.Drawing.Point(44, 450);
            this.pattern7_5TimeComboBox.Name = "pattern7_5TimeComboBox";
            this.pattern7_5TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern7_5TimeComboBox.TabIndex = 75;
            this.pattern7_5TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern7_4IdComboBox
            // 
            this.pattern7_4IdComboBox.FormattingEnabled = true;
            this.pattern7_4IdComboBox.Location = new System.Drawing.Point(141, 423);
            this.pattern7_4IdComboBox.Name = "pattern7_4IdComboBox";
            this.pattern7_4IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern7_4IdComboBox.TabIndex = 74;
            // 
            // pattern7_4TimeComboBox
            // 
            this.pattern7_4TimeComboBox.FormattingEnabled = true;
            this.pattern7_4TimeComboBox.Location = new System.Drawing.Point(44, 423);
            this.pattern7_4TimeComboBox.Name = "pattern7_4TimeComboBox";
            this.pattern7_4TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern7_4TimeComboBox.TabIndex = 73;
            this.pattern7_4TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern7_3IdComboBox
            // 
            this.pattern7_3IdComboBox.FormattingEnabled = true;
            this.pattern7_3IdComboBox.Location = new System.Drawing.Point(141, 397);
            this.pattern7_3IdComboBox.Name = "pattern7_3IdComboBox";
            this.pattern7_3IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern7_3IdComboBox.TabIndex = 72;
            // 
            // pattern7_3TimeComboBox
            // 
            this.pattern7_3TimeComboBox.FormattingEnabled = true;
            this.pattern7_3TimeComboBox.Location = new System.Drawing.Point(44, 397);
            this.pattern7_3TimeComboBox.Name = "pattern7_3TimeComboBox";
            this.pattern7_3TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern7_3TimeComboBox.TabIndex = 71;
            this.pattern7_3TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern7_2IdComboBox
            // 
            this.pattern7_2IdComboBox.FormattingEnabled = true;
            this.pattern7_2IdComboBox.Location = new System.Drawing.Point(141, 370);
            this.pattern7_2IdComboBox.Name = "pattern7_2IdComboBox";
            this.pattern7_2IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern7_2IdComboBox.TabIndex = 70;
            // 
            // pattern7_2TimeComboBox
            // 
            this.pattern7_2TimeComboBox.FormattingEnabled = true;
            this.pattern7_2TimeComboBox.Location = new System.Drawing.Point(44, 370);
            this.pattern7_2TimeComboBox.Name = "pattern7_2TimeComboBox";
            this.pattern7_2TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern7_2TimeComboBox.TabIndex = 69;
            this.pattern7_2TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern7_1IdComboBox
            // 
            this.pattern7_1IdComboBox.FormattingEnabled = true;
            this.pattern7_1IdComboBox.Location = new System.Drawing.Point(141, 343);
            this.pattern7_1IdComboBox.Name = "pattern7_1IdComboBox";
            this.pattern7_1IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern7_1IdComboBox.TabIndex = 68;
            // 
            // pattern7_1TimeComboBox
            // 
            this.pattern7_1TimeComboBox.Enabled = false;
            this.pattern7_1TimeComboBox.FormattingEnabled = true;
            this.pattern7_1TimeComboBox.Location = new System.Drawing.Point(44, 343);
            this.pattern7_1TimeComboBox.Name = "pattern7_1TimeComboBox";
            this.pattern7_1TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern7_1TimeComboBox.TabIndex = 67;
            this.pattern7_1TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern4_5IdComboBox
            // 
            this.pattern4_5IdComboBox.FormattingEnabled = true;
            this.pattern4_5IdComboBox.Location = new System.Drawing.Point(141, 293);
            this.pattern4_5IdComboBox.Name = "pattern4_5IdComboBox";
            this.pattern4_5IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern4_5IdComboBox.TabIndex = 46;
            // 
            // pattern4_5TimeComboBox
            // 
            this.pattern4_5TimeComboBox.FormattingEnabled = true;
            this.pattern4_5TimeComboBox.Location = new System.Drawing.Point(44, 293);
            this.pattern4_5TimeComboBox.Name = "pattern4_5TimeComboBox";
            this.pattern4_5TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern4_5TimeComboBox.TabIndex = 45;
            this.pattern4_5TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern4_4IdComboBox
            // 
            this.pattern4_4IdComboBox.FormattingEnabled = true;
            this.pattern4_4IdComboBox.Location = new System.Drawing.Point(141, 266);
            this.pattern4_4IdComboBox.Name = "pattern4_4IdComboBox";
            this.pattern4_4IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern4_4IdComboBox.TabIndex = 44;
            // 
            // pattern4_4TimeComboBox
            // 
            this.pattern4_4TimeComboBox.FormattingEnabled = true;
            this.pattern4_4TimeComboBox.Location = new System.Drawing.Point(44, 266);
            this.pattern4_4TimeComboBox.Name = "pattern4_4TimeComboBox";
            this.pattern4_4TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern4_4TimeComboBox.TabIndex = 43;
            this.pattern4_4TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern4_3IdComboBox
            // 
            this.pattern4_3IdComboBox.FormattingEnabled = true;
            this.pattern4_3IdComboBox.Location = new System.Drawing.Point(141, 240);
            this.pattern4_3IdComboBox.Name = "pattern4_3IdComboBox";
            this.pattern4_3IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern4_3IdComboBox.TabIndex = 42;
            // 
            // pattern4_3TimeComboBox
            // 
            this.pattern4_3TimeComboBox.FormattingEnabled = true;
            this.pattern4_3TimeComboBox.Location = new System.Drawing.Point(44, 240);
            this.pattern4_3TimeComboBox.Name = "pattern4_3TimeComboBox";
            this.pattern4_3TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern4_3TimeComboBox.TabIndex = 41;
            this.pattern4_3TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern4_2IdComboBox
            // 
            this.pattern4_2IdComboBox.FormattingEnabled = true;
            this.pattern4_2IdComboBox.Location = new System.Drawing.Point(141, 213);
            this.pattern4_2IdComboBox.Name = "pattern4_2IdComboBox";
            this.pattern4_2IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern4_2IdComboBox.TabIndex = 40;
            // 
            // pattern4_2TimeComboBox
            // 
            this.pattern4_2TimeComboBox.FormattingEnabled = true;
            this.pattern4_2TimeComboBox.Location = new System.Drawing.Point(43, 213);
            this.pattern4_2TimeComboBox.Name = "pattern4_2TimeComboBox";
            this.pattern4_2TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern4_2TimeComboBox.TabIndex = 39;
            this.pattern4_2TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern4_1IdComboBox
            // 
            this.pattern4_1IdComboBox.FormattingEnabled = true;
            this.pattern4_1IdComboBox.Location = new System.Drawing.Point(141, 186);
            this.pattern4_1IdComboBox.Name = "pattern4_1IdComboBox";
            this.pattern4_1IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern4_1IdComboBox.TabIndex = 38;
            // 
            // pattern4_1TimeComboBox
            // 
            this.pattern4_1TimeComboBox.Enabled = false;
            this.pattern4_1TimeComboBox.FormattingEnabled = true;
            this.pattern4_1TimeComboBox.Location = new System.Drawing.Point(44, 186);
            this.pattern4_1TimeComboBox.Name = "pattern4_1TimeComboBox";
            this.pattern4_1TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern4_1TimeComboBox.TabIndex = 37;
            this.pattern4_1TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern3_5IdComboBox
            // 
            this.pattern3_5IdComboBox.FormattingEnabled = true;
            this.pattern3_5IdComboBox.Location = new System.Drawing.Point(532, 136);
            this.pattern3_5IdComboBox.Name = "pattern3_5IdComboBox";
            this.pattern3_5IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern3_5IdComboBox.TabIndex = 36;
            // 
            // pattern3_5TimeComboBox
            // 
            this.pattern3_5TimeComboBox.FormattingEnabled = true;
            this.pattern3_5TimeComboBox.Location = new System.Drawing.Point(435, 136);
            this.pattern3_5TimeComboBox.Name = "pattern3_5TimeComboBox";
            this.pattern3_5TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern3_5TimeComboBox.TabIndex = 35;
            this.pattern3_5TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern3_4IdComboBox
            // 
            this.pattern3_4IdComboBox.FormattingEnabled = true;
            this.pattern3_4IdComboBox.Location = new System.Drawing.Point(532, 109);
            this.pattern3_4IdComboBox.Name = "pattern3_4IdComboBox";
            this.pattern3_4IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern3_4IdComboBox.TabIndex = 34;
            // 
            // pattern3_4TimeComboBox
            // 
            this.pattern3_4TimeComboBox.FormattingEnabled = true;
            this.pattern3_4TimeComboBox.Location = new System.Drawing.Point(435, 109);
            this.pattern3_4TimeComboBox.Name = "pattern3_4TimeComboBox";
            this.pattern3_4TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern3_4TimeComboBox.TabIndex = 33;
            this.pattern3_4TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern3_3IdComboBox
            // 
            this.pattern3_3IdComboBox.FormattingEnabled = true;
            this.pattern3_3IdComboBox.Location = new System.Drawing.Point(532, 83);
            this.pattern3_3IdComboBox.Name = "pattern3_3IdComboBox";
            this.pattern3_3IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern3_3IdComboBox.TabIndex = 32;
            // 
            // pattern3_3TimeComboBox
            // 
            this.pattern3_3TimeComboBox.FormattingEnabled = true;
            this.pattern3_3TimeComboBox.Location = new System.Drawing.Point(435, 83);
            this.pattern3_3TimeComboBox.Name = "pattern3_3TimeComboBox";
            this.pattern3_3TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern3_3TimeComboBox.TabIndex = 31;
            this.pattern3_3TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern3_2IdComboBox
            // 
            this.pattern3_2IdComboBox.FormattingEnabled = true;
            this.pattern3_2IdComboBox.Location = new System.Drawing.Point(532, 56);
            this.pattern3_2IdComboBox.Name = "pattern3_2IdComboBox";
            this.pattern3_2IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern3_2IdComboBox.TabIndex = 30;
            // 
            // pattern3_2TimeComboBox
            // 
            this.pattern3_2TimeComboBox.FormattingEnabled = true;
            this.pattern3_2TimeComboBox.Location = new System.Drawing.Point(435, 56);
            this.pattern3_2TimeComboBox.Name = "pattern3_2TimeComboBox";
            this.pattern3_2TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern3_2TimeComboBox.TabIndex = 29;
            this.pattern3_2TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern3_1IdComboBox
            // 
            this.pattern3_1IdComboBox.FormattingEnabled = true;
            this.pattern3_1IdComboBox.Location = new System.Drawing.Point(532, 29);
            this.pattern3_1IdComboBox.Name = "pattern3_1IdComboBox";
            this.pattern3_1IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern3_1IdComboBox.TabIndex = 28;
            // 
            // pattern3_1TimeComboBox
            // 
            this.pattern3_1TimeComboBox.Enabled = false;
            this.pattern3_1TimeComboBox.FormattingEnabled = true;
            this.pattern3_1TimeComboBox.Location = new System.Drawing.Point(435, 29);
            this.pattern3_1TimeComboBox.Name = "pattern3_1TimeComboBox";
            this.pattern3_1TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern3_1TimeComboBox.TabIndex = 27;
            this.pattern3_1TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern2_5IdComboBox
            // 
            this.pattern2_5IdComboBox.FormattingEnabled = true;
            this.pattern2_5IdComboBox.Location = new System.Drawing.Point(336, 136);
            this.pattern2_5IdComboBox.Name = "pattern2_5IdComboBox";
            this.pattern2_5IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern2_5IdComboBox.TabIndex = 26;
            // 
            // pattern2_5TimeComboBox
            // 
            this.pattern2_5TimeComboBox.FormattingEnabled = true;
            this.pattern2_5TimeComboBox.Location = new System.Drawing.Point(239, 136);
            this.pattern2_5TimeComboBox.Name = "pattern2_5TimeComboBox";
            this.pattern2_5TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern2_5TimeComboBox.TabIndex = 25;
            this.pattern2_5TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern2_4IdComboBox
            // 
            this.pattern2_4IdComboBox.FormattingEnabled = true;
            this.pattern2_4IdComboBox.Location = new System.Drawing.Point(336, 109);
            this.pattern2_4IdComboBox.Name = "pattern2_4IdComboBox";
            this.pattern2_4IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern2_4IdComboBox.TabIndex = 24;
            // 
            // pattern2_4TimeComboBox
            // 
            this.pattern2_4TimeComboBox.FormattingEnabled = true;
            this.pattern2_4TimeComboBox.Location = new System.Drawing.Point(239, 109);
            this.pattern2_4TimeComboBox.Name = "pattern2_4TimeComboBox";
            this.pattern2_4TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern2_4TimeComboBox.TabIndex = 23;
            this.pattern2_4TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern2_3IdComboBox
            // 
            this.pattern2_3IdComboBox.FormattingEnabled = true;
            this.pattern2_3IdComboBox.Location = new System.Drawing.Point(336, 83);
            this.pattern2_3IdComboBox.Name = "pattern2_3IdComboBox";
            this.pattern2_3IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern2_3IdComboBox.TabIndex = 22;
            // 
            // pattern2_3TimeComboBox
            // 
            this.pattern2_3TimeComboBox.FormattingEnabled = true;
            this.pattern2_3TimeComboBox.Location = new System.Drawing.Point(239, 83);
            this.pattern2_3TimeComboBox.Name = "pattern2_3TimeComboBox";
            this.pattern2_3TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern2_3TimeComboBox.TabIndex = 21;
            this.pattern2_3TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern2_2IdComboBox
            // 
            this.pattern2_2IdComboBox.FormattingEnabled = true;
            this.pattern2_2IdComboBox.Location = new System.Drawing.Point(336, 56);
            this.pattern2_2IdComboBox.Name = "pattern2_2IdComboBox";
            this.pattern2_2IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern2_2IdComboBox.TabIndex = 20;
            // 
            // pattern2_2TimeComboBox
            // 
            this.pattern2_2TimeComboBox.FormattingEnabled = true;
            this.pattern2_2TimeComboBox.Location = new System.Drawing.Point(239, 56);
            this.pattern2_2TimeComboBox.Name = "pattern2_2TimeComboBox";
            this.pattern2_2TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern2_2TimeComboBox.TabIndex = 19;
            this.pattern2_2TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern2_1IdComboBox
            // 
            this.pattern2_1IdComboBox.FormattingEnabled = true;
            this.pattern2_1IdComboBox.Location = new System.Drawing.Point(336, 29);
            this.pattern2_1IdComboBox.Name = "pattern2_1IdComboBox";
            this.pattern2_1IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern2_1IdComboBox.TabIndex = 18;
            // 
            // pattern2_1TimeComboBox
            // 
            this.pattern2_1TimeComboBox.Enabled = false;
            this.pattern2_1TimeComboBox.FormattingEnabled = true;
            this.pattern2_1TimeComboBox.Location = new System.Drawing.Point(239, 29);
            this.pattern2_1TimeComboBox.Name = "pattern2_1TimeComboBox";
            this.pattern2_1TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern2_1TimeComboBox.TabIndex = 17;
            this.pattern2_1TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern1_5IdComboBox
            // 
            this.pattern1_5IdComboBox.FormattingEnabled = true;
            this.pattern1_5IdComboBox.Location = new System.Drawing.Point(141, 137);
            this.pattern1_5IdComboBox.Name = "pattern1_5IdComboBox";
            this.pattern1_5IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern1_5IdComboBox.TabIndex = 16;
            // 
            // pattern1_5TimeComboBox
            // 
            this.pattern1_5TimeComboBox.FormattingEnabled = true;
            this.pattern1_5TimeComboBox.Location = new System.Drawing.Point(44, 136);
            this.pattern1_5TimeComboBox.Name = "pattern1_5TimeComboBox";
            this.pattern1_5TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern1_5TimeComboBox.TabIndex = 15;
            this.pattern1_5TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern1_4IdComboBox
            // 
            this.pattern1_4IdComboBox.FormattingEnabled = true;
            this.pattern1_4IdComboBox.Location = new System.Drawing.Point(141, 110);
            this.pattern1_4IdComboBox.Name = "pattern1_4IdComboBox";
            this.pattern1_4IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern1_4IdComboBox.TabIndex = 14;
            // 
            // pattern1_4TimeComboBox
            // 
            this.pattern1_4TimeComboBox.FormattingEnabled = true;
            this.pattern1_4TimeComboBox.Location = new System.Drawing.Point(44, 109);
            this.pattern1_4TimeComboBox.Name = "pattern1_4TimeComboBox";
            this.pattern1_4TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern1_4TimeComboBox.TabIndex = 13;
            this.pattern1_4TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern1_3IdComboBox
            // 
            this.pattern1_3IdComboBox.FormattingEnabled = true;
            this.pattern1_3IdComboBox.Location = new System.Drawing.Point(141, 84);
            this.pattern1_3IdComboBox.Name = "pattern1_3IdComboBox";
            this.pattern1_3IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern1_3IdComboBox.TabIndex = 12;
            // 
            // pattern1_3TimeComboBox
            // 
            this.pattern1_3TimeComboBox.FormattingEnabled = true;
            this.pattern1_3TimeComboBox.Location = new System.Drawing.Point(44, 83);
            this.pattern1_3TimeComboBox.Name = "pattern1_3TimeComboBox";
            this.pattern1_3TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern1_3TimeComboBox.TabIndex = 11;
            this.pattern1_3TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern1_2IdComboBox
            // 
            this.pattern1_2IdComboBox.FormattingEnabled = true;
            this.pattern1_2IdComboBox.Location = new System.Drawing.Point(141, 57);
            this.pattern1_2IdComboBox.Name = "pattern1_2IdComboBox";
            this.pattern1_2IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern1_2IdComboBox.TabIndex = 10;
            // 
            // pattern1_2TimeComboBox
            // 
            this.pattern1_2TimeComboBox.FormattingEnabled = true;
            this.pattern1_2TimeComboBox.Location = new System.Drawing.Point(44, 56);
            this.pattern1_2TimeComboBox.Name = "pattern1_2TimeComboBox";
            this.pattern1_2TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern1_2TimeComboBox.TabIndex = 9;
            this.pattern1_2TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // pattern1_1IdComboBox
            // 
            this.pattern1_1IdComboBox.FormattingEnabled = true;
            this.pattern1_1IdComboBox.Location = new System.Drawing.Point(141, 29);
            this.pattern1_1IdComboBox.Name = "pattern1_1IdComboBox";
            this.pattern1_1IdComboBox.Size = new System.Drawing.Size(47, 24);
            this.pattern1_1IdComboBox.TabIndex = 8;
            // 
            // pattern1_1TimeComboBox
            // 
            this.pattern1_1TimeComboBox.Enabled = false;
            this.pattern1_1TimeComboBox.FormattingEnabled = true;
            this.pattern1_1TimeComboBox.Location = new System.Drawing.Point(44, 29);
            this.pattern1_1TimeComboBox.Name = "pattern1_1TimeComboBox";
            this.pattern1_1TimeComboBox.Size = new System.Drawing.Size(63, 24);
            this.pattern1_1TimeComboBox.TabIndex = 7;
            this.pattern1_1TimeComboBox.Enter += new System.EventHandler(this.timeCombobox_Enter);
            // 
            // price2TextBox
            // 
            this.price2TextBox.DecimalPlaces = 3;
            this.price2TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.price2TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price2TextBox.Location = new System.Drawing.Point(84, 98);
            this.price2TextBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.price2TextBox.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price2TextBox.Name = "price2TextBox";
            this.price2TextBox.Size = new System.Drawing.Size(76, 23);
            this.price2TextBox.TabIndex = 45;
            this.price2TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.price2TextBox.ThousandsSeparator = true;
            this.price2TextBox.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            // 
            // price3TextBox
            // 
            this.price3TextBox.DecimalPlaces = 3;
            this.price3TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.price3TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price3TextBox.Location = new System.Drawing.Point(84, 126);
            this.price3TextBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.price3TextBox.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price3TextBox.Name = "price3TextBox";
            this.price3TextBox.Size = new System.Drawing.Size(76, 23);
            this.price3TextBox.TabIndex = 45;
            this.price3TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.price3TextBox.ThousandsSeparator = true;
            this.price3TextBox.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            // 
            // price4TextBox
            // 
            this.price4TextBox.DecimalPlaces = 3;
            this.price4TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.price4TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price4TextBox.Location = new System.Drawing.Point(84, 154);
            this.price4TextBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.price4TextBox.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price4TextBox.Name = "price4TextBox";
            this.price4TextBox.Size = new System.Drawing.Size(76, 23);
            this.price4TextBox.TabIndex = 45;
            this.price4TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.price4TextBox.ThousandsSeparator = true;
            this.price4TextBox.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            // 
            // price5TextBox
            // 
            this.price5TextBox.DecimalPlaces = 3;
            this.price5TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.price5TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price5TextBox.Location = new System.Drawing.Point(84, 182);
            this.price5TextBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.price5TextBox.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price5TextBox.Name = "price5TextBox";
            this.price5TextBox.Size = new System.Drawing.Size(76, 23);
            this.price5TextBox.TabIndex = 45;
            this.price5TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.price5TextBox.ThousandsSeparator = true;
            this.price5TextBox.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            // 
            // price6TextBox
            // 
            this.price6TextBox.DecimalPlaces = 3;
            this.price6TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.price6TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price6TextBox.Location = new System.Drawing.Point(84, 211);
            this.price6TextBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.price6TextBox.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price6TextBox.Name = "price6TextBox";
            this.price6TextBox.Size = new System.Drawing.Size(76, 23);
            this.price6TextBox.TabIndex = 45;
            this.price6TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.price6TextBox.ThousandsSeparator = true;
            this.price6TextBox.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            // 
            // price7TextBox
            // 
            this.price7TextBox.DecimalPlaces = 3;
            this.price7TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.price7TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price7TextBox.Location = new System.Drawing.Point(84, 238);
            this.price7TextBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.price7TextBox.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price7TextBox.Name = "price7TextBox";
            this.price7TextBox.Size = new System.Drawing.Size(76, 23);
            this.price7TextBox.TabIndex = 45;
            this.price7TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.price7TextBox.ThousandsSeparator = true;
            this.price7TextBox.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            // 
            // price8TextBox
            // 
            this.price8TextBox.DecimalPlaces = 3;
            this.price8TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.price8TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price8TextBox.Location = new System.Drawing.Point(84, 266);
            this.price8TextBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.price8TextBox.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price8TextBox.Name = "price8TextBox";
            this.price8TextBox.Size = new System.Drawing.Size(76, 23);
            this.price8TextBox.TabIndex = 45;
            this.price8TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.price8TextBox.ThousandsSeparator = true;
            this.price8TextBox.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            // 
            // price9TextBox
            // 
            this.price9TextBox.DecimalPlaces = 3;
            this.price9TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.price9TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price9TextBox.Location = new System.Drawing.Point(84, 294);
            this.price9TextBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.price9TextBox.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price9TextBox.Name = "price9TextBox";
            this.price9TextBox.Size = new System.Drawing.Size(76, 23);
            this.price9TextBox.TabIndex = 45;
            this.price9TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.price9TextBox.ThousandsSeparator = true;
            this.price9TextBox.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            // 
            // price10TextBox
            // 
            this.price10TextBox.DecimalPlaces = 3;
            this.price10TextBox.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.price10TextBox.Increment = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price10TextBox.Location = new System.Drawing.Point(84, 322);
            this.price10TextBox.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.price10TextBox.Minimum = new decimal(new int[] { 1, 0, 0, 196608 });
            this.price10TextBox.Name = "price10TextBox";
            this.price10TextBox.Size = new System.Drawing.Size(76, 23);
            this.price10TextBox.TabIndex = 45;
            this.price10TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.price10TextBox.ThousandsSeparator = true;
            this.price10TextBox.Value = new decimal(new int[] { 1, 0, 0, 196608 });
            // 
            // PriceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(5, 5);
            this.ClientSize = new System.Drawing.Size(838, 569);
            this.Controls.Add(this.price10TextBox);
            this.Controls.Add(this.price9TextBox);
            this.Controls.Add(this.price8TextBox);
            this.Controls.Add(this.price7TextBox);
            this.Controls.Add(this.price6TextBox);
            this.Controls.Add(this.price5TextBox);
            this.Controls.Add(this.price4TextBox);
            this.Controls.Add(this.price3TextBox);
            this.Controls.Add(this.price2TextBox);
            this.Controls.Add(this.price1TextBox);
            this.Controls.Add(this.panelCopy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.season3ToComboBox);
            this.Controls.Add(this.season2ToComboBox);
            this.Controls.Add(this.season3FromComboBox);
            this.Controls.Add(this.season2FromComboBox);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.titleLabel);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.season3Label);
            this.Controls.Add(this.season2Label);
            this.Controls.Add(this.price10UnitLabel);
            this.Controls.Add(this.price9UnitLabel);
            this.Controls.Add(this.price8UnitLabel);
            this.Controls.Add(this.price7UnitLabel);
            this.Controls.Add(this.price6UnitLabel);
            this.Controls.Add(this.price5UnitLabel);
            this.Controls.Add(this.price4UnitLabel);
            this.Controls.Add(this.price3UnitLabel);
            this.Controls.Add(this.price10Label);
            this.Controls.Add(this.price9Label);
            this.Controls.Add(this.price8Label);
            this.Controls.Add(this.price7Label);
            this.Controls.Add(this.price6Label);
            this.Controls.Add(this.price2UnitLabel);
            this.Controls.Add(this.price5Label);
            this.Controls.Add(this.price4Label);
            this.Controls.Add(this.price3Label);
            this.Controls.Add(this.price2Label);
            this.Controls.Add(this.price1UnitLabel);
            this.Controls.Add(this.price1Label);
            this.Controls.Add(this.panel);
            this.Controls.Add(this.settingTab);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "PriceForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Electricity price";
            this.Load += new System.EventHandler(this.PriceForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.PriceForm_KeyDown);
            this.settingTab.ResumeLayout(false);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            this.panelCopy.ResumeLayout(false);
            this.panelCopy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.price1TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price2TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price3TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price4TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price5TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price6TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price7TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price8TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price9TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.price10TextBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label price1Label;
        private System.Windows.Forms.Label price1UnitLabel;
        private System.Windows.Forms.Label price2Label;
        private System.Windows.Forms.Label price3Label;
        private System.Windows.Forms.Label price4Label;
        private System.Windows.Forms.Label price5Label;
        private System.Windows.Forms.Label price2UnitLabel;
        private System.Windows.Forms.Label price10Label;
        private System.Windows.Forms.Label price9Label;
        private System.Windows.Forms.Label price8Label;
        private System.Windows.Forms.Label price7Label;
        private System.Windows.Forms.Label price6Label;
        private System.Windows.Forms.Label price4UnitLabel;
        private System.Windows.Forms.Label price3UnitLabel;
        private System.Windows.Forms.Label price6UnitLabel;
        private System.Windows.Forms.Label price5UnitLabel;
        private System.Windows.Forms.Label price8UnitLabel;
        private System.Windows.Forms.Label price7UnitLabel;
        private System.Windows.Forms.Label price10UnitLabel;
        private System.Windows.Forms.Label price9UnitLabel;
        private System.Windows.Forms.Label season2Label;
        private System.Windows.Forms.Label season3Label;
        private ReadOnlyComboBox season2FromComboBox;
        private ReadOnlyComboBox season3FromComboBox;
        private System.Windows.Forms.TabControl settingTab;
        private System.Windows.Forms.TabPage season1TabPage;
        private System.Windows.Forms.TabPage season2TabPage;
        private System.Windows.Forms.TabPage season3TabPage;
        private ReadOnlyComboBox pattern2_5IdComboBox;
        private ReadOnlyComboBox pattern2_5TimeComboBox;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private ReadOnlyComboBox pattern2_4IdComboBox;
        private ReadOnlyComboBox pattern2_4TimeComboBox;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private ReadOnlyComboBox pattern2_3IdComboBox;
        private ReadOnlyComboBox pattern2_3TimeComboBox;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private ReadOnlyComboBox pattern2_2IdComboBox;
        private ReadOnlyComboBox pattern2_2TimeComboBox;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private ReadOnlyComboBox pattern2_1IdComboBox;
        private ReadOnlyComboBox pattern2_1TimeComboBox;
        private System.Windows.Forms.Label DayTueLabel;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private ReadOnlyComboBox pattern1_5IdComboBox;
        private ReadOnlyComboBox pattern1_5TimeComboBox;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private ReadOnlyComboBox pattern1_4IdComboBox;
        private ReadOnlyComboBox pattern1_4TimeComboBox;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private ReadOnlyComboBox pattern1_3IdComboBox;
        private ReadOnlyComboBox pattern1_3TimeComboBox;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private ReadOnlyComboBox pattern1_2IdComboBox;
        private ReadOnlyComboBox pattern1_2TimeComboBox;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private ReadOnlyComboBox pattern1_1IdComboBox;
        private ReadOnlyComboBox pattern1_1TimeComboBox;
        private System.Windows.Forms.Label DayMonLabel;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label31;
        private ReadOnlyComboBox pattern4_5IdComboBox;
        private ReadOnlyComboBox pattern4_5TimeComboBox;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private ReadOnlyComboBox pattern4_4IdComboBox;
        private ReadOnlyComboBox pattern4_4TimeComboBox;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private ReadOnlyComboBox pattern4_3IdComboBox;
        private ReadOnlyComboBox pattern4_3TimeComboBox;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private ReadOnlyComboBox pattern4_2IdComboBox;
        private ReadOnlyComboBox pattern4_2TimeComboBox;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private ReadOnlyComboBox pattern4_1IdComboBox;
        private ReadOnlyComboBox pattern4_1TimeComboBox;
        private System.Windows.Forms.Label DayThuLabel;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private ReadOnlyComboBox pattern3_5IdComboBox;
        private ReadOnlyComboBox pattern3_5TimeComboBox;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private ReadOnlyComboBox pattern3_4IdComboBox;
        private ReadOnlyComboBox pattern3_4TimeComboBox;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private ReadOnlyComboBox pattern3_3IdComboBox;
        private ReadOnlyComboBox pattern3_3TimeComboBox;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private ReadOnlyComboBox pattern3_2IdComboBox;
        private ReadOnlyComboBox pattern3_2TimeComboBox;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private ReadOnlyComboBox pattern3_1IdComboBox;
        private ReadOnlyComboBox pattern3_1TimeComboBox;
        private System.Windows.Forms.Label DayWedLabel;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button exitButton;
        private ReadOnlyComboBox pattern6_5IdComboBox;
        private ReadOnlyComboBox pattern6_5TimeComboBox;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private ReadOnlyComboBox pattern6_4IdComboBox;
        private ReadOnlyComboBox pattern6_4TimeComboBox;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private ReadOnlyComboBox pattern6_3IdComboBox;
        private ReadOnlyComboBox pattern6_3TimeComboBox;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label91;
        private ReadOnlyComboBox pattern6_2IdComboBox;
        private ReadOnlyComboBox pattern6_2TimeComboBox;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label93;
        private ReadOnlyComboBox pattern6_1IdComboBox;
        private ReadOnlyComboBox pattern6_1TimeComboBox;
        private System.Windows.Forms.Label DaySatLabel;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Label label96;
        private ReadOnlyComboBox pattern5_5IdComboBox;
        private ReadOnlyComboBox pattern5_5TimeComboBox;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.Label label98;
        private ReadOnlyComboBox pattern5_4IdComboBox;
        private ReadOnlyComboBox pattern5_4TimeComboBox;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.Label label100;
        private ReadOnlyComboBox pattern5_3IdComboBox;
        private ReadOnlyComboBox pattern5_3TimeComboBox;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private ReadOnlyComboBox pattern5_2IdComboBox;
        private ReadOnlyComboBox pattern5_2TimeComboBox;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private ReadOnlyComboBox pattern5_1IdComboBox;
        private ReadOnlyComboBox pattern5_1TimeComboBox;
        private System.Windows.Forms.Label DayFriLabel;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label107;
        private ReadOnlyComboBox pattern7_5IdComboBox;
        private ReadOnlyComboBox pattern7_5TimeComboBox;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private ReadOnlyComboBox pattern7_4IdComboBox;
        private ReadOnlyComboBox pattern7_4TimeComboBox;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private ReadOnlyComboBox pattern7_3IdComboBox;
        private ReadOnlyComboBox pattern7_3TimeComboBox;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private ReadOnlyComboBox pattern7_2IdComboBox;
        private ReadOnlyComboBox pattern7_2TimeComboBox;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private ReadOnlyComboBox pattern7_1IdComboBox;
        private ReadOnlyComboBox pattern7_1TimeComboBox;
        private System.Windows.Forms.Label DaySunLabel;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.Label titleLabel;
        private ReadOnlyComboBox season3ToComboBox;
        private ReadOnlyComboBox season2ToComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelCopy;
        private System.Windows.Forms.Label labelCopyTo;
        private System.Windows.Forms.Label labelCopyFrom;
        private System.Windows.Forms.ComboBox comboBoxCopyTo;
        private System.Windows.Forms.ComboBox comboBoxCopyFrom;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.NumericUpDown price1TextBox;
        private System.Windows.Forms.NumericUpDown price2TextBox;
        private System.Windows.Forms.NumericUpDown price3TextBox;
        private System.Windows.Forms.NumericUpDown price4TextBox;
        private System.Windows.Forms.NumericUpDown price5TextBox;
        private System.Windows.Forms.NumericUpDown price6TextBox;
        private System.Windows.Forms.NumericUpDown price7TextBox;
        private System.Windows.Forms.NumericUpDown price8TextBox;
        private System.Windows.Forms.NumericUpDown price9TextBox;
        private System.Windows.Forms.NumericUpDown price10TextBox;
    }
}
