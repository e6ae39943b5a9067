namespace LORVEVEX
{
    partial class SelectCategoryForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.okButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.categoryGroupBox = new System.Windows.Forms.GroupBox();
            this.zoneValveCheckBox = new System.Windows.Forms.CheckBox();
            this.coolingCheckBox = new System.Windows.Forms.CheckBox();
            this.boilerCheckBox = new System.Windows.Forms.CheckBox();
            this.zoneCheckBox = new System.Windows.Forms.CheckBox();
            this.dhwCheckBox = new System.Windows.Forms.CheckBox();
            this.categoryGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(184, 186);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(100, 29);
            this.okButton.TabIndex = 0;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(184, 186);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(100, 29);
            this.exitButton.TabIndex = 1;
            this.exitButton.Text = "キャンセル";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // categoryGroupBox
            // 
            this.categoryGroupBox.Controls.Add(this.zoneValveCheckBox);
            this.categoryGroupBox.Controls.Add(this.coolingCheckBox);
            this.categoryGroupBox.Controls.Add(this.boilerCheckBox);
            this.categoryGroupBox.Controls.Add(this.zoneCheckBox);
            this.categoryGroupBox.Controls.Add(this.dhwCheckBox);
            this.categoryGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.categoryGroupBox.Location = new System.Drawing.Point(12, 11);
            this.categoryGroupBox.Name = "categoryGroupBox";
            this.categoryGroupBox.Size = new System.Drawing.Size(272, 160);
            this.categoryGroupBox.TabIndex = 2;
            this.categoryGroupBox.TabStop = false;
            this.categoryGroupBox.Text = "設定可能項目";
            // 
            // zoneValveCheckBox
            // 
            this.zoneValveCheckBox.AutoSize = true;
            this.zoneValveCheckBox.Enabled = false;
            this.zoneValveCheckBox.Location = new System.Drawing.Point(8, 132);
            this.zoneValveCheckBox.Name = "zoneValveCheckBox";
            this.zoneValveCheckBox.Size = new System.Drawing.Size(187, 20);
            this.zoneValveCheckBox.TabIndex = 4;
            this.zoneValveCheckBox.Text = "2Zone valve ON/OFF control";
            this.zoneValveCheckBox.UseVisualStyleBackColor = true;
            this.zoneValveCheckBox.CheckedChanged += new System.EventHandler(this.zoneValveCheckBox_CheckedChanged);
            // 
            // coolingCheckBox
            // 
            this.coolingCheckBox.AutoSize = true;
            this.coolingCheckBox.Location = new System.Drawing.Point(8, 106);
            this.coolingCheckBox.Name = "coolingCheckBox";
            this.coolingCheckBox.Size = new System.Drawing.Size(69, 20);
            this.coolingCheckBox.TabIndex = 3;
            this.coolingCheckBox.Text = "Cooling";
            this.coolingCheckBox.UseVisualStyleBackColor = true;
            // 
            // boilerCheckBox
            // 
            this.boilerCheckBox.AutoSize = true;
            this.boilerCheckBox.Location = new System.Drawing.Point(8, 79);
            this.boilerCheckBox.Name = "boilerCheckBox";
            this.boilerCheckBox.Size = new System.Drawing.Size(59, 20);
            this.boilerCheckBox.TabIndex = 2;
            this.boilerCheckBox.Text = "Boiler";
            this.boilerCheckBox.UseVisualStyleBackColor = true;
            // 
            // zoneCheckBox
            // 
            this.zoneCheckBox.AutoSize = true;
            this.zoneCheckBox.Location = new System.Drawing.Point(8, 51);
            this.zoneCheckBox.Name = "zoneCheckBox";
            this.zoneCheckBox.Size = new System.Drawing.Size(62, 20);
            this.zoneCheckBox.TabIndex = 1;
            this.zoneCheckBox.Text = "2Zone";
            this.zoneCheckBox.UseVisualStyleBackColor = true;
            this.zoneCheckBox.CheckedChanged += new System.EventHandler(this.zoneCheckBox_CheckedChanged);
            // 
            // dhwCheckBox
            // 
            this.dhwCheckBox.AutoSize = true;
            this.dhwCheckBox.Location = new System.Drawing.Point(8, 24);
            this.dhwCheckBox.Name = "dhwCheckBox";
            this.dhwCheckBox.Size = new System.Drawing.Size(55, 20);
            this.dhwCheckBox.TabIndex = 0;
            this.dhwCheckBox.Text = "DHW";
            this.dhwCheckBox.UseVisualStyleBackColor = true;
            // 
            // SelectCategoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(290, 220);
            this.Controls.Add(this.categoryGroupBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.exitButton);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectCategoryForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SelectCategoryForm";
            this.Load += new System.EventHandler(this.MainRCOptionForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectCategoryForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainRCOptionForm_KeyDown);
            this.categoryGroupBox.ResumeLayout(false);
            this.categoryGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.GroupBox categoryGroupBox;
        private System.Windows.Forms.CheckBox coolingCheckBox;
        private System.Windows.Forms.CheckBox boilerCheckBox;
        private System.Windows.Forms.CheckBox zoneCheckBox;
        private System.Windows.Forms.CheckBox dhwCheckBox;
        private System.Windows.Forms.CheckBox zoneValveCheckBox;
    }
}
