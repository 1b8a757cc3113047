namespace VALRORO
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.tc_Top = new System.Windows.Forms.TabControl();
            this.tp_Welcome = new System.Windows.Forms.TabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tp_Input = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.bt_RepCOMNote = new System.Windows.Forms.Button();
            this.bt_RepCOMExamp = new System.Windows.Forms.Button();
            this.bt_RepCOMImport = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_RepCHANote = new System.Windows.Forms.Button();
            this.bt_RepCHAExamp = new System.Windows.Forms.Button();
            this.bt_RepCHAImport = new System.Windows.Forms.Button();
            this.label54 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.bt_SetTou = new System.Windows.Forms.Button();
            this.bt_SetTeam = new System.Windows.Forms.Button();
            this.bt_SetRef = new System.Windows.Forms.Button();
            this.tp_Output = new System.Windows.Forms.TabPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.bt_OutLM = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.bt_OutLMTS = new System.Windows.Forms.Button();
            this.tp_About = new System.Windows.Forms.TabPage();
            this.label42 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.ss_Main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tc_Top.SuspendLayout();
            this.tp_Welcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tp_Input.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tp_Output.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tp_About.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.ss_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // tc_Top
            // 
            this.tc_Top.Controls.Add(this.tp_Welcome);
            this.tc_Top.Controls.Add(this.tp_Input);
            this.tc_Top.Controls.Add(this.tp_Output);
            this.tc_Top.Controls.Add(this.tp_About);
            this.tc_Top.Location = new System.Drawing.Point(2, 3);
            this.tc_Top.Name = "tc_Top";
            this.tc_Top.SelectedIndex = 0;
            this.tc_Top.Size = new System.Drawing.Size(796, 407);
            this.tc_Top.TabIndex = 0;
            this.tc_Top.SelectedIndexChanged += new System.EventHandler(this.tc_Top_SelectedIndexChanged);
            // 
            // tp_Welcome
            // 
            this.tp_Welcome.Controls.Add(this.pictureBox1);
            this.tp_Welcome.Location = new System.Drawing.Point(4, 22);
            this.tp_Welcome.Name = "tp_Welcome";
            this.tp_Welcome.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Welcome.Size = new System.Drawing.Size(788, 381);
            this.tp_Welcome.TabIndex = 0;
            this.tp_Welcome.Text = "欢迎";
            this.tp_Welcome.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::VALRORO.Properties.Resources.长人手球数据管理系统2;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(788, 381);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // tp_Input
            // 
            this.tp_Input.Controls.Add(this.groupBox2);
            this.tp_Input.Controls.Add(this.groupBox1);
            this.tp_Input.Location = new System.Drawing.Point(4, 22);
            this.tp_Input.Name = "tp_Input";
            this.tp_Input.Padding = new System.Windows.Forms.Padding(3);
            this.tp_Input.Size = new System.Drawing.Size(788, 381);
            this.tp_Input.TabIndex = 1;
            this.tp_Input.Text = "数据输入";
            this.tp_Input.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.bt_RepCOMNote);
            this.groupBox2.Controls.Add(this.bt_RepCOMExamp);
            this.groupBox2.Controls.Add(this.bt_RepCOMImport);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.bt_RepCHANote);
            this.groupBox2.Controls.Add(this.bt_RepCHAExamp);
            this.groupBox2.Controls.Add(this.bt_RepCHAImport);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Location = new System.Drawing.Point(295, 25);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(390, 221);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据导入";
            // 
            // bt_RepCOMNote
            // 
            this.bt_RepCOMNote.Location = new System.Drawing.Point(262, 83);
            this.bt_RepCOMNote.Name = "bt_RepCOMNote";
            this.bt_RepCOMNote.Size = new System.Drawing.Size(55, 23);
            this.bt_RepCOMNote.TabIndex = 11;
            this.bt_RepCOMNote.Text = "说明";
            this.bt_RepCOMNote.UseVisualStyleBackColor = true;
            this.bt_RepCOMNote.Click += new System.EventHandler(this.bt_RepCOMNote_Click);
            // 
            // bt_RepCOMExamp
            // 
            this.bt_RepCOMExamp.Location = new System.Drawing.Point(189, 83);
            this.bt_RepCOMExamp.Name = "bt_RepCOMExamp";
            this.bt_RepCOMExamp.Size = new System.Drawing.Size(55, 23);
            this.bt_RepCOMExamp.TabIndex = 10;
            this.bt_RepCOMExamp.Text = "样例";
            this.bt_RepCOMExamp.UseVisualStyleBackColor = true;
            this.bt_RepCOMExamp.Click += new System.EventHandler(this.bt_RepCOMExamp_Click);
            // 
            // bt_RepCOMImport
            // 
            this.bt_RepCOMImport.Location = new System.Drawing.Point(116, 83);
            this.bt_RepCOMImport.Name = "bt_RepCOMImport";
            this.bt_RepCOMImport.Size = new System.Drawing.Size(55, 23);
            this.bt_RepCOMImport.TabIndex = 9;
            this.bt_RepCOMImport.Text = "导入";
            this.bt_RepCOMImport.UseVisualStyleBackColor = true;
            this.bt_RepCOMImport.Click += new System.EventHandler(this.bt_RepCOMImport_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 86);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "综合赛事名表";
            // 
            // bt_RepCHANote
            // 
            this.bt_RepCHANote.Location = new System.Drawing.Point(262, 36);
            this.bt_RepCHANote.Name = "bt_RepCHANote";
            this.bt_RepCHANote.Size = new System.Drawing.Size(55, 23);
            this.bt_RepCHANote.TabIndex = 7;
            this.bt_RepCHANote.Text = "说明";
            this.bt_RepCHANote.UseVisualStyleBackColor = true;
            this.bt_RepCHANote.Click += new System.EventHandler(this.bt_RepCHANote_Click);
            // 
            // bt_RepCHAExamp
            // 
            this.bt_RepCHAExamp.Location = new System.Drawing.Point(189, 36);
            this.bt_RepCHAExamp.Name = "bt_RepCHAExamp";
            this.bt_RepCHAExamp.Size = new System.Drawing.Size(55, 23);
            this.bt_RepCHAExamp.TabIndex = 6;
            this.bt_RepCHAExamp.Text = "样例";
            this.bt_RepCHAExamp.UseVisualStyleBackColor = true;
            this.bt_RepCHAExamp.Click += new System.EventHandler(this.bt_RepCHAExamp_Click);
            // 
            // bt_RepCHAImport
            // 
            this.bt_RepCHAImport.Location = new System.Drawing.Point(116, 36);
            this.bt_RepCHAImport.Name = "bt_RepCHAImport";
            this.bt_RepCHAImport.Size = new System.Drawing.Size(55, 23);
            this.bt_RepCHAImport.TabIndex = 5;
            this.bt_RepCHAImport.Text = "导入";
            this.bt_RepCHAImport.UseVisualStyleBackColor = true;
            this.bt_RepCHAImport.Click += new System.EventHandler(this.bt_RepCHAImport_Click);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(31, 39);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(65, 12);
            this.label54.TabIndex = 4;
            this.label54.Text = "协会报名表";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.bt_SetTou);
            this.groupBox1.Controls.Add(this.bt_SetTeam);
            this.groupBox1.Controls.Add(this.bt_SetRef);
            this.groupBox1.Location = new System.Drawing.Point(32, 25);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 282);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "大赛数据录入";
            // 
            // bt_SetTou
            // 
            this.bt_SetTou.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_SetTou.Location = new System.Drawing.Point(32, 39);
            this.bt_SetTou.Name = "bt_SetTou";
            this.bt_SetTou.Size = new System.Drawing.Size(136, 48);
            this.bt_SetTou.TabIndex = 0;
            this.bt_SetTou.Text = "大赛设置";
            this.bt_SetTou.UseVisualStyleBackColor = true;
            this.bt_SetTou.Click += new System.EventHandler(this.bt_SetTou_Click);
            // 
            // bt_SetTeam
            // 
            this.bt_SetTeam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_SetTeam.Location = new System.Drawing.Point(32, 104);
            this.bt_SetTeam.Name = "bt_SetTeam";
            this.bt_SetTeam.Size = new System.Drawing.Size(136, 48);
            this.bt_SetTeam.TabIndex = 1;
            this.bt_SetTeam.Text = "球队设置";
            this.bt_SetTeam.UseVisualStyleBackColor = true;
            this.bt_SetTeam.Click += new System.EventHandler(this.bt_SetTeam_Click);
            // 
            // bt_SetRef
            // 
            this.bt_SetRef.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bt_SetRef.Location = new System.Drawing.Point(32, 169);
            this.bt_SetRef.Name = "bt_SetRef";
            this.bt_SetRef.Size = new System.Drawing.Size(136, 48);
            this.bt_SetRef.TabIndex = 2;
            this.bt_SetRef.Text = "裁判员官员设置";
            this.bt_SetRef.UseVisualStyleBackColor = true;
            this.bt_SetRef.Click += new System.EventHandler(this.bt_SetRef_Click);
            // 
            // tp_Output
            // 
            this.tp_Output.Controls.Add(this.groupBox3);
            this.tp_Output.Controls.Add(this.groupBox5);
            this.tp_Output.Location = new System.Drawing.Point(4, 22);
            this.tp_Output.Name = "tp_Output";
            this.tp_Output.Size = new System.Drawing.Size(788, 381);
            this.tp_Output.TabIndex = 2;
            this.tp_Output.Text = "数据导出";
            this.tp_Output.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.bt_OutLM);
            this.groupBox3.Location = new System.Drawing.Point(22, 124);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(312, 79);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "导出数据至其他所有长人系列软件";
            // 
            // bt_OutLM
            // 
            this.bt_OutLM.Location = new System.Drawing.Point(33, 31);
            this.bt_OutLM.Name = "bt_OutLM";
            this.bt_OutLM.Size = new System.Drawing.Size(118, 23);
            this.bt_OutLM.TabIndex = 0;
            this.bt_OutLM.Text = "导出当前大赛";
            this.bt_OutLM.UseVisualStyleBackColor = true;
            this.bt_OutLM.Click += new System.EventHandler(this.bt_OutLM_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.bt_OutLMTS);
            this.groupBox5.Location = new System.Drawing.Point(22, 18);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(312, 79);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "导出数据至长人手球计时记分系统";
            // 
            // bt_OutLMTS
            // 
            this.bt_OutLMTS.Location = new System.Drawing.Point(33, 31);
            this.bt_OutLMTS.Name = "bt_OutLMTS";
            this.bt_OutLMTS.Size = new System.Drawing.Size(118, 23);
            this.bt_OutLMTS.TabIndex = 0;
            this.bt_OutLMTS.Text = "导出当前大赛";
            this.bt_OutLMTS.UseVisualStyleBackColor = true;
            this.bt_OutLMTS.Click += new System.EventHandler(this.bt_OutLMTS_Click);
            // 
            // tp_About
            // 
            this.tp_About.Controls.Add(this.label42);
            this.tp_About.Controls.Add(this.pictureBox2);
            this.tp_About.Controls.Add(this.textBox1);
            this.tp_About.Location = new System.Drawing.Point(4, 22);
            this.tp_About.Name = "tp_About";
            this.tp_About.Size = new System.Drawing.Size(788, 381);
            this.tp_About.TabIndex = 4;
            this.tp_About.Text = "关于";
            this.tp_About.UseVisualStyleBackColor = true;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(582, 352);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(200, 17);
            this.label42.TabIndex = 6;
            this.label42.Text = "V2.0 Build20240424";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::VALRORO.Properties.Resources.翰柏长人标志200;
            this.pictureBox2.Location = new System.Drawing.Point(585, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(200, 200);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("宋体", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.textBox1.Location = new System.Drawing.Point(6, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(548, 366);
            this.textBox1.TabIndex = 3;
            this.textBox1.Text = "1.本软件授权任何单位、组织、个人免费使用。但是未经本公司书面许可，任何人不得将本软件用于商业目的（不能以使用或维护本软件等名义收取任何费用），不得对软件进行修改、分发或以其他任何方式转让，不得删改版权页，商标，标识。\r\n\r\n2.未经本公司书面许可，不得将数据提供给第三方使用。" +
    "\r\n\r\n长沙翰柏科技有限公司\r\nwww.vendor.example\r\n000-0000-0000\r\n";
            // 
            // ss_Main
            // 
            this.ss_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.ss_Main.Location = new System.Drawing.Point(0, 413);
            this.ss_Main.Name = "ss_Main";
            this.ss_Main.Size = new System.Drawing.Size(800, 22);
            this.ss_Main.TabIndex = 7;
            this.ss_Main.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(68, 17);
            this.toolStripStatusLabel1.Text = "当前大赛：";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BackColor = System.Drawing.Color.Transparent;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(44, 17);
            this.toolStripStatusLabel2.Text = "无大赛";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 435);
            this.Controls.Add(this.ss_Main);
            this.Controls.Add(this.tc_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "长人手球数据管理系统2.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.tc_Top.ResumeLayout(false);
            this.tp_Welcome.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tp_Input.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tp_Output.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tp_About.ResumeLayout(false);
            this.tp_About.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ss_Main.ResumeLayout(false);
            this.ss_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.TabControl tc_Top;
        private System.Windows.Forms.TabPage tp_Welcome;
        private System.Windows.Forms.TabPage tp_Input;
        private System.Windows.Forms.TabPage tp_Output;
        private System.Windows.Forms.TabPage tp_About;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button bt_SetTou;
        private System.Windows.Forms.Button bt_SetTeam;
        private System.Windows.Forms.Button bt_SetRef;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.StatusStrip ss_Main;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Button bt_RepCHANote;
        private System.Windows.Forms.Button bt_RepCHAExamp;
        private System.Windows.Forms.Button bt_RepCHAImport;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button bt_OutLMTS;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button bt_OutLM;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button bt_RepCOMNote;
        private System.Windows.Forms.Button bt_RepCOMExamp;
        private System.Windows.Forms.Button bt_RepCOMImport;
        private System.Windows.Forms.Label label1;
    }
}
