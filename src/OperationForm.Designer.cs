namespace LORVEVEX
{
    public partial class OperationForm
    {
        /// <summary>
        /// 設計画面でのコントロールの配置
        /// </summary>
        private void InitializeComponent()
        {
            titleLabel = new System.Windows.Forms.Label();
            exitButton = new System.Windows.Forms.Button();
            okButton = new System.Windows.Forms.Button();
            tempTabPage = new System.Windows.Forms.TabPage();
            label127 = new System.Windows.Forms.Label();
            label128 = new System.Windows.Forms.Label();
            label129 = new System.Windows.Forms.Label();
            label130 = new System.Windows.Forms.Label();
            label123 = new System.Windows.Forms.Label();
            label124 = new System.Windows.Forms.Label();
            label125 = new System.Windows.Forms.Label();
            label126 = new System.Windows.Forms.Label();
            tempP4_4UnitLabel = new System.Windows.Forms.Label();
            tempP4_3UnitLabel = new System.Windows.Forms.Label();
            tempP4_2UnitLabel = new System.Windows.Forms.Label();
            tempP4_1UnitLabel = new System.Windows.Forms.Label();
            label140 = new System.Windows.Forms.Label();
            label141 = new System.Windows.Forms.Label();
            label142 = new System.Windows.Forms.Label();
            label143 = new System.Windows.Forms.Label();
            label144 = new System.Windows.Forms.Label();
            label145 = new System.Windows.Forms.Label();
            tempDayThuLabel = new System.Windows.Forms.Label();
            label147 = new System.Windows.Forms.Label();
            label148 = new System.Windows.Forms.Label();
            tempP7_4UnitLabel = new System.Windows.Forms.Label();
            tempP7_3UnitLabel = new System.Windows.Forms.Label();
            tempP7_2UnitLabel = new System.Windows.Forms.Label();
            tempP7_1UnitLabel = new System.Windows.Forms.Label();
            label153 = new System.Windows.Forms.Label();
            label154 = new System.Windows.Forms.Label();
            label155 = new System.Windows.Forms.Label();
            label156 = new System.Windows.Forms.Label();
            tempP3_4UnitLabel = new System.Windows.Forms.Label();
            tempP3_3UnitLabel = new System.Windows.Forms.Label();
            tempP3_2UnitLabel = new System.Windows.Forms.Label();
            tempP3_1UnitLabel = new System.Windows.Forms.Label();
            tempDaySunLabel = new System.Windows.Forms.Label();
            label162 = new System.Windows.Forms.Label();
            label163 = new System.Windows.Forms.Label();
            label164 = new System.Windows.Forms.Label();
            tempDayWedLabel = new System.Windows.Forms.Label();
            label166 = new System.Windows.Forms.Label();
            tempP6_4UnitLabel = new System.Windows.Forms.Label();
            tempP6_3UnitLabel = new System.Windows.Forms.Label();
            tempP6_2UnitLabel = new System.Windows.Forms.Label();
            tempP6_1UnitLabel = new System.Windows.Forms.Label();
            label101 = new System.Windows.Forms.Label();
            label102 = new System.Windows.Forms.Label();
            label103 = new System.Windows.Forms.Label();
            label104 = new System.Windows.Forms.Label();
            label105 = new System.Windows.Forms.Label();
            label106 = new System.Windows.Forms.Label();
            label107 = new System.Windows.Forms.Label();
            label108 = new System.Windows.Forms.Label();
            tempP2_4UnitLabel = new System.Windows.Forms.Label();
            tempP2_3UnitLabel = new System.Windows.Forms.Label();
            tempP2_2UnitLabel = new System.Windows.Forms.Label();
            tempP2_1UnitLabel = new System.Windows.Forms.Label();
            tempDaySatLabel = new System.Windows.Forms.Label();
            label114 = new System.Windows.Forms.Label();
            label115 = new System.Windows.Forms.Label();
            label116 = new System.Windows.Forms.Label();
            label117 = new System.Windows.Forms.Label();
            label118 = new System.Windows.Forms.Label();
            label119 = new System.Windows.Forms.Label();
            tempDayTueLabel = new System.Windows.Forms.Label();
            label121 = new System.Windows.Forms.Label();
            label122 = new System.Windows.Forms.Label();
            tempP5_4UnitLabel = new System.Windows.Forms.Label();
            tempP5_3UnitLabel = new System.Windows.Forms.Label();
            tempP5_2UnitLabel = new System.Windows.Forms.Label();
            tempP5_1UnitLabel = new System.Windows.Forms.Label();
            label78 = new System.Windows.Forms.Label();
            label79 = new System.Windows.Forms.Label();
            label80 = new System.Windows.Forms.Label();
            label81 = new System.Windows.Forms.Label();
            label82 = new System.Windows.Forms.Label();
            label83 = new System.Windows.Forms.Label();
            label84 = new System.Windows.Forms.Label();
            label96 = new System.Windows.Forms.Label();
            tempP1_4UnitLabel = new System.Windows.Forms.Label();
            tempP1_3UnitLabel = new System.Windows.Forms.Label();
            tempP1_2UnitLabel = new System.Windows.Forms.Label();
            tempP1_1UnitLabel = new System.Windows.Forms.Label();
            tempDayFriLabel = new System.Windows.Forms.Label();
            label244 = new System.Windows.Forms.Label();
            label245 = new System.Windows.Forms.Label();
            label246 = new System.Windows.Forms.Label();
            label247 = new System.Windows.Forms.Label();
            label248 = new System.Windows.Forms.Label();
            label249 = new System.Windows.Forms.Label();
            tempDayMonLabel = new System.Windows.Forms.Label();
            label251 = new System.Windows.Forms.Label();
            label252 = new System.Windows.Forms.Label();
            timeTabPage = new System.Windows.Forms.TabPage();
            label63 = new System.Windows.Forms.Label();
            label64 = new System.Windows.Forms.Label();
            label65 = new System.Windows.Forms.Label();
            label66 = new System.Windows.Forms.Label();
            label67 = new System.Windows.Forms.Label();
            label68 = new System.Windows.Forms.Label();
            label69 = new System.Windows.Forms.Label();
            label70 = new System.Windows.Forms.Label();
            timeDaySunLabel = new System.Windows.Forms.Label();
            label72 = new System.Windows.Forms.Label();
            label73 = new System.Windows.Forms.Label();
            label85 = new System.Windows.Forms.Label();
            label86 = new System.Windows.Forms.Label();
            label87 = new System.Windows.Forms.Label();
            label88 = new System.Windows.Forms.Label();
            label89 = new System.Windows.Forms.Label();
            label90 = new System.Windows.Forms.Label();
            label91 = new System.Windows.Forms.Label();
            label92 = new System.Windows.Forms.Label();
            timeDaySatLabel = new System.Windows.Forms.Label();
            label94 = new System.Windows.Forms.Label();
            label95 = new System.Windows.Forms.Label();
            label12 = new System.Windows.Forms.Label();
            label13 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label16 = new System.Windows.Forms.Label();
            label17 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            timeDayThuLabel = new System.Windows.Forms.Label();
            label21 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label54 = new System.Windows.Forms.Label();
            label55 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            label58 = new System.Windows.Forms.Label();
            label59 = new System.Windows.Forms.Label();
            timeDayWedLabel = new System.Windows.Forms.Label();
            label61 = new System.Windows.Forms.Label();
            label62 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            timeDayTueLabel = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            label11 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            label44 = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            label47 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            timeDayFriLabel = new System.Windows.Forms.Label();
            label50 = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            timeP1_5NumLabel = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            timeP1_4NumLabel = new System.Windows.Forms.Label();
            label36 = new System.Windows.Forms.Label();
            timeP1_3NumLabel = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            timeP1_2NumLabel = new System.Windows.Forms.Label();
            timeDayMonLabel = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            timeP1_1NumLabel = new System.Windows.Forms.Label();
            settingTab = new System.Windows.Forms.TabControl();
            applyLabel = new System.Windows.Forms.Label();
            label20 = new System.Windows.Forms.Label();
            applyPanel = new System.Windows.Forms.Panel();
            applyToComboBox = new ReadOnlyComboBox();
            applyFromComboBox = new ReadOnlyComboBox();
            tempPanel = new System.Windows.Forms.Panel();
            tempP4_4TempComboBox = new ReadOnlyComboBox();
            tempP4_4TimeComboBox = new ReadOnlyComboBox();
            tempP4_3TempComboBox = new ReadOnlyComboBox();
            tempP4_3TimeComboBox = new ReadOnlyComboBox();
            tempP4_2TempComboBox = new ReadOnlyComboBox();
            tempP4_2TimeComboBox = new ReadOnlyComboBox();
            tempP4_1TempComboBox = new ReadOnlyComboBox();
            tempP4_1TimeComboBox = new ReadOnlyComboBox();
            tempP7_4TempComboBox = new ReadOnlyComboBox();
            tempP7_4TimeComboBox = new ReadOnlyComboBox();
            tempP7_3TempComboBox = new ReadOnlyComboBox();
            tempP7_3TimeComboBox = new ReadOnlyComboBox();
            tempP7_2TempComboBox = new ReadOnlyComboBox();
            tempP7_2TimeComboBox = new ReadOnlyComboBox();
            tempP7_1TempComboBox = new ReadOnlyComboBox();
            tempP7_1TimeComboBox = new ReadOnlyComboBox();
            tempP3_4TempComboBox = new ReadOnlyComboBox();
            tempP3_4TimeComboBox = new ReadOnlyComboBox();
            tempP3_3TempComboBox = new ReadOnlyComboBox();
            tempP3_3TimeComboBox = new ReadOnlyComboBox();
            tempP3_2TempComboBox = new ReadOnlyComboBox();
            tempP3_2TimeComboBox = new ReadOnlyComboBox();
            tempP3_1TempComboBox = new ReadOnlyComboBox();
            tempP3_1TimeComboBox = new ReadOnlyComboBox();
            tempP6_4TempComboBox = new ReadOnlyComboBox();
            tempP6_4TimeComboBox = new ReadOnlyComboBox();
            tempP6_3TempComboBox = new ReadOnlyComboBox();
            tempP6_3TimeComboBox = new ReadOnlyComboBox();
            tempP6_2TempComboBox = new ReadOnlyComboBox();
            tempP6_2TimeComboBox = new ReadOnlyComboBox();
            tempP6_1TempComboBox = new ReadOnlyComboBox();
            tempP6_1TimeComboBox = new ReadOnlyComboBox();
            tempP2_4TempComboBox = new ReadOnlyComboBox();
            tempP2_4TimeComboBox = new ReadOnlyComboBox();
            tempP2_3TempComboBox = new ReadOnlyComboBox();
            tempP2_3TimeComboBox = new ReadOnlyComboBox();
            tempP2_2TempComboBox = new ReadOnlyComboBox();
            tempP2_2TimeComboBox = new ReadOnlyComboBox();
            tempP2_1TempComboBox = new ReadOnlyComboBox();
            tempP2_1TimeComboBox = new ReadOnlyComboBox();
            tempP5_4TempComboBox = new ReadOnlyComboBox();
            tempP5_4TimeComboBox = new ReadOnlyComboBox();
            tempP5_3TempComboBox = new ReadOnlyComboBox();
            tempP5_3TimeComboBox = new ReadOnlyComboBox();
            tempP5_2TempComboBox = new ReadOnlyComboBox();
            tempP5_2TimeComboBox = new ReadOnlyComboBox();
            tempP5_1TempComboBox = new ReadOnlyComboBox();
            tempP5_1TimeComboBox = new ReadOnlyComboBox();
            tempP1_4TempComboBox = new ReadOnlyComboBox();
            tempP1_4TimeComboBox = new ReadOnlyComboBox();
            tempP1_3TempComboBox = new ReadOnlyComboBox();
            tempP1_3TimeComboBox = new ReadOnlyComboBox();
            tempP1_2TempComboBox = new ReadOnlyComboBox();
            tempP1_2TimeComboBox = new ReadOnlyComboBox();
            tempP1_1TempComboBox = new ReadOnlyComboBox();
            tempP1_1TimeComboBox = new ReadOnlyComboBox();
            timePanel = new System.Windows.Forms.Panel();
            timeP7_5ToComboBox = new ReadOnlyComboBox();
            timeP7_5FromComboBox = new ReadOnlyComboBox();
            timeP7_4ToComboBox = new ReadOnlyComboBox();
            timeP7_4FromComboBox = new ReadOnlyComboBox();
            timeP7_3ToComboBox = new ReadOnlyComboBox();
            timeP7_3FromComboBox = new ReadOnlyComboBox();
            timeP7_2ToComboBox = new ReadOnlyComboBox();
            timeP7_2FromComboBox = new ReadOnlyComboBox();
            timeP7_1ToComboBox = new ReadOnlyComboBox();
            timeP7_1FromComboBox = new ReadOnlyComboBox();
            timeP6_5ToComboBox = new ReadOnlyComboBox();
            timeP6_5FromComboBox = new ReadOnlyComboBox();
            timeP6_4ToComboBox = new ReadOnlyComboBox();
            timeP6_4FromComboBox = new ReadOnlyComboBox();
            timeP6_3ToComboBox = new ReadOnlyComboBox();
            timeP6_3FromComboBox = new ReadOnlyComboBox();
            timeP6_2ToComboBox = new ReadOnlyComboBox();
            timeP6_2FromComboBox = new ReadOnlyComboBox();
            timeP6_1ToComboBox = new ReadOnlyComboBox();
            timeP6_1FromComboBox = new ReadOnlyComboBox();
            timeP4_5ToComboBox = new ReadOnlyComboBox();
            timeP4_5FromComboBox = new ReadOnlyComboBox();
            timeP4_4ToComboBox = new ReadOnlyComboBox();
            timeP4_4FromComboBox = new ReadOnlyComboBox();
            timeP4_3ToComboBox = new ReadOnlyComboBox();
            timeP4_3FromComboBox = new ReadOnlyComboBox();
            timeP4_2ToComboBox = new ReadOnlyComboBox();
            timeP4_2FromComboBox = new ReadOnlyComboBox();
            timeP4_1ToComboBox = new ReadOnlyComboBox();
            timeP4_1FromComboBox = new ReadOnlyComboBox();
            timeP3_5ToComboBox = new ReadOnlyComboBox();
            timeP3_5FromComboBox = new ReadOnlyComboBox();
            timeP3_4ToComboBox = new ReadOnlyComboBox();
            timeP3_4FromComboBox = new ReadOnlyComboBox();
            timeP3_3ToComboBox = new ReadOnlyComboBox();
            timeP3_3FromComboBox = new ReadOnlyComboBox();
            timeP3_2ToComboBox = new ReadOnlyComboBox();
            timeP3_2FromComboBox = new ReadOnlyComboBox();
            timeP3_1ToComboBox = new ReadOnlyComboBox();
            timeP3_1FromComboBox = new ReadOnlyComboBox();
            timeP2_5ToComboBox = new ReadOnlyComboBox();
            timeP2_5FromComboBox = new ReadOnlyComboBox();
            timeP2_4ToComboBox = new ReadOnlyComboBox();
            timeP2_4FromComboBox = new ReadOnlyComboBox();
            timeP2_3ToComboBox = new ReadOnlyComboBox();
            timeP2_3FromComboBox = new ReadOnlyComboBox();
            timeP2_2ToComboBox = new ReadOnlyComboBox();
            timeP2_2FromComboBox = new ReadOnlyComboBox();
            timeP2_1ToComboBox = new ReadOnlyComboBox();
            timeP2_1FromComboBox = new ReadOnlyComboBox();
            timeP5_5ToComboBox = new ReadOnlyComboBox();
            timeP5_5FromComboBox = new ReadOnlyComboBox();
            timeP5_4ToComboBox = new ReadOnlyComboBox();
            timeP5_4FromComboBox = new ReadOnlyComboBox();
            timeP5_3ToComboBox = new ReadOnlyComboBox();
            timeP5_3FromComboBox = new ReadOnlyComboBox();
            timeP5_2ToComboBox = new ReadOnlyComboBox();
            timeP5_2FromComboBox = new ReadOnlyComboBox();
            timeP5_1ToComboBox = new ReadOnlyComboBox();
            timeP5_1FromComboBox = new ReadOnlyComboBox();
            timeP1_5ToComboBox = new ReadOnlyComboBox();
            timeP1_5FromComboBox = new ReadOnlyComboBox();
            timeP1_4ToComboBox = new ReadOnlyComboBox();
            timeP1_4FromComboBox = new ReadOnlyComboBox();
            timeP1_3ToComboBox = new ReadOnlyComboBox();
            timeP1_3FromComboBox = new ReadOnlyComboBox();
            timeP1_2ToComboBox = new ReadOnlyComboBox();
            timeP1_2FromComboBox = new ReadOnlyComboBox();
            timeP1_1ToComboBox = new ReadOnlyComboBox();
            timeP1_1FromComboBox = new ReadOnlyComboBox();
            panelCopy = new System.Windows.Forms.Panel();
            labelCopyTo = new System.Windows.Forms.Label();
            labelCopyFrom = new System.Windows.Forms.Label();
            comboBoxCopyTo = new System.Windows.Forms.ComboBox();
            comboBoxCopyFrom = new System.Windows.Forms.ComboBox();
            buttonCopy = new System.Windows.Forms.Button();
            settingTab.SuspendLayout();
            applyPanel.SuspendLayout();
            tempPanel.SuspendLayout();
            timePanel.SuspendLayout();
            panelCopy.SuspendLayout();
            SuspendLayout();
            // 
            // titleLabel
            // 
            titleLabel.AutoSize = true;
            titleLabel.BackColor = System.Drawing.Color.Yellow;
            titleLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            titleLabel.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            titleLabel.Location = new System.Drawing.Point(12, 17);
            titleLabel.Name = "titleLabel";
            titleLabel.Size = new System.Drawing.Size(128, 20);
            titleLabel.TabIndex = 0;
            titleLabel.Text = "Zone1(Heating)";

            // 
            // exitButton
            // 
            exitButton.Location = new System.Drawing.Point(866, 12);
            exitButton.Name = "exitButton";
            exitButton.Size = new System.Drawing.Size(140, 30);
            exitButton.TabIndex = 20;
            exitButton.Text = "戻る";
            exitButton.UseVisualStyleBackColor = true;
            exitButton.Click += new System.EventHandler(exitButton_Click);

            // 
            // okButton
            // 
            okButton.Location = new System.Drawing.Point(720, 12);
            okButton.Name = "okButton";
            okButton.Size = new System.Drawing.Size(140, 30);
            okButton.TabIndex = 19;
            okButton.Text = "登録";
            okButton.UseVisualStyleBackColor = true;
            okButton.Click += new System.EventHandler(okButton_Click);

            // 
            // tempTabPage
            // 
            tempTabPage.Location = new System.Drawing.Point(4, 25);
            tempTabPage.Name = "tempTabPage";
            tempTabPage.Size = new System.Drawing.Size(777, 337);
            tempTabPage.TabIndex = 2;
            tempTabPage.Text = "温度";
            tempTabPage.UseVisualStyleBackColor = true;

            // 
            // label127
            // 
            label127.AutoSize = true;
            label127.Location = new System.Drawing.Point(399, 109);
            label127.Name = "label127";
            label127.Size = new System.Drawing.Size(15, 16);
            label127.TabIndex = 383;
            label127.Text = "4";

            // 
            // label128
            // 
            label128.AutoSize = true;
            label128.Location = new System.Drawing.Point(399, 83);
            label128.Name = "label128";
            label128.Size = new System.Drawing.Size(15, 16);
            label128.TabIndex = 382;
            label128.Text = "3";

            // 
            // label129
            // 
            label129.AutoSize = true;
            label129.Location = new System.Drawing.Point(399, 57);
            label129.Name = "label129";
            label129.Size = new System.Drawing.Size(15, 16);
            label129.TabIndex = 381;
            label129.Text = "2";

            // 
            // label130
            // 
            label130.AutoSize = true;
            label130.Location = new System.Drawing.Point(399, 29);
            label130.Name = "label130";
            label130.Size = new System.Drawing.Size(15, 16);
            label130.TabIndex = 16;
            label130.Text = "1";

            // 
            // label123
            // 
            label123.AutoSize = true;
            label123.Location = new System.Drawing.Point(399, 269);
            label123.Name = "label123";
            label123.Size = new System.Drawing.Size(15, 16);
            label123.TabIndex = 379;
            label123.Text = "4";

            // 
            // label124
            // 
            label124.AutoSize = true;
            label124.Location = new System.Drawing.Point(399, 243);
            label124.Name = "label124";
            label124.Size = new System.Drawing.Size(15, 16);
            label124.TabIndex = 378;
            label124.Text = "3";

            // 
            // label125
            // 
            label125.AutoSize = true;
            label125.Location = new System.Drawing.Point(399, 217);
            label125.Name = "label125";
            label125.Size = new System.Drawing.Size(15, 16);
            label125.TabIndex = 377;
            label125.Text = "2";

            // 
            // label126
            // 
            label126.AutoSize = true;
            label126.Location = new System.Drawing.Point(399, 189);
            label126.Name = "label126";
            label126.Size = new System.Drawing.Size(15, 16);
            label126.TabIndex = 376;
            label126.Text = "1";

            // 
            // tempP4_4UnitLabel
            // 
            tempP4_4UnitLabel.AutoSize = true;
            tempP4_4UnitLabel.Location = new System.Drawing.Point(736, 107);
            tempP4_4UnitLabel.Name = "tempP4_4UnitLabel";
            tempP4_4UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP4_4UnitLabel.TabIndex = 375;
            tempP4_4UnitLabel.Text = "度";

            // 
            // tempP4_3UnitLabel
            // 
            tempP4_3UnitLabel.AutoSize = true;
            tempP4_3UnitLabel.Location = new System.Drawing.Point(736, 82);
            tempP4_3UnitLabel.Name = "tempP4_3UnitLabel";
            tempP4_3UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP4_3UnitLabel.TabIndex = 374;
            tempP4_3UnitLabel.Text = "度";

            // 
            // tempP4_2UnitLabel
            // 
            tempP4_2UnitLabel.AutoSize = true;
            tempP4_2UnitLabel.Location = new System.Drawing.Point(736, 53);
            tempP4_2UnitLabel.Name = "tempP4_2UnitLabel";
            tempP4_2UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP4_2UnitLabel.TabIndex = 373;
            tempP4_2UnitLabel.Text = "度";

            // 
            // tempP4_1UnitLabel
            // 
            tempP4_1UnitLabel.AutoSize = true;
            tempP4_1UnitLabel.Location = new System.Drawing.Point(736, 27);
            tempP4_1UnitLabel.Name = "tempP4_1UnitLabel";
            tempP4_1UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP4_1UnitLabel.TabIndex = 372;
            tempP4_1UnitLabel.Text = "度";

            // 
            // label140
            // 
            label140.AutoSize = true;
            label140.Location = new System.Drawing.Point(669, 107);
            label140.Name = "label140";
            label140.Size = new System.Drawing.Size(22, 16);
            label140.TabIndex = 367;
            label140.Text = "->";

            // 
            // label141
            // 
            label141.AutoSize = true;
            label141.Location = new System.Drawing.Point(590, 109);
            label141.Name = "label141";
            label141.Size = new System.Drawing.Size(15, 16);
            label141.TabIndex = 368;
            label141.Text = "4";

            // 
            // label142
            // 
            label142.AutoSize = true;
            label142.Location = new System.Drawing.Point(669, 81);
            label142.Name = "label142";
            label142.Size = new System.Drawing.Size(22, 16);
            label142.TabIndex = 363;
            label142.Text = "->";

            // 
            // label143
            // 
            label143.AutoSize = true;
            label143.Location = new System.Drawing.Point(590, 83);
            label143.Name = "label143";
            label143.Size = new System.Drawing.Size(15, 16);
            label143.TabIndex = 364;
            label143.Text = "3";

            // 
            // label144
            // 
            label144.AutoSize = true;
            label144.Location = new System.Drawing.Point(669, 54);
            label144.Name = "label144";
            label144.Size = new System.Drawing.Size(22, 16);
            label144.TabIndex = 359;
            label144.Text = "->";

            // 
            // label145
            // 
            label145.AutoSize = true;
            label145.Location = new System.Drawing.Point(590, 57);
            label145.Name = "label145";
            label145.Size = new System.Drawing.Size(15, 16);
            label145.TabIndex = 360;
            label145.Text = "2";

            // 
            // tempDayThuLabel
            // 
            tempDayThuLabel.AutoSize = true;
            tempDayThuLabel.Location = new System.Drawing.Point(579, 6);
            tempDayThuLabel.Name = "tempDayThuLabel";
            tempDayThuLabel.Size = new System.Drawing.Size(45, 16);
            tempDayThuLabel.TabIndex = 354;
            tempDayThuLabel.Text = "曜日4";

            // 
            // label147
            // 
            label147.AutoSize = true;
            label147.Location = new System.Drawing.Point(669, 27);
            label147.Name = "label147";
            label147.Size = new System.Drawing.Size(22, 16);
            label147.TabIndex = 355;
            label147.Text = "->";

            // 
            // label148
            // 
            label148.AutoSize = true;
            label148.Location = new System.Drawing.Point(590, 29);
            label148.Name = "label148";
            label148.Size = new System.Drawing.Size(15, 16);
            label148.TabIndex = 356;
            label148.Text = "1";

            // 
            // tempP7_4UnitLabel
            // 
            tempP7_4UnitLabel.AutoSize = true;
            tempP7_4UnitLabel.Location = new System.Drawing.Point(545, 269);
            tempP7_4UnitLabel.Name = "tempP7_4UnitLabel";
            tempP7_4UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP7_4UnitLabel.TabIndex = 353;
            tempP7_4UnitLabel.Text = "度";

            // 
            // tempP7_3UnitLabel
            // 
            tempP7_3UnitLabel.AutoSize = true;
            tempP7_3UnitLabel.Location = new System.Drawing.Point(545, 244);
            tempP7_3UnitLabel.Name = "tempP7_3UnitLabel";
            tempP7_3UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP7_3UnitLabel.TabIndex = 352;
            tempP7_3UnitLabel.Text = "度";

            // 
            // tempP7_2UnitLabel
            // 
            tempP7_2UnitLabel.AutoSize = true;
            tempP7_2UnitLabel.Location = new System.Drawing.Point(545, 215);
            tempP7_2UnitLabel.Name = "tempP7_2UnitLabel";
            tempP7_2UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP7_2UnitLabel.TabIndex = 351;
            tempP7_2UnitLabel.Text = "度";

            // 
            // tempP7_1UnitLabel
            // 
            tempP7_1UnitLabel.AutoSize = true;
            tempP7_1UnitLabel.Location = new System.Drawing.Point(545, 189);
            tempP7_1UnitLabel.Name = "tempP7_1UnitLabel";
            tempP7_1UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP7_1UnitLabel.TabIndex = 350;
            tempP7_1UnitLabel.Text = "度";

            // 
            // label153
            // 
            label153.AutoSize = true;
            label153.Location = new System.Drawing.Point(478, 267);
            label153.Name = "label153";
            label153.Size = new System.Drawing.Size(22, 16);
            label153.TabIndex = 347;
            label153.Text = "->";

            // 
            // label154
            // 
            label154.AutoSize = true;
            label154.Location = new System.Drawing.Point(478, 241);
            label154.Name = "label154";
            label154.Size = new System.Drawing.Size(22, 16);
            label154.TabIndex = 344;
            label154.Text = "->";

            // 
            // label155
            // 
            label155.AutoSize = true;
            label155.Location = new System.Drawing.Point(478, 214);
            label155.Name = "label155";
            label155.Size = new System.Drawing.Size(22, 16);
            label155.TabIndex = 341;
            label155.Text = "->";

            // 
            // label156
            // 
            label156.AutoSize = true;
            label156.Location = new System.Drawing.Point(478, 187);
            label156.Name = "label156";
            label156.Size = new System.Drawing.Size(22, 16);
            label156.TabIndex = 338;
            label156.Text = "->";

            // 
            // tempP3_4UnitLabel
            // 
            tempP3_4UnitLabel.AutoSize = true;
            tempP3_4UnitLabel.Location = new System.Drawing.Point(545, 109);
            tempP3_4UnitLabel.Name = "tempP3_4UnitLabel";
            tempP3_4UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP3_4UnitLabel.TabIndex = 337;
            tempP3_4UnitLabel.Text = "度";

            // 
            // tempP3_3UnitLabel
            // 
            tempP3_3UnitLabel.AutoSize = true;
            tempP3_3UnitLabel.Location = new System.Drawing.Point(545, 84);
            tempP3_3UnitLabel.Name = "tempP3_3UnitLabel";
            tempP3_3UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP3_3UnitLabel.TabIndex = 336;
            tempP3_3UnitLabel.Text = "度";

            // 
            // tempP3_2UnitLabel
            // 
            tempP3_2UnitLabel.AutoSize = true;
            tempP3_2UnitLabel.Location = new System.Drawing.Point(545, 55);
            tempP3_2UnitLabel.Name = "tempP3_2UnitLabel";
            tempP3_2UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP3_2UnitLabel.TabIndex = 335;
            tempP3_2UnitLabel.Text = "度";

            // 
            // tempP3_1UnitLabel
            // 
            tempP3_1UnitLabel.AutoSize = true;
            tempP3_1UnitLabel.Location = new System.Drawing.Point(545, 29);
            tempP3_1UnitLabel.Name = "tempP3_1UnitLabel";
            tempP3_1UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP3_1UnitLabel.TabIndex = 334;
            tempP3_1UnitLabel.Text = "度";

            // 
            // tempDaySunLabel
            // 
            tempDaySunLabel.AutoSize = true;
            tempDaySunLabel.Location = new System.Drawing.Point(388, 166);
            tempDaySunLabel.Name = "tempDaySunLabel";
            tempDaySunLabel.Size = new System.Drawing.Size(45, 16);
            tempDaySunLabel.TabIndex = 333;
            tempDaySunLabel.Text = "曜日7";

            // 
            // label162
            // 
            label162.AutoSize = true;
            label162.Location = new System.Drawing.Point(478, 107);
            label162.Name = "label162";
            label162.Size = new System.Drawing.Size(22, 16);
            label162.TabIndex = 330;
            label162.Text = "->";

            // 
            // label163
            // 
            label163.AutoSize = true;
            label163.Location = new System.Drawing.Point(478, 81);
            label163.Name = "label163";
            label163.Size = new System.Drawing.Size(22, 16);
            label163.TabIndex = 327;
            label163.Text = "->";

            // 
            // label164
            // 
            label164.AutoSize = true;
            label164.Location = new System.Drawing.Point(478, 54);
            label164.Name = "label164";
            label164.Size = new System.Drawing.Size(22, 16);
            label164.TabIndex = 324;
            label164.Text = "->";

            // 
            // tempDayWedLabel
            // 
            tempDayWedLabel.AutoSize = true;
            tempDayWedLabel.Location = new System.Drawing.Point(388, 6);
            tempDayWedLabel.Name = "tempDayWedLabel";
            tempDayWedLabel.Size = new System.Drawing.Size(45, 16);
            tempDayWedLabel.TabIndex = 320;
            tempDayWedLabel.Text = "曜日3";

            // 
            // label166
            // 
            label166.AutoSize = true;
            label166.Location = new System.Drawing.Point(478, 27);
            label166.Name = "label166";
            label166.Size = new System.Drawing.Size(22, 16);
            label166.TabIndex = 321;
            label166.Text = "->";

            // 
            // tempP6_4UnitLabel
            // 
            tempP6_4UnitLabel.AutoSize = true;
            tempP6_4UnitLabel.Location = new System.Drawing.Point(354, 269);
            tempP6_4UnitLabel.Name = "tempP6_4UnitLabel";
            tempP6_4UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP6_4UnitLabel.TabIndex = 319;
            tempP6_4UnitLabel.Text = "度";

            // 
            // tempP6_3UnitLabel
            // 
            tempP6_3UnitLabel.AutoSize = true;
            tempP6_3UnitLabel.Location = new System.Drawing.Point(354, 244);
            tempP6_3UnitLabel.Name = "tempP6_3UnitLabel";
            tempP6_3UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP6_3UnitLabel.TabIndex = 318;
            tempP6_3UnitLabel.Text = "度";

            // 
            // tempP6_2UnitLabel
            // 
            tempP6_2UnitLabel.AutoSize = true;
            tempP6_2UnitLabel.Location = new System.Drawing.Point(354, 215);
            tempP6_2UnitLabel.Name = "tempP6_2UnitLabel";
            tempP6_2UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP6_2UnitLabel.TabIndex = 317;
            tempP6_2UnitLabel.Text = "度";

            // 
            // tempP6_1UnitLabel
            // 
            tempP6_1UnitLabel.AutoSize = true;
            tempP6_1UnitLabel.Location = new System.Drawing.Point(354, 189);
            tempP6_1UnitLabel.Name = "tempP6_1UnitLabel";
            tempP6_1UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP6_1UnitLabel.TabIndex = 316;
            tempP6_1UnitLabel.Text = "度";

            // 
            // label101
            // 
            label101.AutoSize = true;
            label101.Location = new System.Drawing.Point(287, 267);
            label101.Name = "label101";
            label101.Size = new System.Drawing.Size(22, 16);
            label101.TabIndex = 312;
            label101.Text = "->";

            // 
            // label102
            // 
            label102.AutoSize = true;
            label102.Location = new System.Drawing.Point(208, 269);
            label102.Name = "label102";
            label102.Size = new System.Drawing.Size(15, 16);
            label102.TabIndex = 313;
            label102.Text = "4";

            // 
            // label103
            // 
            label103.AutoSize = true;
            label103.Location = new System.Drawing.Point(287, 241);
            label103.Name = "label103";
            label103.Size = new System.Drawing.Size(22, 16);
            label103.TabIndex = 308;
            label103.Text = "->";

            // 
            // label104
            // 
            label104.AutoSize = true;
            label104.Location = new System.Drawing.Point(208, 243);
            label104.Name = "label104";
            label104.Size = new System.Drawing.Size(15, 16);
            label104.TabIndex = 309;
            label104.Text = "3";

            // 
            // label105
            // 
            label105.AutoSize = true;
            label105.Location = new System.Drawing.Point(287, 214);
            label105.Name = "label105";
            label105.Size = new System.Drawing.Size(22, 16);
            label105.TabIndex = 304;
            label105.Text = "->";

            // 
            // label106
            // 
            label106.AutoSize = true;
            label106.Location = new System.Drawing.Point(208, 217);
            label106.Name = "label106";
            label106.Size = new System.Drawing.Size(15, 16);
            label106.TabIndex = 305;
            label106.Text = "2";

            // 
            // label107
            // 
            label107.AutoSize = true;
            label107.Location = new System.Drawing.Point(287, 187);
            label107.Name = "label107";
            label107.Size = new System.Drawing.Size(22, 16);
            label107.TabIndex = 300;
            label107.Text = "->";

            // 
            // label108
            // 
            label108.AutoSize = true;
            label108.Location = new System.Drawing.Point(208, 189);
            label108.Name = "label108";
            label108.Size = new System.Drawing.Size(15, 16);
            label108.TabIndex = 301;
            label108.Text = "1";

            // 
            // tempP2_4UnitLabel
            // 
            tempP2_4UnitLabel.AutoSize = true;
            tempP2_4UnitLabel.Location = new System.Drawing.Point(354, 109);
            tempP2_4UnitLabel.Name = "tempP2_4UnitLabel";
            tempP2_4UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP2_4UnitLabel.TabIndex = 299;
            tempP2_4UnitLabel.Text = "度";

            // 
            // tempP2_3UnitLabel
            // 
            tempP2_3UnitLabel.AutoSize = true;
            tempP2_3UnitLabel.Location = new System.Drawing.Point(354, 84);
            tempP2_3UnitLabel.Name = "tempP2_3UnitLabel";
            tempP2_3UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP2_3UnitLabel.TabIndex = 298;
            tempP2_3UnitLabel.Text = "度";

            // 
            // tempP2_2UnitLabel
            // 
            tempP2_2UnitLabel.AutoSize = true;
            tempP2_2UnitLabel.Location = new System.Drawing.Point(354, 55);
            tempP2_2UnitLabel.Name = "tempP2_2UnitLabel";
            tempP2_2UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP2_2UnitLabel.TabIndex = 297;
            tempP2_2UnitLabel.Text = "度";

            // 
            // tempP2_1UnitLabel
            // 
            tempP2_1UnitLabel.AutoSize = true;
            tempP2_1UnitLabel.Location = new System.Drawing.Point(354, 29);
            tempP2_1UnitLabel.Name = "tempP2_1UnitLabel";
            tempP2_1UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP2_1UnitLabel.TabIndex = 296;
            tempP2_1UnitLabel.Text = "度";

            // 
            // tempDaySatLabel
            // 
            tempDaySatLabel.AutoSize = true;
            tempDaySatLabel.Location = new System.Drawing.Point(197, 166);
            tempDaySatLabel.Name = "tempDaySatLabel";
            tempDaySatLabel.Size = new System.Drawing.Size(45, 16);
            tempDaySatLabel.TabIndex = 295;
            tempDaySatLabel.Text = "曜日6";

            // 
            // label114
            // 
            label114.AutoSize = true;
            label114.Location = new System.Drawing.Point(287, 107);
            label114.Name = "label114";
            label114.Size = new System.Drawing.Size(22, 16);
            label114.TabIndex = 291;
            label114.Text = "->";

            // 
            // label115
            // 
            label115.AutoSize = true;
            label115.Location = new System.Drawing.Point(208, 109);
            label115.Name = "label115";
            label115.Size = new System.Drawing.Size(15, 16);
            label115.TabIndex = 292;
            label115.Text = "4";

            // 
            // label116
            // 
            label116.AutoSize = true;
            label116.Location = new System.Drawing.Point(287, 81);
            label116.Name = "label116";
            label116.Size = new System.Drawing.Size(22, 16);
            label116.TabIndex = 287;
            label116.Text = "->";

            // 
            // label117
            // 
            label117.AutoSize = true;
            label117.Location = new System.Drawing.Point(208, 83);
            label117.Name = "label117";
            label117.Size = new System.Drawing.Size(15, 16);
            label117.TabIndex = 288;
            label117.Text = "3";

            // 
            // label118
            // 
            label118.AutoSize = true;
            label118.Location = new System.Drawing.Point(287, 54);
            label118.Name = "label118";
            label118.Size = new System.Drawing.Size(22, 16);
            label118.TabIndex = 283;
            label118.Text = "->";

            // 
            // label119
            // 
            label119.AutoSize = true;
            label119.Location = new System.Drawing.Point(208, 57);
            label119.Name = "label119";
            label119.Size = new System.Drawing.Size(15, 16);
            label119.TabIndex = 284;
            label119.Text = "2";

            // 
            // tempDayTueLabel
            // 
            tempDayTueLabel.AutoSize = true;
            tempDayTueLabel.Location = new System.Drawing.Point(197, 6);
            tempDayTueLabel.Name = "tempDayTueLabel";
            tempDayTueLabel.Size = new System.Drawing.Size(45, 16);
            tempDayTueLabel.TabIndex = 278;
            tempDayTueLabel.Text = "曜日2";

            // 
            // label121
            // 
            label121.AutoSize = true;
            label121.Location = new System.Drawing.Point(287, 27);
            label121.Name = "label121";
            label121.Size = new System.Drawing.Size(22, 16);
            label121.TabIndex = 279;
            label121.Text = "->";

            // 
            // label122
            // 
            label122.AutoSize = true;
            label122.Location = new System.Drawing.Point(208, 29);
            label122.Name = "label122";
            label122.Size = new System.Drawing.Size(15, 16);
            label122.TabIndex = 280;
            label122.Text = "1";

            // 
            // tempP5_4UnitLabel
            // 
            tempP5_4UnitLabel.AutoSize = true;
            tempP5_4UnitLabel.Location = new System.Drawing.Point(163, 269);
            tempP5_4UnitLabel.Name = "tempP5_4UnitLabel";
            tempP5_4UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP5_4UnitLabel.TabIndex = 277;
            tempP5_4UnitLabel.Text = "度";

            // 
            // tempP5_3UnitLabel
            // 
            tempP5_3UnitLabel.AutoSize = true;
            tempP5_3UnitLabel.Location = new System.Drawing.Point(163, 244);
            tempP5_3UnitLabel.Name = "tempP5_3UnitLabel";
            tempP5_3UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP5_3UnitLabel.TabIndex = 276;
            tempP5_3UnitLabel.Text = "度";

            // 
            // tempP5_2UnitLabel
            // 
            tempP5_2UnitLabel.AutoSize = true;
            tempP5_2UnitLabel.Location = new System.Drawing.Point(163, 215);
            tempP5_2UnitLabel.Name = "tempP5_2UnitLabel";
            tempP5_2UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP5_2UnitLabel.TabIndex = 275;
            tempP5_2UnitLabel.Text = "度";

            // 
            // tempP5_1UnitLabel
            // 
            tempP5_1UnitLabel.AutoSize = true;
            tempP5_1UnitLabel.Location = new System.Drawing.Point(163, 189);
            tempP5_1UnitLabel.Name = "tempP5_1UnitLabel";
            tempP5_1UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP5_1UnitLabel.TabIndex = 274;
            tempP5_1UnitLabel.Text = "度";

            // 
            // label78
            // 
            label78.AutoSize = true;
            label78.Location = new System.Drawing.Point(96, 267);
            label78.Name = "label78";
            label78.Size = new System.Drawing.Size(22, 16);
            label78.TabIndex = 270;
            label78.Text = "->";

            // 
            // label79
            // 
            label79.AutoSize = true;
            label79.Location = new System.Drawing.Point(17, 269);
            label79.Name = "label79";
            label79.Size = new System.Drawing.Size(15, 16);
            label79.TabIndex = 271;
            label79.Text = "4";

            // 
            // label80
            // 
            label80.AutoSize = true;
            label80.Location = new System.Drawing.Point(96, 241);
            label80.Name = "label80";
            label80.Size = new System.Drawing.Size(22, 16);
            label80.TabIndex = 266;
            label80.Text = "->";

            // 
            // label81
            // 
            label81.AutoSize = true;
            label81.Location = new System.Drawing.Point(17, 243);
            label81.Name = "label81";
            label81.Size = new System.Drawing.Size(15, 16);
            label81.TabIndex = 267;
            label81.Text = "3";

            // 
            // label82
            // 
            label82.AutoSize = true;
            label82.Location = new System.Drawing.Point(96, 214);
            label82.Name = "label82";
            label82.Size = new System.Drawing.Size(22, 16);
            label82.TabIndex = 262;
            label82.Text = "->";

            // 
            // label83
            // 
            label83.AutoSize = true;
            label83.Location = new System.Drawing.Point(17, 217);
            label83.Name = "label83";
            label83.Size = new System.Drawing.Size(15, 16);
            label83.TabIndex = 263;
            label83.Text = "2";

            // 
            // label84
            // 
            label84.AutoSize = true;
            label84.Location = new System.Drawing.Point(96, 187);
            label84.Name = "label84";
            label84.Size = new System.Drawing.Size(22, 16);
            label84.TabIndex = 258;
            label84.Text = "->";

            // 
            // label96
            // 
            label96.AutoSize = true;
            label96.Location = new System.Drawing.Point(17, 189);
            label96.Name = "label96";
            label96.Size = new System.Drawing.Size(15, 16);
            label96.TabIndex = 259;
            label96.Text = "1";

            // 
            // tempP1_4UnitLabel
            // 
            tempP1_4UnitLabel.AutoSize = true;
            tempP1_4UnitLabel.Location = new System.Drawing.Point(163, 109);
            tempP1_4UnitLabel.Name = "tempP1_4UnitLabel";
            tempP1_4UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP1_4UnitLabel.TabIndex = 257;
            tempP1_4UnitLabel.Text = "度";

            // 
            // tempP1_3UnitLabel
            // 
            tempP1_3UnitLabel.AutoSize = true;
            tempP1_3UnitLabel.Location = new System.Drawing.Point(163, 84);
            tempP1_3UnitLabel.Name = "tempP1_3UnitLabel";
            tempP1_3UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP1_3UnitLabel.TabIndex = 256;
            tempP1_3UnitLabel.Text = "度";

            // 
            // tempP1_2UnitLabel
            // 
            tempP1_2UnitLabel.AutoSize = true;
            tempP1_2UnitLabel.Location = new System.Drawing.Point(163, 55);
            tempP1_2UnitLabel.Name = "tempP1_2UnitLabel";
            tempP1_2UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP1_2UnitLabel.TabIndex = 255;
            tempP1_2UnitLabel.Text = "度";

            // 
            // tempP1_1UnitLabel
            // 
            tempP1_1UnitLabel.AutoSize = true;
            tempP1_1UnitLabel.Location = new System.Drawing.Point(163, 29);
            tempP1_1UnitLabel.Name = "tempP1_1UnitLabel";
            tempP1_1UnitLabel.Size = new System.Drawing.Size(23, 16);
            tempP1_1UnitLabel.TabIndex = 254;
            tempP1_1UnitLabel.Text = "度";

            // 
            // tempDayFriLabel
            // 
            tempDayFriLabel.AutoSize = true;
            tempDayFriLabel.Location = new System.Drawing.Point(6, 166);
            tempDayFriLabel.Name = "tempDayFriLabel";
            tempDayFriLabel.Size = new System.Drawing.Size(45, 16);
            tempDayFriLabel.TabIndex = 220;
            tempDayFriLabel.Text = "曜日5";

            // 
            // label244
            // 
            label244.AutoSize = true;
            label244.Location = new System.Drawing.Point(96, 107);
            label244.Name = "label244";
            label244.Size = new System.Drawing.Size(22, 16);
            label244.TabIndex = 128;
            label244.Text = "->";

            // 
            // label245
            // 
            label245.AutoSize = true;
            label245.Location = new System.Drawing.Point(17, 109);
            label245.Name = "label245";
            label245.Size = new System.Drawing.Size(15, 16);
            label245.TabIndex = 129;
            label245.Text = "4";

            // 
            // label246
            // 
            label246.AutoSize = true;
            label246.Location = new System.Drawing.Point(96, 81);
            label246.Name = "label246";
            label246.Size = new System.Drawing.Size(22, 16);
            label246.TabIndex = 124;
            label246.Text = "->";

            // 
            // label247
            // 
            label247.AutoSize = true;
            label247.Location = new System.Drawing.Point(17, 83);
            label247.Name = "label247";
            label247.Size = new System.Drawing.Size(15, 16);
            label247.TabIndex = 125;
            label247.Text = "3";

            // 
            // label248
            // 
            label248.AutoSize = true;
            label248.Location = new System.Drawing.Point(96, 54);
            label248.Name = "label248";
            label248.Size = new System.Drawing.Size(22, 16);
            label248.TabIndex = 120;
            label248.Text = "->";

            // 
            // label249
            // 
            label249.AutoSize = true;
            label249.Location = new System.Drawing.Point(17, 57);
            label249.Name = "label249";
            label249.Size = new System.Drawing.Size(15, 16);
            label249.TabIndex = 121;
            label249.Text = "2";

            // 
            // tempDayMonLabel
            // 
            tempDayMonLabel.AutoSize = true;
            tempDayMonLabel.Location = new System.Drawing.Point(6, 6);
            tempDayMonLabel.Name = "tempDayMonLabel";
            tempDayMonLabel.Size = new System.Drawing.Size(45, 16);
            tempDayMonLabel.TabIndex = 115;
            tempDayMonLabel.Text = "曜日1";

            // 
            // label251
            // 
            label251.AutoSize = true;
            label251.Location = new System.Drawing.Point(96, 27);
            label251.Name = "label251";
            label251.Size = new System.Drawing.Size(22, 16);
            label251.TabIndex = 116;
            label251.Text = "->";

            // 
            // label252
            // 
            label252.AutoSize = true;
            label252.Location = new System.Drawing.Point(17, 29);
            label252.Name = "label252";
            label252.Size = new System.Drawing.Size(15, 16);
            label252.TabIndex = 117;
            label252.Text = "1";

            // 
            // timeTabPage
            // 
            timeTabPage.Location = new System.Drawing.Point(4, 25);
            timeTabPage.Name = "timeTabPage";
            timeTabPage.Padding = new System.Windows.Forms.Padding(3);
            timeTabPage.Size = new System.Drawing.Size(777, 337);
            timeTabPage.TabIndex = 0;
            timeTabPage.Text = "時刻";
            timeTabPage.UseVisualStyleBackColor = true;

            // 
            // label63
            // 
            label63.AutoSize = true;
            label63.Location = new System.Drawing.Point(481, 295);
            label63.Name = "label63";
            label63.Size = new System.Drawing.Size(13, 16);
            label63.TabIndex = 216;
            label63.Text = "-";

            // 
            // label64
            // 
            label64.AutoSize = true;
            label64.Location = new System.Drawing.Point(399, 297);
            label64.Name = "label64";
            label64.Size = new System.Drawing.Size(15, 16);
            label64.TabIndex = 217;
            label64.Text = "5";

            // 
            // label65
            // 
            label65.AutoSize = true;
            label65.Location = new System.Drawing.Point(481, 268);
            label65.Name = "label65";
            label65.Size = new System.Drawing.Size(13, 16);
            label65.TabIndex = 212;
            label65.Text = "-";

            // 
            // label66
            // 
            label66.AutoSize = true;
            label66.Location = new System.Drawing.Point(399, 269);
            label66.Name = "label66";
            label66.Size = new System.Drawing.Size(15, 16);
            label66.TabIndex = 213;
            label66.Text = "4";

            // 
            // label67
            // 
            label67.AutoSize = true;
            label67.Location = new System.Drawing.Point(481, 242);
            label67.Name = "label67";
            label67.Size = new System.Drawing.Size(13, 16);
            label67.TabIndex = 208;
            label67.Text = "-";

            // 
            // label68
            // 
            label68.AutoSize = true;
            label68.Location = new System.Drawing.Point(399, 243);
            label68.Name = "label68";
            label68.Size = new System.Drawing.Size(15, 16);
            label68.TabIndex = 209;
            label68.Text = "3";

            // 
            // label69
            // 
            label69.AutoSize = true;
            label69.Location = new System.Drawing.Point(481, 215);
            label69.Name = "label69";
            label69.Size = new System.Drawing.Size(13, 16);
            label69.TabIndex = 204;
            label69.Text = "-";

            // 
            // label70
            // 
            label70.AutoSize = true;
            label70.Location = new System.Drawing.Point(399, 217);
            label70.Name = "label70";
            label70.Size = new System.Drawing.Size(15, 16);
            label70.TabIndex = 205;
            label70.Text = "2";

            // 
            // timeDaySunLabel
            // 
            timeDaySunLabel.AutoSize = true;
            timeDaySunLabel.Location = new System.Drawing.Point(388, 166);
            timeDaySunLabel.Name = "timeDaySunLabel";
            timeDaySunLabel.Size = new System.Drawing.Size(45, 16);
            timeDaySunLabel.TabIndex = 199;
            timeDaySunLabel.Text = "曜日7";

            // 
            // label72
            // 
            label72.AutoSize = true;
            label72.Location = new System.Drawing.Point(481, 188);
            label72.Name = "label72";
            label72.Size = new System.Drawing.Size(13, 16);
            label72.TabIndex = 200;
            label72.Text = "-";

            // 
            // label73
            // 
            label73.AutoSize = true;
            label73.Location = new System.Drawing.Point(399, 189);
            label73.Name = "label73";
            label73.Size = new System.Drawing.Size(15, 16);
            label73.TabIndex = 201;
            label73.Text = "1";

            // 
            // label85
            // 
            label85.AutoSize = true;
            label85.Location = new System.Drawing.Point(290, 295);
            label85.Name = "label85";
            label85.Size = new System.Drawing.Size(13, 16);
            label85.TabIndex = 195;
            label85.Text = "-";

            // 
            // label86
            // 
            label86.AutoSize = true;
            label86.Location = new System.Drawing.Point(208, 297);
            label86.Name = "label86";
            label86.Size = new System.Drawing.Size(15, 16);
            label86.TabIndex = 196;
            label86.Text = "5";

            // 
            // label87
            // 
            label87.AutoSize = true;
            label87.Location = new System.Drawing.Point(290, 268);
            label87.Name = "label87";
            label87.Size = new System.Drawing.Size(13, 16);
            label87.TabIndex = 191;
            label87.Text = "-";

            // 
            // label88
            // 
            label88.AutoSize = true;
            label88.Location = new System.Drawing.Point(208, 269);
            label88.Name = "label88";
            label88.Size = new System.Drawing.Size(15, 16);
            label88.TabIndex = 192;
            label88.Text = "4";

            // 
            // label89
            // 
            label89.AutoSize = true;
            label89.Location = new System.Drawing.Point(290, 242);
            label89.Name = "label89";
            label89.Size = new System.Drawing.Size(13, 16);
            label89.TabIndex = 187;
            label89.Text = "-";

            // 
            // label90
            // 
            label90.AutoSize = true;
            label90.Location = new System.Drawing.Point(208, 243);
            label90.Name = "label90";
            label90.Size = new System.Drawing.Size(15, 16);
            label90.TabIndex = 188;
            label90.Text = "3";

            // 
            // label91
            // 
            label91.AutoSize = true;
            label91.Location = new System.Drawing.Point(290, 215);
            label91.Name = "label91";
            label91.Size = new System.Drawing.Size(13, 16);
            label91.TabIndex = 183;
            label91.Text = "-";

            // 
            // label92
            // 
            label92.AutoSize = true;
            label92.Location = new System.Drawing.Point(208, 217);
            label92.Name = "label92";
            label92.Size = new System.Drawing.Size(15, 16);
            label92.TabIndex = 184;
            label92.Text = "2";

            // 
            // timeDaySatLabel
            // 
            timeDaySatLabel.AutoSize = true;
            timeDaySatLabel.Location = new System.Drawing.Point(197, 166);
            timeDaySatLabel.Name = "timeDaySatLabel";
            timeDaySatLabel.Size = new System.Drawing.Size(45, 16);
            timeDaySatLabel.TabIndex = 178;
            timeDaySatLabel.Text = "曜日6";

            // 
            // label94
            // 
            label94.AutoSize = true;
            label94.Location = new System.Drawing.Point(290, 188);
            label94.Name = "label94";
            label94.Size = new System.Drawing.Size(13, 16);
            label94.TabIndex = 179;
            label94.Text = "-";

            // 
            // label95
            // 
            label95.AutoSize = true;
            label95.Location = new System.Drawing.Point(208, 189);
            label95.Name = "label95";
            label95.Size = new System.Drawing.Size(15, 16);
            label95.TabIndex = 180;
            label95.Text = "1";

            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(672, 135);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(13, 16);
            label12.TabIndex = 174;
            label12.Text = "-";

            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(590, 137);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(15, 16);
            label13.TabIndex = 175;
            label13.Text = "5";

            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(672, 108);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(13, 16);
            label14.TabIndex = 170;
            label14.Text = "-";

            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(590, 109);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(15, 16);
            label15.TabIndex = 171;
            label15.Text = "4";

            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(672, 82);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(13, 16);
            label16.TabIndex = 166;
            label16.Text = "-";

            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(590, 83);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(15, 16);
            label17.TabIndex = 167;
            label17.Text = "3";

            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(672, 55);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(13, 16);
            label18.TabIndex = 162;
            label18.Text = "-";

            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(590, 57);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(15, 16);
            label19.TabIndex = 163;
            label19.Text = "2";

            // 
            // timeDayThuLabel
            // 
            timeDayThuLabel.AutoSize = true;
            timeDayThuLabel.Location = new System.Drawing.Point(579, 6);
            timeDayThuLabel.Name = "timeDayThuLabel";
            timeDayThuLabel.Size = new System.Drawing.Size(45, 16);
            timeDayThuLabel.TabIndex = 157;
            timeDayThuLabel.Text = "曜日4";

            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(672, 28);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(13, 16);
            label21.TabIndex = 158;
            label21.Text = "-";

            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(590, 29);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(15, 16);
            label22.TabIndex = 159;
            label22.Text = "1";

            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(481, 135);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(13, 16);
            label52.TabIndex = 153;
            label52.Text = "-";

            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(399, 137);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(15, 16);
            label53.TabIndex = 154;
            label53.Text = "5";

            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(481, 108);
            label54.Name = "label54";
            label54.Size = new System.Drawing.Size(13, 16);
            label54.TabIndex = 149;
            label54.Text = "-";

            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(399, 109);
            label55.Name = "label55";
            label55.Size = new System.Drawing.Size(15, 16);
            label55.TabIndex = 150;
            label55.Text = "4";

            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(481, 82);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(13, 16);
            label56.TabIndex = 145;
            label56.Text = "-";

            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(399, 83);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(15, 16);
            label57.TabIndex = 146;
            label57.Text = "3";

            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(481, 55);
            label58.Name = "label58";
            label58.Size = new System.Drawing.Size(13, 16);
            label58.TabIndex = 141;
            label58.Text = "-";

            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(399, 57);
            label59.Name = "label59";
            label59.Size = new System.Drawing.Size(15, 16);
            label59.TabIndex = 142;
            label59.Text = "2";

            // 
            // timeDayWedLabel
            // 
            timeDayWedLabel.AutoSize = true;
            timeDayWedLabel.Location = new System.Drawing.Point(388, 6);
            timeDayWedLabel.Name = "timeDayWedLabel";
            timeDayWedLabel.Size = new System.Drawing.Size(45, 16);
            timeDayWedLabel.TabIndex = 136;
            timeDayWedLabel.Text = "曜日3";

            // 
            // label61
            // 
            label61.AutoSize = true;
            label61.Location = new System.Drawing.Point(481, 28);
            label61.Name = "label61";
            label61.Size = new System.Drawing.Size(13, 16);
            label61.TabIndex = 137;
            label61.Text = "-";

            // 
            // label62
            // 
            label62.AutoSize = true;
            label62.Location = new System.Drawing.Point(399, 29);
            label62.Name = "label62";
            label62.Size = new System.Drawing.Size(15, 16);
            label62.TabIndex = 138;
            label62.Text = "1";

            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(290, 135);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(13, 16);
            label1.TabIndex = 132;
            label1.Text = "-";

            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(208, 137);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(15, 16);
            label2.TabIndex = 133;
            label2.Text = "5";

            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(290, 108);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(13, 16);
            label3.TabIndex = 71;
            label3.Text = "-";

            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(208, 109);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(15, 16);
            label4.TabIndex = 129;
            label4.Text = "4";

            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(290, 82);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(13, 16);
            label5.TabIndex = 124;
            label5.Text = "-";

            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(208, 83);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(15, 16);
            label6.TabIndex = 125;
            label6.Text = "3";

            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(290, 55);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(13, 16);
            label7.TabIndex = 120;
            label7.Text = "-";

            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(208, 57);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(15, 16);
            label8.TabIndex = 121;
            label8.Text = "2";

            // 
            // timeDayTueLabel
            // 
            timeDayTueLabel.AutoSize = true;
            timeDayTueLabel.Location = new System.Drawing.Point(197, 6);
            timeDayTueLabel.Name = "timeDayTueLabel";
            timeDayTueLabel.Size = new System.Drawing.Size(45, 16);
            timeDayTueLabel.TabIndex = 115;
            timeDayTueLabel.Text = "曜日2";

            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(290, 28);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(13, 16);
            label10.TabIndex = 116;
            label10.Text = "-";

            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(208, 29);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(15, 16);
            label11.TabIndex = 117;
            label11.Text = "1";

            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(99, 294);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(13, 16);
            label23.TabIndex = 111;
            label23.Text = "-";

            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(17, 297);
            label42.Name = "label42";
            label42.Size = new System.Drawing.Size(15, 16);
            label42.TabIndex = 112;
            label42.Text = "5";

            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(99, 267);
            label43.Name = "label43";
            label43.Size = new System.Drawing.Size(13, 16);
            label43.TabIndex = 107;
            label43.Text = "-";

            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(17, 269);
            label44.Name = "label44";
            label44.Size = new System.Drawing.Size(15, 16);
            label44.TabIndex = 108;
            label44.Text = "4";

            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(99, 241);
            label45.Name = "label45";
            label45.Size = new System.Drawing.Size(13, 16);
            label45.TabIndex = 103;
            label45.Text = "-";

            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(17, 243);
            label46.Name = "label46";
            label46.Size = new System.Drawing.Size(15, 16);
            label46.TabIndex = 104;
            label46.Text = "3";

            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(99, 214);
            label47.Name = "label47";
            label47.Size = new System.Drawing.Size(13, 16);
            label47.TabIndex = 99;
            label47.Text = "-";

            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(17, 217);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(15, 16);
            label48.TabIndex = 100;
            label48.Text = "2";

            // 
            // timeDayFriLabel
            // 
            timeDayFriLabel.AutoSize = true;
            timeDayFriLabel.Location = new System.Drawing.Point(6, 166);
            timeDayFriLabel.Name = "timeDayFriLabel";
            timeDayFriLabel.Size = new System.Drawing.Size(45, 16);
            timeDayFriLabel.TabIndex = 94;
            timeDayFriLabel.Text = "曜日5";

            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(99, 187);
            label50.Name = "label50";
            label50.Size = new System.Drawing.Size(13, 16);
            label50.TabIndex = 95;
            label50.Text = "-";

            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(17, 189);
            label51.Name = "label51";
            label51.Size = new System.Drawing.Size(15, 16);
            label51.TabIndex = 96;
            label51.Text = "1";

            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(99, 135);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(13, 16);
            label38.TabIndex = 48;
            label38.Text = "-";

            // 
            // timeP1_5NumLabel
            // 
            timeP1_5NumLabel.AutoSize = true;
            timeP1_5NumLabel.Location = new System.Drawing.Point(17, 137);
            timeP1_5NumLabel.Name = "timeP1_5NumLabel";
            timeP1_5NumLabel.Size = new System.Drawing.Size(15, 16);
            timeP1_5NumLabel.TabIndex = 49;
            timeP1_5NumLabel.Text = "5";

            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(99, 108);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(13, 16);
            label40.TabIndex = 44;
            label40.Text = "-";

            // 
            // timeP1_4NumLabel
            // 
            timeP1_4NumLabel.AutoSize = true;
            timeP1_4NumLabel.Location = new System.Drawing.Point(17, 109);
            timeP1_4NumLabel.Name = "timeP1_4NumLabel";
            timeP1_4NumLabel.Size = new System.Drawing.Size(15, 16);
            timeP1_4NumLabel.TabIndex = 45;
            timeP1_4NumLabel.Text = "4";

            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(99, 82);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(13, 16);
            label36.TabIndex = 40;
            label36.Text = "-";

            // 
            // timeP1_3NumLabel
            // 
            timeP1_3NumLabel.AutoSize = true;
            timeP1_3NumLabel.Location = new System.Drawing.Point(17, 83);
            timeP1_3NumLabel.Name = "timeP1_3NumLabel";
            timeP1_3NumLabel.Size = new System.Drawing.Size(15, 16);
            timeP1_3NumLabel.TabIndex = 41;
            timeP1_3NumLabel.Text = "3";

            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(99, 55);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(13, 16);
            label34.TabIndex = 36;
            label34.Text = "-";

            // 
            // timeP1_2NumLabel
            // 
            timeP1_2NumLabel.AutoSize = true;
            timeP1_2NumLabel.Location = new System.Drawing.Point(17, 57);
            timeP1_2NumLabel.Name = "timeP1_2NumLabel";
            timeP1_2NumLabel.Size = new System.Drawing.Size(15, 16);
            timeP1_2NumLabel.TabIndex = 37;
            timeP1_2NumLabel.Text = "2";

            // 
            // timeDayMonLabel
            // 
            timeDayMonLabel.AutoSize = true;
            timeDayMonLabel.Location = new System.Drawing.Point(6, 6);
            timeDayMonLabel.Name = "timeDayMonLabel";
            timeDayMonLabel.Size = new System.Drawing.Size(45, 16);
            timeDayMonLabel.TabIndex = 31;
            timeDayMonLabel.Text = "曜日1";

            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(99, 28);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(13, 16);
            label33.TabIndex = 32;
            label33.Text = "-";

            // 
            // timeP1_1NumLabel
            // 
            timeP1_1NumLabel.AutoSize = true;
            timeP1_1NumLabel.Location = new System.Drawing.Point(17, 29);
            timeP1_1NumLabel.Name = "timeP1_1NumLabel";
            timeP1_1NumLabel.Size = new System.Drawing.Size(15, 16);
            timeP1_1NumLabel.TabIndex = 33;
            timeP1_1NumLabel.Text = "1";

            // 
            // settingTab
            // 
            settingTab.Controls.Add(timeTabPage);
            settingTab.Controls.Add(tempTabPage);
            settingTab.Location = new System.Drawing.Point(219, 48);
            settingTab.Name = "settingTab";
            settingTab.SelectedIndex = 0;
            settingTab.Size = new System.Drawing.Size(785, 366);
            settingTab.TabIndex = 16;
            settingTab.SelectedIndexChanged += new System.EventHandler(settingTab_SelectedIndexChanged);

            // 
            // applyLabel
            // 
            applyLabel.Location = new System.Drawing.Point(6, 10);
            applyLabel.Name = "applyLabel";
            applyLabel.Size = new System.Drawing.Size(189, 51);
            applyLabel.TabIndex = 0;
            applyLabel.Text = "ヒートリカバリ適用期間";
            applyLabel.TextAlign = System.Drawing.ContentAlignment.BottomLeft;

            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(119, 67);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(13, 16);
            label20.TabIndex = 2;
            label20.Text = "-";

            // 
            // applyPanel
            // 
            applyPanel.Controls.Add(applyToComboBox);
            applyPanel.Controls.Add(applyFromComboBox);
            applyPanel.Controls.Add(label20);
            applyPanel.Controls.Add(applyLabel);
            applyPanel.Location = new System.Drawing.Point(6, 258);
            applyPanel.Name = "applyPanel";
            applyPanel.Size = new System.Drawing.Size(209, 103);
            applyPanel.TabIndex = 15;

            // 
            // applyToComboBox
            // 
            applyToComboBox.FormattingEnabled = true;
            applyToComboBox.Location = new System.Drawing.Point(138, 64);
            applyToComboBox.Name = "applyToComboBox";
            applyToComboBox.Size = new System.Drawing.Size(57, 24);
            applyToComboBox.TabIndex = 3;

            // 
            // applyFromComboBox
            // 
            applyFromComboBox.FormattingEnabled = true;
            applyFromComboBox.Location = new System.Drawing.Point(56, 64);
            applyFromComboBox.Name = "applyFromComboBox";
            applyFromComboBox.Size = new System.Drawing.Size(57, 24);
            applyFromComboBox.TabIndex = 1;
            applyFromComboBox.SelectedIndexChanged += new System.EventHandler(applyFromComboBox_SelectedIndexChanged);

            // 
            // tempPanel
            // 
            tempPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            tempPanel.Controls.Add(tempP4_4UnitLabel);
            tempPanel.Controls.Add(label127);
            tempPanel.Controls.Add(tempP4_3UnitLabel);
            tempPanel.Controls.Add(label128);
            tempPanel.Controls.Add(label129);
            tempPanel.Controls.Add(tempP4_2UnitLabel);
            tempPanel.Controls.Add(label130);
            tempPanel.Controls.Add(label123);
            tempPanel.Controls.Add(tempP4_1UnitLabel);
            tempPanel.Controls.Add(label124);
            tempPanel.Controls.Add(label125);
            tempPanel.Controls.Add(label126);
            tempPanel.Controls.Add(tempP4_4TempComboBox);
            tempPanel.Controls.Add(tempP4_4TimeComboBox);
            tempPanel.Controls.Add(label140);
            tempPanel.Controls.Add(label141);
            tempPanel.Controls.Add(tempP4_3TempComboBox);
            tempPanel.Controls.Add(tempP4_3TimeComboBox);
            tempPanel.Controls.Add(label142);
            tempPanel.Controls.Add(label143);
            tempPanel.Controls.Add(tempP4_2TempComboBox);
            tempPanel.Controls.Add(tempP4_2TimeComboBox);
            tempPanel.Controls.Add(label144);
            tempPanel.Controls.Add(label145);
            tempPanel.Controls.Add(tempP4_1TempComboBox);
            tempPanel.Controls.Add(tempP4_1TimeComboBox);
            tempPanel.Controls.Add(tempDayThuLabel);
            tempPanel.Controls.Add(label147);
            tempPanel.Controls.Add(label148);
            tempPanel.Controls.Add(tempP7_4UnitLabel);
            tempPanel.Controls.Add(tempP7_3UnitLabel);
            tempPanel.Controls.Add(tempP7_2UnitLabel);
            tempPanel.Controls.Add(tempP7_1UnitLabel);
            tempPanel.Controls.Add(tempP7_4TempComboBox);
            tempPanel.Controls.Add(tempP7_4TimeComboBox);
            tempPanel.Controls.Add(label153);
            tempPanel.Controls.Add(tempP7_3TempComboBox);
            tempPanel.Controls.Add(tempP7_3TimeComboBox);
            tempPanel.Controls.Add(label154);
            tempPanel.Controls.Add(tempP7_2TempComboBox);
            tempPanel.Controls.Add(tempP7_2TimeComboBox);
            tempPanel.Controls.Add(label155);
            tempPanel.Controls.Add(tempP7_1TempComboBox);
            tempPanel.Controls.Add(tempP7_1TimeComboBox);
            tempPanel.Controls.Add(label156);
            tempPanel.Controls.Add(tempP3_4UnitLabel);
            tempPanel.Controls.Add(tempP3_3UnitLabel);
            tempPanel.Controls.Add(tempP3_2UnitLabel);
            tempPanel.Controls.Add(tempP3_1UnitLabel);
            tempPanel.Controls.Add(tempDaySunLabel);
            tempPanel.Controls.Add(tempP3_4TempComboBox);
            tempPanel.Controls.Add(tempP3_4TimeComboBox);
            tempPanel.Controls.Add(label162);
            tempPanel.Controls.Add(tempP3_3TempComboBox);
            tempPanel.Controls.Add(tempP3_3TimeComboBox);
            tempPanel.Controls.Add(label163);
            tempPanel.Controls.Add(tempP3_2TempComboBox);
            tempPanel.Controls.Add(tempP3_2TimeComboBox);
            tempPanel.Controls.Add(label164);
            tempPanel.Controls.Add(tempP3_1TempComboBox);
            tempPanel.Controls.Add(tempP3_1TimeComboBox);
            tempPanel.Controls.Add(tempDayWedLabel);
            tempPanel.Controls.Add(label166);
            tempPanel.Controls.Add(tempP6_4UnitLabel);
            tempPanel.Controls.Add(tempP6_3UnitLabel);
            tempPanel.Controls.Add(tempP6_2UnitLabel);
            tempPanel.Controls.Add(tempP6_1UnitLabel);
            tempPanel.Controls.Add(tempP6_4TempComboBox);
            tempPanel.Controls.Add(tempP6_4TimeComboBox);
            tempPanel.Controls.Add(label101);
            tempPanel.Controls.Add(label102);
            tempPanel.Controls.Add(tempP6_3TempComboBox);
            tempPanel.Controls.Add(tempP6_3TimeComboBox);
            tempPanel.Controls.Add(label103);
            tempPanel.Controls.Add(label104);
            tempPanel.Controls.Add(tempP6_2TempComboBox);
            tempPanel.Controls.Add(tempP6_2TimeComboBox);
            tempPanel.Controls.Add(label105);
            tempPanel.Controls.Add(label106);
            tempPanel.Controls.Add(tempP6_1TempComboBox);
            tempPanel.Controls.Add(tempP6_1TimeComboBox);
            tempPanel.Controls.Add(label107);
            tempPanel.Controls.Add(label108);
            tempPanel.Controls.Add(tempP2_4UnitLabel);
            tempPanel.Controls.Add(tempP2_3UnitLabel);
            tempPanel.Controls.Add(tempP2_2UnitLabel);
            tempPanel.Controls.Add(tempP2_1UnitLabel);
            tempPanel.Controls.Add(tempDaySatLabel);
            tempPanel.Controls.Add(tempP2_4TempComboBox);
            tempPanel.Controls.Add(tempP2_4TimeComboBox);
            tempPanel.Controls.Add(label114);
            tempPanel.Controls.Add(label115);
            tempPanel.Controls.Add(tempP2_3TempComboBox);
            tempPanel.Controls.Add(tempP2_3TimeComboBox);
            tempPanel.Controls.Add(label116);
            tempPanel.Controls.Add(label117);
            tempPanel.Controls.Add(tempP2_2TempComboBox);
            tempPanel.Controls.Add(tempP2_2TimeComboBox);
            tempPanel.Controls.Add(label118);
            tempPanel.Controls.Add(label119);
            tempPanel.Controls.Add(tempP2_1TempComboBox);
            tempPanel.Controls.Add(tempP2_1TimeComboBox);
            tempPanel.Controls.Add(tempDayTueLabel);
            tempPanel.Controls.Add(label121);
            tempPanel.Controls.Add(label122);
            tempPanel.Controls.Add(tempP5_4UnitLabel);
            tempPanel.Controls.Add(tempP5_3UnitLabel);
            tempPanel.Controls.Add(tempP5_2UnitLabel);
            tempPanel.Controls.Add(tempP5_1UnitLabel);
            tempPanel.Controls.Add(tempP5_4TempComboBox);
            tempPanel.Controls.Add(tempP5_4TimeComboBox);
            tempPanel.Controls.Add(label78);
            tempPanel.Controls.Add(label79);
            tempPanel.Controls.Add(tempP5_3TempComboBox);
            tempPanel.Controls.Add(tempP5_3TimeComboBox);
            tempPanel.Controls.Add(label80);
            tempPanel.Controls.Add(label81);
            tempPanel.Controls.Add(tempP5_2TempComboBox);
            tempPanel.Controls.Add(tempP5_2TimeComboBox);
            tempPanel.Controls.Add(label82);
            tempPanel.Controls.Add(label83);
            tempPanel.Controls.Add(tempP5_1TempComboBox);
            tempPanel.Controls.Add(tempP5_1TimeComboBox);
            tempPanel.Controls.Add(label84);
            tempPanel.Controls.Add(label96);
            tempPanel.Controls.Add(tempP1_4UnitLabel);
            tempPanel.Controls.Add(tempP1_3UnitLabel);
            tempPanel.Controls.Add(tempP1_2UnitLabel);
            tempPanel.Controls.Add(tempP1_1UnitLabel);
            tempPanel.Controls.Add(tempDayFriLabel);
            tempPanel.Controls.Add(tempP1_4TempComboBox);
            tempPanel.Controls.Add(tempP1_4TimeComboBox);
            tempPanel.Controls.Add(label244);
            tempPanel.Controls.Add(label245);
            tempPanel.Controls.Add(tempP1_3TempComboBox);
            tempPanel.Controls.Add(tempP1_3TimeComboBox);
            tempPanel.Controls.Add(label246);
            tempPanel.Controls.Add(label247);
            tempPanel.Controls.Add(tempP1_2TempComboBox);
            tempPanel.Controls.Add(tempP1_2TimeComboBox);
            tempPanel.Controls.Add(label248);
            tempPanel.Controls.Add(label249);
            tempPanel.Controls.Add(tempP1_1TempComboBox);
            tempPanel.Controls.Add(tempP1_1TimeComboBox);
            tempPanel.Controls.Add(tempDayMonLabel);
            tempPanel.Controls.Add(label251);
            tempPanel.Controls.Add(label252);
            tempPanel.Location = new System.Drawing.Point(225, 76);
            tempPanel.Name = "tempPanel";
            tempPanel.Size = new System.Drawing.Size(772, 331);
            tempPanel.TabIndex = 18;

            // 
            // tempP4_4TempComboBox
            // 
            tempP4_4TempComboBox.FormattingEnabled = true;
            tempP4_4TempComboBox.Location = new System.Drawing.Point(690, 105);
            tempP4_4TempComboBox.Name = "tempP4_4TempComboBox";
            tempP4_4TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP4_4TempComboBox.TabIndex = 33;
            // 
            // tempP4_4TimeComboBox
            // 
            tempP4_4TimeComboBox.FormattingEnabled = true;
            tempP4_4TimeComboBox.Location = new System.Drawing.Point(609, 105);
            tempP4_4TimeComboBox.Name = "tempP4_4TimeComboBox";
            tempP4_4TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP4_4TimeComboBox.TabIndex = 32;
            tempP4_4TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP4_3TempComboBox
            // 
            tempP4_3TempComboBox.FormattingEnabled = true;
            tempP4_3TempComboBox.Location = new System.Drawing.Point(690, 78);
            tempP4_3TempComboBox.Name = "tempP4_3TempComboBox";
            tempP4_3TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP4_3TempComboBox.TabIndex = 31;
            // 
            // tempP4_3TimeComboBox
            // 
            tempP4_3TimeComboBox.FormattingEnabled = true;
            tempP4_3TimeComboBox.Location = new System.Drawing.Point(609, 78);
            tempP4_3TimeComboBox.Name = "tempP4_3TimeComboBox";
            tempP4_3TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP4_3TimeComboBox.TabIndex = 30;
            tempP4_3TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP4_2TempComboBox
            // 
            tempP4_2TempComboBox.FormattingEnabled = true;
            tempP4_2TempComboBox.Location = new System.Drawing.Point(690, 51);
            tempP4_2TempComboBox.Name = "tempP4_2TempComboBox";
            tempP4_2TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP4_2TempComboBox.TabIndex = 29;
            // 
            // tempP4_2TimeComboBox
            // 
            tempP4_2TimeComboBox.FormattingEnabled = true;
            tempP4_2TimeComboBox.Location = new System.Drawing.Point(609, 51);
            tempP4_2TimeComboBox.Name = "tempP4_2TimeComboBox";
            tempP4_2TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP4_2TimeComboBox.TabIndex = 28;
            tempP4_2TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP4_1TempComboBox
            // 
            tempP4_1TempComboBox.FormattingEnabled = true;
            tempP4_1TempComboBox.Location = new System.Drawing.Point(690, 24);
            tempP4_1TempComboBox.Name = "tempP4_1TempComboBox";
            tempP4_1TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP4_1TempComboBox.TabIndex = 27;
            // 
            // tempP4_1TimeComboBox
            // 
            tempP4_1TimeComboBox.FormattingEnabled = true;
            tempP4_1TimeComboBox.Location = new System.Drawing.Point(609, 25);
            tempP4_1TimeComboBox.Name = "tempP4_1TimeComboBox";
            tempP4_1TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP4_1TimeComboBox.TabIndex = 26;
            tempP4_1TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP7_4TempComboBox
            // 
            tempP7_4TempComboBox.FormattingEnabled = true;
            tempP7_4TempComboBox.Location = new System.Drawing.Point(499, 265);
            tempP7_4TempComboBox.Name = "tempP7_4TempComboBox";
            tempP7_4TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP7_4TempComboBox.TabIndex = 57;
            // 
            // tempP7_4TimeComboBox
            // 
            tempP7_4TimeComboBox.FormattingEnabled = true;
            tempP7_4TimeComboBox.Location = new System.Drawing.Point(418, 265);
            tempP7_4TimeComboBox.Name = "tempP7_4TimeComboBox";
            tempP7_4TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP7_4TimeComboBox.TabIndex = 56;
            tempP7_4TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP7_3TempComboBox
            // 
            tempP7_3TempComboBox.FormattingEnabled = true;
            tempP7_3TempComboBox.Location = new System.Drawing.Point(499, 238);
            tempP7_3TempComboBox.Name = "tempP7_3TempComboBox";
            tempP7_3TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP7_3TempComboBox.TabIndex = 55;
            // 
            // tempP7_3TimeComboBox
            // 
            tempP7_3TimeComboBox.FormattingEnabled = true;
            tempP7_3TimeComboBox.Location = new System.Drawing.Point(418, 238);
            tempP7_3TimeComboBox.Name = "tempP7_3TimeComboBox";
            tempP7_3TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP7_3TimeComboBox.TabIndex = 54;
            tempP7_3TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP7_2TempComboBox
            // 
            tempP7_2TempComboBox.FormattingEnabled = true;
            tempP7_2TempComboBox.Location = new System.Drawing.Point(499, 211);
            tempP7_2TempComboBox.Name = "tempP7_2TempComboBox";
            tempP7_2TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP7_2TempComboBox.TabIndex = 53;
            // 
            // tempP7_2TimeComboBox
            // 
            tempP7_2TimeComboBox.FormattingEnabled = true;
            tempP7_2TimeComboBox.Location = new System.Drawing.Point(418, 211);
            tempP7_2TimeComboBox.Name = "tempP7_2TimeComboBox";
            tempP7_2TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP7_2TimeComboBox.TabIndex = 52;
            tempP7_2TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP7_1TempComboBox
            // 
            tempP7_1TempComboBox.FormattingEnabled = true;
            tempP7_1TempComboBox.Location = new System.Drawing.Point(499, 185);
            tempP7_1TempComboBox.Name = "tempP7_1TempComboBox";
            tempP7_1TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP7_1TempComboBox.TabIndex = 51;
            // 
            // tempP7_1TimeComboBox
            // 
            tempP7_1TimeComboBox.FormattingEnabled = true;
            tempP7_1TimeComboBox.Location = new System.Drawing.Point(418, 185);
            tempP7_1TimeComboBox.Name = "tempP7_1TimeComboBox";
            tempP7_1TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP7_1TimeComboBox.TabIndex = 50;
            tempP7_1TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP3_4TempComboBox
            // 
            tempP3_4TempComboBox.FormattingEnabled = true;
            tempP3_4TempComboBox.Location = new System.Drawing.Point(499, 105);
            tempP3_4TempComboBox.Name = "tempP3_4TempComboBox";
            tempP3_4TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP3_4TempComboBox.TabIndex = 25;
            // 
            // tempP3_4TimeComboBox
            // 
            tempP3_4TimeComboBox.FormattingEnabled = true;
            tempP3_4TimeComboBox.Location = new System.Drawing.Point(418, 105);
            tempP3_4TimeComboBox.Name = "tempP3_4TimeComboBox";
            tempP3_4TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP3_4TimeComboBox.TabIndex = 24;
            tempP3_4TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP3_3TempComboBox
            // 
            tempP3_3TempComboBox.FormattingEnabled = true;
            tempP3_3TempComboBox.Location = new System.Drawing.Point(499, 78);
            tempP3_3TempComboBox.Name = "tempP3_3TempComboBox";
            tempP3_3TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP3_3TempComboBox.TabIndex = 23;
            // 
            // tempP3_3TimeComboBox
            // 
            tempP3_3TimeComboBox.FormattingEnabled = true;
            tempP3_3TimeComboBox.Location = new System.Drawing.Point(418, 78);
            tempP3_3TimeComboBox.Name = "tempP3_3TimeComboBox";
            tempP3_3TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP3_3TimeComboBox.TabIndex = 22;
            tempP3_3TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP3_2TempComboBox
            // 
            tempP3_2TempComboBox.FormattingEnabled = true;
            tempP3_2TempComboBox.Location = new System.Drawing.Point(499, 51);
            tempP3_2TempComboBox.Name = "tempP3_2TempComboBox";
            tempP3_2TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP3_2TempComboBox.TabIndex = 21;
            // 
            // tempP3_2TimeComboBox
            // 
            tempP3_2TimeComboBox.FormattingEnabled = true;
            tempP3_2TimeComboBox.Location = new System.Drawing.Point(418, 51);
            tempP3_2TimeComboBox.Name = "tempP3_2TimeComboBox";
            tempP3_2TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP3_2TimeComboBox.TabIndex = 20;
            tempP3_2TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP3_1TempComboBox
            // 
            tempP3_1TempComboBox.FormattingEnabled = true;
            tempP3_1TempComboBox.Location = new System.Drawing.Point(499, 25);
            tempP3_1TempComboBox.Name = "tempP3_1TempComboBox";
            tempP3_1TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP3_1TempComboBox.TabIndex = 19;
            // 
            // tempP3_1TimeComboBox
            // 
            tempP3_1TimeComboBox.FormattingEnabled = true;
            tempP3_1TimeComboBox.Location = new System.Drawing.Point(418, 25);
            tempP3_1TimeComboBox.Name = "tempP3_1TimeComboBox";
            tempP3_1TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP3_1TimeComboBox.TabIndex = 18;
            tempP3_1TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP6_4TempComboBox
            // 
            tempP6_4TempComboBox.FormattingEnabled = true;
            tempP6_4TempComboBox.Location = new System.Drawing.Point(308, 265);
            tempP6_4TempComboBox.Name = "tempP6_4TempComboBox";
            tempP6_4TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP6_4TempComboBox.TabIndex = 49;
            // 
            // tempP6_4TimeComboBox
            // 
            tempP6_4TimeComboBox.FormattingEnabled = true;
            tempP6_4TimeComboBox.Location = new System.Drawing.Point(227, 265);
            tempP6_4TimeComboBox.Name = "tempP6_4TimeComboBox";
            tempP6_4TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP6_4TimeComboBox.TabIndex = 48;
            tempP6_4TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP6_3TempComboBox
            // 
            tempP6_3TempComboBox.FormattingEnabled = true;
            tempP6_3TempComboBox.Location = new System.Drawing.Point(308, 238);
            tempP6_3TempComboBox.Name = "tempP6_3TempComboBox";
            tempP6_3TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP6_3TempComboBox.TabIndex = 47;
            // 
            // tempP6_3TimeComboBox
            // 
            tempP6_3TimeComboBox.FormattingEnabled = true;
            tempP6_3TimeComboBox.Location = new System.Drawing.Point(227, 238);
            tempP6_3TimeComboBox.Name = "tempP6_3TimeComboBox";
            tempP6_3TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP6_3TimeComboBox.TabIndex = 46;
            tempP6_3TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP6_2TempComboBox
            // 
            tempP6_2TempComboBox.FormattingEnabled = true;
            tempP6_2TempComboBox.Location = new System.Drawing.Point(308, 211);
            tempP6_2TempComboBox.Name = "tempP6_2TempComboBox";
            tempP6_2TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP6_2TempComboBox.TabIndex = 45;
            // 
            // tempP6_2TimeComboBox
            // 
            tempP6_2TimeComboBox.FormattingEnabled = true;
            tempP6_2TimeComboBox.Location = new System.Drawing.Point(227, 211);
            tempP6_2TimeComboBox.Name = "tempP6_2TimeComboBox";
            tempP6_2TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP6_2TimeComboBox.TabIndex = 44;
            tempP6_2TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP6_1TempComboBox
            // 
            tempP6_1TempComboBox.FormattingEnabled = true;
            tempP6_1TempComboBox.Location = new System.Drawing.Point(308, 185);
            tempP6_1TempComboBox.Name = "tempP6_1TempComboBox";
            tempP6_1TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP6_1TempComboBox.TabIndex = 43;
            // 
            // tempP6_1TimeComboBox
            // 
            tempP6_1TimeComboBox.FormattingEnabled = true;
            tempP6_1TimeComboBox.Location = new System.Drawing.Point(227, 185);
            tempP6_1TimeComboBox.Name = "tempP6_1TimeComboBox";
            tempP6_1TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP6_1TimeComboBox.TabIndex = 42;
            tempP6_1TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP2_4TempComboBox
            // 
            tempP2_4TempComboBox.FormattingEnabled = true;
            tempP2_4TempComboBox.Location = new System.Drawing.Point(308, 105);
            tempP2_4TempComboBox.Name = "tempP2_4TempComboBox";
            tempP2_4TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP2_4TempComboBox.TabIndex = 15;
            // 
            // tempP2_4TimeComboBox
            // 
            tempP2_4TimeComboBox.FormattingEnabled = true;
            tempP2_4TimeComboBox.Location = new System.Drawing.Point(227, 105);
            tempP2_4TimeComboBox.Name = "tempP2_4TimeComboBox";
            tempP2_4TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP2_4TimeComboBox.TabIndex = 14;
            tempP2_4TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP2_3TempComboBox
            // 
            tempP2_3TempComboBox.FormattingEnabled = true;
            tempP2_3TempComboBox.Location = new System.Drawing.Point(308, 78);
            tempP2_3TempComboBox.Name = "tempP2_3TempComboBox";
            tempP2_3TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP2_3TempComboBox.TabIndex = 13;
            // 
            // tempP2_3TimeComboBox
            // 
            tempP2_3TimeComboBox.FormattingEnabled = true;
            tempP2_3TimeComboBox.Location = new System.Drawing.Point(227, 78);
            tempP2_3TimeComboBox.Name = "tempP2_3TimeComboBox";
            tempP2_3TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP2_3TimeComboBox.TabIndex = 12;
            tempP2_3TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP2_2TempComboBox
            // 
            tempP2_2TempComboBox.FormattingEnabled = true;
            tempP2_2TempComboBox.Location = new System.Drawing.Point(308, 51);
            tempP2_2TempComboBox.Name = "tempP2_2TempComboBox";
            tempP2_2TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP2_2TempComboBox.TabIndex = 11;
            // 
            // tempP2_2TimeComboBox
            // 
            tempP2_2TimeComboBox.FormattingEnabled = true;
            tempP2_2TimeComboBox.Location = new System.Drawing.Point(227, 51);
            tempP2_2TimeComboBox.Name = "tempP2_2TimeComboBox";
            tempP2_2TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP2_2TimeComboBox.TabIndex = 10;
            tempP2_2TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP2_1TempComboBox
            // 
            tempP2_1TempComboBox.FormattingEnabled = true;
            tempP2_1TempComboBox.Location = new System.Drawing.Point(308, 25);
            tempP2_1TempComboBox.Name = "tempP2_1TempComboBox";
            tempP2_1TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP2_1TempComboBox.TabIndex = 9;
            // 
            // tempP2_1TimeComboBox
            // 
            tempP2_1TimeComboBox.FormattingEnabled = true;
            tempP2_1TimeComboBox.Location = new System.Drawing.Point(227, 25);
            tempP2_1TimeComboBox.Name = "tempP2_1TimeComboBox";
            tempP2_1TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP2_1TimeComboBox.TabIndex = 8;
            tempP2_1TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP5_4TempComboBox
            // 
            tempP5_4TempComboBox.FormattingEnabled = true;
            tempP5_4TempComboBox.Location = new System.Drawing.Point(117, 265);
            tempP5_4TempComboBox.Name = "tempP5_4TempComboBox";
            tempP5_4TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP5_4TempComboBox.TabIndex = 41;
            // 
            // tempP5_4TimeComboBox
            // 
            tempP5_4TimeComboBox.FormattingEnabled = true;
            tempP5_4TimeComboBox.Location = new System.Drawing.Point(36, 265);
            tempP5_4TimeComboBox.Name = "tempP5_4TimeComboBox";
            tempP5_4TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP5_4TimeComboBox.TabIndex = 40;
            tempP5_4TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP5_3TempComboBox
            // 
            tempP5_3TempComboBox.FormattingEnabled = true;
            tempP5_3TempComboBox.Location = new System.Drawing.Point(117, 238);
            tempP5_3TempComboBox.Name = "tempP5_3TempComboBox";
            tempP5_3TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP5_3TempComboBox.TabIndex = 39;
            // 
            // tempP5_3TimeComboBox
            // 
            tempP5_3TimeComboBox.FormattingEnabled = true;
            tempP5_3TimeComboBox.Location = new System.Drawing.Point(36, 238);
            tempP5_3TimeComboBox.Name = "tempP5_3TimeComboBox";
            tempP5_3TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP5_3TimeComboBox.TabIndex = 38;
            tempP5_3TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP5_2TempComboBox
            // 
            tempP5_2TempComboBox.FormattingEnabled = true;
            tempP5_2TempComboBox.Location = new System.Drawing.Point(117, 211);
            tempP5_2TempComboBox.Name = "tempP5_2TempComboBox";
            tempP5_2TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP5_2TempComboBox.TabIndex = 37;
            // 
            // tempP5_2TimeComboBox
            // 
            tempP5_2TimeComboBox.FormattingEnabled = true;
            tempP5_2TimeComboBox.Location = new System.Drawing.Point(36, 211);
            tempP5_2TimeComboBox.Name = "tempP5_2TimeComboBox";
            tempP5_2TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP5_2TimeComboBox.TabIndex = 36;
            tempP5_2TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP5_1TempComboBox
            // 
            tempP5_1TempComboBox.FormattingEnabled = true;
            tempP5_1TempComboBox.Location = new System.Drawing.Point(117, 185);
            tempP5_1TempComboBox.Name = "tempP5_1TempComboBox";
            tempP5_1TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP5_1TempComboBox.TabIndex = 35;
            // 
            // tempP5_1TimeComboBox
            // 
            tempP5_1TimeComboBox.FormattingEnabled = true;
            tempP5_1TimeComboBox.Location = new System.Drawing.Point(36, 185);
            tempP5_1TimeComboBox.Name = "tempP5_1TimeComboBox";
            tempP5_1TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP5_1TimeComboBox.TabIndex = 34;
            tempP5_1TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP1_4TempComboBox
            // 
            tempP1_4TempComboBox.FormattingEnabled = true;
            tempP1_4TempComboBox.Location = new System.Drawing.Point(117, 105);
            tempP1_4TempComboBox.Name = "tempP1_4TempComboBox";
            tempP1_4TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP1_4TempComboBox.TabIndex = 7;
            // 
            // tempP1_4TimeComboBox
            // 
            tempP1_4TimeComboBox.FormattingEnabled = true;
            tempP1_4TimeComboBox.Location = new System.Drawing.Point(36, 105);
            tempP1_4TimeComboBox.Name = "tempP1_4TimeComboBox";
            tempP1_4TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP1_4TimeComboBox.TabIndex = 6;
            tempP1_4TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP1_3TempComboBox
            // 
            tempP1_3TempComboBox.FormattingEnabled = true;
            tempP1_3TempComboBox.Location = new System.Drawing.Point(117, 78);
            tempP1_3TempComboBox.Name = "tempP1_3TempComboBox";
            tempP1_3TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP1_3TempComboBox.TabIndex = 5;
            // 
            // tempP1_3TimeComboBox
            // 
            tempP1_3TimeComboBox.FormattingEnabled = true;
            tempP1_3TimeComboBox.Location = new System.Drawing.Point(36, 78);
            tempP1_3TimeComboBox.Name = "tempP1_3TimeComboBox";
            tempP1_3TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP1_3TimeComboBox.TabIndex = 4;
            tempP1_3TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP1_2TempComboBox
            // 
            tempP1_2TempComboBox.FormattingEnabled = true;
            tempP1_2TempComboBox.Location = new System.Drawing.Point(117, 51);
            tempP1_2TempComboBox.Name = "tempP1_2TempComboBox";
            tempP1_2TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP1_2TempComboBox.TabIndex = 3;
            // 
            // tempP1_2TimeComboBox
            // 
            tempP1_2TimeComboBox.FormattingEnabled = true;
            tempP1_2TimeComboBox.Location = new System.Drawing.Point(36, 51);
            tempP1_2TimeComboBox.Name = "tempP1_2TimeComboBox";
            tempP1_2TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP1_2TimeComboBox.TabIndex = 2;
            tempP1_2TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            // 
            // tempP1_1TempComboBox
            // 
            tempP1_1TempComboBox.FormattingEnabled = true;
            tempP1_1TempComboBox.Location = new System.Drawing.Point(117, 25);
            tempP1_1TempComboBox.Name = "tempP1_1TempComboBox";
            tempP1_1TempComboBox.Size = new System.Drawing.Size(45, 24);
            tempP1_1TempComboBox.TabIndex = 1;
            // 
            // tempP1_1TimeComboBox
            // 
            tempP1_1TimeComboBox.FormattingEnabled = true;
            tempP1_1TimeComboBox.Location = new System.Drawing.Point(36, 25);
            tempP1_1TimeComboBox.Name = "tempP1_1TimeComboBox";
            tempP1_1TimeComboBox.Size = new System.Drawing.Size(58, 24);
            tempP1_1TimeComboBox.TabIndex = 0;
            tempP1_1TimeComboBox.Enter += new System.EventHandler(tempTimeComboBox_Enter);
            
            // 
            // timePanel
            // 
            timePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            timePanel.Controls.Add(timeP7_5ToComboBox);
            timePanel.Controls.Add(timeP7_5FromComboBox);
            timePanel.Controls.Add(label63);
            timePanel.Controls.Add(label64);
            timePanel.Controls.Add(timeP7_4ToComboBox);
            timePanel.Controls.Add(timeP7_4FromComboBox);
            timePanel.Controls.Add(label65);
            timePanel.Controls.Add(label66);
            timePanel.Controls.Add(timeP7_3ToComboBox);
            timePanel.Controls.Add(timeP7_3FromComboBox);
            timePanel.Controls.Add(label67);
            timePanel.Controls.Add(label68);
            timePanel.Controls.Add(timeP7_2ToComboBox);
            timePanel.Controls.Add(timeP7_2FromComboBox);
            timePanel.Controls.Add(label69);
            timePanel.Controls.Add(label70);
            timePanel.Controls.Add(timeP7_1ToComboBox);
            timePanel.Controls.Add(timeP7_1FromComboBox);
            timePanel.Controls.Add(timeDaySunLabel);
            timePanel.Controls.Add(label72);
            timePanel.Controls.Add(label73);
            timePanel.Controls.Add(timeP6_5ToComboBox);
            timePanel.Controls.Add(timeP6_5FromComboBox);
            timePanel.Controls.Add(label85);
            timePanel.Controls.Add(label86);
            timePanel.Controls.Add(timeP6_4ToComboBox);
            timePanel.Controls.Add(timeP6_4FromComboBox);
            timePanel.Controls.Add(label87);
            timePanel.Controls.Add(label88);
            timePanel.Controls.Add(timeP6_3ToComboBox);
            timePanel.Controls.Add(timeP6_3FromComboBox);
            timePanel.Controls.Add(label89);
            timePanel.Controls.Add(label90);
            timePanel.Controls.Add(timeP6_2ToComboBox);
            timePanel.Controls.Add(timeP6_2FromComboBox);
            timePanel.Controls.Add(label91);
            timePanel.Controls.Add(label92);
            timePanel.Controls.Add(timeP6_1ToComboBox);
            timePanel.Controls.Add(timeP6_1FromComboBox);
            timePanel.Controls.Add(timeDaySatLabel);
            timePanel.Controls.Add(label94);
            timePanel.Controls.Add(label95);
            timePanel.Controls.Add(timeP4_5ToComboBox);
            timePanel.Controls.Add(timeP4_5FromComboBox);
            timePanel.Controls.Add(label12);
            timePanel.Controls.Add(label13);
            timePanel.Controls.Add(timeP4_4ToComboBox);
            timePanel.Controls.Add(timeP4_4FromComboBox);
            timePanel.Controls.Add(label14);
            timePanel.Controls.Add(label15);
            timePanel.Controls.Add(timeP4_3ToComboBox);
            timePanel.Controls.Add(timeP4_3FromComboBox);
            timePanel.Controls.Add(label16);
            timePanel.Controls.Add(label17);
            timePanel.Controls.Add(timeP4_2ToComboBox);
            timePanel.Controls.Add(timeP4_2FromComboBox);
            timePanel.Controls.Add(label18);
            timePanel.Controls.Add(label19);
            timePanel.Controls.Add(timeP4_1ToComboBox);
            timePanel.Controls.Add(timeP4_1FromComboBox);
            timePanel.Controls.Add(timeDayThuLabel);
            timePanel.Controls.Add(label21);
            timePanel.Controls.Add(label22);
            timePanel.Controls.Add(timeP3_5ToComboBox);
            timePanel.Controls.Add(timeP3_5FromComboBox);
            timePanel.Controls.Add(label52);
            timePanel.Controls.Add(label53);
            timePanel.Controls.Add(timeP3_4ToComboBox);
            timePanel.Controls.Add(timeP3_4FromComboBox);
            timePanel.Controls.Add(label54);
            timePanel.Controls.Add(label55);
            timePanel.Controls.Add(timeP3_3ToComboBox);
            timePanel.Controls.Add(timeP3_3FromComboBox);
            timePanel.Controls.Add(label56);
            timePanel.Controls.Add(label57);
            timePanel.Controls.Add(timeP3_2ToComboBox);
            timePanel.Controls.Add(timeP3_2FromComboBox);
            timePanel.Controls.Add(label58);
            timePanel.Controls.Add(label59);
            timePanel.Controls.Add(timeP3_1ToComboBox);
            timePanel.Controls.Add(timeP3_1FromComboBox);
            timePanel.Controls.Add(timeDayWedLabel);
            timePanel.Controls.Add(label61);
            timePanel.Controls.Add(label62);
            timePanel.Controls.Add(timeP2_5ToComboBox);
            timePanel.Controls.Add(timeP2_5FromComboBox);
            timePanel.Controls.Add(label1);
            timePanel.Controls.Add(label2);
            timePanel.Controls.Add(timeP2_4ToComboBox);
            timePanel.Controls.Add(timeP2_4FromComboBox);
            timePanel.Controls.Add(label3);
            timePanel.Controls.Add(label4);
            timePanel.Controls.Add(timeP2_3ToComboBox);
            timePanel.Controls.Add(timeP2_3FromComboBox);
            timePanel.Controls.Add(label5);
            timePanel.Controls.Add(label6);
            timePanel.Controls.Add(timeP2_2ToComboBox);
            timePanel.Controls.Add(timeP2_2FromComboBox);
            timePanel.Controls.Add(label7);
            timePanel.Controls.Add(label8);
            timePanel.Controls.Add(timeP2_1ToComboBox);
            timePanel.Controls.Add(timeP2_1FromComboBox);
            timePanel.Controls.Add(timeDayTueLabel);
            timePanel.Controls.Add(label10);
            timePanel.Controls.Add(label11);
            timePanel.Controls.Add(timeP5_5ToComboBox);
            timePanel.Controls.Add(timeP5_5FromComboBox);
            timePanel.Controls.Add(label23);
            timePanel.Controls.Add(label42);
            timePanel.Controls.Add(timeP5_4ToComboBox);
            timePanel.Controls.Add(timeP5_4FromComboBox);
            timePanel.Controls.Add(label43);
            timePanel.Controls.Add(label44);
            timePanel.Controls.Add(timeP5_3ToComboBox);
            timePanel.Controls.Add(timeP5_3FromComboBox);
            timePanel.Controls.Add(label45);
            timePanel.Controls.Add(label46);
            timePanel.Controls.Add(timeP5_2ToComboBox);
            timePanel.Controls.Add(timeP5_2FromComboBox);
            timePanel.Controls.Add(label47);
            timePanel.Controls.Add(label48);
            timePanel.Controls.Add(timeP5_1ToComboBox);
            timePanel.Controls.Add(timeP5_1FromComboBox);
            timePanel.Controls.Add(timeDayFriLabel);
            timePanel.Controls.Add(label50);
            timePanel.Controls.Add(label51);
            timePanel.Controls.Add(timeP1_5ToComboBox);
            timePanel.Controls.Add(timeP1_5FromComboBox);
            timePanel.Controls.Add(label38);
            timePanel.Controls.Add(timeP1_5NumLabel);
            timePanel.Controls.Add(timeP1_4ToComboBox);
            timePanel.Controls.Add(timeP1_4FromComboBox);
            timePanel.Controls.Add(label40);
            timePanel.Controls.Add(timeP1_4NumLabel);
            timePanel.Controls.Add(timeP1_3ToComboBox);
            timePanel.Controls.Add(timeP1_3FromComboBox);
            timePanel.Controls.Add(label36);
            timePanel.Controls.Add(timeP1_3NumLabel);
            timePanel.Controls.Add(timeP1_2ToComboBox);
            timePanel.Controls.Add(timeP1_2FromComboBox);
            timePanel.Controls.Add(label34);
            timePanel.Controls.Add(timeP1_2NumLabel);
            timePanel.Controls.Add(timeP1_1ToComboBox);
            timePanel.Controls.Add(timeP1_1FromComboBox);
            timePanel.Controls.Add(timeDayMonLabel);
            timePanel.Controls.Add(label33);
            timePanel.Controls.Add(timeP1_1NumLabel);
            timePanel.Location = new System.Drawing.Point(214, 149);
            timePanel.Name = "timePanel";
            timePanel.Size = new System.Drawing.Size(771, 331);
            timePanel.TabIndex = 17;
            // 
            // timeP7_5ToComboBox
            // 
            timeP7_5ToComboBox.FormattingEnabled = true;
            timeP7_5ToComboBox.Location = new System.Drawing.Point(499, 291);
            timeP7_5ToComboBox.Name = "timeP7_5ToComboBox";
            timeP7_5ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP7_5ToComboBox.TabIndex = 70;
            timeP7_5ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP7_5ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP7_5FromComboBox
            // 
            timeP7_5FromComboBox.FormattingEnabled = true;
            timeP7_5FromComboBox.Location = new System.Drawing.Point(418, 291);
            timeP7_5FromComboBox.Name = "timeP7_5FromComboBox";
            timeP7_5FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP7_5FromComboBox.TabIndex = 69;
            timeP7_5FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP7_5FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP7_5FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP7_4ToComboBox
            // 
            timeP7_4ToComboBox.FormattingEnabled = true;
            timeP7_4ToComboBox.Location = new System.Drawing.Point(499, 265);
            timeP7_4ToComboBox.Name = "timeP7_4ToComboBox";
            timeP7_4ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP7_4ToComboBox.TabIndex = 68;
            timeP7_4ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP7_4ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP7_4FromComboBox
            // 
            timeP7_4FromComboBox.FormattingEnabled = true;
            timeP7_4FromComboBox.Location = new System.Drawing.Point(418, 265);
            timeP7_4FromComboBox.Name = "timeP7_4FromComboBox";
            timeP7_4FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP7_4FromComboBox.TabIndex = 67;
            timeP7_4FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP7_4FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP7_4FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP7_3ToComboBox
            // 
            timeP7_3ToComboBox.FormattingEnabled = true;
            timeP7_3ToComboBox.Location = new System.Drawing.Point(499, 238);
            timeP7_3ToComboBox.Name = "timeP7_3ToComboBox";
            timeP7_3ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP7_3ToComboBox.TabIndex = 66;
            timeP7_3ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP7_3ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP7_3FromComboBox
            // 
            timeP7_3FromComboBox.FormattingEnabled = true;
            timeP7_3FromComboBox.Location = new System.Drawing.Point(418, 238);
            timeP7_3FromComboBox.Name = "timeP7_3FromComboBox";
            timeP7_3FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP7_3FromComboBox.TabIndex = 65;
            timeP7_3FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP7_3FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP7_3FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP7_2ToComboBox
            // 
            timeP7_2ToComboBox.FormattingEnabled = true;
            timeP7_2ToComboBox.Location = new System.Drawing.Point(499, 211);
            timeP7_2ToComboBox.Name = "timeP7_2ToComboBox";
            timeP7_2ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP7_2ToComboBox.TabIndex = 64;
            timeP7_2ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP7_2ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP7_2FromComboBox
            // 
            timeP7_2FromComboBox.FormattingEnabled = true;
            timeP7_2FromComboBox.Location = new System.Drawing.Point(418, 211);
            timeP7_2FromComboBox.Name = "timeP7_2FromComboBox";
            timeP7_2FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP7_2FromComboBox.TabIndex = 63;
            timeP7_2FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP7_2FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP7_2FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP7_1ToComboBox
            // 
            timeP7_1ToComboBox.FormattingEnabled = true;
            timeP7_1ToComboBox.Location = new System.Drawing.Point(499, 185);
            timeP7_1ToComboBox.Name = "timeP7_1ToComboBox";
            timeP7_1ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP7_1ToComboBox.TabIndex = 62;
            timeP7_1ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP7_1ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP7_1FromComboBox
            // 
            timeP7_1FromComboBox.FormattingEnabled = true;
            timeP7_1FromComboBox.Location = new System.Drawing.Point(418, 185);
            timeP7_1FromComboBox.Name = "timeP7_1FromComboBox";
            timeP7_1FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP7_1FromComboBox.TabIndex = 61;
            timeP7_1FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP7_1FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP7_1FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP6_5ToComboBox
            // 
            timeP6_5ToComboBox.FormattingEnabled = true;
            timeP6_5ToComboBox.Location = new System.Drawing.Point(308, 291);
            timeP6_5ToComboBox.Name = "timeP6_5ToComboBox";
            timeP6_5ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP6_5ToComboBox.TabIndex = 60;
            timeP6_5ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP6_5ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP6_5FromComboBox
            // 
            timeP6_5FromComboBox.FormattingEnabled = true;
            timeP6_5FromComboBox.Location = new System.Drawing.Point(227, 291);
            timeP6_5FromComboBox.Name = "timeP6_5FromComboBox";
            timeP6_5FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP6_5FromComboBox.TabIndex = 59;
            timeP6_5FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP6_5FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP6_5FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP6_4ToComboBox
            // 
            timeP6_4ToComboBox.FormattingEnabled = true;
            timeP6_4ToComboBox.Location = new System.Drawing.Point(308, 265);
            timeP6_4ToComboBox.Name = "timeP6_4ToComboBox";
            timeP6_4ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP6_4ToComboBox.TabIndex = 58;
            timeP6_4ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP6_4ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP6_4FromComboBox
            // 
            timeP6_4FromComboBox.FormattingEnabled = true;
            timeP6_4FromComboBox.Location = new System.Drawing.Point(227, 265);
            timeP6_4FromComboBox.Name = "timeP6_4FromComboBox";
            timeP6_4FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP6_4FromComboBox.TabIndex = 57;
            timeP6_4FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP6_4FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP6_4FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP6_3ToComboBox
            // 
            timeP6_3ToComboBox.FormattingEnabled = true;
            timeP6_3ToComboBox.Location = new System.Drawing.Point(308, 238);
            timeP6_3ToComboBox.Name = "timeP6_3ToComboBox";
            timeP6_3ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP6_3ToComboBox.TabIndex = 56;
            timeP6_3ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP6_3ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP6_3FromComboBox
            // 
            timeP6_3FromComboBox.FormattingEnabled = true;
            timeP6_3FromComboBox.Location = new System.Drawing.Point(227, 238);
            timeP6_3FromComboBox.Name = "timeP6_3FromComboBox";
            timeP6_3FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP6_3FromComboBox.TabIndex = 55;
            timeP6_3FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP6_3FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP6_3FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP6_2ToComboBox
            // 
            timeP6_2ToComboBox.FormattingEnabled = true;
            timeP6_2ToComboBox.Location = new System.Drawing.Point(308, 211);
            timeP6_2ToComboBox.Name = "timeP6_2ToComboBox";
            timeP6_2ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP6_2ToComboBox.TabIndex = 54;
            timeP6_2ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP6_2ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP6_2FromComboBox
            // 
            timeP6_2FromComboBox.FormattingEnabled = true;
            timeP6_2FromComboBox.Location = new System.Drawing.Point(227, 211);
            timeP6_2FromComboBox.Name = "timeP6_2FromComboBox";
            timeP6_2FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP6_2FromComboBox.TabIndex = 53;
            timeP6_2FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP6_2FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP6_2FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP6_1ToComboBox
            // 
            timeP6_1ToComboBox.FormattingEnabled = true;
            timeP6_1ToComboBox.Location = new System.Drawing.Point(308, 185);
            timeP6_1ToComboBox.Name = "timeP6_1ToComboBox";
            timeP6_1ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP6_1ToComboBox.TabIndex = 52;
            timeP6_1ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP6_1ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP6_1FromComboBox
            // 
            timeP6_1FromComboBox.FormattingEnabled = true;
            timeP6_1FromComboBox.Location = new System.Drawing.Point(227, 185);
            timeP6_1FromComboBox.Name = "timeP6_1FromComboBox";
            timeP6_1FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP6_1FromComboBox.TabIndex = 51;
            timeP6_1FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP6_1FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP6_1FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP4_5ToComboBox
            // 
            timeP4_5ToComboBox.FormattingEnabled = true;
            timeP4_5ToComboBox.Location = new System.Drawing.Point(690, 131);
            timeP4_5ToComboBox.Name = "timeP4_5ToComboBox";
            timeP4_5ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP4_5ToComboBox.TabIndex = 40;
            timeP4_5ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP4_5ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP4_5FromComboBox
            // 
            timeP4_5FromComboBox.FormattingEnabled = true;
            timeP4_5FromComboBox.Location = new System.Drawing.Point(609, 131);
            timeP4_5FromComboBox.Name = "timeP4_5FromComboBox";
            timeP4_5FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP4_5FromComboBox.TabIndex = 39;
            timeP4_5FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP4_5FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP4_5FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP4_4ToComboBox
            // 
            timeP4_4ToComboBox.FormattingEnabled = true;
            timeP4_4ToComboBox.Location = new System.Drawing.Point(690, 105);
            timeP4_4ToComboBox.Name = "timeP4_4ToComboBox";
            timeP4_4ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP4_4ToComboBox.TabIndex = 38;
            timeP4_4ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP4_4ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP4_4FromComboBox
            // 
            timeP4_4FromComboBox.FormattingEnabled = true;
            timeP4_4FromComboBox.Location = new System.Drawing.Point(609, 105);
            timeP4_4FromComboBox.Name = "timeP4_4FromComboBox";
            timeP4_4FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP4_4FromComboBox.TabIndex = 37;
            timeP4_4FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP4_4FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP4_4FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP4_3ToComboBox
            // 
            timeP4_3ToComboBox.FormattingEnabled = true;
            timeP4_3ToComboBox.Location = new System.Drawing.Point(690, 78);
            timeP4_3ToComboBox.Name = "timeP4_3ToComboBox";
            timeP4_3ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP4_3ToComboBox.TabIndex = 36;
            timeP4_3ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP4_3ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP4_3FromComboBox
            // 
            timeP4_3FromComboBox.FormattingEnabled = true;
            timeP4_3FromComboBox.Location = new System.Drawing.Point(609, 78);
            timeP4_3FromComboBox.Name = "timeP4_3FromComboBox";
            timeP4_3FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP4_3FromComboBox.TabIndex = 35;
            timeP4_3FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP4_3FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP4_3FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP4_2ToComboBox
            // 
            timeP4_2ToComboBox.FormattingEnabled = true;
            timeP4_2ToComboBox.Location = new System.Drawing.Point(690, 51);
            timeP4_2ToComboBox.Name = "timeP4_2ToComboBox";
            timeP4_2ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP4_2ToComboBox.TabIndex = 34;
            timeP4_2ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP4_2ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP4_2FromComboBox
            // 
            timeP4_2FromComboBox.FormattingEnabled = true;
            timeP4_2FromComboBox.Location = new System.Drawing.Point(609, 51);
            timeP4_2FromComboBox.Name = "timeP4_2FromComboBox";
            timeP4_2FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP4_2FromComboBox.TabIndex = 33;
            timeP4_2FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP4_2FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP4_2FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP4_1ToComboBox
            // 
            timeP4_1ToComboBox.FormattingEnabled = true;
            timeP4_1ToComboBox.Location = new System.Drawing.Point(690, 25);
            timeP4_1ToComboBox.Name = "timeP4_1ToComboBox";
            timeP4_1ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP4_1ToComboBox.TabIndex = 32;
            timeP4_1ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP4_1ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP4_1FromComboBox
            // 
            timeP4_1FromComboBox.FormattingEnabled = true;
            timeP4_1FromComboBox.Location = new System.Drawing.Point(609, 25);
            timeP4_1FromComboBox.Name = "timeP4_1FromComboBox";
            timeP4_1FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP4_1FromComboBox.TabIndex = 31;
            timeP4_1FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP4_1FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP4_1FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP3_5ToComboBox
            // 
            timeP3_5ToComboBox.FormattingEnabled = true;
            timeP3_5ToComboBox.Location = new System.Drawing.Point(499, 131);
            timeP3_5ToComboBox.Name = "timeP3_5ToComboBox";
            timeP3_5ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP3_5ToComboBox.TabIndex = 30;
            timeP3_5ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP3_5ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP3_5FromComboBox
            // 
            timeP3_5FromComboBox.FormattingEnabled = true;
            timeP3_5FromComboBox.Location = new System.Drawing.Point(418, 131);
            timeP3_5FromComboBox.Name = "timeP3_5FromComboBox";
            timeP3_5FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP3_5FromComboBox.TabIndex = 29;
            timeP3_5FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP3_5FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP3_5FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP3_4ToComboBox
            // 
            timeP3_4ToComboBox.FormattingEnabled = true;
            timeP3_4ToComboBox.Location = new System.Drawing.Point(499, 105);
            timeP3_4ToComboBox.Name = "timeP3_4ToComboBox";
            timeP3_4ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP3_4ToComboBox.TabIndex = 28;
            timeP3_4ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP3_4ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP3_4FromComboBox
            // 
            timeP3_4FromComboBox.FormattingEnabled = true;
            timeP3_4FromComboBox.Location = new System.Drawing.Point(418, 105);
            timeP3_4FromComboBox.Name = "timeP3_4FromComboBox";
            timeP3_4FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP3_4FromComboBox.TabIndex = 27;
            timeP3_4FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP3_4FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP3_4FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP3_3ToComboBox
            // 
            timeP3_3ToComboBox.FormattingEnabled = true;
            timeP3_3ToComboBox.Location = new System.Drawing.Point(499, 78);
            timeP3_3ToComboBox.Name = "timeP3_3ToComboBox";
            timeP3_3ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP3_3ToComboBox.TabIndex = 26;
            timeP3_3ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP3_3ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP3_3FromComboBox
            // 
            timeP3_3FromComboBox.FormattingEnabled = true;
            timeP3_3FromComboBox.Location = new System.Drawing.Point(418, 78);
            timeP3_3FromComboBox.Name = "timeP3_3FromComboBox";
            timeP3_3FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP3_3FromComboBox.TabIndex = 25;
            timeP3_3FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP3_3FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP3_3FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP3_2ToComboBox
            // 
            timeP3_2ToComboBox.FormattingEnabled = true;
            timeP3_2ToComboBox.Location = new System.Drawing.Point(499, 51);
            timeP3_2ToComboBox.Name = "timeP3_2ToComboBox";
            timeP3_2ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP3_2ToComboBox.TabIndex = 24;
            timeP3_2ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP3_2ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP3_2FromComboBox
            // 
            timeP3_2FromComboBox.FormattingEnabled = true;
            timeP3_2FromComboBox.Location = new System.Drawing.Point(418, 51);
            timeP3_2FromComboBox.Name = "timeP3_2FromComboBox";
            timeP3_2FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP3_2FromComboBox.TabIndex = 23;
            timeP3_2FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP3_2FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP3_2FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP3_1ToComboBox
            // 
            timeP3_1ToComboBox.FormattingEnabled = true;
            timeP3_1ToComboBox.Location = new System.Drawing.Point(499, 25);
            timeP3_1ToComboBox.Name = "timeP3_1ToComboBox";
            timeP3_1ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP3_1ToComboBox.TabIndex = 22;
            timeP3_1ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP3_1ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP3_1FromComboBox
            // 
            timeP3_1FromComboBox.FormattingEnabled = true;
            timeP3_1FromComboBox.Location = new System.Drawing.Point(418, 25);
            timeP3_1FromComboBox.Name = "timeP3_1FromComboBox";
            timeP3_1FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP3_1FromComboBox.TabIndex = 21;
            timeP3_1FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP3_1FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP3_1FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP2_5ToComboBox
            // 
            timeP2_5ToComboBox.FormattingEnabled = true;
            timeP2_5ToComboBox.Location = new System.Drawing.Point(308, 131);
            timeP2_5ToComboBox.Name = "timeP2_5ToComboBox";
            timeP2_5ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP2_5ToComboBox.TabIndex = 20;
            timeP2_5ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP2_5ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP2_5FromComboBox
            // 
            timeP2_5FromComboBox.FormattingEnabled = true;
            timeP2_5FromComboBox.Location = new System.Drawing.Point(227, 131);
            timeP2_5FromComboBox.Name = "timeP2_5FromComboBox";
            timeP2_5FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP2_5FromComboBox.TabIndex = 19;
            timeP2_5FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP2_5FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP2_5FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP2_4ToComboBox
            // 
            timeP2_4ToComboBox.FormattingEnabled = true;
            timeP2_4ToComboBox.Location = new System.Drawing.Point(308, 105);
            timeP2_4ToComboBox.Name = "timeP2_4ToComboBox";
            timeP2_4ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP2_4ToComboBox.TabIndex = 18;
            timeP2_4ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP2_4ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP2_4FromComboBox
            // 
            timeP2_4FromComboBox.FormattingEnabled = true;
            timeP2_4FromComboBox.Location = new System.Drawing.Point(227, 105);
            timeP2_4FromComboBox.Name = "timeP2_4FromComboBox";
            timeP2_4FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP2_4FromComboBox.TabIndex = 16;
            timeP2_4FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP2_4FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP2_4FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP2_3ToComboBox
            // 
            timeP2_3ToComboBox.FormattingEnabled = true;
            timeP2_3ToComboBox.Location = new System.Drawing.Point(308, 78);
            timeP2_3ToComboBox.Name = "timeP2_3ToComboBox";
            timeP2_3ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP2_3ToComboBox.TabIndex = 15;
            timeP2_3ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP2_3ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP2_3FromComboBox
            // 
            timeP2_3FromComboBox.FormattingEnabled = true;
            timeP2_3FromComboBox.Location = new System.Drawing.Point(227, 78);
            timeP2_3FromComboBox.Name = "timeP2_3FromComboBox";
            timeP2_3FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP2_3FromComboBox.TabIndex = 14;
            timeP2_3FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP2_3FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP2_3FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP2_2ToComboBox
            // 
            timeP2_2ToComboBox.FormattingEnabled = true;
            timeP2_2ToComboBox.Location = new System.Drawing.Point(308, 51);
            timeP2_2ToComboBox.Name = "timeP2_2ToComboBox";
            timeP2_2ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP2_2ToComboBox.TabIndex = 13;
            timeP2_2ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP2_2ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP2_2FromComboBox
            // 
            timeP2_2FromComboBox.FormattingEnabled = true;
            timeP2_2FromComboBox.Location = new System.Drawing.Point(227, 51);
            timeP2_2FromComboBox.Name = "timeP2_2FromComboBox";
            timeP2_2FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP2_2FromComboBox.TabIndex = 12;
            timeP2_2FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP2_2FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP2_2FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP2_1ToComboBox
            // 
            timeP2_1ToComboBox.FormattingEnabled = true;
            timeP2_1ToComboBox.Location = new System.Drawing.Point(308, 25);
            timeP2_1ToComboBox.Name = "timeP2_1ToComboBox";
            timeP2_1ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP2_1ToComboBox.TabIndex = 11;
            timeP2_1ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP2_1ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP2_1FromComboBox
            // 
            timeP2_1FromComboBox.FormattingEnabled = true;
            timeP2_1FromComboBox.Location = new System.Drawing.Point(227, 25);
            timeP2_1FromComboBox.Name = "timeP2_1FromComboBox";
            timeP2_1FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP2_1FromComboBox.TabIndex = 10;
            timeP2_1FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP2_1FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP2_1FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP5_5ToComboBox
            // 
            timeP5_5ToComboBox.FormattingEnabled = true;
            timeP5_5ToComboBox.Location = new System.Drawing.Point(117, 291);
            timeP5_5ToComboBox.Name = "timeP5_5ToComboBox";
            timeP5_5ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP5_5ToComboBox.TabIndex = 50;
            timeP5_5ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP5_5ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP5_5FromComboBox
            // 
            timeP5_5FromComboBox.FormattingEnabled = true;
            timeP5_5FromComboBox.Location = new System.Drawing.Point(36, 291);
            timeP5_5FromComboBox.Name = "timeP5_5FromComboBox";
            timeP5_5FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP5_5FromComboBox.TabIndex = 49;
            timeP5_5FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP5_5FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP5_5FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP5_4ToComboBox
            // 
            timeP5_4ToComboBox.FormattingEnabled = true;
            timeP5_4ToComboBox.Location = new System.Drawing.Point(117, 265);
            timeP5_4ToComboBox.Name = "timeP5_4ToComboBox";
            timeP5_4ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP5_4ToComboBox.TabIndex = 48;
            timeP5_4ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP5_4ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP5_4FromComboBox
            // 
            timeP5_4FromComboBox.FormattingEnabled = true;
            timeP5_4FromComboBox.Location = new System.Drawing.Point(36, 265);
            timeP5_4FromComboBox.Name = "timeP5_4FromComboBox";
            timeP5_4FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP5_4FromComboBox.TabIndex = 47;
            timeP5_4FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP5_4FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP5_4FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP5_3ToComboBox
            // 
            timeP5_3ToComboBox.FormattingEnabled = true;
            timeP5_3ToComboBox.Location = new System.Drawing.Point(117, 238);
            timeP5_3ToComboBox.Name = "timeP5_3ToComboBox";
            timeP5_3ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP5_3ToComboBox.TabIndex = 46;
            timeP5_3ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP5_3ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP5_3FromComboBox
            // 
            timeP5_3FromComboBox.FormattingEnabled = true;
            timeP5_3FromComboBox.Location = new System.Drawing.Point(36, 238);
            timeP5_3FromComboBox.Name = "timeP5_3FromComboBox";
            timeP5_3FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP5_3FromComboBox.TabIndex = 45;
            timeP5_3FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP5_3FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP5_3FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP5_2ToComboBox
            // 
            timeP5_2ToComboBox.FormattingEnabled = true;
            timeP5_2ToComboBox.Location = new System.Drawing.Point(117, 211);
            timeP5_2ToComboBox.Name = "timeP5_2ToComboBox";
            timeP5_2ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP5_2ToComboBox.TabIndex = 44;
            timeP5_2ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP5_2ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP5_2FromComboBox
            // 
            timeP5_2FromComboBox.FormattingEnabled = true;
            timeP5_2FromComboBox.Location = new System.Drawing.Point(36, 211);
            timeP5_2FromComboBox.Name = "timeP5_2FromComboBox";
            timeP5_2FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP5_2FromComboBox.TabIndex = 43;
            timeP5_2FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP5_2FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP5_2FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP5_1ToComboBox
            // 
            timeP5_1ToComboBox.FormattingEnabled = true;
            timeP5_1ToComboBox.Location = new System.Drawing.Point(117, 185);
            timeP5_1ToComboBox.Name = "timeP5_1ToComboBox";
            timeP5_1ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP5_1ToComboBox.TabIndex = 42;
            timeP5_1ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP5_1ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP5_1FromComboBox
            // 
            timeP5_1FromComboBox.FormattingEnabled = true;
            timeP5_1FromComboBox.Location = new System.Drawing.Point(36, 185);
            timeP5_1FromComboBox.Name = "timeP5_1FromComboBox";
            timeP5_1FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP5_1FromComboBox.TabIndex = 41;
            timeP5_1FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP5_1FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP5_1FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP1_5ToComboBox
            // 
            timeP1_5ToComboBox.FormattingEnabled = true;
            timeP1_5ToComboBox.Location = new System.Drawing.Point(117, 131);
            timeP1_5ToComboBox.Name = "timeP1_5ToComboBox";
            timeP1_5ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP1_5ToComboBox.TabIndex = 9;
            timeP1_5ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP1_5ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP1_5FromComboBox
            // 
            timeP1_5FromComboBox.FormattingEnabled = true;
            timeP1_5FromComboBox.Location = new System.Drawing.Point(36, 131);
            timeP1_5FromComboBox.Name = "timeP1_5FromComboBox";
            timeP1_5FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP1_5FromComboBox.TabIndex = 8;
            timeP1_5FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP1_5FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP1_5FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP1_4ToComboBox
            // 
            timeP1_4ToComboBox.FormattingEnabled = true;
            timeP1_4ToComboBox.Location = new System.Drawing.Point(117, 105);
            timeP1_4ToComboBox.Name = "timeP1_4ToComboBox";
            timeP1_4ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP1_4ToComboBox.TabIndex = 7;
            timeP1_4ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP1_4ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP1_4FromComboBox
            // 
            timeP1_4FromComboBox.FormattingEnabled = true;
            timeP1_4FromComboBox.Location = new System.Drawing.Point(36, 105);
            timeP1_4FromComboBox.Name = "timeP1_4FromComboBox";
            timeP1_4FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP1_4FromComboBox.TabIndex = 6;
            timeP1_4FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP1_4FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP1_4FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP1_3ToComboBox
            // 
            timeP1_3ToComboBox.FormattingEnabled = true;
            timeP1_3ToComboBox.Location = new System.Drawing.Point(117, 78);
            timeP1_3ToComboBox.Name = "timeP1_3ToComboBox";
            timeP1_3ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP1_3ToComboBox.TabIndex = 5;
            timeP1_3ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP1_3ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP1_3FromComboBox
            // 
            timeP1_3FromComboBox.FormattingEnabled = true;
            timeP1_3FromComboBox.Location = new System.Drawing.Point(36, 78);
            timeP1_3FromComboBox.Name = "timeP1_3FromComboBox";
            timeP1_3FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP1_3FromComboBox.TabIndex = 4;
            timeP1_3FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP1_3FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP1_3FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP1_2ToComboBox
            // 
            timeP1_2ToComboBox.FormattingEnabled = true;
            timeP1_2ToComboBox.Location = new System.Drawing.Point(117, 51);
            timeP1_2ToComboBox.Name = "timeP1_2ToComboBox";
            timeP1_2ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP1_2ToComboBox.TabIndex = 3;
            timeP1_2ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP1_2ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP1_2FromComboBox
            // 
            timeP1_2FromComboBox.FormattingEnabled = true;
            timeP1_2FromComboBox.Location = new System.Drawing.Point(36, 51);
            timeP1_2FromComboBox.Name = "timeP1_2FromComboBox";
            timeP1_2FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP1_2FromComboBox.TabIndex = 2;
            timeP1_2FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP1_2FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP1_2FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);
            // 
            // timeP1_1ToComboBox
            // 
            timeP1_1ToComboBox.FormattingEnabled = true;
            timeP1_1ToComboBox.Location = new System.Drawing.Point(117, 25);
            timeP1_1ToComboBox.Name = "timeP1_1ToComboBox";
            timeP1_1ToComboBox.Size = new System.Drawing.Size(58, 24);
            timeP1_1ToComboBox.TabIndex = 1;
            timeP1_1ToComboBox.SelectedIndexChanged += new System.EventHandler(timeToComboBox_SelectIndexChanged);
            timeP1_1ToComboBox.Enter += new System.EventHandler(timeToComboBox_Enter);
            // 
            // timeP1_1FromComboBox
            // 
            timeP1_1FromComboBox.FormattingEnabled = true;
            timeP1_1FromComboBox.Location = new System.Drawing.Point(36, 25);
            timeP1_1FromComboBox.Name = "timeP1_1FromComboBox";
            timeP1_1FromComboBox.Size = new System.Drawing.Size(58, 24);
            timeP1_1FromComboBox.TabIndex = 0;
            timeP1_1FromComboBox.SelectedIndexChanged += new System.EventHandler(timeFromComboBox_SelectedIndexChanged);
            timeP1_1FromComboBox.Leave += new System.EventHandler(timeFromComboBox_Leave);
            timeP1_1FromComboBox.Enter += new System.EventHandler(timeFromComboBox_Enter);

            // 
            // panelCopy
            // 
            panelCopy.Controls.Add(labelCopyTo);
            panelCopy.Controls.Add(labelCopyFrom);
            panelCopy.Controls.Add(comboBoxCopyTo);
            panelCopy.Controls.Add(comboBoxCopyFrom);
            panelCopy.Controls.Add(buttonCopy);
            panelCopy.Location = new System.Drawing.Point(12, 52);
            panelCopy.Name = "panelCopy";
            panelCopy.Size = new System.Drawing.Size(200, 100);
            panelCopy.TabIndex = 21;

            // 
            // labelCopyTo
            // 
            labelCopyTo.AutoSize = true;
            labelCopyTo.Location = new System.Drawing.Point(3, 44);
            labelCopyTo.Name = "labelCopyTo";
            labelCopyTo.Size = new System.Drawing.Size(64, 16);
            labelCopyTo.TabIndex = 33;
            labelCopyTo.Text = "コピー先：";

            // 
            // labelCopyFrom
            // 
            labelCopyFrom.AutoSize = true;
            labelCopyFrom.Location = new System.Drawing.Point(3, 14);
            labelCopyFrom.Name = "labelCopyFrom";
            labelCopyFrom.Size = new System.Drawing.Size(64, 16);
            labelCopyFrom.TabIndex = 32;
            labelCopyFrom.Text = "コピー元：";

            // 
            // comboBoxCopyTo
            // 
            comboBoxCopyTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxCopyTo.FormattingEnabled = true;
            comboBoxCopyTo.Location = new System.Drawing.Point(68, 41);
            comboBoxCopyTo.Name = "comboBoxCopyTo";
            comboBoxCopyTo.Size = new System.Drawing.Size(121, 24);
            comboBoxCopyTo.TabIndex = 1;

            // 
            // comboBoxCopyFrom
            // 
            comboBoxCopyFrom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxCopyFrom.FormattingEnabled = true;
            comboBoxCopyFrom.Location = new System.Drawing.Point(68, 11);
            comboBoxCopyFrom.Name = "comboBoxCopyFrom";
            comboBoxCopyFrom.Size = new System.Drawing.Size(121, 24);
            comboBoxCopyFrom.TabIndex = 0;

            // 
            // buttonCopy
            // 
            buttonCopy.Location = new System.Drawing.Point(114, 71);
            buttonCopy.Name = "buttonCopy";
            buttonCopy.Size = new System.Drawing.Size(75, 23);
            buttonCopy.TabIndex = 2;
            buttonCopy.Text = "Copy";
            buttonCopy.UseVisualStyleBackColor = true;
            buttonCopy.Click += new System.EventHandler(buttonCopy_Click);

            // 
            // OperationForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1018, 428);
            Controls.Add(panelCopy);
            Controls.Add(timePanel);
            Controls.Add(tempPanel);
            Controls.Add(applyPanel);
            Controls.Add(exitButton);
            Controls.Add(okButton);
            Controls.Add(titleLabel);
            Controls.Add(settingTab);
            Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            KeyPreview = true;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OperationForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Schedule";
            Load += new System.EventHandler(OperationForm_Load);
            KeyDown += new System.Windows.Forms.KeyEventHandler(OperationForm_KeyDown);
            settingTab.ResumeLayout(false);
            applyPanel.ResumeLayout(false);
            applyPanel.PerformLayout();
            tempPanel.ResumeLayout(false);
            tempPanel.PerformLayout();
            timePanel.ResumeLayout(false);
            timePanel.PerformLayout();
            panelCopy.ResumeLayout(false);
            panelCopy.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
