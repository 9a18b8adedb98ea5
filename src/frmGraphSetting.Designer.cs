namespace GraphControl
{
    partial class frmGraphSetting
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGraphSetting));
            this.solution_cbo = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnRename = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.data_tab = new System.Windows.Forms.TabPage();
            this.lineStyle_gro = new System.Windows.Forms.GroupBox();
            this.markWidth_num = new System.Windows.Forms.NumericUpDown();
            this.lineWidth_num = new System.Windows.Forms.NumericUpDown();
            this.markColor_cbo = new System.Windows.Forms.ComboBox();
            this.lineColor_cbo = new System.Windows.Forms.ComboBox();
            this.markStyle_cbo = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lineStyle_cbo = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.showType_cbo = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lineName_gro = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.axises_tab = new System.Windows.Forms.TabPage();
            this.axisSize_num = new System.Windows.Forms.NumericUpDown();
            this.axisFont_cbo = new System.Windows.Forms.ComboBox();
            this.y1_tab = new System.Windows.Forms.TabControl();
            this.x_tab = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.xZeroLine_chk = new System.Windows.Forms.CheckBox();
            this.xGrid_chk = new System.Windows.Forms.CheckBox();
            this.xAxisColor_cbo = new System.Windows.Forms.ComboBox();
            this.xTitleColor_cbo = new System.Windows.Forms.ComboBox();
            this.xReverse_chk = new System.Windows.Forms.CheckBox();
            this.xProcess_cbo = new System.Windows.Forms.ComboBox();
            this.xProcess_chk = new System.Windows.Forms.CheckBox();
            this.xMax_txt = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.xMin_txt = new System.Windows.Forms.TextBox();
            this.xRange_chk = new System.Windows.Forms.CheckBox();
            this.xTitle_txt = new System.Windows.Forms.TextBox();
            this.y_tab = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.yZeroLine_chk = new System.Windows.Forms.CheckBox();
            this.yGrid_chk = new System.Windows.Forms.CheckBox();
            this.yAxisColor_cbo = new System.Windows.Forms.ComboBox();
            this.yTitleColor_cbo = new System.Windows.Forms.ComboBox();
            this.yReverse_chk = new System.Windows.Forms.CheckBox();
            this.yProcess_cbo = new System.Windows.Forms.ComboBox();
            this.yProcess_chk = new System.Windows.Forms.CheckBox();
            this.yMax_txt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.yMin_txt = new System.Windows.Forms.TextBox();
            this.yRange_chk = new System.Windows.Forms.CheckBox();
            this.yTitle_txt = new System.Windows.Forms.TextBox();
            this.y2_tab = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.y2ZeroLine_chk = new System.Windows.Forms.CheckBox();
            this.y2Grid_chk = new System.Windows.Forms.CheckBox();
            this.y2AxisColor_cbo = new System.Windows.Forms.ComboBox();
            this.y2TitleColor_cbo = new System.Windows.Forms.ComboBox();
            this.y2Process_cbo = new System.Windows.Forms.ComboBox();
            this.y2Reverse_chk = new System.Windows.Forms.CheckBox();
            this.y2Process_chk = new System.Windows.Forms.CheckBox();
            this.y2Max_txt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.y2Min_txt = new System.Windows.Forms.TextBox();
            this.y2Range_chk = new System.Windows.Forms.CheckBox();
            this.y2Title_txt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.titles_tab = new System.Windows.Forms.TabPage();
            this.graphInfo_chk = new System.Windows.Forms.CheckBox();
            this.legend_chk = new System.Windows.Forms.CheckBox();
            this.graphInfo_gro = new System.Windows.Forms.GroupBox();
            this.graphInfoColor_cbo = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.graphInfoSize_num = new System.Windows.Forms.NumericUpDown();
            this.graphInfoFont_cbo = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.graphTitle_chk = new System.Windows.Forms.CheckBox();
            this.legend_gro = new System.Windows.Forms.GroupBox();
            this.legendColor_cbo = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.legendSize_num = new System.Windows.Forms.NumericUpDown();
            this.legendFont_cbo = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.graphTitle_gro = new System.Windows.Forms.GroupBox();
            this.graphTitleColor_cbo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.graphTitleSize_num = new System.Windows.Forms.NumericUpDown();
            this.graphTitleFont_cbo = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.graphTitle_txt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.units_tab = new System.Windows.Forms.TabPage();
            this.label25 = new System.Windows.Forms.Label();
            this.isAddUnitToTitle = new System.Windows.Forms.CheckBox();
            this.capacityUnit_cbo = new System.Windows.Forms.ComboBox();
            this.capacityUnit_chk = new System.Windows.Forms.CheckBox();
            this.frqUnit_cbo = new System.Windows.Forms.ComboBox();
            this.frqUnit_chk = new System.Windows.Forms.CheckBox();
            this.currentUnit_cbo = new System.Windows.Forms.ComboBox();
            this.currentUnit_chk = new System.Windows.Forms.CheckBox();
            this.voltUnit_cbo = new System.Windows.Forms.ComboBox();
            this.voltUnit_chk = new System.Windows.Forms.CheckBox();
            this.timeUnit_cbo = new System.Windows.Forms.ComboBox();
            this.timeUnit_chk = new System.Windows.Forms.CheckBox();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.btnReset = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmModifyName = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.data_tab.SuspendLayout();
            this.lineStyle_gro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.markWidth_num)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineWidth_num)).BeginInit();
            this.lineName_gro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.axises_tab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisSize_num)).BeginInit();
            this.y1_tab.SuspendLayout();
            this.x_tab.SuspendLayout();
            this.y_tab.SuspendLayout();
            this.y2_tab.SuspendLayout();
            this.titles_tab.SuspendLayout();
            this.graphInfo_gro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphInfoSize_num)).BeginInit();
            this.legend_gro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.legendSize_num)).BeginInit();
            this.graphTitle_gro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphTitleSize_num)).BeginInit();
            this.units_tab.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // solution_cbo
            // 
            this.solution_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.solution_cbo.FormattingEnabled = true;
            this.solution_cbo.Location = new System.Drawing.Point(92, 25);
            this.solution_cbo.Name = "solution_cbo";
            this.solution_cbo.Size = new System.Drawing.Size(183, 20);
            this.solution_cbo.TabIndex = 2;
            this.solution_cbo.SelectedIndexChanged += new System.EventHandler(this.solution_cbo_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btnRename);
            this.groupBox1.Controls.Add(this.btnDelete);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.solution_cbo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(408, 62);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "方案管理";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "当前方案";
            // 
            // btnRename
            // 
            this.btnRename.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRename.BackgroundImage")));
            this.btnRename.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRename.FlatAppearance.BorderSize = 0;
            this.btnRename.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRename.Location = new System.Drawing.Point(341, 24);
            this.btnRename.Name = "btnRename";
            this.btnRename.Size = new System.Drawing.Size(20, 21);
            this.btnRename.TabIndex = 9;
            this.btnRename.Tag = "重命名";
            this.btnRename.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRename.UseVisualStyleBackColor = true;
            this.btnRename.Visible = false;
            this.btnRename.Click += new System.EventHandler(this.btnRename_Click);
            this.btnRename.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnRename.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(315, 24);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(20, 21);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Tag = "删除方案";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            this.btnDelete.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnDelete.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdd.BackgroundImage")));
            this.btnAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(289, 24);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(20, 21);
            this.btnAdd.TabIndex = 7;
            this.btnAdd.Tag = "添加方案";
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnAdd.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tabControl1);
            this.groupBox2.Location = new System.Drawing.Point(13, 80);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(407, 388);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "图形参数设置";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.data_tab);
            this.tabControl1.Controls.Add(this.axises_tab);
            this.tabControl1.Controls.Add(this.titles_tab);
            this.tabControl1.Controls.Add(this.units_tab);
            this.tabControl1.Location = new System.Drawing.Point(6, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(395, 368);
            this.tabControl1.TabIndex = 0;
            // 
            // data_tab
            // 
            this.data_tab.Controls.Add(this.lineStyle_gro);
            this.data_tab.Controls.Add(this.lineName_gro);
            this.data_tab.Location = new System.Drawing.Point(4, 22);
            this.data_tab.Name = "data_tab";
            this.data_tab.Size = new System.Drawing.Size(387, 342);
            this.data_tab.TabIndex = 3;
            this.data_tab.Text = "数据曲线";
            this.data_tab.UseVisualStyleBackColor = true;
            // 
            // lineStyle_gro
            // 
            this.lineStyle_gro.Controls.Add(this.markWidth_num);
            this.lineStyle_gro.Controls.Add(this.lineWidth_num);
            this.lineStyle_gro.Controls.Add(this.markColor_cbo);
            this.lineStyle_gro.Controls.Add(this.lineColor_cbo);
            this.lineStyle_gro.Controls.Add(this.markStyle_cbo);
            this.lineStyle_gro.Controls.Add(this.label15);
            this.lineStyle_gro.Controls.Add(this.lineStyle_cbo);
            this.lineStyle_gro.Controls.Add(this.label14);
            this.lineStyle_gro.Controls.Add(this.showType_cbo);
            this.lineStyle_gro.Controls.Add(this.label8);
            this.lineStyle_gro.Location = new System.Drawing.Point(3, 186);
            this.lineStyle_gro.Name = "lineStyle_gro";
            this.lineStyle_gro.Size = new System.Drawing.Size(377, 144);
            this.lineStyle_gro.TabIndex = 2;
            this.lineStyle_gro.TabStop = false;
            this.lineStyle_gro.Text = "曲线样式";
            // 
            // markWidth_num
            // 
            this.markWidth_num.Location = new System.Drawing.Point(300, 119);
            this.markWidth_num.Name = "markWidth_num";
            this.markWidth_num.Size = new System.Drawing.Size(42, 21);
            this.markWidth_num.TabIndex = 49;
            this.markWidth_num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.markWidth_num.ValueChanged += new System.EventHandler(this.markWidth_num_ValueChanged);
            // 
            // lineWidth_num
            // 
            this.lineWidth_num.Location = new System.Drawing.Point(300, 71);
            this.lineWidth_num.Name = "lineWidth_num";
            this.lineWidth_num.Size = new System.Drawing.Size(42, 21);
            this.lineWidth_num.TabIndex = 48;
            this.lineWidth_num.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.lineWidth_num.ValueChanged += new System.EventHandler(this.lineWidth_num_ValueChanged);
            // 
            // markColor_cbo
            // 
            this.markColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.markColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.markColor_cbo.FormattingEnabled = true;
            this.markColor_cbo.Location = new System.Drawing.Point(197, 118);
            this.markColor_cbo.Name = "markColor_cbo";
            this.markColor_cbo.Size = new System.Drawing.Size(97, 22);
            this.markColor_cbo.TabIndex = 47;
            this.markColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            this.markColor_cbo.SelectedValueChanged += new System.EventHandler(this.markColor_cbo_SelectedValueChanged);
            // 
            // lineColor_cbo
            // 
            this.lineColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lineColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lineColor_cbo.FormattingEnabled = true;
            this.lineColor_cbo.Location = new System.Drawing.Point(197, 70);
            this.lineColor_cbo.Name = "lineColor_cbo";
            this.lineColor_cbo.Size = new System.Drawing.Size(97, 22);
            this.lineColor_cbo.TabIndex = 46;
            this.lineColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            this.lineColor_cbo.SelectedIndexChanged += new System.EventHandler(this.lineColor_cbo_SelectedIndexChanged);
            // 
            // markStyle_cbo
            // 
            this.markStyle_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.markStyle_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.markStyle_cbo.FormattingEnabled = true;
            this.markStyle_cbo.Location = new System.Drawing.Point(101, 118);
            this.markStyle_cbo.Name = "markStyle_cbo";
            this.markStyle_cbo.Size = new System.Drawing.Size(90, 22);
            this.markStyle_cbo.TabIndex = 42;
            this.markStyle_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.markStyleCbo_DrawItem);
            this.markStyle_cbo.SelectedValueChanged += new System.EventHandler(this.markStyle_cbo_SelectedValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(21, 118);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 37;
            this.label15.Text = "标记设置：";
            // 
            // lineStyle_cbo
            // 
            this.lineStyle_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.lineStyle_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lineStyle_cbo.FormattingEnabled = true;
            this.lineStyle_cbo.Location = new System.Drawing.Point(101, 70);
            this.lineStyle_cbo.Name = "lineStyle_cbo";
            this.lineStyle_cbo.Size = new System.Drawing.Size(90, 22);
            this.lineStyle_cbo.TabIndex = 36;
            this.lineStyle_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.lineStyleCbo_DrawItem);
            this.lineStyle_cbo.SelectedIndexChanged += new System.EventHandler(this.lineStyle_cbo_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(20, 70);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 35;
            this.label14.Text = "线条设置：";
            // 
            // showType_cbo
            // 
            this.showType_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.showType_cbo.FormattingEnabled = true;
            this.showType_cbo.Items.AddRange(new object[] {
            "线条 + 标记",
            "线条",
            "标记"});
            this.showType_cbo.Location = new System.Drawing.Point(101, 26);
            this.showType_cbo.Name = "showType_cbo";
            this.showType_cbo.Size = new System.Drawing.Size(90, 20);
            this.showType_cbo.TabIndex = 34;
            this.showType_cbo.SelectedIndexChanged += new System.EventHandler(this.showType_cbo_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(19, 29);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "显示方式：";
            // 
            // lineName_gro
            // 
            this.lineName_gro.Controls.Add(this.dataGridView1);
            this.lineName_gro.Location = new System.Drawing.Point(3, 15);
            this.lineName_gro.Name = "lineName_gro";
            this.lineName_gro.Size = new System.Drawing.Size(378, 147);
            this.lineName_gro.TabIndex = 1;
            this.lineName_gro.TabStop = false;
            this.lineName_gro.Text = "曲线列表";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dataGridView1.Location = new System.Drawing.Point(6, 15);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(366, 126);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "名称";
            this.Column2.Name = "Column2";
            this.Column2.Width = 240;
            // 
            // axises_tab
            // 
            this.axises_tab.Controls.Add(this.axisSize_num);
            this.axises_tab.Controls.Add(this.axisFont_cbo);
            this.axises_tab.Controls.Add(this.y1_tab);
            this.axises_tab.Controls.Add(this.label2);
            this.axises_tab.Location = new System.Drawing.Point(4, 22);
            this.axises_tab.Name = "axises_tab";
            this.axises_tab.Padding = new System.Windows.Forms.Padding(3);
            this.axises_tab.Size = new System.Drawing.Size(387, 342);
            this.axises_tab.TabIndex = 0;
            this.axises_tab.Text = "坐标轴";
            this.axises_tab.UseVisualStyleBackColor = true;
            // 
            // axisSize_num
            // 
            this.axisSize_num.Location = new System.Drawing.Point(223, 310);
            this.axisSize_num.Name = "axisSize_num";
            this.axisSize_num.Size = new System.Drawing.Size(41, 21);
            this.axisSize_num.TabIndex = 15;
            this.axisSize_num.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // axisFont_cbo
            // 
            this.axisFont_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.axisFont_cbo.FormattingEnabled = true;
            this.axisFont_cbo.Location = new System.Drawing.Point(126, 311);
            this.axisFont_cbo.Name = "axisFont_cbo";
            this.axisFont_cbo.Size = new System.Drawing.Size(86, 20);
            this.axisFont_cbo.TabIndex = 14;
            // 
            // y1_tab
            // 
            this.y1_tab.Controls.Add(this.x_tab);
            this.y1_tab.Controls.Add(this.y_tab);
            this.y1_tab.Controls.Add(this.y2_tab);
            this.y1_tab.Location = new System.Drawing.Point(-4, 0);
            this.y1_tab.Multiline = true;
            this.y1_tab.Name = "y1_tab";
            this.y1_tab.SelectedIndex = 0;
            this.y1_tab.Size = new System.Drawing.Size(395, 305);
            this.y1_tab.TabIndex = 7;
            // 
            // x_tab
            // 
            this.x_tab.Controls.Add(this.label19);
            this.x_tab.Controls.Add(this.label17);
            this.x_tab.Controls.Add(this.label16);
            this.x_tab.Controls.Add(this.xZeroLine_chk);
            this.x_tab.Controls.Add(this.xGrid_chk);
            this.x_tab.Controls.Add(this.xAxisColor_cbo);
            this.x_tab.Controls.Add(this.xTitleColor_cbo);
            this.x_tab.Controls.Add(this.xReverse_chk);
            this.x_tab.Controls.Add(this.xProcess_cbo);
            this.x_tab.Controls.Add(this.xProcess_chk);
            this.x_tab.Controls.Add(this.xMax_txt);
            this.x_tab.Controls.Add(this.label11);
            this.x_tab.Controls.Add(this.xMin_txt);
            this.x_tab.Controls.Add(this.xRange_chk);
            this.x_tab.Controls.Add(this.xTitle_txt);
            this.x_tab.Location = new System.Drawing.Point(4, 22);
            this.x_tab.Name = "x_tab";
            this.x_tab.Padding = new System.Windows.Forms.Padding(3);
            this.x_tab.Size = new System.Drawing.Size(387, 279);
            this.x_tab.TabIndex = 0;
            this.x_tab.Text = "X轴";
            this.x_tab.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(39, 79);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 49;
            this.label19.Text = "坐标轴颜色";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(39, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 47;
            this.label17.Text = "标题颜色";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(39, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 46;
            this.label16.Text = "标题";
            // 
            // xZeroLine_chk
            // 
            this.xZeroLine_chk.AutoSize = true;
            this.xZeroLine_chk.Location = new System.Drawing.Point(41, 228);
            this.xZeroLine_chk.Name = "xZeroLine_chk";
            this.xZeroLine_chk.Size = new System.Drawing.Size(48, 16);
            this.xZeroLine_chk.TabIndex = 45;
            this.xZeroLine_chk.Text = "零线";
            this.xZeroLine_chk.UseVisualStyleBackColor = true;
            // 
            // xGrid_chk
            // 
            this.xGrid_chk.AutoSize = true;
            this.xGrid_chk.Location = new System.Drawing.Point(41, 200);
            this.xGrid_chk.Name = "xGrid_chk";
            this.xGrid_chk.Size = new System.Drawing.Size(48, 16);
            this.xGrid_chk.TabIndex = 38;
            this.xGrid_chk.Text = "栅格";
            this.xGrid_chk.UseVisualStyleBackColor = true;
            // 
            // xAxisColor_cbo
            // 
            this.xAxisColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.xAxisColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xAxisColor_cbo.FormattingEnabled = true;
            this.xAxisColor_cbo.Location = new System.Drawing.Point(126, 76);
            this.xAxisColor_cbo.Name = "xAxisColor_cbo";
            this.xAxisColor_cbo.Size = new System.Drawing.Size(86, 22);
            this.xAxisColor_cbo.TabIndex = 37;
            this.xAxisColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            // 
            // xTitleColor_cbo
            // 
            this.xTitleColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.xTitleColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xTitleColor_cbo.FormattingEnabled = true;
            this.xTitleColor_cbo.Location = new System.Drawing.Point(126, 44);
            this.xTitleColor_cbo.Name = "xTitleColor_cbo";
            this.xTitleColor_cbo.Size = new System.Drawing.Size(86, 22);
            this.xTitleColor_cbo.TabIndex = 22;
            this.xTitleColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            // 
            // xReverse_chk
            // 
            this.xReverse_chk.AutoSize = true;
            this.xReverse_chk.Location = new System.Drawing.Point(41, 171);
            this.xReverse_chk.Name = "xReverse_chk";
            this.xReverse_chk.Size = new System.Drawing.Size(48, 16);
            this.xReverse_chk.TabIndex = 19;
            this.xReverse_chk.Text = "反转";
            this.xReverse_chk.UseVisualStyleBackColor = true;
            // 
            // xProcess_cbo
            // 
            this.xProcess_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.xProcess_cbo.Enabled = false;
            this.xProcess_cbo.FormattingEnabled = true;
            this.xProcess_cbo.Location = new System.Drawing.Point(127, 139);
            this.xProcess_cbo.Name = "xProcess_cbo";
            this.xProcess_cbo.Size = new System.Drawing.Size(85, 20);
            this.xProcess_cbo.TabIndex = 14;
            // 
            // xProcess_chk
            // 
            this.xProcess_chk.AutoSize = true;
            this.xProcess_chk.Location = new System.Drawing.Point(41, 141);
            this.xProcess_chk.Name = "xProcess_chk";
            this.xProcess_chk.Size = new System.Drawing.Size(72, 16);
            this.xProcess_chk.TabIndex = 17;
            this.xProcess_chk.Text = "数据处理";
            this.xProcess_chk.UseVisualStyleBackColor = true;
            this.xProcess_chk.CheckedChanged += new System.EventHandler(this.xProcess_chk_CheckedChanged);
            // 
            // xMax_txt
            // 
            this.xMax_txt.Enabled = false;
            this.xMax_txt.Location = new System.Drawing.Point(259, 107);
            this.xMax_txt.Name = "xMax_txt";
            this.xMax_txt.Size = new System.Drawing.Size(86, 21);
            this.xMax_txt.TabIndex = 16;
            this.xMax_txt.Validating += new System.ComponentModel.CancelEventHandler(this.range_txt_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(218, 111);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 12);
            this.label11.TabIndex = 15;
            this.label11.Text = "——>";
            // 
            // xMin_txt
            // 
            this.xMin_txt.Enabled = false;
            this.xMin_txt.Location = new System.Drawing.Point(126, 107);
            this.xMin_txt.Name = "xMin_txt";
            this.xMin_txt.Size = new System.Drawing.Size(86, 21);
            this.xMin_txt.TabIndex = 13;
            this.xMin_txt.Validating += new System.ComponentModel.CancelEventHandler(this.range_txt_Validating);
            // 
            // xRange_chk
            // 
            this.xRange_chk.AutoSize = true;
            this.xRange_chk.Location = new System.Drawing.Point(41, 109);
            this.xRange_chk.Name = "xRange_chk";
            this.xRange_chk.Size = new System.Drawing.Size(48, 16);
            this.xRange_chk.TabIndex = 12;
            this.xRange_chk.Text = "范围";
            this.xRange_chk.UseVisualStyleBackColor = true;
            this.xRange_chk.CheckedChanged += new System.EventHandler(this.xRange_chk_CheckedChanged);
            // 
            // xTitle_txt
            // 
            this.xTitle_txt.Location = new System.Drawing.Point(126, 14);
            this.xTitle_txt.Name = "xTitle_txt";
            this.xTitle_txt.Size = new System.Drawing.Size(219, 21);
            this.xTitle_txt.TabIndex = 11;
            // 
            // y_tab
            // 
            this.y_tab.Controls.Add(this.label18);
            this.y_tab.Controls.Add(this.label20);
            this.y_tab.Controls.Add(this.label21);
            this.y_tab.Controls.Add(this.yZeroLine_chk);
            this.y_tab.Controls.Add(this.yGrid_chk);
            this.y_tab.Controls.Add(this.yAxisColor_cbo);
            this.y_tab.Controls.Add(this.yTitleColor_cbo);
            this.y_tab.Controls.Add(this.yReverse_chk);
            this.y_tab.Controls.Add(this.yProcess_cbo);
            this.y_tab.Controls.Add(this.yProcess_chk);
            this.y_tab.Controls.Add(this.yMax_txt);
            this.y_tab.Controls.Add(this.label12);
            this.y_tab.Controls.Add(this.yMin_txt);
            this.y_tab.Controls.Add(this.yRange_chk);
            this.y_tab.Controls.Add(this.yTitle_txt);
            this.y_tab.Location = new System.Drawing.Point(4, 22);
            this.y_tab.Name = "y_tab";
            this.y_tab.Padding = new System.Windows.Forms.Padding(3);
            this.y_tab.Size = new System.Drawing.Size(387, 279);
            this.y_tab.TabIndex = 1;
            this.y_tab.Text = "Y1轴";
            this.y_tab.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(39, 79);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 52;
            this.label18.Text = "坐标轴颜色";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(39, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(53, 12);
            this.label20.TabIndex = 51;
            this.label20.Text = "标题颜色";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(39, 17);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 12);
            this.label21.TabIndex = 50;
            this.label21.Text = "标题";
            // 
            // yZeroLine_chk
            // 
            this.yZeroLine_chk.AutoSize = true;
            this.yZeroLine_chk.Location = new System.Drawing.Point(41, 228);
            this.yZeroLine_chk.Name = "yZeroLine_chk";
            this.yZeroLine_chk.Size = new System.Drawing.Size(48, 16);
            this.yZeroLine_chk.TabIndex = 44;
            this.yZeroLine_chk.Text = "零线";
            this.yZeroLine_chk.UseVisualStyleBackColor = true;
            // 
            // yGrid_chk
            // 
            this.yGrid_chk.AutoSize = true;
            this.yGrid_chk.Location = new System.Drawing.Point(41, 200);
            this.yGrid_chk.Name = "yGrid_chk";
            this.yGrid_chk.Size = new System.Drawing.Size(48, 16);
            this.yGrid_chk.TabIndex = 41;
            this.yGrid_chk.Text = "栅格";
            this.yGrid_chk.UseVisualStyleBackColor = true;
            // 
            // yAxisColor_cbo
            // 
            this.yAxisColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.yAxisColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yAxisColor_cbo.FormattingEnabled = true;
            this.yAxisColor_cbo.Location = new System.Drawing.Point(126, 76);
            this.yAxisColor_cbo.Name = "yAxisColor_cbo";
            this.yAxisColor_cbo.Size = new System.Drawing.Size(86, 22);
            this.yAxisColor_cbo.TabIndex = 35;
            this.yAxisColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            // 
            // yTitleColor_cbo
            // 
            this.yTitleColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.yTitleColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yTitleColor_cbo.FormattingEnabled = true;
            this.yTitleColor_cbo.Location = new System.Drawing.Point(126, 44);
            this.yTitleColor_cbo.Name = "yTitleColor_cbo";
            this.yTitleColor_cbo.Size = new System.Drawing.Size(86, 22);
            this.yTitleColor_cbo.TabIndex = 24;
            this.yTitleColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            // 
            // yReverse_chk
            // 
            this.yReverse_chk.AutoSize = true;
            this.yReverse_chk.Location = new System.Drawing.Point(41, 171);
            this.yReverse_chk.Name = "yReverse_chk";
            this.yReverse_chk.Size = new System.Drawing.Size(48, 16);
            this.yReverse_chk.TabIndex = 19;
            this.yReverse_chk.Text = "反转";
            this.yReverse_chk.UseVisualStyleBackColor = true;
            // 
            // yProcess_cbo
            // 
            this.yProcess_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yProcess_cbo.Enabled = false;
            this.yProcess_cbo.FormattingEnabled = true;
            this.yProcess_cbo.Location = new System.Drawing.Point(127, 139);
            this.yProcess_cbo.Name = "yProcess_cbo";
            this.yProcess_cbo.Size = new System.Drawing.Size(85, 20);
            this.yProcess_cbo.TabIndex = 14;
            // 
            // yProcess_chk
            // 
            this.yProcess_chk.AutoSize = true;
            this.yProcess_chk.Location = new System.Drawing.Point(41, 141);
            this.yProcess_chk.Name = "yProcess_chk";
            this.yProcess_chk.Size = new System.Drawing.Size(72, 16);
            this.yProcess_chk.TabIndex = 17;
            this.yProcess_chk.Text = "数据处理";
            this.yProcess_chk.UseVisualStyleBackColor = true;
            this.yProcess_chk.CheckedChanged += new System.EventHandler(this.yProcess_chk_CheckedChanged);
            // 
            // yMax_txt
            // 
            this.yMax_txt.Enabled = false;
            this.yMax_txt.Location = new System.Drawing.Point(259, 107);
            this.yMax_txt.Name = "yMax_txt";
            this.yMax_txt.Size = new System.Drawing.Size(86, 21);
            this.yMax_txt.TabIndex = 16;
            this.yMax_txt.Validating += new System.ComponentModel.CancelEventHandler(this.range_txt_Validating);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(218, 111);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 12);
            this.label12.TabIndex = 15;
            this.label12.Text = "——>";
            // 
            // yMin_txt
            // 
            this.yMin_txt.Enabled = false;
            this.yMin_txt.Location = new System.Drawing.Point(126, 107);
            this.yMin_txt.Name = "yMin_txt";
            this.yMin_txt.Size = new System.Drawing.Size(86, 21);
            this.yMin_txt.TabIndex = 13;
            this.yMin_txt.Validating += new System.ComponentModel.CancelEventHandler(this.range_txt_Validating);
            // 
            // yRange_chk
            // 
            this.yRange_chk.AutoSize = true;
            this.yRange_chk.Location = new System.Drawing.Point(41, 109);
            this.yRange_chk.Name = "yRange_chk";
            this.yRange_chk.Size = new System.Drawing.Size(48, 16);
            this.yRange_chk.TabIndex = 12;
            this.yRange_chk.Text = "范围";
            this.yRange_chk.UseVisualStyleBackColor = true;
            this.yRange_chk.CheckedChanged += new System.EventHandler(this.yRange_chk_CheckedChanged);
            // 
            // yTitle_txt
            // 
            this.yTitle_txt.Location = new System.Drawing.Point(126, 14);
            this.yTitle_txt.Name = "yTitle_txt";
            this.yTitle_txt.Size = new System.Drawing.Size(219, 21);
            this.yTitle_txt.TabIndex = 11;
            // 
            // y2_tab
            // 
            this.y2_tab.Controls.Add(this.label22);
            this.y2_tab.Controls.Add(this.label23);
            this.y2_tab.Controls.Add(this.label24);
            this.y2_tab.Controls.Add(this.y2ZeroLine_chk);
            this.y2_tab.Controls.Add(this.y2Grid_chk);
            this.y2_tab.Controls.Add(this.y2AxisColor_cbo);
            this.y2_tab.Controls.Add(this.y2TitleColor_cbo);
            this.y2_tab.Controls.Add(this.y2Process_cbo);
            this.y2_tab.Controls.Add(this.y2Reverse_chk);
            this.y2_tab.Controls.Add(this.y2Process_chk);
            this.y2_tab.Controls.Add(this.y2Max_txt);
            this.y2_tab.Controls.Add(this.label13);
            this.y2_tab.Controls.Add(this.y2Min_txt);
            this.y2_tab.Controls.Add(this.y2Range_chk);
            this.y2_tab.Controls.Add(this.y2Title_txt);
            this.y2_tab.Location = new System.Drawing.Point(4, 22);
            this.y2_tab.Name = "y2_tab";
            this.y2_tab.Size = new System.Drawing.Size(387, 279);
            this.y2_tab.TabIndex = 2;
            this.y2_tab.Text = "Y2轴";
            this.y2_tab.UseVisualStyleBackColor = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(39, 79);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 52;
            this.label22.Text = "坐标轴颜色";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(39, 49);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(53, 12);
            this.label23.TabIndex = 51;
            this.label23.Text = "标题颜色";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(39, 17);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 50;
            this.label24.Text = "标题";
            // 
            // y2ZeroLine_chk
            // 
            this.y2ZeroLine_chk.AutoSize = true;
            this.y2ZeroLine_chk.Location = new System.Drawing.Point(41, 228);
            this.y2ZeroLine_chk.Name = "y2ZeroLine_chk";
            this.y2ZeroLine_chk.Size = new System.Drawing.Size(48, 16);
            this.y2ZeroLine_chk.TabIndex = 43;
            this.y2ZeroLine_chk.Text = "零线";
            this.y2ZeroLine_chk.UseVisualStyleBackColor = true;
            // 
            // y2Grid_chk
            // 
            this.y2Grid_chk.AutoSize = true;
            this.y2Grid_chk.Location = new System.Drawing.Point(41, 200);
            this.y2Grid_chk.Name = "y2Grid_chk";
            this.y2Grid_chk.Size = new System.Drawing.Size(48, 16);
            this.y2Grid_chk.TabIndex = 42;
            this.y2Grid_chk.Text = "栅格";
            this.y2Grid_chk.UseVisualStyleBackColor = true;
            // 
            // y2AxisColor_cbo
            // 
            this.y2AxisColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.y2AxisColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.y2AxisColor_cbo.FormattingEnabled = true;
            this.y2AxisColor_cbo.Location = new System.Drawing.Point(126, 76);
            this.y2AxisColor_cbo.Name = "y2AxisColor_cbo";
            this.y2AxisColor_cbo.Size = new System.Drawing.Size(86, 22);
            this.y2AxisColor_cbo.TabIndex = 33;
            this.y2AxisColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            // 
            // y2TitleColor_cbo
            // 
            this.y2TitleColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.y2TitleColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.y2TitleColor_cbo.FormattingEnabled = true;
            this.y2TitleColor_cbo.Location = new System.Drawing.Point(126, 44);
            this.y2TitleColor_cbo.Name = "y2TitleColor_cbo";
            this.y2TitleColor_cbo.Size = new System.Drawing.Size(86, 22);
            this.y2TitleColor_cbo.TabIndex = 26;
            this.y2TitleColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            // 
            // y2Process_cbo
            // 
            this.y2Process_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.y2Process_cbo.Enabled = false;
            this.y2Process_cbo.FormattingEnabled = true;
            this.y2Process_cbo.Location = new System.Drawing.Point(127, 139);
            this.y2Process_cbo.Name = "y2Process_cbo";
            this.y2Process_cbo.Size = new System.Drawing.Size(85, 20);
            this.y2Process_cbo.TabIndex = 31;
            // 
            // y2Reverse_chk
            // 
            this.y2Reverse_chk.AutoSize = true;
            this.y2Reverse_chk.Location = new System.Drawing.Point(41, 171);
            this.y2Reverse_chk.Name = "y2Reverse_chk";
            this.y2Reverse_chk.Size = new System.Drawing.Size(48, 16);
            this.y2Reverse_chk.TabIndex = 29;
            this.y2Reverse_chk.Text = "反转";
            this.y2Reverse_chk.UseVisualStyleBackColor = true;
            // 
            // y2Process_chk
            // 
            this.y2Process_chk.AutoSize = true;
            this.y2Process_chk.Location = new System.Drawing.Point(41, 141);
            this.y2Process_chk.Name = "y2Process_chk";
            this.y2Process_chk.Size = new System.Drawing.Size(72, 16);
            this.y2Process_chk.TabIndex = 27;
            this.y2Process_chk.Text = "数据处理";
            this.y2Process_chk.UseVisualStyleBackColor = true;
            this.y2Process_chk.CheckedChanged += new System.EventHandler(this.y2Process_chk_CheckedChanged);
            // 
            // y2Max_txt
            // 
            this.y2Max_txt.Enabled = false;
            this.y2Max_txt.Location = new System.Drawing.Point(259, 107);
            this.y2Max_txt.Name = "y2Max_txt";
            this.y2Max_txt.Size = new System.Drawing.Size(86, 21);
            this.y2Max_txt.TabIndex = 26;
            this.y2Max_txt.Validating += new System.ComponentModel.CancelEventHandler(this.range_txt_Validating);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(218, 111);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 25;
            this.label13.Text = "——>";
            // 
            // y2Min_txt
            // 
            this.y2Min_txt.Enabled = false;
            this.y2Min_txt.Location = new System.Drawing.Point(126, 107);
            this.y2Min_txt.Name = "y2Min_txt";
            this.y2Min_txt.Size = new System.Drawing.Size(86, 21);
            this.y2Min_txt.TabIndex = 24;
            this.y2Min_txt.Validating += new System.ComponentModel.CancelEventHandler(this.range_txt_Validating);
            // 
            // y2Range_chk
            // 
            this.y2Range_chk.AutoSize = true;
            this.y2Range_chk.Location = new System.Drawing.Point(41, 109);
            this.y2Range_chk.Name = "y2Range_chk";
            this.y2Range_chk.Size = new System.Drawing.Size(48, 16);
            this.y2Range_chk.TabIndex = 23;
            this.y2Range_chk.Text = "范围";
            this.y2Range_chk.UseVisualStyleBackColor = true;
            this.y2Range_chk.CheckedChanged += new System.EventHandler(this.y2Range_chk_CheckedChanged);
            // 
            // y2Title_txt
            // 
            this.y2Title_txt.Location = new System.Drawing.Point(126, 14);
            this.y2Title_txt.Name = "y2Title_txt";
            this.y2Title_txt.Size = new System.Drawing.Size(219, 21);
            this.y2Title_txt.TabIndex = 22;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(43, 315);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 13;
            this.label2.Text = "标题字体:";
            // 
            // titles_tab
            // 
            this.titles_tab.Controls.Add(this.graphInfo_chk);
            this.titles_tab.Controls.Add(this.legend_chk);
            this.titles_tab.Controls.Add(this.graphInfo_gro);
            this.titles_tab.Controls.Add(this.graphTitle_chk);
            this.titles_tab.Controls.Add(this.legend_gro);
            this.titles_tab.Controls.Add(this.graphTitle_gro);
            this.titles_tab.Location = new System.Drawing.Point(4, 22);
            this.titles_tab.Name = "titles_tab";
            this.titles_tab.Size = new System.Drawing.Size(387, 342);
            this.titles_tab.TabIndex = 2;
            this.titles_tab.Text = "注释";
            this.titles_tab.UseVisualStyleBackColor = true;
            // 
            // graphInfo_chk
            // 
            this.graphInfo_chk.AutoSize = true;
            this.graphInfo_chk.Location = new System.Drawing.Point(30, 236);
            this.graphInfo_chk.Name = "graphInfo_chk";
            this.graphInfo_chk.Size = new System.Drawing.Size(15, 14);
            this.graphInfo_chk.TabIndex = 23;
            this.graphInfo_chk.UseVisualStyleBackColor = true;
            this.graphInfo_chk.CheckedChanged += new System.EventHandler(this.graphInfo_chk_CheckedChanged);
            // 
            // legend_chk
            // 
            this.legend_chk.AutoSize = true;
            this.legend_chk.Location = new System.Drawing.Point(30, 138);
            this.legend_chk.Name = "legend_chk";
            this.legend_chk.Size = new System.Drawing.Size(15, 14);
            this.legend_chk.TabIndex = 21;
            this.legend_chk.UseVisualStyleBackColor = true;
            this.legend_chk.CheckedChanged += new System.EventHandler(this.legend_chk_CheckedChanged);
            // 
            // graphInfo_gro
            // 
            this.graphInfo_gro.Controls.Add(this.graphInfoColor_cbo);
            this.graphInfo_gro.Controls.Add(this.label9);
            this.graphInfo_gro.Controls.Add(this.graphInfoSize_num);
            this.graphInfo_gro.Controls.Add(this.graphInfoFont_cbo);
            this.graphInfo_gro.Controls.Add(this.label10);
            this.graphInfo_gro.Location = new System.Drawing.Point(51, 226);
            this.graphInfo_gro.Name = "graphInfo_gro";
            this.graphInfo_gro.Size = new System.Drawing.Size(310, 90);
            this.graphInfo_gro.TabIndex = 22;
            this.graphInfo_gro.TabStop = false;
            this.graphInfo_gro.Text = "图形信息";
            // 
            // graphInfoColor_cbo
            // 
            this.graphInfoColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.graphInfoColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.graphInfoColor_cbo.Enabled = false;
            this.graphInfoColor_cbo.FormattingEnabled = true;
            this.graphInfoColor_cbo.Location = new System.Drawing.Point(110, 53);
            this.graphInfoColor_cbo.Name = "graphInfoColor_cbo";
            this.graphInfoColor_cbo.Size = new System.Drawing.Size(86, 22);
            this.graphInfoColor_cbo.TabIndex = 19;
            this.graphInfoColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(45, 56);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "颜色:";
            // 
            // graphInfoSize_num
            // 
            this.graphInfoSize_num.Enabled = false;
            this.graphInfoSize_num.Location = new System.Drawing.Point(209, 20);
            this.graphInfoSize_num.Name = "graphInfoSize_num";
            this.graphInfoSize_num.Size = new System.Drawing.Size(41, 21);
            this.graphInfoSize_num.TabIndex = 17;
            this.graphInfoSize_num.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // graphInfoFont_cbo
            // 
            this.graphInfoFont_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.graphInfoFont_cbo.Enabled = false;
            this.graphInfoFont_cbo.FormattingEnabled = true;
            this.graphInfoFont_cbo.Location = new System.Drawing.Point(110, 20);
            this.graphInfoFont_cbo.Name = "graphInfoFont_cbo";
            this.graphInfoFont_cbo.Size = new System.Drawing.Size(86, 20);
            this.graphInfoFont_cbo.TabIndex = 16;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(46, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "字体:";
            // 
            // graphTitle_chk
            // 
            this.graphTitle_chk.AutoSize = true;
            this.graphTitle_chk.Location = new System.Drawing.Point(30, 21);
            this.graphTitle_chk.Name = "graphTitle_chk";
            this.graphTitle_chk.Size = new System.Drawing.Size(15, 14);
            this.graphTitle_chk.TabIndex = 1;
            this.graphTitle_chk.UseVisualStyleBackColor = true;
            this.graphTitle_chk.CheckedChanged += new System.EventHandler(this.graphTitle_chk_CheckedChanged);
            // 
            // legend_gro
            // 
            this.legend_gro.Controls.Add(this.legendColor_cbo);
            this.legend_gro.Controls.Add(this.label6);
            this.legend_gro.Controls.Add(this.legendSize_num);
            this.legend_gro.Controls.Add(this.legendFont_cbo);
            this.legend_gro.Controls.Add(this.label7);
            this.legend_gro.Location = new System.Drawing.Point(51, 127);
            this.legend_gro.Name = "legend_gro";
            this.legend_gro.Size = new System.Drawing.Size(310, 81);
            this.legend_gro.TabIndex = 20;
            this.legend_gro.TabStop = false;
            this.legend_gro.Text = "图例";
            // 
            // legendColor_cbo
            // 
            this.legendColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.legendColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.legendColor_cbo.Enabled = false;
            this.legendColor_cbo.FormattingEnabled = true;
            this.legendColor_cbo.Location = new System.Drawing.Point(110, 46);
            this.legendColor_cbo.Name = "legendColor_cbo";
            this.legendColor_cbo.Size = new System.Drawing.Size(86, 22);
            this.legendColor_cbo.TabIndex = 19;
            this.legendColor_cbo.Visible = false;
            this.legendColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(45, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 18;
            this.label6.Text = "颜色:";
            this.label6.Visible = false;
            // 
            // legendSize_num
            // 
            this.legendSize_num.Enabled = false;
            this.legendSize_num.Location = new System.Drawing.Point(209, 20);
            this.legendSize_num.Name = "legendSize_num";
            this.legendSize_num.Size = new System.Drawing.Size(41, 21);
            this.legendSize_num.TabIndex = 17;
            this.legendSize_num.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // legendFont_cbo
            // 
            this.legendFont_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.legendFont_cbo.Enabled = false;
            this.legendFont_cbo.FormattingEnabled = true;
            this.legendFont_cbo.Location = new System.Drawing.Point(110, 21);
            this.legendFont_cbo.Name = "legendFont_cbo";
            this.legendFont_cbo.Size = new System.Drawing.Size(86, 20);
            this.legendFont_cbo.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(46, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 2;
            this.label7.Text = "字体:";
            // 
            // graphTitle_gro
            // 
            this.graphTitle_gro.Controls.Add(this.graphTitleColor_cbo);
            this.graphTitle_gro.Controls.Add(this.label5);
            this.graphTitle_gro.Controls.Add(this.graphTitleSize_num);
            this.graphTitle_gro.Controls.Add(this.graphTitleFont_cbo);
            this.graphTitle_gro.Controls.Add(this.label4);
            this.graphTitle_gro.Controls.Add(this.graphTitle_txt);
            this.graphTitle_gro.Controls.Add(this.label3);
            this.graphTitle_gro.Location = new System.Drawing.Point(51, 14);
            this.graphTitle_gro.Name = "graphTitle_gro";
            this.graphTitle_gro.Size = new System.Drawing.Size(310, 98);
            this.graphTitle_gro.TabIndex = 0;
            this.graphTitle_gro.TabStop = false;
            this.graphTitle_gro.Text = "图形标题";
            // 
            // graphTitleColor_cbo
            // 
            this.graphTitleColor_cbo.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.graphTitleColor_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.graphTitleColor_cbo.Enabled = false;
            this.graphTitleColor_cbo.FormattingEnabled = true;
            this.graphTitleColor_cbo.Location = new System.Drawing.Point(110, 69);
            this.graphTitleColor_cbo.Name = "graphTitleColor_cbo";
            this.graphTitleColor_cbo.Size = new System.Drawing.Size(86, 22);
            this.graphTitleColor_cbo.TabIndex = 19;
            this.graphTitleColor_cbo.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.colorCbo_DrawItem);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 18;
            this.label5.Text = "颜色:";
            // 
            // graphTitleSize_num
            // 
            this.graphTitleSize_num.Enabled = false;
            this.graphTitleSize_num.Location = new System.Drawing.Point(209, 45);
            this.graphTitleSize_num.Name = "graphTitleSize_num";
            this.graphTitleSize_num.Size = new System.Drawing.Size(41, 21);
            this.graphTitleSize_num.TabIndex = 17;
            this.graphTitleSize_num.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // graphTitleFont_cbo
            // 
            this.graphTitleFont_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.graphTitleFont_cbo.Enabled = false;
            this.graphTitleFont_cbo.FormattingEnabled = true;
            this.graphTitleFont_cbo.Location = new System.Drawing.Point(110, 44);
            this.graphTitleFont_cbo.Name = "graphTitleFont_cbo";
            this.graphTitleFont_cbo.Size = new System.Drawing.Size(86, 20);
            this.graphTitleFont_cbo.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(46, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "字体:";
            // 
            // graphTitle_txt
            // 
            this.graphTitle_txt.Enabled = false;
            this.graphTitle_txt.Location = new System.Drawing.Point(110, 18);
            this.graphTitle_txt.Name = "graphTitle_txt";
            this.graphTitle_txt.Size = new System.Drawing.Size(140, 21);
            this.graphTitle_txt.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(46, 21);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "内容:";
            // 
            // units_tab
            // 
            this.units_tab.Controls.Add(this.label25);
            this.units_tab.Controls.Add(this.isAddUnitToTitle);
            this.units_tab.Controls.Add(this.capacityUnit_cbo);
            this.units_tab.Controls.Add(this.capacityUnit_chk);
            this.units_tab.Controls.Add(this.frqUnit_cbo);
            this.units_tab.Controls.Add(this.frqUnit_chk);
            this.units_tab.Controls.Add(this.currentUnit_cbo);
            this.units_tab.Controls.Add(this.currentUnit_chk);
            this.units_tab.Controls.Add(this.voltUnit_cbo);
            this.units_tab.Controls.Add(this.voltUnit_chk);
            this.units_tab.Controls.Add(this.timeUnit_cbo);
            this.units_tab.Controls.Add(this.timeUnit_chk);
            this.units_tab.Location = new System.Drawing.Point(4, 22);
            this.units_tab.Name = "units_tab";
            this.units_tab.Padding = new System.Windows.Forms.Padding(3);
            this.units_tab.Size = new System.Drawing.Size(387, 342);
            this.units_tab.TabIndex = 1;
            this.units_tab.Text = "单位";
            this.units_tab.UseVisualStyleBackColor = true;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(87, 309);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 12);
            this.label25.TabIndex = 11;
            this.label25.Text = "形如：time/s";
            // 
            // isAddUnitToTitle
            // 
            this.isAddUnitToTitle.AutoSize = true;
            this.isAddUnitToTitle.Location = new System.Drawing.Point(63, 290);
            this.isAddUnitToTitle.Name = "isAddUnitToTitle";
            this.isAddUnitToTitle.Size = new System.Drawing.Size(282, 16);
            this.isAddUnitToTitle.TabIndex = 10;
            this.isAddUnitToTitle.Text = " 是否将对应单位添加到对应坐标轴的标题后面？";
            this.isAddUnitToTitle.UseVisualStyleBackColor = true;
            // 
            // capacityUnit_cbo
            // 
            this.capacityUnit_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.capacityUnit_cbo.Enabled = false;
            this.capacityUnit_cbo.FormattingEnabled = true;
            this.capacityUnit_cbo.Location = new System.Drawing.Point(168, 235);
            this.capacityUnit_cbo.Name = "capacityUnit_cbo";
            this.capacityUnit_cbo.Size = new System.Drawing.Size(121, 20);
            this.capacityUnit_cbo.TabIndex = 9;
            // 
            // capacityUnit_chk
            // 
            this.capacityUnit_chk.AutoSize = true;
            this.capacityUnit_chk.Location = new System.Drawing.Point(79, 239);
            this.capacityUnit_chk.Name = "capacityUnit_chk";
            this.capacityUnit_chk.Size = new System.Drawing.Size(48, 16);
            this.capacityUnit_chk.TabIndex = 8;
            this.capacityUnit_chk.Text = "电量";
            this.capacityUnit_chk.UseVisualStyleBackColor = true;
            this.capacityUnit_chk.CheckedChanged += new System.EventHandler(this.capacityUnit_chk_CheckedChanged);
            // 
            // frqUnit_cbo
            // 
            this.frqUnit_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.frqUnit_cbo.Enabled = false;
            this.frqUnit_cbo.FormattingEnabled = true;
            this.frqUnit_cbo.Location = new System.Drawing.Point(168, 190);
            this.frqUnit_cbo.Name = "frqUnit_cbo";
            this.frqUnit_cbo.Size = new System.Drawing.Size(121, 20);
            this.frqUnit_cbo.TabIndex = 7;
            // 
            // frqUnit_chk
            // 
            this.frqUnit_chk.AutoSize = true;
            this.frqUnit_chk.Location = new System.Drawing.Point(79, 194);
            this.frqUnit_chk.Name = "frqUnit_chk";
            this.frqUnit_chk.Size = new System.Drawing.Size(48, 16);
            this.frqUnit_chk.TabIndex = 6;
            this.frqUnit_chk.Text = "频率";
            this.frqUnit_chk.UseVisualStyleBackColor = true;
            this.frqUnit_chk.CheckedChanged += new System.EventHandler(this.frqUnit_chk_CheckedChanged);
            // 
            // currentUnit_cbo
            // 
            this.currentUnit_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.currentUnit_cbo.Enabled = false;
            this.currentUnit_cbo.FormattingEnabled = true;
            this.currentUnit_cbo.Location = new System.Drawing.Point(168, 142);
            this.currentUnit_cbo.Name = "currentUnit_cbo";
            this.currentUnit_cbo.Size = new System.Drawing.Size(121, 20);
            this.currentUnit_cbo.TabIndex = 5;
            // 
            // currentUnit_chk
            // 
            this.currentUnit_chk.AutoSize = true;
            this.currentUnit_chk.Location = new System.Drawing.Point(79, 146);
            this.currentUnit_chk.Name = "currentUnit_chk";
            this.currentUnit_chk.Size = new System.Drawing.Size(48, 16);
            this.currentUnit_chk.TabIndex = 4;
            this.currentUnit_chk.Text = "电流";
            this.currentUnit_chk.UseVisualStyleBackColor = true;
            this.currentUnit_chk.CheckedChanged += new System.EventHandler(this.currentUnit_chk_CheckedChanged);
            // 
            // voltUnit_cbo
            // 
            this.voltUnit_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.voltUnit_cbo.Enabled = false;
            this.voltUnit_cbo.FormattingEnabled = true;
            this.voltUnit_cbo.Location = new System.Drawing.Point(168, 93);
            this.voltUnit_cbo.Name = "voltUnit_cbo";
            this.voltUnit_cbo.Size = new System.Drawing.Size(121, 20);
            this.voltUnit_cbo.TabIndex = 3;
            // 
            // voltUnit_chk
            // 
            this.voltUnit_chk.AutoSize = true;
            this.voltUnit_chk.Location = new System.Drawing.Point(79, 97);
            this.voltUnit_chk.Name = "voltUnit_chk";
            this.voltUnit_chk.Size = new System.Drawing.Size(48, 16);
            this.voltUnit_chk.TabIndex = 2;
            this.voltUnit_chk.Text = "电位";
            this.voltUnit_chk.UseVisualStyleBackColor = true;
            this.voltUnit_chk.CheckedChanged += new System.EventHandler(this.voltUnit_chk_CheckedChanged);
            // 
            // timeUnit_cbo
            // 
            this.timeUnit_cbo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.timeUnit_cbo.Enabled = false;
            this.timeUnit_cbo.FormattingEnabled = true;
            this.timeUnit_cbo.Location = new System.Drawing.Point(168, 40);
            this.timeUnit_cbo.Name = "timeUnit_cbo";
            this.timeUnit_cbo.Size = new System.Drawing.Size(121, 20);
            this.timeUnit_cbo.TabIndex = 1;
            // 
            // timeUnit_chk
            // 
            this.timeUnit_chk.AutoSize = true;
            this.timeUnit_chk.Location = new System.Drawing.Point(79, 44);
            this.timeUnit_chk.Name = "timeUnit_chk";
            this.timeUnit_chk.Size = new System.Drawing.Size(48, 16);
            this.timeUnit_chk.TabIndex = 0;
            this.timeUnit_chk.Text = "时间";
            this.timeUnit_chk.UseVisualStyleBackColor = true;
            this.timeUnit_chk.CheckedChanged += new System.EventHandler(this.timeUnit_chk_CheckedChanged);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(224, 474);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.btn_Ok.TabIndex = 5;
            this.btn_Ok.Text = "应用";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.CausesValidation = false;
            this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Cancel.Location = new System.Drawing.Point(317, 474);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_Cancel.TabIndex = 6;
            this.btn_Cancel.Text = "关闭";
            this.btn_Cancel.UseVisualStyleBackColor = true;
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btnReset
            // 
            this.btnReset.Location = new System.Drawing.Point(19, 474);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(91, 23);
            this.btnReset.TabIndex = 7;
            this.btnReset.Text = "恢复默认设置";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmModifyName});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(125, 26);
            // 
            // tsmModifyName
            // 
            this.tsmModifyName.Name = "tsmModifyName";
            this.tsmModifyName.Size = new System.Drawing.Size(124, 22);
            this.tsmModifyName.Text = "修改名称";
            // 
            // frmGraphSetting
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_Cancel;
            this.ClientSize = new System.Drawing.Size(431, 503);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(447, 542);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(447, 542);
            this.Name = "frmGraphSetting";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "图形设置";
            this.Load += new System.EventHandler(this.frmGraphSetting_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGraphSetting_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.data_tab.ResumeLayout(false);
            this.lineStyle_gro.ResumeLayout(false);
            this.lineStyle_gro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.markWidth_num)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineWidth_num)).EndInit();
            this.lineName_gro.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.axises_tab.ResumeLayout(false);
            this.axises_tab.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axisSize_num)).EndInit();
            this.y1_tab.ResumeLayout(false);
            this.x_tab.ResumeLayout(false);
            this.x_tab.PerformLayout();
            this.y_tab.ResumeLayout(false);
            this.y_tab.PerformLayout();
            this.y2_tab.ResumeLayout(false);
            this.y2_tab.PerformLayout();
            this.titles_tab.ResumeLayout(false);
            this.titles_tab.PerformLayout();
            this.graphInfo_gro.ResumeLayout(false);
            this.graphInfo_gro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphInfoSize_num)).EndInit();
            this.legend_gro.ResumeLayout(false);
            this.legend_gro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.legendSize_num)).EndInit();
            this.graphTitle_gro.ResumeLayout(false);
            this.graphTitle_gro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphTitleSize_num)).EndInit();
            this.units_tab.ResumeLayout(false);
            this.units_tab.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox solution_cbo;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage axises_tab;
        private System.Windows.Forms.TabPage units_tab;
        private System.Windows.Forms.TabPage titles_tab;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Cancel;
        private System.Windows.Forms.NumericUpDown axisSize_num;
        private System.Windows.Forms.ComboBox axisFont_cbo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox graphTitle_chk;
        private System.Windows.Forms.GroupBox graphTitle_gro;
        private System.Windows.Forms.TextBox graphTitle_txt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox graphTitleColor_cbo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown graphTitleSize_num;
        private System.Windows.Forms.ComboBox graphTitleFont_cbo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox legend_chk;
        private System.Windows.Forms.GroupBox legend_gro;
        private System.Windows.Forms.ComboBox legendColor_cbo;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown legendSize_num;
        private System.Windows.Forms.ComboBox legendFont_cbo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox graphInfo_chk;
        private System.Windows.Forms.GroupBox graphInfo_gro;
        private System.Windows.Forms.ComboBox graphInfoColor_cbo;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown graphInfoSize_num;
        private System.Windows.Forms.ComboBox graphInfoFont_cbo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox timeUnit_chk;
        private System.Windows.Forms.ComboBox timeUnit_cbo;
        private System.Windows.Forms.ComboBox frqUnit_cbo;
        private System.Windows.Forms.CheckBox frqUnit_chk;
        private System.Windows.Forms.ComboBox currentUnit_cbo;
        private System.Windows.Forms.CheckBox currentUnit_chk;
        private System.Windows.Forms.ComboBox voltUnit_cbo;
        private System.Windows.Forms.CheckBox voltUnit_chk;
        private System.Windows.Forms.ComboBox capacityUnit_cbo;
        private System.Windows.Forms.CheckBox capacityUnit_chk;
        private System.Windows.Forms.TabControl y1_tab;
        private System.Windows.Forms.TabPage x_tab;
        private System.Windows.Forms.TabPage y_tab;
        private System.Windows.Forms.CheckBox xReverse_chk;
        private System.Windows.Forms.ComboBox xProcess_cbo;
        private System.Windows.Forms.CheckBox xProcess_chk;
        private System.Windows.Forms.TextBox xMax_txt;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox xMin_txt;
        private System.Windows.Forms.CheckBox xRange_chk;
        private System.Windows.Forms.TextBox xTitle_txt;
        private System.Windows.Forms.CheckBox yReverse_chk;
        private System.Windows.Forms.ComboBox yProcess_cbo;
        private System.Windows.Forms.CheckBox yProcess_chk;
        private System.Windows.Forms.TextBox yMax_txt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox yMin_txt;
        private System.Windows.Forms.CheckBox yRange_chk;
        private System.Windows.Forms.TextBox yTitle_txt;
        private System.Windows.Forms.TabPage y2_tab;
        private System.Windows.Forms.CheckBox y2Reverse_chk;
        private System.Windows.Forms.CheckBox y2Process_chk;
        private System.Windows.Forms.TextBox y2Max_txt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox y2Min_txt;
        private System.Windows.Forms.CheckBox y2Range_chk;
        private System.Windows.Forms.TextBox y2Title_txt;
        private System.Windows.Forms.ComboBox y2Process_cbo;
        private System.Windows.Forms.Button btnRename;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.ComboBox xTitleColor_cbo;
        private System.Windows.Forms.ComboBox yTitleColor_cbo;
        private System.Windows.Forms.ComboBox y2TitleColor_cbo;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox y2AxisColor_cbo;
        private System.Windows.Forms.ComboBox yAxisColor_cbo;
        private System.Windows.Forms.ComboBox xAxisColor_cbo;
        private System.Windows.Forms.TabPage data_tab;
        private System.Windows.Forms.GroupBox lineName_gro;
        private System.Windows.Forms.GroupBox lineStyle_gro;
        private System.Windows.Forms.CheckBox xGrid_chk;
        private System.Windows.Forms.CheckBox yGrid_chk;
        private System.Windows.Forms.CheckBox y2Grid_chk;
        private System.Windows.Forms.CheckBox y2ZeroLine_chk;
        private System.Windows.Forms.CheckBox yZeroLine_chk;
        private System.Windows.Forms.CheckBox xZeroLine_chk;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox showType_cbo;
        private System.Windows.Forms.ComboBox lineStyle_cbo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox markStyle_cbo;
        private System.Windows.Forms.ComboBox markColor_cbo;
        private System.Windows.Forms.ComboBox lineColor_cbo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox isAddUnitToTitle;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.NumericUpDown lineWidth_num;
        private System.Windows.Forms.NumericUpDown markWidth_num;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnReset;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmModifyName;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
    }
}
