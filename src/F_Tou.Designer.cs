namespace VALRORO
{
    partial class F_Tou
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
            this.dgv_Tou = new System.Windows.Forms.DataGridView();
            this.cl_TouGameNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_TouTGameName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_TouTGamePlace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_TouTGender = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_TouTIsCurrent = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_GameNo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_TGameName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_TGamePlace = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_TGender = new System.Windows.Forms.ComboBox();
            this.bt_TouAdd = new System.Windows.Forms.Button();
            this.bt_TouEdit = new System.Windows.Forms.Button();
            this.bt_TouCancal = new System.Windows.Forms.Button();
            this.bt_TouOK = new System.Windows.Forms.Button();
            this.bt_TouCur = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Tou)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Tou
            // 
            this.dgv_Tou.AllowUserToAddRows = false;
            this.dgv_Tou.AllowUserToDeleteRows = false;
            this.dgv_Tou.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Tou.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_TouGameNo,
            this.cl_TouTGameName,
            this.cl_TouTGamePlace,
            this.cl_TouTGender,
            this.cl_TouTIsCurrent});
            this.dgv_Tou.Location = new System.Drawing.Point(12, 12);
            this.dgv_Tou.MultiSelect = false;
            this.dgv_Tou.Name = "dgv_Tou";
            this.dgv_Tou.ReadOnly = true;
            this.dgv_Tou.RowHeadersVisible = false;
            this.dgv_Tou.RowTemplate.Height = 23;
            this.dgv_Tou.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Tou.Size = new System.Drawing.Size(600, 220);
            this.dgv_Tou.TabIndex = 0;
            this.dgv_Tou.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Tou_CellEnter);
            // 
            // cl_TouGameNo
            // 
            this.cl_TouGameNo.HeaderText = "大赛编号";
            this.cl_TouGameNo.Name = "cl_TouGameNo";
            this.cl_TouGameNo.ReadOnly = true;
            // 
            // cl_TouTGameName
            // 
            this.cl_TouTGameName.HeaderText = "大赛名称";
            this.cl_TouTGameName.Name = "cl_TouTGameName";
            this.cl_TouTGameName.ReadOnly = true;
            this.cl_TouTGameName.Width = 220;
            // 
            // cl_TouTGamePlace
            // 
            this.cl_TouTGamePlace.HeaderText = "比赛地点";
            this.cl_TouTGamePlace.Name = "cl_TouTGamePlace";
            this.cl_TouTGamePlace.ReadOnly = true;
            // 
            // cl_TouTGender
            // 
            this.cl_TouTGender.HeaderText = "组别";
            this.cl_TouTGender.Name = "cl_TouTGender";
            this.cl_TouTGender.ReadOnly = true;
            this.cl_TouTGender.Width = 60;
            // 
            // cl_TouTIsCurrent
            // 
            this.cl_TouTIsCurrent.HeaderText = "当前";
            this.cl_TouTIsCurrent.Name = "cl_TouTIsCurrent";
            this.cl_TouTIsCurrent.ReadOnly = true;
            this.cl_TouTIsCurrent.Width = 60;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.tb_GameNo);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.tb_TGameName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tb_TGamePlace);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cb_TGender);
            this.groupBox1.Location = new System.Drawing.Point(12, 242);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 80);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "大赛信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "大赛编号";
            // 
            // tb_GameNo
            // 
            this.tb_GameNo.Location = new System.Drawing.Point(74, 21);
            this.tb_GameNo.Name = "tb_GameNo";
            this.tb_GameNo.Size = new System.Drawing.Size(120, 21);
            this.tb_GameNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(215, 24);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "大赛名称";
            // 
            // tb_TGameName
            // 
            this.tb_TGameName.Location = new System.Drawing.Point(274, 21);
            this.tb_TGameName.Name = "tb_TGameName";
            this.tb_TGameName.Size = new System.Drawing.Size(310, 21);
            this.tb_TGameName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "比赛地点";
            // 
            // tb_TGamePlace
            // 
            this.tb_TGamePlace.Location = new System.Drawing.Point(74, 50);
            this.tb_TGamePlace.Name = "tb_TGamePlace";
            this.tb_TGamePlace.Size = new System.Drawing.Size(120, 21);
            this.tb_TGamePlace.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(239, 53);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(29, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "组别";
            // 
            // cb_TGender
            // 
            this.cb_TGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_TGender.FormattingEnabled = true;
            this.cb_TGender.Items.AddRange(new object[] {
            "男子",
            "女子"});
            this.cb_TGender.Location = new System.Drawing.Point(274, 50);
            this.cb_TGender.Name = "cb_TGender";
            this.cb_TGender.Size = new System.Drawing.Size(80, 20);
            this.cb_TGender.TabIndex = 7;
            // 
            // bt_TouAdd
            // 
            this.bt_TouAdd.Location = new System.Drawing.Point(12, 335);
            this.bt_TouAdd.Name = "bt_TouAdd";
            this.bt_TouAdd.Size = new System.Drawing.Size(75, 23);
            this.bt_TouAdd.TabIndex = 2;
            this.bt_TouAdd.Text = "添加";
            this.bt_TouAdd.UseVisualStyleBackColor = true;
            this.bt_TouAdd.Click += new System.EventHandler(this.bt_TouAdd_Click);
            // 
            // bt_TouEdit
            // 
            this.bt_TouEdit.Location = new System.Drawing.Point(102, 335);
            this.bt_TouEdit.Name = "bt_TouEdit";
            this.bt_TouEdit.Size = new System.Drawing.Size(75, 23);
            this.bt_TouEdit.TabIndex = 3;
            this.bt_TouEdit.Text = "编辑";
            this.bt_TouEdit.UseVisualStyleBackColor = true;
            this.bt_TouEdit.Click += new System.EventHandler(this.bt_TouEdit_Click);
            // 
            // bt_TouCancal
            // 
            this.bt_TouCancal.Location = new System.Drawing.Point(192, 335);
            this.bt_TouCancal.Name = "bt_TouCancal";
            this.bt_TouCancal.Size = new System.Drawing.Size(75, 23);
            this.bt_TouCancal.TabIndex = 4;
            this.bt_TouCancal.Text = "取消";
            this.bt_TouCancal.UseVisualStyleBackColor = true;
            this.bt_TouCancal.Click += new System.EventHandler(this.bt_TouCancal_Click);
            // 
            // bt_TouOK
            // 
            this.bt_TouOK.Location = new System.Drawing.Point(282, 335);
            this.bt_TouOK.Name = "bt_TouOK";
            this.bt_TouOK.Size = new System.Drawing.Size(75, 23);
            this.bt_TouOK.TabIndex = 5;
            this.bt_TouOK.Text = "提交";
            this.bt_TouOK.UseVisualStyleBackColor = true;
            this.bt_TouOK.Click += new System.EventHandler(this.bt_TouOK_Click);
            // 
            // bt_TouCur
            // 
            this.bt_TouCur.Location = new System.Drawing.Point(492, 335);
            this.bt_TouCur.Name = "bt_TouCur";
            this.bt_TouCur.Size = new System.Drawing.Size(120, 23);
            this.bt_TouCur.TabIndex = 6;
            this.bt_TouCur.Text = "设为当前大赛";
            this.bt_TouCur.UseVisualStyleBackColor = true;
            this.bt_TouCur.Click += new System.EventHandler(this.bt_TouCur_Click);
            // 
            // F_Tou
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 370);
            this.Controls.Add(this.dgv_Tou);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_TouAdd);
            this.Controls.Add(this.bt_TouEdit);
            this.Controls.Add(this.bt_TouCancal);
            this.Controls.Add(this.bt_TouOK);
            this.Controls.Add(this.bt_TouCur);
            this.Name = "F_Tou";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "大赛设置";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Tou)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.DataGridView dgv_Tou;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_TouGameNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_TouTGameName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_TouTGamePlace;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_TouTGender;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_TouTIsCurrent;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tb_GameNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_TGameName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tb_TGamePlace;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cb_TGender;
        private System.Windows.Forms.Button bt_TouAdd;
        private System.Windows.Forms.Button bt_TouEdit;
        private System.Windows.Forms.Button bt_TouCancal;
        private System.Windows.Forms.Button bt_TouOK;
        private System.Windows.Forms.Button bt_TouCur;
    }
}
