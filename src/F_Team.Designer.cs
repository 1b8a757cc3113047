namespace VALRORO
{
    partial class F_Team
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Team));
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lb_Note_Off = new System.Windows.Forms.Label();
            this.cb_PState_Off = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.tb_PFullName_Off = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.cb_PFunction_Off = new System.Windows.Forms.ComboBox();
            this.cb_PPosition_Off = new System.Windows.Forms.ComboBox();
            this.bt_OffOK = new System.Windows.Forms.Button();
            this.bt_OffCancal = new System.Windows.Forms.Button();
            this.bt_OffDel = new System.Windows.Forms.Button();
            this.bt_OffEdit = new System.Windows.Forms.Button();
            this.bt_OffAdd = new System.Windows.Forms.Button();
            this.tb_PFirstName_Off = new System.Windows.Forms.TextBox();
            this.tb_PFamilyName_Off = new System.Windows.Forms.TextBox();
            this.tb_PName_Off = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.dgv_Off = new System.Windows.Forms.DataGridView();
            this.cl_OffPlayerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_OffPName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_OffPFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_OffPFamilyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_OffPFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_OffPPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_OffPFunction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_OffPState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lb_NoteCode = new System.Windows.Forms.Label();
            this.lb_Note = new System.Windows.Forms.Label();
            this.cb_PState = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.tb_PFullName = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.bt_PlayerOK = new System.Windows.Forms.Button();
            this.bt_PlayerCancal = new System.Windows.Forms.Button();
            this.bt_PlayerDel = new System.Windows.Forms.Button();
            this.bt_PlayerEdit = new System.Windows.Forms.Button();
            this.bt_PlayerAdd = new System.Windows.Forms.Button();
            this.tb_PCode = new System.Windows.Forms.TextBox();
            this.tb_PClub = new System.Windows.Forms.TextBox();
            this.tb_PIntMatch = new System.Windows.Forms.TextBox();
            this.tb_PIntGoal = new System.Windows.Forms.TextBox();
            this.cb_PHand = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.tb_PWeight = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tb_PHeight = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.tb_PBirth_D = new System.Windows.Forms.TextBox();
            this.tb_PBirth_M = new System.Windows.Forms.TextBox();
            this.tb_PBirth_Y = new System.Windows.Forms.TextBox();
            this.cb_PPosition = new System.Windows.Forms.ComboBox();
            this.tb_PFirstName = new System.Windows.Forms.TextBox();
            this.tb_PFamilyName = new System.Windows.Forms.TextBox();
            this.tb_PName = new System.Windows.Forms.TextBox();
            this.tb_PNo = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.dgv_Player = new System.Windows.Forms.DataGridView();
            this.cl_PlayerPlayerID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPFamilyName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPPosition = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPBirth = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPHeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPWeight = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPHand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPIntGoal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPIntMatch = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPClub = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_PlayerPState = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgv_Team = new System.Windows.Forms.DataGridView();
            this.cl_TeamTeamID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_TeamTFullName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cl_TeamTSimpName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lb_PlayerNum = new System.Windows.Forms.Label();
            this.bt_TeamCopy = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.bt_TeamOK = new System.Windows.Forms.Button();
            this.bt_TeamCancal = new System.Windows.Forms.Button();
            this.bt_TeamDel = new System.Windows.Forms.Button();
            this.bt_TeamEdit = new System.Windows.Forms.Button();
            this.bt_TeamAdd = new System.Windows.Forms.Button();
            this.tb_TeamF = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tb_TeamS = new System.Windows.Forms.TextBox();
            this.tt_Note = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Off)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Player)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Team)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.ForeColor = System.Drawing.Color.Red;
            this.label53.Location = new System.Drawing.Point(889, 618);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(77, 12);
            this.label53.TabIndex = 13;
            this.label53.Text = "* 为必填项目";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.lb_Note_Off);
            this.groupBox3.Controls.Add(this.cb_PState_Off);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label51);
            this.groupBox3.Controls.Add(this.label49);
            this.groupBox3.Controls.Add(this.tb_PFullName_Off);
            this.groupBox3.Controls.Add(this.label50);
            this.groupBox3.Controls.Add(this.label48);
            this.groupBox3.Controls.Add(this.label47);
            this.groupBox3.Controls.Add(this.label46);
            this.groupBox3.Controls.Add(this.cb_PFunction_Off);
            this.groupBox3.Controls.Add(this.cb_PPosition_Off);
            this.groupBox3.Controls.Add(this.bt_OffOK);
            this.groupBox3.Controls.Add(this.bt_OffCancal);
            this.groupBox3.Controls.Add(this.bt_OffDel);
            this.groupBox3.Controls.Add(this.bt_OffEdit);
            this.groupBox3.Controls.Add(this.bt_OffAdd);
            this.groupBox3.Controls.Add(this.tb_PFirstName_Off);
            this.groupBox3.Controls.Add(this.tb_PFamilyName_Off);
            this.groupBox3.Controls.Add(this.tb_PName_Off);
            this.groupBox3.Controls.Add(this.label30);
            this.groupBox3.Controls.Add(this.label29);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.label26);
            this.groupBox3.Controls.Add(this.dgv_Off);
            this.groupBox3.Location = new System.Drawing.Point(586, 124);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(380, 283);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "随队官员信息";
            // 
            // lb_Note_Off
            // 
            this.lb_Note_Off.AutoSize = true;
            this.lb_Note_Off.ForeColor = System.Drawing.Color.Red;
            this.lb_Note_Off.Location = new System.Drawing.Point(325, 191);
            this.lb_Note_Off.Name = "lb_Note_Off";
            this.lb_Note_Off.Size = new System.Drawing.Size(35, 12);
            this.lb_Note_Off.TabIndex = 58;
            this.lb_Note_Off.Text = "*说明";
            // 
            // cb_PState_Off
            // 
            this.cb_PState_Off.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PState_Off.FormattingEnabled = true;
            this.cb_PState_Off.Items.AddRange(new object[] {
            "正常",
            "移除"});
            this.cb_PState_Off.Location = new System.Drawing.Point(219, 187);
            this.cb_PState_Off.Name = "cb_PState_Off";
            this.cb_PState_Off.Size = new System.Drawing.Size(100, 20);
            this.cb_PState_Off.TabIndex = 45;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(183, 191);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 56;
            this.label3.Text = "状态";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Location = new System.Drawing.Point(327, 136);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(11, 12);
            this.label51.TabIndex = 55;
            this.label51.Text = "*";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(325, 109);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(41, 12);
            this.label49.TabIndex = 54;
            this.label49.Text = "长度35";
            // 
            // tb_PFullName_Off
            // 
            this.tb_PFullName_Off.Location = new System.Drawing.Point(218, 106);
            this.tb_PFullName_Off.Name = "tb_PFullName_Off";
            this.tb_PFullName_Off.Size = new System.Drawing.Size(100, 21);
            this.tb_PFullName_Off.TabIndex = 42;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(183, 109);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(29, 12);
            this.label50.TabIndex = 52;
            this.label50.Text = "全名";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(325, 82);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(41, 12);
            this.label48.TabIndex = 51;
            this.label48.Text = "长度40";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(325, 57);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(41, 12);
            this.label47.TabIndex = 49;
            this.label47.Text = "长度40";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Red;
            this.label46.Location = new System.Drawing.Point(325, 30);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(47, 12);
            this.label46.TabIndex = 49;
            this.label46.Text = "*长度18";
            // 
            // cb_PFunction_Off
            // 
            this.cb_PFunction_Off.FormattingEnabled = true;
            this.cb_PFunction_Off.Items.AddRange(new object[] {
            "领队",
            "教练",
            "助理教练",
            "医生",
            "理疗师",
            "队伍管理"});
            this.cb_PFunction_Off.Location = new System.Drawing.Point(218, 159);
            this.cb_PFunction_Off.Name = "cb_PFunction_Off";
            this.cb_PFunction_Off.Size = new System.Drawing.Size(100, 20);
            this.cb_PFunction_Off.TabIndex = 44;
            // 
            // cb_PPosition_Off
            // 
            this.cb_PPosition_Off.FormattingEnabled = true;
            this.cb_PPosition_Off.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G"});
            this.cb_PPosition_Off.Location = new System.Drawing.Point(219, 133);
            this.cb_PPosition_Off.Name = "cb_PPosition_Off";
            this.cb_PPosition_Off.Size = new System.Drawing.Size(99, 20);
            this.cb_PPosition_Off.TabIndex = 43;
            // 
            // bt_OffOK
            // 
            this.bt_OffOK.Location = new System.Drawing.Point(309, 242);
            this.bt_OffOK.Name = "bt_OffOK";
            this.bt_OffOK.Size = new System.Drawing.Size(55, 23);
            this.bt_OffOK.TabIndex = 48;
            this.bt_OffOK.Text = "提交";
            this.bt_OffOK.UseVisualStyleBackColor = true;
            this.bt_OffOK.Click += new System.EventHandler(this.bt_OffOK_Click);
            // 
            // bt_OffCancal
            // 
            this.bt_OffCancal.Location = new System.Drawing.Point(248, 242);
            this.bt_OffCancal.Name = "bt_OffCancal";
            this.bt_OffCancal.Size = new System.Drawing.Size(55, 23);
            this.bt_OffCancal.TabIndex = 47;
            this.bt_OffCancal.Text = "取消";
            this.bt_OffCancal.UseVisualStyleBackColor = true;
            this.bt_OffCancal.Click += new System.EventHandler(this.bt_OffCancal_Click);
            // 
            // bt_OffDel
            // 
            this.bt_OffDel.Location = new System.Drawing.Point(309, 213);
            this.bt_OffDel.Name = "bt_OffDel";
            this.bt_OffDel.Size = new System.Drawing.Size(55, 23);
            this.bt_OffDel.TabIndex = 46;
            this.bt_OffDel.Text = "删除";
            this.bt_OffDel.UseVisualStyleBackColor = true;
            this.bt_OffDel.Click += new System.EventHandler(this.bt_OffDel_Click);
            // 
            // bt_OffEdit
            // 
            this.bt_OffEdit.Location = new System.Drawing.Point(248, 213);
            this.bt_OffEdit.Name = "bt_OffEdit";
            this.bt_OffEdit.Size = new System.Drawing.Size(55, 23);
            this.bt_OffEdit.TabIndex = 45;
            this.bt_OffEdit.Text = "编辑";
            this.bt_OffEdit.UseVisualStyleBackColor = true;
            this.bt_OffEdit.Click += new System.EventHandler(this.bt_OffEdit_Click);
            // 
            // bt_OffAdd
            // 
            this.bt_OffAdd.Location = new System.Drawing.Point(187, 213);
            this.bt_OffAdd.Name = "bt_OffAdd";
            this.bt_OffAdd.Size = new System.Drawing.Size(55, 23);
            this.bt_OffAdd.TabIndex = 44;
            this.bt_OffAdd.Text = "添加";
            this.bt_OffAdd.UseVisualStyleBackColor = true;
            this.bt_OffAdd.Click += new System.EventHandler(this.bt_OffAdd_Click);
            // 
            // tb_PFirstName_Off
            // 
            this.tb_PFirstName_Off.Location = new System.Drawing.Point(219, 79);
            this.tb_PFirstName_Off.Name = "tb_PFirstName_Off";
            this.tb_PFirstName_Off.Size = new System.Drawing.Size(100, 21);
            this.tb_PFirstName_Off.TabIndex = 41;
            // 
            // tb_PFamilyName_Off
            // 
            this.tb_PFamilyName_Off.Location = new System.Drawing.Point(219, 52);
            this.tb_PFamilyName_Off.Name = "tb_PFamilyName_Off";
            this.tb_PFamilyName_Off.Size = new System.Drawing.Size(100, 21);
            this.tb_PFamilyName_Off.TabIndex = 40;
            // 
            // tb_PName_Off
            // 
            this.tb_PName_Off.Location = new System.Drawing.Point(219, 25);
            this.tb_PName_Off.Name = "tb_PName_Off";
            this.tb_PName_Off.Size = new System.Drawing.Size(100, 21);
            this.tb_PName_Off.TabIndex = 39;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(184, 163);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(29, 12);
            this.label30.TabIndex = 17;
            this.label30.Text = "职务";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(184, 136);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 16;
            this.label29.Text = "代码";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(196, 82);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 12);
            this.label28.TabIndex = 14;
            this.label28.Text = "名";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(196, 55);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(17, 12);
            this.label27.TabIndex = 15;
            this.label27.Text = "姓";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(184, 28);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 14;
            this.label26.Text = "姓名";
            // 
            // dgv_Off
            // 
            this.dgv_Off.AllowUserToAddRows = false;
            this.dgv_Off.AllowUserToDeleteRows = false;
            this.dgv_Off.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Off.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Off.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_OffPlayerID,
            this.cl_OffPName,
            this.cl_OffPFullName,
            this.cl_OffPFamilyName,
            this.cl_OffPFirstName,
            this.cl_OffPPosition,
            this.cl_OffPFunction,
            this.cl_OffPState});
            this.dgv_Off.Location = new System.Drawing.Point(19, 21);
            this.dgv_Off.MultiSelect = false;
            this.dgv_Off.Name = "dgv_Off";
            this.dgv_Off.ReadOnly = true;
            this.dgv_Off.RowHeadersVisible = false;
            this.dgv_Off.RowTemplate.Height = 23;
            this.dgv_Off.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Off.Size = new System.Drawing.Size(156, 246);
            this.dgv_Off.TabIndex = 0;
            this.dgv_Off.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Off_CellEnter);
            this.dgv_Off.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Off_DataBindingComplete);
            // 
            // cl_OffPlayerID
            // 
            this.cl_OffPlayerID.HeaderText = "PlayerID";
            this.cl_OffPlayerID.Name = "cl_OffPlayerID";
            this.cl_OffPlayerID.ReadOnly = true;
            this.cl_OffPlayerID.Visible = false;
            // 
            // cl_OffPName
            // 
            this.cl_OffPName.HeaderText = "姓名";
            this.cl_OffPName.Name = "cl_OffPName";
            this.cl_OffPName.ReadOnly = true;
            // 
            // cl_OffPFullName
            // 
            this.cl_OffPFullName.HeaderText = "PFullName";
            this.cl_OffPFullName.Name = "cl_OffPFullName";
            this.cl_OffPFullName.ReadOnly = true;
            this.cl_OffPFullName.Visible = false;
            // 
            // cl_OffPFamilyName
            // 
            this.cl_OffPFamilyName.HeaderText = "PFamilyName";
            this.cl_OffPFamilyName.Name = "cl_OffPFamilyName";
            this.cl_OffPFamilyName.ReadOnly = true;
            this.cl_OffPFamilyName.Visible = false;
            // 
            // cl_OffPFirstName
            // 
            this.cl_OffPFirstName.HeaderText = "PFirstName";
            this.cl_OffPFirstName.Name = "cl_OffPFirstName";
            this.cl_OffPFirstName.ReadOnly = true;
            this.cl_OffPFirstName.Visible = false;
            // 
            // cl_OffPPosition
            // 
            this.cl_OffPPosition.HeaderText = "代码";
            this.cl_OffPPosition.Name = "cl_OffPPosition";
            this.cl_OffPPosition.ReadOnly = true;
            // 
            // cl_OffPFunction
            // 
            this.cl_OffPFunction.HeaderText = "PFunction";
            this.cl_OffPFunction.Name = "cl_OffPFunction";
            this.cl_OffPFunction.ReadOnly = true;
            this.cl_OffPFunction.Visible = false;
            // 
            // cl_OffPState
            // 
            this.cl_OffPState.HeaderText = "PState";
            this.cl_OffPState.Name = "cl_OffPState";
            this.cl_OffPState.ReadOnly = true;
            this.cl_OffPState.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lb_NoteCode);
            this.groupBox2.Controls.Add(this.lb_Note);
            this.groupBox2.Controls.Add(this.cb_PState);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.label45);
            this.groupBox2.Controls.Add(this.label44);
            this.groupBox2.Controls.Add(this.label43);
            this.groupBox2.Controls.Add(this.label42);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.label40);
            this.groupBox2.Controls.Add(this.tb_PFullName);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.bt_PlayerOK);
            this.groupBox2.Controls.Add(this.bt_PlayerCancal);
            this.groupBox2.Controls.Add(this.bt_PlayerDel);
            this.groupBox2.Controls.Add(this.bt_PlayerEdit);
            this.groupBox2.Controls.Add(this.bt_PlayerAdd);
            this.groupBox2.Controls.Add(this.tb_PCode);
            this.groupBox2.Controls.Add(this.tb_PClub);
            this.groupBox2.Controls.Add(this.tb_PIntMatch);
            this.groupBox2.Controls.Add(this.tb_PIntGoal);
            this.groupBox2.Controls.Add(this.cb_PHand);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.tb_PWeight);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.tb_PHeight);
            this.groupBox2.Controls.Add(this.label33);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.label31);
            this.groupBox2.Controls.Add(this.tb_PBirth_D);
            this.groupBox2.Controls.Add(this.tb_PBirth_M);
            this.groupBox2.Controls.Add(this.tb_PBirth_Y);
            this.groupBox2.Controls.Add(this.cb_PPosition);
            this.groupBox2.Controls.Add(this.tb_PFirstName);
            this.groupBox2.Controls.Add(this.tb_PFamilyName);
            this.groupBox2.Controls.Add(this.tb_PName);
            this.groupBox2.Controls.Add(this.tb_PNo);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label24);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label22);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.dgv_Player);
            this.groupBox2.Location = new System.Drawing.Point(117, 124);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(443, 538);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "运动员信息";
            // 
            // lb_NoteCode
            // 
            this.lb_NoteCode.AutoSize = true;
            this.lb_NoteCode.Location = new System.Drawing.Point(407, 374);
            this.lb_NoteCode.Name = "lb_NoteCode";
            this.lb_NoteCode.Size = new System.Drawing.Size(29, 12);
            this.lb_NoteCode.TabIndex = 52;
            this.lb_NoteCode.Text = "说明";
            // 
            // lb_Note
            // 
            this.lb_Note.AutoSize = true;
            this.lb_Note.ForeColor = System.Drawing.Color.Red;
            this.lb_Note.Location = new System.Drawing.Point(367, 404);
            this.lb_Note.Name = "lb_Note";
            this.lb_Note.Size = new System.Drawing.Size(35, 12);
            this.lb_Note.TabIndex = 51;
            this.lb_Note.Text = "*说明";
            // 
            // cb_PState
            // 
            this.cb_PState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_PState.FormattingEnabled = true;
            this.cb_PState.Items.AddRange(new object[] {
            "正常",
            "移除"});
            this.cb_PState.Location = new System.Drawing.Point(261, 400);
            this.cb_PState.Name = "cb_PState";
            this.cb_PState.Size = new System.Drawing.Size(100, 20);
            this.cb_PState.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(225, 404);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 49;
            this.label1.Text = "状态";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(367, 374);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(41, 12);
            this.label45.TabIndex = 48;
            this.label45.Text = "长度20";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(367, 347);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(41, 12);
            this.label44.TabIndex = 47;
            this.label44.Text = "长度50";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(367, 320);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(29, 12);
            this.label43.TabIndex = 46;
            this.label43.Text = "整数";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(367, 293);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(29, 12);
            this.label42.TabIndex = 45;
            this.label42.Text = "整数";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(367, 133);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(41, 12);
            this.label41.TabIndex = 44;
            this.label41.Text = "长度35";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(367, 106);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(41, 12);
            this.label40.TabIndex = 43;
            this.label40.Text = "长度40";
            // 
            // tb_PFullName
            // 
            this.tb_PFullName.Location = new System.Drawing.Point(261, 129);
            this.tb_PFullName.Name = "tb_PFullName";
            this.tb_PFullName.Size = new System.Drawing.Size(100, 21);
            this.tb_PFullName.TabIndex = 18;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(225, 133);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(29, 12);
            this.label39.TabIndex = 41;
            this.label39.Text = "全名";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(367, 79);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(41, 12);
            this.label38.TabIndex = 40;
            this.label38.Text = "长度40";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Red;
            this.label37.Location = new System.Drawing.Point(367, 52);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(47, 12);
            this.label37.TabIndex = 21;
            this.label37.Text = "*长度18";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Red;
            this.label36.Location = new System.Drawing.Point(367, 25);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(35, 12);
            this.label36.TabIndex = 39;
            this.label36.Text = "*整数";
            // 
            // bt_PlayerOK
            // 
            this.bt_PlayerOK.Location = new System.Drawing.Point(367, 469);
            this.bt_PlayerOK.Name = "bt_PlayerOK";
            this.bt_PlayerOK.Size = new System.Drawing.Size(65, 23);
            this.bt_PlayerOK.TabIndex = 38;
            this.bt_PlayerOK.Text = "提交";
            this.bt_PlayerOK.UseVisualStyleBackColor = true;
            this.bt_PlayerOK.Click += new System.EventHandler(this.bt_PlayerOK_Click);
            // 
            // bt_PlayerCancal
            // 
            this.bt_PlayerCancal.Location = new System.Drawing.Point(291, 469);
            this.bt_PlayerCancal.Name = "bt_PlayerCancal";
            this.bt_PlayerCancal.Size = new System.Drawing.Size(65, 23);
            this.bt_PlayerCancal.TabIndex = 37;
            this.bt_PlayerCancal.Text = "取消";
            this.bt_PlayerCancal.UseVisualStyleBackColor = true;
            this.bt_PlayerCancal.Click += new System.EventHandler(this.bt_PlayerCancal_Click);
            // 
            // bt_PlayerDel
            // 
            this.bt_PlayerDel.Location = new System.Drawing.Point(367, 438);
            this.bt_PlayerDel.Name = "bt_PlayerDel";
            this.bt_PlayerDel.Size = new System.Drawing.Size(65, 23);
            this.bt_PlayerDel.TabIndex = 36;
            this.bt_PlayerDel.Text = "删除";
            this.bt_PlayerDel.UseVisualStyleBackColor = true;
            this.bt_PlayerDel.Click += new System.EventHandler(this.bt_PlayerDel_Click);
            // 
            // bt_PlayerEdit
            // 
            this.bt_PlayerEdit.Location = new System.Drawing.Point(291, 438);
            this.bt_PlayerEdit.Name = "bt_PlayerEdit";
            this.bt_PlayerEdit.Size = new System.Drawing.Size(65, 23);
            this.bt_PlayerEdit.TabIndex = 35;
            this.bt_PlayerEdit.Text = "编辑";
            this.bt_PlayerEdit.UseVisualStyleBackColor = true;
            this.bt_PlayerEdit.Click += new System.EventHandler(this.bt_PlayerEdit_Click);
            // 
            // bt_PlayerAdd
            // 
            this.bt_PlayerAdd.Location = new System.Drawing.Point(215, 438);
            this.bt_PlayerAdd.Name = "bt_PlayerAdd";
            this.bt_PlayerAdd.Size = new System.Drawing.Size(65, 23);
            this.bt_PlayerAdd.TabIndex = 34;
            this.bt_PlayerAdd.Text = "添加";
            this.bt_PlayerAdd.UseVisualStyleBackColor = true;
            this.bt_PlayerAdd.Click += new System.EventHandler(this.bt_PlayerAdd_Click);
            // 
            // tb_PCode
            // 
            this.tb_PCode.Location = new System.Drawing.Point(261, 370);
            this.tb_PCode.Name = "tb_PCode";
            this.tb_PCode.Size = new System.Drawing.Size(100, 21);
            this.tb_PCode.TabIndex = 33;
            // 
            // tb_PClub
            // 
            this.tb_PClub.Location = new System.Drawing.Point(261, 343);
            this.tb_PClub.Name = "tb_PClub";
            this.tb_PClub.Size = new System.Drawing.Size(100, 21);
            this.tb_PClub.TabIndex = 32;
            // 
            // tb_PIntMatch
            // 
            this.tb_PIntMatch.Location = new System.Drawing.Point(261, 316);
            this.tb_PIntMatch.Name = "tb_PIntMatch";
            this.tb_PIntMatch.Size = new System.Drawing.Size(100, 21);
            this.tb_PIntMatch.TabIndex = 31;
            this.tb_PIntMatch.Text = "0";
            // 
            // tb_PIntGoal
            // 
            this.tb_PIntGoal.Location = new System.Drawing.Point(261, 289);
            this.tb_PIntGoal.Name = "tb_PIntGoal";
            this.tb_PIntGoal.Size = new System.Drawing.Size(100, 21);
            this.tb_PIntGoal.TabIndex = 30;
            this.tb_PIntGoal.Text = "0";
            // 
            // cb_PHand
            // 
            this.cb_PHand.FormattingEnabled = true;
            this.cb_PHand.Items.AddRange(new object[] {
            "左",
            "右",
            ""});
            this.cb_PHand.Location = new System.Drawing.Point(261, 263);
            this.cb_PHand.Name = "cb_PHand";
            this.cb_PHand.Size = new System.Drawing.Size(100, 20);
            this.cb_PHand.TabIndex = 29;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(367, 240);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(59, 12);
            this.label35.TabIndex = 28;
            this.label35.Text = "千克 整数";
            // 
            // tb_PWeight
            // 
            this.tb_PWeight.Location = new System.Drawing.Point(261, 236);
            this.tb_PWeight.Name = "tb_PWeight";
            this.tb_PWeight.Size = new System.Drawing.Size(100, 21);
            this.tb_PWeight.TabIndex = 27;
            this.tb_PWeight.Text = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(367, 213);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(59, 12);
            this.label34.TabIndex = 26;
            this.label34.Text = "厘米 整数";
            // 
            // tb_PHeight
            // 
            this.tb_PHeight.Location = new System.Drawing.Point(261, 209);
            this.tb_PHeight.Name = "tb_PHeight";
            this.tb_PHeight.Size = new System.Drawing.Size(100, 21);
            this.tb_PHeight.TabIndex = 25;
            this.tb_PHeight.Text = "0";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(415, 186);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(17, 12);
            this.label33.TabIndex = 24;
            this.label33.Text = "日";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(365, 186);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(17, 12);
            this.label32.TabIndex = 23;
            this.label32.Text = "月";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(310, 186);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 12);
            this.label31.TabIndex = 22;
            this.label31.Text = "年";
            // 
            // tb_PBirth_D
            // 
            this.tb_PBirth_D.Location = new System.Drawing.Point(387, 182);
            this.tb_PBirth_D.Name = "tb_PBirth_D";
            this.tb_PBirth_D.Size = new System.Drawing.Size(21, 21);
            this.tb_PBirth_D.TabIndex = 21;
            // 
            // tb_PBirth_M
            // 
            this.tb_PBirth_M.Location = new System.Drawing.Point(333, 182);
            this.tb_PBirth_M.Name = "tb_PBirth_M";
            this.tb_PBirth_M.Size = new System.Drawing.Size(26, 21);
            this.tb_PBirth_M.TabIndex = 20;
            // 
            // tb_PBirth_Y
            // 
            this.tb_PBirth_Y.Location = new System.Drawing.Point(261, 182);
            this.tb_PBirth_Y.Name = "tb_PBirth_Y";
            this.tb_PBirth_Y.Size = new System.Drawing.Size(43, 21);
            this.tb_PBirth_Y.TabIndex = 19;
            // 
            // cb_PPosition
            // 
            this.cb_PPosition.FormattingEnabled = true;
            this.cb_PPosition.Items.AddRange(new object[] {
            "组织",
            "守门员",
            "左内锋",
            "左边锋",
            "底线",
            "右内锋",
            "右边锋",
            ""});
            this.cb_PPosition.Location = new System.Drawing.Point(261, 156);
            this.cb_PPosition.Name = "cb_PPosition";
            this.cb_PPosition.Size = new System.Drawing.Size(100, 20);
            this.cb_PPosition.TabIndex = 18;
            // 
            // tb_PFirstName
            // 
            this.tb_PFirstName.Location = new System.Drawing.Point(261, 102);
            this.tb_PFirstName.Name = "tb_PFirstName";
            this.tb_PFirstName.Size = new System.Drawing.Size(100, 21);
            this.tb_PFirstName.TabIndex = 17;
            // 
            // tb_PFamilyName
            // 
            this.tb_PFamilyName.Location = new System.Drawing.Point(261, 75);
            this.tb_PFamilyName.Name = "tb_PFamilyName";
            this.tb_PFamilyName.Size = new System.Drawing.Size(100, 21);
            this.tb_PFamilyName.TabIndex = 16;
            // 
            // tb_PName
            // 
            this.tb_PName.Location = new System.Drawing.Point(261, 48);
            this.tb_PName.Name = "tb_PName";
            this.tb_PName.Size = new System.Drawing.Size(100, 21);
            this.tb_PName.TabIndex = 15;
            // 
            // tb_PNo
            // 
            this.tb_PNo.Location = new System.Drawing.Point(261, 21);
            this.tb_PNo.Name = "tb_PNo";
            this.tb_PNo.Size = new System.Drawing.Size(100, 21);
            this.tb_PNo.TabIndex = 14;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(213, 374);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(41, 12);
            this.label25.TabIndex = 13;
            this.label25.Text = "证件号";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(213, 347);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(41, 12);
            this.label24.TabIndex = 12;
            this.label24.Text = "俱乐部";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(213, 320);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(41, 12);
            this.label23.TabIndex = 11;
            this.label23.Text = "参赛数";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(213, 293);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(41, 12);
            this.label22.TabIndex = 10;
            this.label22.Text = "进球数";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(213, 267);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(41, 12);
            this.label21.TabIndex = 9;
            this.label21.Text = "惯用手";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(225, 240);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 8;
            this.label20.Text = "体重";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(225, 213);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 7;
            this.label19.Text = "身高";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(225, 186);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 6;
            this.label18.Text = "生日";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(225, 160);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 5;
            this.label17.Text = "位置";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(237, 106);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(17, 12);
            this.label16.TabIndex = 4;
            this.label16.Text = "名";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(237, 79);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 12);
            this.label15.TabIndex = 3;
            this.label15.Text = "姓";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(225, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(29, 12);
            this.label14.TabIndex = 2;
            this.label14.Text = "姓名";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(225, 25);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(29, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "号码";
            // 
            // dgv_Player
            // 
            this.dgv_Player.AllowUserToAddRows = false;
            this.dgv_Player.AllowUserToDeleteRows = false;
            this.dgv_Player.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Player.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Player.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_PlayerPlayerID,
            this.cl_PlayerPNo,
            this.cl_PlayerPName,
            this.cl_PlayerPFullName,
            this.cl_PlayerPFamilyName,
            this.cl_PlayerPFirstName,
            this.cl_PlayerPPosition,
            this.cl_PlayerPBirth,
            this.cl_PlayerPHeight,
            this.cl_PlayerPWeight,
            this.cl_PlayerPHand,
            this.cl_PlayerPIntGoal,
            this.cl_PlayerPIntMatch,
            this.cl_PlayerPClub,
            this.cl_PlayerPCode,
            this.cl_PlayerPState});
            this.dgv_Player.Location = new System.Drawing.Point(6, 20);
            this.dgv_Player.MultiSelect = false;
            this.dgv_Player.Name = "dgv_Player";
            this.dgv_Player.ReadOnly = true;
            this.dgv_Player.RowHeadersVisible = false;
            this.dgv_Player.RowTemplate.Height = 23;
            this.dgv_Player.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Player.Size = new System.Drawing.Size(194, 480);
            this.dgv_Player.TabIndex = 0;
            this.dgv_Player.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Player_CellEnter);
            this.dgv_Player.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_Player_DataBindingComplete);
            // 
            // cl_PlayerPlayerID
            // 
            this.cl_PlayerPlayerID.HeaderText = "PlayerID";
            this.cl_PlayerPlayerID.Name = "cl_PlayerPlayerID";
            this.cl_PlayerPlayerID.ReadOnly = true;
            this.cl_PlayerPlayerID.Visible = false;
            // 
            // cl_PlayerPNo
            // 
            this.cl_PlayerPNo.HeaderText = "号码";
            this.cl_PlayerPNo.Name = "cl_PlayerPNo";
            this.cl_PlayerPNo.ReadOnly = true;
            // 
            // cl_PlayerPName
            // 
            this.cl_PlayerPName.HeaderText = "姓名";
            this.cl_PlayerPName.Name = "cl_PlayerPName";
            this.cl_PlayerPName.ReadOnly = true;
            // 
            // cl_PlayerPFullName
            // 
            this.cl_PlayerPFullName.HeaderText = "PFullName";
            this.cl_PlayerPFullName.Name = "cl_PlayerPFullName";
            this.cl_PlayerPFullName.ReadOnly = true;
            this.cl_PlayerPFullName.Visible = false;
            // 
            // cl_PlayerPFamilyName
            // 
            this.cl_PlayerPFamilyName.HeaderText = "PFamilyName";
            this.cl_PlayerPFamilyName.Name = "cl_PlayerPFamilyName";
            this.cl_PlayerPFamilyName.ReadOnly = true;
            this.cl_PlayerPFamilyName.Visible = false;
            // 
            // cl_PlayerPFirstName
            // 
            this.cl_PlayerPFirstName.HeaderText = "PFirstName";
            this.cl_PlayerPFirstName.Name = "cl_PlayerPFirstName";
            this.cl_PlayerPFirstName.ReadOnly = true;
            this.cl_PlayerPFirstName.Visible = false;
            // 
            // cl_PlayerPPosition
            // 
            this.cl_PlayerPPosition.HeaderText = "PPosition";
            this.cl_PlayerPPosition.Name = "cl_PlayerPPosition";
            this.cl_PlayerPPosition.ReadOnly = true;
            this.cl_PlayerPPosition.Visible = false;
            // 
            // cl_PlayerPBirth
            // 
            this.cl_PlayerPBirth.HeaderText = "PBirth";
            this.cl_PlayerPBirth.Name = "cl_PlayerPBirth";
            this.cl_PlayerPBirth.ReadOnly = true;
            this.cl_PlayerPBirth.Visible = false;
            // 
            // cl_PlayerPHeight
            // 
            this.cl_PlayerPHeight.HeaderText = "PHeight";
            this.cl_PlayerPHeight.Name = "cl_PlayerPHeight";
            this.cl_PlayerPHeight.ReadOnly = true;
            this.cl_PlayerPHeight.Visible = false;
            // 
            // cl_PlayerPWeight
            // 
            this.cl_PlayerPWeight.HeaderText = "PWeight";
            this.cl_PlayerPWeight.Name = "cl_PlayerPWeight";
            this.cl_PlayerPWeight.ReadOnly = true;
            this.cl_PlayerPWeight.Visible = false;
            // 
            // cl_PlayerPHand
            // 
            this.cl_PlayerPHand.HeaderText = "PHand";
            this.cl_PlayerPHand.Name = "cl_PlayerPHand";
            this.cl_PlayerPHand.ReadOnly = true;
            this.cl_PlayerPHand.Visible = false;
            // 
            // cl_PlayerPIntGoal
            // 
            this.cl_PlayerPIntGoal.HeaderText = "PIntGoal";
            this.cl_PlayerPIntGoal.Name = "cl_PlayerPIntGoal";
            this.cl_PlayerPIntGoal.ReadOnly = true;
            this.cl_PlayerPIntGoal.Visible = false;
            // 
            // cl_PlayerPIntMatch
            // 
            this.cl_PlayerPIntMatch.HeaderText = "PIntMatch";
            this.cl_PlayerPIntMatch.Name = "cl_PlayerPIntMatch";
            this.cl_PlayerPIntMatch.ReadOnly = true;
            this.cl_PlayerPIntMatch.Visible = false;
            // 
            // cl_PlayerPClub
            // 
            this.cl_PlayerPClub.HeaderText = "PClub";
            this.cl_PlayerPClub.Name = "cl_PlayerPClub";
            this.cl_PlayerPClub.ReadOnly = true;
            this.cl_PlayerPClub.Visible = false;
            // 
            // cl_PlayerPCode
            // 
            this.cl_PlayerPCode.HeaderText = "PCode";
            this.cl_PlayerPCode.Name = "cl_PlayerPCode";
            this.cl_PlayerPCode.ReadOnly = true;
            this.cl_PlayerPCode.Visible = false;
            // 
            // cl_PlayerPState
            // 
            this.cl_PlayerPState.HeaderText = "PState";
            this.cl_PlayerPState.Name = "cl_PlayerPState";
            this.cl_PlayerPState.ReadOnly = true;
            this.cl_PlayerPState.Visible = false;
            // 
            // dgv_Team
            // 
            this.dgv_Team.AllowUserToAddRows = false;
            this.dgv_Team.AllowUserToDeleteRows = false;
            this.dgv_Team.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Team.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dgv_Team.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Team.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cl_TeamTeamID,
            this.cl_TeamTFullName,
            this.cl_TeamTSimpName});
            this.dgv_Team.Location = new System.Drawing.Point(6, 12);
            this.dgv_Team.Name = "dgv_Team";
            this.dgv_Team.ReadOnly = true;
            this.dgv_Team.RowHeadersVisible = false;
            this.dgv_Team.RowTemplate.Height = 23;
            this.dgv_Team.Size = new System.Drawing.Size(100, 618);
            this.dgv_Team.TabIndex = 10;
            this.dgv_Team.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Team_CellEnter);
            // 
            // cl_TeamTeamID
            // 
            this.cl_TeamTeamID.HeaderText = "TeamID";
            this.cl_TeamTeamID.Name = "cl_TeamTeamID";
            this.cl_TeamTeamID.ReadOnly = true;
            this.cl_TeamTeamID.Visible = false;
            // 
            // cl_TeamTFullName
            // 
            this.cl_TeamTFullName.HeaderText = "TFullName";
            this.cl_TeamTFullName.Name = "cl_TeamTFullName";
            this.cl_TeamTFullName.ReadOnly = true;
            this.cl_TeamTFullName.Visible = false;
            // 
            // cl_TeamTSimpName
            // 
            this.cl_TeamTSimpName.HeaderText = "球队名称";
            this.cl_TeamTSimpName.Name = "cl_TeamTSimpName";
            this.cl_TeamTSimpName.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lb_PlayerNum);
            this.groupBox1.Controls.Add(this.bt_TeamCopy);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.bt_TeamOK);
            this.groupBox1.Controls.Add(this.bt_TeamCancal);
            this.groupBox1.Controls.Add(this.bt_TeamDel);
            this.groupBox1.Controls.Add(this.bt_TeamEdit);
            this.groupBox1.Controls.Add(this.bt_TeamAdd);
            this.groupBox1.Controls.Add(this.tb_TeamF);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.tb_TeamS);
            this.groupBox1.Location = new System.Drawing.Point(117, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(849, 97);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "球队信息";
            // 
            // lb_PlayerNum
            // 
            this.lb_PlayerNum.AutoSize = true;
            this.lb_PlayerNum.Location = new System.Drawing.Point(642, 68);
            this.lb_PlayerNum.Name = "lb_PlayerNum";
            this.lb_PlayerNum.Size = new System.Drawing.Size(77, 12);
            this.lb_PlayerNum.TabIndex = 1;
            this.lb_PlayerNum.Text = "运动员人数：";
            // 
            // bt_TeamCopy
            // 
            this.bt_TeamCopy.Location = new System.Drawing.Point(231, 24);
            this.bt_TeamCopy.Name = "bt_TeamCopy";
            this.bt_TeamCopy.Size = new System.Drawing.Size(28, 23);
            this.bt_TeamCopy.TabIndex = 20;
            this.bt_TeamCopy.Text = ">>";
            this.bt_TeamCopy.UseVisualStyleBackColor = true;
            this.bt_TeamCopy.Click += new System.EventHandler(this.bt_TeamCopy_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(697, 28);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(41, 12);
            this.label12.TabIndex = 19;
            this.label12.Text = "长度30";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(182, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 18;
            this.label11.Text = "长度3";
            // 
            // bt_TeamOK
            // 
            this.bt_TeamOK.Location = new System.Drawing.Point(460, 63);
            this.bt_TeamOK.Name = "bt_TeamOK";
            this.bt_TeamOK.Size = new System.Drawing.Size(75, 23);
            this.bt_TeamOK.TabIndex = 8;
            this.bt_TeamOK.Text = "提交";
            this.bt_TeamOK.UseVisualStyleBackColor = true;
            this.bt_TeamOK.Click += new System.EventHandler(this.bt_TeamOK_Click);
            // 
            // bt_TeamCancal
            // 
            this.bt_TeamCancal.Location = new System.Drawing.Point(344, 63);
            this.bt_TeamCancal.Name = "bt_TeamCancal";
            this.bt_TeamCancal.Size = new System.Drawing.Size(75, 23);
            this.bt_TeamCancal.TabIndex = 7;
            this.bt_TeamCancal.Text = "取消";
            this.bt_TeamCancal.UseVisualStyleBackColor = true;
            this.bt_TeamCancal.Click += new System.EventHandler(this.bt_TeamCancal_Click);
            // 
            // bt_TeamDel
            // 
            this.bt_TeamDel.Location = new System.Drawing.Point(233, 63);
            this.bt_TeamDel.Name = "bt_TeamDel";
            this.bt_TeamDel.Size = new System.Drawing.Size(75, 23);
            this.bt_TeamDel.TabIndex = 6;
            this.bt_TeamDel.Text = "删除";
            this.bt_TeamDel.UseVisualStyleBackColor = true;
            this.bt_TeamDel.Click += new System.EventHandler(this.bt_TeamDel_Click);
            // 
            // bt_TeamEdit
            // 
            this.bt_TeamEdit.Location = new System.Drawing.Point(125, 63);
            this.bt_TeamEdit.Name = "bt_TeamEdit";
            this.bt_TeamEdit.Size = new System.Drawing.Size(75, 23);
            this.bt_TeamEdit.TabIndex = 5;
            this.bt_TeamEdit.Text = "编辑";
            this.bt_TeamEdit.UseVisualStyleBackColor = true;
            this.bt_TeamEdit.Click += new System.EventHandler(this.bt_TeamEdit_Click);
            // 
            // bt_TeamAdd
            // 
            this.bt_TeamAdd.Location = new System.Drawing.Point(19, 63);
            this.bt_TeamAdd.Name = "bt_TeamAdd";
            this.bt_TeamAdd.Size = new System.Drawing.Size(75, 23);
            this.bt_TeamAdd.TabIndex = 4;
            this.bt_TeamAdd.Text = "添加";
            this.bt_TeamAdd.UseVisualStyleBackColor = true;
            this.bt_TeamAdd.Click += new System.EventHandler(this.bt_TeamAdd_Click);
            // 
            // tb_TeamF
            // 
            this.tb_TeamF.Location = new System.Drawing.Point(333, 24);
            this.tb_TeamF.MaxLength = 30;
            this.tb_TeamF.Name = "tb_TeamF";
            this.tb_TeamF.Size = new System.Drawing.Size(358, 21);
            this.tb_TeamF.TabIndex = 3;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(274, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "球队全称";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(17, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "球队简称";
            // 
            // tb_TeamS
            // 
            this.tb_TeamS.Location = new System.Drawing.Point(76, 24);
            this.tb_TeamS.MaxLength = 3;
            this.tb_TeamS.Name = "tb_TeamS";
            this.tb_TeamS.Size = new System.Drawing.Size(100, 21);
            this.tb_TeamS.TabIndex = 0;
            // 
            // F_Team
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1044, 674);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.dgv_Team);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "F_Team";
            this.Text = "球队设置";
            this.Load += new System.EventHandler(this.F_Team_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Off)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Player)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Team)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tb_PFullName_Off;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cb_PFunction_Off;
        private System.Windows.Forms.ComboBox cb_PPosition_Off;
        private System.Windows.Forms.Button bt_OffOK;
        private System.Windows.Forms.Button bt_OffCancal;
        private System.Windows.Forms.Button bt_OffDel;
        private System.Windows.Forms.Button bt_OffEdit;
        private System.Windows.Forms.Button bt_OffAdd;
        private System.Windows.Forms.TextBox tb_PFirstName_Off;
        private System.Windows.Forms.TextBox tb_PFamilyName_Off;
        private System.Windows.Forms.TextBox tb_PName_Off;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.DataGridView dgv_Off;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tb_PFullName;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Button bt_PlayerOK;
        private System.Windows.Forms.Button bt_PlayerCancal;
        private System.Windows.Forms.Button bt_PlayerDel;
        private System.Windows.Forms.Button bt_PlayerEdit;
        private System.Windows.Forms.Button bt_PlayerAdd;
        private System.Windows.Forms.TextBox tb_PCode;
        private System.Windows.Forms.TextBox tb_PClub;
        private System.Windows.Forms.TextBox tb_PIntMatch;
        private System.Windows.Forms.TextBox tb_PIntGoal;
        private System.Windows.Forms.ComboBox cb_PHand;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tb_PWeight;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox tb_PHeight;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tb_PBirth_D;
        private System.Windows.Forms.TextBox tb_PBirth_M;
        private System.Windows.Forms.TextBox tb_PBirth_Y;
        private System.Windows.Forms.ComboBox cb_PPosition;
        private System.Windows.Forms.TextBox tb_PFirstName;
        private System.Windows.Forms.TextBox tb_PFamilyName;
        private System.Windows.Forms.TextBox tb_PName;
        private System.Windows.Forms.TextBox tb_PNo;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DataGridView dgv_Player;
        private System.Windows.Forms.DataGridView dgv_Team;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lb_PlayerNum;
        private System.Windows.Forms.Button bt_TeamCopy;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button bt_TeamOK;
        private System.Windows.Forms.Button bt_TeamCancal;
        private System.Windows.Forms.Button bt_TeamDel;
        private System.Windows.Forms.Button bt_TeamEdit;
        private System.Windows.Forms.Button bt_TeamAdd;
        private System.Windows.Forms.TextBox tb_TeamF;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tb_TeamS;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_TeamTeamID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_TeamTFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_TeamTSimpName;
        private System.Windows.Forms.ComboBox cb_PState;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_Note;
        private System.Windows.Forms.ToolTip tt_Note;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPlayerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPFamilyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPBirth;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPHeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPWeight;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPHand;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPIntGoal;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPIntMatch;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPClub;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_PlayerPState;
        private System.Windows.Forms.Label lb_NoteCode;
        private System.Windows.Forms.Label lb_Note_Off;
        private System.Windows.Forms.ComboBox cb_PState_Off;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_OffPlayerID;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_OffPName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_OffPFullName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_OffPFamilyName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_OffPFirstName;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_OffPPosition;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_OffPFunction;
        private System.Windows.Forms.DataGridViewTextBoxColumn cl_OffPState;
    }
}
