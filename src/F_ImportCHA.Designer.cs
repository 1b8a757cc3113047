namespace VALRORO
{
    partial class F_ImportCHA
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
            this.bt_close = new System.Windows.Forms.Button();
            this.bt_import = new System.Windows.Forms.Button();
            this.bt_Open = new System.Windows.Forms.Button();
            this.dgv_RepPlayer = new System.Windows.Forms.DataGridView();
            this.PNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeamIDP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlayerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PlaFlag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PIntMatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PIntGoal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PFunction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PClub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PFamilyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GameNoP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TSimpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TeamID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GameNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_RepTeam = new System.Windows.Forms.DataGridView();
            this.label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_RepPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_RepTeam)).BeginInit();
            this.SuspendLayout();
            // 
            // bt_close
            // 
            this.bt_close.Location = new System.Drawing.Point(238, 602);
            this.bt_close.Name = "bt_close";
            this.bt_close.Size = new System.Drawing.Size(75, 23);
            this.bt_close.TabIndex = 19;
            this.bt_close.Text = "关闭";
            this.bt_close.UseVisualStyleBackColor = true;
            this.bt_close.Click += new System.EventHandler(this.bt_close_Click);
            // 
            // bt_import
            // 
            this.bt_import.Location = new System.Drawing.Point(138, 602);
            this.bt_import.Name = "bt_import";
            this.bt_import.Size = new System.Drawing.Size(75, 23);
            this.bt_import.TabIndex = 18;
            this.bt_import.Text = "导入";
            this.bt_import.UseVisualStyleBackColor = true;
            this.bt_import.Click += new System.EventHandler(this.bt_import_Click);
            // 
            // bt_Open
            // 
            this.bt_Open.Location = new System.Drawing.Point(38, 602);
            this.bt_Open.Name = "bt_Open";
            this.bt_Open.Size = new System.Drawing.Size(75, 23);
            this.bt_Open.TabIndex = 17;
            this.bt_Open.Text = "选择文件";
            this.bt_Open.UseVisualStyleBackColor = true;
            this.bt_Open.Click += new System.EventHandler(this.bt_Open_Click);
            // 
            // dgv_RepPlayer
            // 
            this.dgv_RepPlayer.AllowUserToAddRows = false;
            this.dgv_RepPlayer.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_RepPlayer.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.PNo,
            this.PName,
            this.TeamIDP,
            this.PlayerID,
            this.PlaFlag,
            this.PBirth,
            this.PPosition,
            this.PHeight,
            this.PWeight,
            this.PIntMatch,
            this.PIntGoal,
            this.PFunction,
            this.PClub,
            this.PCode,
            this.PFamilyName,
            this.PFirstName,
            this.PFullName,
            this.GameNoP,
            this.PHand});
            this.dgv_RepPlayer.Location = new System.Drawing.Point(14, 198);
            this.dgv_RepPlayer.Name = "dgv_RepPlayer";
            this.dgv_RepPlayer.ReadOnly = true;
            this.dgv_RepPlayer.RowTemplate.Height = 23;
            this.dgv_RepPlayer.Size = new System.Drawing.Size(978, 383);
            this.dgv_RepPlayer.TabIndex = 16;
            // 
            // PNo
            // 
            this.PNo.HeaderText = "号码";
            this.PNo.Name = "PNo";
            this.PNo.ReadOnly = true;
            this.PNo.Width = 55;
            // 
            // PName
            // 
            this.PName.HeaderText = "姓名";
            this.PName.Name = "PName";
            this.PName.ReadOnly = true;
            this.PName.Width = 80;
            // 
            // TeamIDP
            // 
            this.TeamIDP.HeaderText = "球队编码";
            this.TeamIDP.Name = "TeamIDP";
            this.TeamIDP.ReadOnly = true;
            this.TeamIDP.Width = 55;
            // 
            // PlayerID
            // 
            this.PlayerID.HeaderText = "队员编码";
            this.PlayerID.Name = "PlayerID";
            this.PlayerID.ReadOnly = true;
            this.PlayerID.Width = 55;
            // 
            // PlaFlag
            // 
            this.PlaFlag.HeaderText = "人员类别";
            this.PlaFlag.Name = "PlaFlag";
            this.PlaFlag.ReadOnly = true;
            this.PlaFlag.Width = 55;
            // 
            // PBirth
            // 
            this.PBirth.HeaderText = "生日";
            this.PBirth.Name = "PBirth";
            this.PBirth.ReadOnly = true;
            // 
            // PPosition
            // 
            this.PPosition.HeaderText = "位置";
            this.PPosition.Name = "PPosition";
            this.PPosition.ReadOnly = true;
            this.PPosition.Width = 70;
            // 
            // PHeight
            // 
            this.PHeight.HeaderText = "身高";
            this.PHeight.Name = "PHeight";
            this.PHeight.ReadOnly = true;
            this.PHeight.Width = 60;
            // 
            // PWeight
            // 
            this.PWeight.HeaderText = "体重";
            this.PWeight.Name = "PWeight";
            this.PWeight.ReadOnly = true;
            this.PWeight.Width = 60;
            // 
            // PIntMatch
            // 
            this.PIntMatch.HeaderText = "总比赛数";
            this.PIntMatch.Name = "PIntMatch";
            this.PIntMatch.ReadOnly = true;
            this.PIntMatch.Width = 55;
            // 
            // PIntGoal
            // 
            this.PIntGoal.HeaderText = "总进球数";
            this.PIntGoal.Name = "PIntGoal";
            this.PIntGoal.ReadOnly = true;
            this.PIntGoal.Width = 55;
            // 
            // PFunction
            // 
            this.PFunction.HeaderText = "官员职务";
            this.PFunction.Name = "PFunction";
            this.PFunction.ReadOnly = true;
            this.PFunction.Width = 80;
            // 
            // PClub
            // 
            this.PClub.HeaderText = "俱乐部";
            this.PClub.Name = "PClub";
            this.PClub.ReadOnly = true;
            // 
            // PCode
            // 
            this.PCode.HeaderText = "证件号";
            this.PCode.Name = "PCode";
            this.PCode.ReadOnly = true;
            // 
            // PFamilyName
            // 
            this.PFamilyName.HeaderText = "姓";
            this.PFamilyName.Name = "PFamilyName";
            this.PFamilyName.ReadOnly = true;
            this.PFamilyName.Width = 50;
            // 
            // PFirstName
            // 
            this.PFirstName.HeaderText = "名";
            this.PFirstName.Name = "PFirstName";
            this.PFirstName.ReadOnly = true;
            this.PFirstName.Width = 50;
            // 
            // PFullName
            // 
            this.PFullName.HeaderText = "长姓名";
            this.PFullName.Name = "PFullName";
            this.PFullName.ReadOnly = true;
            // 
            // GameNoP
            // 
            this.GameNoP.HeaderText = "大赛编号";
            this.GameNoP.Name = "GameNoP";
            this.GameNoP.ReadOnly = true;
            this.GameNoP.Width = 80;
            // 
            // PHand
            // 
            this.PHand.HeaderText = "左右手";
            this.PHand.Name = "PHand";
            this.PHand.ReadOnly = true;
            this.PHand.Width = 60;
            // 
            // TSimpName
            // 
            this.TSimpName.HeaderText = "球队简称";
            this.TSimpName.Name = "TSimpName";
            this.TSimpName.ReadOnly = true;
            // 
            // TFullName
            // 
            this.TFullName.HeaderText = "球队全名";
            this.TFullName.Name = "TFullName";
            this.TFullName.ReadOnly = true;
            this.TFullName.Width = 500;
            // 
            // TeamID
            // 
            this.TeamID.HeaderText = "球队编号";
            this.TeamID.Name = "TeamID";
            this.TeamID.ReadOnly = true;
            // 
            // GameNo
            // 
            this.GameNo.HeaderText = "大赛编码";
            this.GameNo.Name = "GameNo";
            this.GameNo.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 183);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "运动员官员信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 21;
            this.label1.Text = "球队信息";
            // 
            // dgv_RepTeam
            // 
            this.dgv_RepTeam.AllowUserToAddRows = false;
            this.dgv_RepTeam.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_RepTeam.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.GameNo,
            this.TeamID,
            this.TFullName,
            this.TSimpName});
            this.dgv_RepTeam.Location = new System.Drawing.Point(14, 33);
            this.dgv_RepTeam.Name = "dgv_RepTeam";
            this.dgv_RepTeam.ReadOnly = true;
            this.dgv_RepTeam.RowTemplate.Height = 23;
            this.dgv_RepTeam.Size = new System.Drawing.Size(978, 134);
            this.dgv_RepTeam.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(351, 607);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(317, 12);
            this.label3.TabIndex = 23;
            this.label3.Text = "此数据导入前会删除本大赛已有的球队和运动员、官员信息";
            // 
            // F_ImportCHA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 638);
            this.Controls.Add(this.bt_close);
            this.Controls.Add(this.bt_import);
            this.Controls.Add(this.bt_Open);
            this.Controls.Add(this.dgv_RepPlayer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv_RepTeam);
            this.Controls.Add(this.label3);
            this.Name = "F_ImportCHA";
            this.Text = "数据导入-协会报名表";
            this.Load += new System.EventHandler(this.F_ImportCHA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_RepPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_RepTeam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button bt_close;
        private System.Windows.Forms.Button bt_import;
        private System.Windows.Forms.Button bt_Open;
        private System.Windows.Forms.DataGridView dgv_RepPlayer;
        private System.Windows.Forms.DataGridViewTextBoxColumn TSimpName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeamID;
        private System.Windows.Forms.DataGridViewTextBoxColumn GameNo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgv_RepTeam;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn PNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PName;
        private System.Windows.Forms.DataGridViewTextBoxColumn TeamIDP;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlayerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn PlaFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn PBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn PPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn PHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn PWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn PIntMatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn PIntGoal;
        private System.Windows.Forms.DataGridViewTextBoxColumn PFunction;
        private System.Windows.Forms.DataGridViewTextBoxColumn PClub;
        private System.Windows.Forms.DataGridViewTextBoxColumn PCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn PFamilyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn PFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn GameNoP;
        private System.Windows.Forms.DataGridViewTextBoxColumn PHand;
    }
}
