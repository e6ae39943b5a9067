/*
 * A modal options dialog that lets the user choose which of four display items (settable values,
 * unit, default value, step) are shown. On Load it reads a MainRCFTC6Config through Config.Load
 * and copies its four visibility flags into the check boxes. OK writes the check states back,
 * saves through Config.Save and ends the dialog with DialogResult.OK, while Cancel only closes it.
 * Captions come from CommonSetting.MultiLangInfo and replace the designer texts once the controls
 * exist.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LORVEVEX
{
    /// <summary>
    /// 主VC体系表示项目选择界面类
    /// </summary>
    public class MainRCOptionForm : Form
    {
        /// <summary>
        /// Stays null until MainRCOptionForm_Load runs, and okButton_Click relies on Load having
        /// filled it.
        /// </summary>
        private MainRCFTC6Config _config;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button exitButton;
        private System.Windows.Forms.GroupBox columnGroupBox;
        private System.Windows.Forms.CheckBox stepCheckBox;
        private System.Windows.Forms.CheckBox defaultCheckBox;
        private System.Windows.Forms.CheckBox unitCheckBox;
        private System.Windows.Forms.CheckBox parameterCheckBox;

        public MainRCOptionForm()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the controls it sets are created there; the
            // localized captions overwrite the designer's default Japanese texts.
            initThis();
        }
        private void initThis()
        {
            //窗口标题
            this.Text = getCaption(ItemId.Title);
            //“表示项目”分组框
            columnGroupBox.Text = getCaption(ItemId.DisplayGroup);
            //表示项目-設定可能値
            parameterCheckBox.Text = getCaption(ItemId.ParameterCheckBox);
            //表示项目-単位
            unitCheckBox.Text = getCaption(ItemId.UnitCheckBox);
            //表示项目-規定値
            defaultCheckBox.Text = getCaption(ItemId.DefaultCheckBox);
            //表示项目-刻み
            stepCheckBox.Text = getCaption(ItemId.StepCheckBox);
            //确认按钮
            okButton.Text = getCaption(ItemId.OkButton);
            //取消按钮
            exitButton.Text = getCaption(ItemId.CancelButton);
        }

        /// <summary>
        /// 获取名称
        /// </summary>
        /// <param name="itemId"></param>
        /// <returns></returns>
        private string getCaption(ItemId itemId)
        {
            // The enum value is cast to int as the caption key under this form's id, e.g.
            // ItemId.OkButton gives key 70.
            return CommonSetting.MultiLangInfo.GetCaption(FormId.MainRCOption,(int)itemId);
        }

        #region 事件

        private void okButton_Click(object sender, EventArgs e)
        {
            _config.IsVisibleParameter = parameterCheckBox.Checked;
            _config.IsVisibleDefault = defaultCheckBox.Checked;
            _config.IsVisibleUnit = unitCheckBox.Checked;
            _config.IsVisibleStep = stepCheckBox.Checked;

            // Only the OK path persists; the check states are copied into _config first so the
            // saved object holds the user's choices.
            Config.Save(_config);

            // Setting DialogResult on a form shown with ShowDialog closes it, so the caller sees
            // OK and no explicit Close is needed.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void exitButton_Click(object sender, EventArgs e)
        {
            // Nothing is saved; a modal dialog closed this way returns DialogResult.Cancel to the
            // caller.
            Close();
        }

        private void MainRCOptionForm_Load(object sender, EventArgs e)
        {
            // The out parameter replaces _config each time the form loads.
            Config.Load(out _config);
            parameterCheckBox.Checked = _config.IsVisibleParameter;
            defaultCheckBox.Checked = _config.IsVisibleDefault;
            unitCheckBox.Checked = _config.IsVisibleUnit;
            stepCheckBox.Checked = _config.IsVisibleStep;
        }

        private void MainRCOptionForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moves focus forward like Tab; the form receives the key first because KeyPreview
                // is set to true in InitializeComponent.
                ProcessTabKey(true);
            }
        }

        #endregion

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
            this.okButton = new System.Windows.Forms.Button();
            this.exitButton = new System.Windows.Forms.Button();
            this.columnGroupBox = new System.Windows.Forms.GroupBox();
            this.stepCheckBox = new System.Windows.Forms.CheckBox();
            this.defaultCheckBox = new System.Windows.Forms.CheckBox();
            this.unitCheckBox = new System.Windows.Forms.CheckBox();
            this.parameterCheckBox = new System.Windows.Forms.CheckBox();
            this.columnGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(12, 158);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(100, 29);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.Location = new System.Drawing.Point(182, 158);
            this.exitButton.Name = "exitButton";
            this.exitButton.Size = new System.Drawing.Size(100, 29);
            this.exitButton.TabIndex = 2;
            this.exitButton.Text = "キャンセル";
            this.exitButton.UseVisualStyleBackColor = true;
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // columnGroupBox
            // 
            this.columnGroupBox.Controls.Add(this.stepCheckBox);
            this.columnGroupBox.Controls.Add(this.defaultCheckBox);
            this.columnGroupBox.Controls.Add(this.unitCheckBox);
            this.columnGroupBox.Controls.Add(this.parameterCheckBox);
            this.columnGroupBox.ForeColor = System.Drawing.SystemColors.ControlText;
            this.columnGroupBox.Location = new System.Drawing.Point(12, 11);
            this.columnGroupBox.Name = "columnGroupBox";
            this.columnGroupBox.Size = new System.Drawing.Size(270, 137);
            this.columnGroupBox.TabIndex = 0;
            this.columnGroupBox.TabStop = false;
            this.columnGroupBox.Text = "表示項目";
            // 
            // stepCheckBox
            // 
            this.stepCheckBox.AutoSize = true;
            this.stepCheckBox.Location = new System.Drawing.Point(8, 106);
            this.stepCheckBox.Name = "stepCheckBox";
            this.stepCheckBox.Size = new System.Drawing.Size(55, 20);
            this.stepCheckBox.TabIndex = 3;
            this.stepCheckBox.Text = "刻み";
            this.stepCheckBox.UseVisualStyleBackColor = true;
            // 
            // defaultCheckBox
            // 
            this.defaultCheckBox.AutoSize = true;
            this.defaultCheckBox.Location = new System.Drawing.Point(8, 79);
            this.defaultCheckBox.Name = "defaultCheckBox";
            this.defaultCheckBox.Size = new System.Drawing.Size(72, 20);
            this.defaultCheckBox.TabIndex = 2;
            this.defaultCheckBox.Text = "規定値";
            this.defaultCheckBox.UseVisualStyleBackColor = true;
            // 
            // unitCheckBox
            // 
            this.unitCheckBox.AutoSize = true;
            this.unitCheckBox.Location = new System.Drawing.Point(8, 51);
            this.unitCheckBox.Name = "unitCheckBox";
            this.unitCheckBox.Size = new System.Drawing.Size(57, 20);
            this.unitCheckBox.TabIndex = 1;
            this.unitCheckBox.Text = "単位";
            this.unitCheckBox.UseVisualStyleBackColor = true;
            // 
            // parameterCheckBox
            // 
            this.parameterCheckBox.AutoSize = true;
            this.parameterCheckBox.Location = new System.Drawing.Point(8, 24);
            this.parameterCheckBox.Name = "parameterCheckBox";
            this.parameterCheckBox.Size = new System.Drawing.Size(102, 20);
            this.parameterCheckBox.TabIndex = 0;
            this.parameterCheckBox.Text = "設定可能値";
            this.parameterCheckBox.UseVisualStyleBackColor = true;
            // 
            // MainRCOptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(294, 199);
            this.Controls.Add(this.columnGroupBox);
            this.Controls.Add(this.exitButton);
            this.Controls.Add(this.okButton);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainRCOptionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MainRCOptionForm";
            this.Load += new System.EventHandler(this.MainRCOptionForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainRCOptionForm_KeyDown);
            this.columnGroupBox.ResumeLayout(false);
            this.columnGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 界面项目ID

        /// </summary>
        private enum ItemId
        {
            /// <summary>
            /// 窗口标题
            /// </summary>
            Title = 10,
            /// <summary>
            /// “表示项目”分组框
            /// </summary>
            DisplayGroup = 20,
            /// <summary>
            /// 表示项目-設定可能値
            /// </summary>
            ParameterCheckBox = 30,
            /// <summary>
            ///  表示项目-単位
            /// </summary>
            UnitCheckBox = 40,
            /// <summary>
            ///  表示项目-規定値
            /// </summary>
            DefaultCheckBox = 50,
            /// <summary>
            /// 表示项目-刻み
            /// </summary>
            StepCheckBox = 60,
            /// <summary>
            /// 确认按钮
            /// </summary>
            OkButton = 70,
            /// <summary>
            /// 取消按钮
            /// </summary>
            CancelButton = 80,
        }
    }
}
