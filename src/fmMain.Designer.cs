namespace mhp3me_Concept
{
	partial class fmMain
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
			this.columnHeader道具1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader道具2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader道具3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader道具4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader装备1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader装备2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader装备3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader装备4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader装备5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader装备6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader装备7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader装备8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫猫1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫猫2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫猫3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫猫4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性7 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性8 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性9 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性10 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性11 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性12 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性13 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性14 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性15 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性16 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性17 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性18 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性19 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性20 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader猫属性21 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader狩猎1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader狩猎2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader狩猎3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader狩猎4 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader狩猎5 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader狩猎6 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader查找1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader查找2 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader查找3 = new System.Windows.Forms.ColumnHeader();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.打开ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.工具ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.调试模式ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.资源文件信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.繁体中文ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.备份管理ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.label1 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label格式 = new System.Windows.Forms.Label();
			this.comboBox格式 = new System.Windows.Forms.ComboBox();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage人物 = new System.Windows.Forms.TabPage();
			this.tabPage道具 = new System.Windows.Forms.TabPage();
			this.tabPage装备 = new System.Windows.Forms.TabPage();
			this.tabPage猫猫 = new System.Windows.Forms.TabPage();
			this.tabPage猫属性 = new System.Windows.Forms.TabPage();
			this.tabPage狩猎 = new System.Windows.Forms.TabPage();
			this.tabPage其他 = new System.Windows.Forms.TabPage();
			this.tabPage查找 = new System.Windows.Forms.TabPage();
			this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
			this.listView道具 = new System.Windows.Forms.ListView();
			this.listView装备 = new System.Windows.Forms.ListView();
			this.listView猫猫 = new System.Windows.Forms.ListView();
			this.listView猫属性 = new System.Windows.Forms.ListView();
			this.listView狩猎 = new System.Windows.Forms.ListView();
			this.groupBox护石 = new System.Windows.Forms.GroupBox();
			this.label护石 = new System.Windows.Forms.Label();
			this.comboBox护石 = new System.Windows.Forms.ComboBox();
			this.label技能1 = new System.Windows.Forms.Label();
			this.comboBox技能1 = new System.Windows.Forms.ComboBox();
			this.numericUpDown点数1 = new System.Windows.Forms.NumericUpDown();
			this.label技能2 = new System.Windows.Forms.Label();
			this.comboBox技能2 = new System.Windows.Forms.ComboBox();
			this.numericUpDown点数2 = new System.Windows.Forms.NumericUpDown();
			this.label孔数 = new System.Windows.Forms.Label();
			this.numericUpDown孔数 = new System.Windows.Forms.NumericUpDown();
			this.button写入护石 = new System.Windows.Forms.Button();
			this.groupBox其他 = new System.Windows.Forms.GroupBox();
			this.checkBox0 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.checkBox9 = new System.Windows.Forms.CheckBox();
			this.checkBox10 = new System.Windows.Forms.CheckBox();
			this.checkBox11 = new System.Windows.Forms.CheckBox();
			this.checkBox12 = new System.Windows.Forms.CheckBox();
			this.checkBox13 = new System.Windows.Forms.CheckBox();
			this.checkBox14 = new System.Windows.Forms.CheckBox();
			this.checkBox15 = new System.Windows.Forms.CheckBox();
			this.checkBox16 = new System.Windows.Forms.CheckBox();
			this.checkBox17 = new System.Windows.Forms.CheckBox();
			this.checkBox18 = new System.Windows.Forms.CheckBox();
			this.groupBox2g = new System.Windows.Forms.GroupBox();
			this.checkBox2g0 = new System.Windows.Forms.CheckBox();
			this.checkBox2g1 = new System.Windows.Forms.CheckBox();
			this.label村长经验值 = new System.Windows.Forms.Label();
			this.textBox村长经验值 = new System.Windows.Forms.TextBox();
			this.label村长等级 = new System.Windows.Forms.Label();
			this.textBox村长等级 = new System.Windows.Forms.TextBox();
			this.label勋章类别 = new System.Windows.Forms.Label();
			this.comboBox勋章类别 = new System.Windows.Forms.ComboBox();
			this.label勋章类型 = new System.Windows.Forms.Label();
			this.textBox勋章类型 = new System.Windows.Forms.TextBox();
			this.textBox查找 = new System.Windows.Forms.TextBox();
			this.button查找 = new System.Windows.Forms.Button();
			this.label查找结果 = new System.Windows.Forms.Label();
			this.listView查找 = new System.Windows.Forms.ListView();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.menuStrip1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage人物.SuspendLayout();
			this.tabPage道具.SuspendLayout();
			this.tabPage装备.SuspendLayout();
			this.tabPage猫猫.SuspendLayout();
			this.tabPage猫属性.SuspendLayout();
			this.tabPage狩猎.SuspendLayout();
			this.tabPage其他.SuspendLayout();
			this.tabPage查找.SuspendLayout();
			this.groupBox护石.SuspendLayout();
			this.groupBox其他.SuspendLayout();
			this.groupBox2g.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown点数1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown点数2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown孔数)).BeginInit();
			this.SuspendLayout();
			// 
			// columnHeader道具1
			// 
			this.columnHeader道具1.Text = "地址";
			this.columnHeader道具1.Width = 90;
			// 
			// columnHeader道具2
			// 
			this.columnHeader道具2.Text = "名称";
			this.columnHeader道具2.Width = 160;
			// 
			// columnHeader道具3
			// 
			this.columnHeader道具3.Text = "数量";
			this.columnHeader道具3.Width = 70;
			// 
			// columnHeader道具4
			// 
			this.columnHeader道具4.Text = "代码";
			this.columnHeader道具4.Width = 70;
			// 
			// columnHeader装备1
			// 
			this.columnHeader装备1.Text = "地址";
			this.columnHeader装备1.Width = 90;
			// 
			// columnHeader装备2
			// 
			this.columnHeader装备2.Text = "名称";
			this.columnHeader装备2.Width = 160;
			// 
			// columnHeader装备3
			// 
			this.columnHeader装备3.Text = "类型";
			this.columnHeader装备3.Width = 70;
			// 
			// columnHeader装备4
			// 
			this.columnHeader装备4.Text = "代码";
			this.columnHeader装备4.Width = 70;
			// 
			// columnHeader装备5
			// 
			this.columnHeader装备5.Text = "数值";
			this.columnHeader装备5.Width = 70;
			// 
			// columnHeader装备6
			// 
			this.columnHeader装备6.Text = "镶嵌1";
			this.columnHeader装备6.Width = 70;
			// 
			// columnHeader装备7
			// 
			this.columnHeader装备7.Text = "镶嵌2";
			this.columnHeader装备7.Width = 70;
			// 
			// columnHeader装备8
			// 
			this.columnHeader装备8.Text = "镶嵌3";
			this.columnHeader装备8.Width = 70;
			// 
			// columnHeader猫猫1
			// 
			this.columnHeader猫猫1.Text = "地址";
			this.columnHeader猫猫1.Width = 90;
			// 
			// columnHeader猫猫2
			// 
			this.columnHeader猫猫2.Text = "名称";
			this.columnHeader猫猫2.Width = 160;
			// 
			// columnHeader猫猫3
			// 
			this.columnHeader猫猫3.Text = "类型";
			this.columnHeader猫猫3.Width = 70;
			// 
			// columnHeader猫猫4
			// 
			this.columnHeader猫猫4.Text = "代码";
			this.columnHeader猫猫4.Width = 70;
			// 
			// columnHeader猫属性1
			// 
			this.columnHeader猫属性1.Text = "地址";
			this.columnHeader猫属性1.Width = 90;
			// 
			// columnHeader猫属性2
			// 
			this.columnHeader猫属性2.Text = "使用";
			this.columnHeader猫属性2.Width = 70;
			// 
			// columnHeader猫属性3
			// 
			this.columnHeader猫属性3.Text = "+1";
			this.columnHeader猫属性3.Width = 70;
			// 
			// columnHeader猫属性4
			// 
			this.columnHeader猫属性4.Text = "+6";
			this.columnHeader猫属性4.Width = 70;
			// 
			// columnHeader猫属性5
			// 
			this.columnHeader猫属性5.Text = "+32";
			this.columnHeader猫属性5.Width = 70;
			// 
			// columnHeader猫属性6
			// 
			this.columnHeader猫属性6.Text = "+62";
			this.columnHeader猫属性6.Width = 70;
			// 
			// columnHeader猫属性7
			// 
			this.columnHeader猫属性7.Text = "+90";
			this.columnHeader猫属性7.Width = 70;
			// 
			// columnHeader猫属性8
			// 
			this.columnHeader猫属性8.Text = "+91";
			this.columnHeader猫属性8.Width = 70;
			// 
			// columnHeader猫属性9
			// 
			this.columnHeader猫属性9.Text = "+92";
			this.columnHeader猫属性9.Width = 70;
			// 
			// columnHeader猫属性10
			// 
			this.columnHeader猫属性10.Text = "+93";
			this.columnHeader猫属性10.Width = 70;
			// 
			// columnHeader猫属性11
			// 
			this.columnHeader猫属性11.Text = "+102";
			this.columnHeader猫属性11.Width = 70;
			// 
			// columnHeader猫属性12
			// 
			this.columnHeader猫属性12.Text = "+103";
			this.columnHeader猫属性12.Width = 70;
			// 
			// columnHeader猫属性13
			// 
			this.columnHeader猫属性13.Text = "+104";
			this.columnHeader猫属性13.Width = 70;
			// 
			// columnHeader猫属性14
			// 
			this.columnHeader猫属性14.Text = "+105";
			this.columnHeader猫属性14.Width = 70;
			// 
			// columnHeader猫属性15
			// 
			this.columnHeader猫属性15.Text = "+106";
			this.columnHeader猫属性15.Width = 70;
			// 
			// columnHeader猫属性16
			// 
			this.columnHeader猫属性16.Text = "+107";
			this.columnHeader猫属性16.Width = 70;
			// 
			// columnHeader猫属性17
			// 
			this.columnHeader猫属性17.Text = "+120";
			this.columnHeader猫属性17.Width = 70;
			// 
			// columnHeader猫属性18
			// 
			this.columnHeader猫属性18.Text = "+150";
			this.columnHeader猫属性18.Width = 70;
			// 
			// columnHeader猫属性19
			// 
			this.columnHeader猫属性19.Text = "+151";
			this.columnHeader猫属性19.Width = 70;
			// 
			// columnHeader猫属性20
			// 
			this.columnHeader猫属性20.Text = "+153";
			this.columnHeader猫属性20.Width = 70;
			// 
			// columnHeader猫属性21
			// 
			this.columnHeader猫属性21.Text = "+154";
			this.columnHeader猫属性21.Width = 70;
			// 
			// columnHeader狩猎1
			// 
			this.columnHeader狩猎1.Text = "地址";
			this.columnHeader狩猎1.Width = 90;
			// 
			// columnHeader狩猎2
			// 
			this.columnHeader狩猎2.Text = "怪物";
			this.columnHeader狩猎2.Width = 70;
			// 
			// columnHeader狩猎3
			// 
			this.columnHeader狩猎3.Text = "+0";
			this.columnHeader狩猎3.Width = 70;
			// 
			// columnHeader狩猎4
			// 
			this.columnHeader狩猎4.Text = "-450";
			this.columnHeader狩猎4.Width = 70;
			// 
			// columnHeader狩猎5
			// 
			this.columnHeader狩猎5.Text = "-300";
			this.columnHeader狩猎5.Width = 70;
			// 
			// columnHeader狩猎6
			// 
			this.columnHeader狩猎6.Text = "-150";
			this.columnHeader狩猎6.Width = 70;
			// 
			// columnHeader查找1
			// 
			this.columnHeader查找1.Text = "名称";
			this.columnHeader查找1.Width = 160;
			// 
			// columnHeader查找2
			// 
			this.columnHeader查找2.Text = "类型";
			this.columnHeader查找2.Width = 70;
			// 
			// columnHeader查找3
			// 
			this.columnHeader查找3.Text = "代码";
			this.columnHeader查找3.Width = 70;
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.文件ToolStripMenuItem,
			this.工具ToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(800, 25);
			this.menuStrip1.TabIndex = 0;
			// 
			// 文件ToolStripMenuItem
			// 
			this.文件ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.打开ToolStripMenuItem,
			this.保存ToolStripMenuItem});
			this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
			this.文件ToolStripMenuItem.Text = "文件";
			// 
			// 打开ToolStripMenuItem
			// 
			this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
			this.打开ToolStripMenuItem.Text = "打开DUMP";
			this.打开ToolStripMenuItem.Click += new System.EventHandler(this.打开ToolStripMenuItem_Click);
			// 
			// 保存ToolStripMenuItem
			// 
			this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
			this.保存ToolStripMenuItem.Text = "保存并导出补丁";
			this.保存ToolStripMenuItem.Click += new System.EventHandler(this.保存ToolStripMenuItem_Click);
			// 
			// 工具ToolStripMenuItem
			// 
			this.工具ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.调试模式ToolStripMenuItem,
			this.资源文件信息ToolStripMenuItem,
			this.繁体中文ToolStripMenuItem,
			this.备份管理ToolStripMenuItem});
			this.工具ToolStripMenuItem.Name = "工具ToolStripMenuItem";
			this.工具ToolStripMenuItem.Text = "工具";
			// 
			// 调试模式ToolStripMenuItem
			// 
			this.调试模式ToolStripMenuItem.Name = "调试模式ToolStripMenuItem";
			this.调试模式ToolStripMenuItem.Text = "调试模式";
			this.调试模式ToolStripMenuItem.Click += new System.EventHandler(this.调试模式ToolStripMenuItem_Click);
			// 
			// 资源文件信息ToolStripMenuItem
			// 
			this.资源文件信息ToolStripMenuItem.Name = "资源文件信息ToolStripMenuItem";
			this.资源文件信息ToolStripMenuItem.Text = "资源文件信息";
			this.资源文件信息ToolStripMenuItem.Click += new System.EventHandler(this.资源文件信息ToolStripMenuItem_Click);
			// 
			// 繁体中文ToolStripMenuItem
			// 
			this.繁体中文ToolStripMenuItem.CheckOnClick = true;
			this.繁体中文ToolStripMenuItem.Name = "繁体中文ToolStripMenuItem";
			this.繁体中文ToolStripMenuItem.Text = "繁体中文";
			this.繁体中文ToolStripMenuItem.Click += new System.EventHandler(this.繁体中文ToolStripMenuItem_Click);
			// 
			// 备份管理ToolStripMenuItem
			// 
			this.备份管理ToolStripMenuItem.Name = "备份管理ToolStripMenuItem";
			this.备份管理ToolStripMenuItem.Text = "备份管理";
			this.备份管理ToolStripMenuItem.Click += new System.EventHandler(this.备份管理ToolStripMenuItem_Click);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 32);
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "DUMP:";
			// 
			// linkLabel1
			// 
			this.linkLabel1.Location = new System.Drawing.Point(60, 32);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(500, 12);
			this.linkLabel1.TabIndex = 1;
			this.linkLabel1.Text = "";
			// 
			// label格式
			// 
			this.label格式.AutoSize = true;
			this.label格式.Location = new System.Drawing.Point(590, 32);
			this.label格式.Name = "label格式";
			this.label格式.TabIndex = 0;
			this.label格式.Text = "补丁格式:";
			// 
			// comboBox格式
			// 
			this.comboBox格式.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox格式.Items.AddRange(new object[] {
			"CMF",
			"FC"});
			this.comboBox格式.Location = new System.Drawing.Point(660, 28);
			this.comboBox格式.Name = "comboBox格式";
			this.comboBox格式.Size = new System.Drawing.Size(80, 20);
			this.comboBox格式.TabIndex = 2;
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tabControl1.Controls.Add(this.tabPage人物);
			this.tabControl1.Controls.Add(this.tabPage道具);
			this.tabControl1.Controls.Add(this.tabPage装备);
			this.tabControl1.Controls.Add(this.tabPage猫猫);
			this.tabControl1.Controls.Add(this.tabPage猫属性);
			this.tabControl1.Controls.Add(this.tabPage狩猎);
			this.tabControl1.Controls.Add(this.tabPage其他);
			this.tabControl1.Controls.Add(this.tabPage查找);
			this.tabControl1.Location = new System.Drawing.Point(12, 55);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(776, 493);
			this.tabControl1.TabIndex = 3;
			// 
			// tabPage人物
			// 
			this.tabPage人物.Controls.Add(this.propertyGrid1);
			this.tabPage人物.Location = new System.Drawing.Point(4, 22);
			this.tabPage人物.Name = "tabPage人物";
			this.tabPage人物.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage人物.Size = new System.Drawing.Size(768, 467);
			this.tabPage人物.TabIndex = 0;
			this.tabPage人物.Text = "人物";
			this.tabPage人物.UseVisualStyleBackColor = true;
			// 
			// tabPage道具
			// 
			this.tabPage道具.Controls.Add(this.listView道具);
			this.tabPage道具.Location = new System.Drawing.Point(4, 22);
			this.tabPage道具.Name = "tabPage道具";
			this.tabPage道具.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage道具.Size = new System.Drawing.Size(768, 467);
			this.tabPage道具.TabIndex = 1;
			this.tabPage道具.Text = "道具";
			this.tabPage道具.UseVisualStyleBackColor = true;
			// 
			// tabPage装备
			// 
			this.tabPage装备.Controls.Add(this.listView装备);
			this.tabPage装备.Controls.Add(this.groupBox护石);
			this.tabPage装备.Location = new System.Drawing.Point(4, 22);
			this.tabPage装备.Name = "tabPage装备";
			this.tabPage装备.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage装备.Size = new System.Drawing.Size(768, 467);
			this.tabPage装备.TabIndex = 2;
			this.tabPage装备.Text = "装备";
			this.tabPage装备.UseVisualStyleBackColor = true;
			// 
			// tabPage猫猫
			// 
			this.tabPage猫猫.Controls.Add(this.listView猫猫);
			this.tabPage猫猫.Location = new System.Drawing.Point(4, 22);
			this.tabPage猫猫.Name = "tabPage猫猫";
			this.tabPage猫猫.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage猫猫.Size = new System.Drawing.Size(768, 467);
			this.tabPage猫猫.TabIndex = 3;
			this.tabPage猫猫.Text = "猫猫装备";
			this.tabPage猫猫.UseVisualStyleBackColor = true;
			// 
			// tabPage猫属性
			// 
			this.tabPage猫属性.Controls.Add(this.listView猫属性);
			this.tabPage猫属性.Location = new System.Drawing.Point(4, 22);
			this.tabPage猫属性.Name = "tabPage猫属性";
			this.tabPage猫属性.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage猫属性.Size = new System.Drawing.Size(768, 467);
			this.tabPage猫属性.TabIndex = 4;
			this.tabPage猫属性.Text = "猫猫属性";
			this.tabPage猫属性.UseVisualStyleBackColor = true;
			// 
			// tabPage狩猎
			// 
			this.tabPage狩猎.Controls.Add(this.listView狩猎);
			this.tabPage狩猎.Location = new System.Drawing.Point(4, 22);
			this.tabPage狩猎.Name = "tabPage狩猎";
			this.tabPage狩猎.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage狩猎.Size = new System.Drawing.Size(768, 467);
			this.tabPage狩猎.TabIndex = 5;
			this.tabPage狩猎.Text = "狩猎";
			this.tabPage狩猎.UseVisualStyleBackColor = true;
			// 
			// tabPage其他
			// 
			this.tabPage其他.Controls.Add(this.groupBox其他);
			this.tabPage其他.Controls.Add(this.groupBox2g);
			this.tabPage其他.Location = new System.Drawing.Point(4, 22);
			this.tabPage其他.Name = "tabPage其他";
			this.tabPage其他.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage其他.Size = new System.Drawing.Size(768, 467);
			this.tabPage其他.TabIndex = 6;
			this.tabPage其他.Text = "其他修改";
			this.tabPage其他.UseVisualStyleBackColor = true;
			// 
			// tabPage查找
			// 
			this.tabPage查找.Controls.Add(this.textBox查找);
			this.tabPage查找.Controls.Add(this.button查找);
			this.tabPage查找.Controls.Add(this.label查找结果);
			this.tabPage查找.Controls.Add(this.listView查找);
			this.tabPage查找.Location = new System.Drawing.Point(4, 22);
			this.tabPage查找.Name = "tabPage查找";
			this.tabPage查找.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage查找.Size = new System.Drawing.Size(768, 467);
			this.tabPage查找.TabIndex = 7;
			this.tabPage查找.Text = "查找";
			this.tabPage查找.UseVisualStyleBackColor = true;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.TabIndex = 0;
			// 
			// listView道具
			// 
			this.listView道具.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader道具1,
			this.columnHeader道具2,
			this.columnHeader道具3,
			this.columnHeader道具4});
			this.listView道具.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView道具.FullRowSelect = true;
			this.listView道具.HideSelection = false;
			this.listView道具.MultiSelect = false;
			this.listView道具.Name = "listView道具";
			this.listView道具.TabIndex = 0;
			this.listView道具.UseCompatibleStateImageBehavior = false;
			this.listView道具.View = System.Windows.Forms.View.Details;
			this.listView道具.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
			// 
			// listView装备
			// 
			this.listView装备.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader装备1,
			this.columnHeader装备2,
			this.columnHeader装备3,
			this.columnHeader装备4,
			this.columnHeader装备5,
			this.columnHeader装备6,
			this.columnHeader装备7,
			this.columnHeader装备8});
			this.listView装备.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView装备.FullRowSelect = true;
			this.listView装备.HideSelection = false;
			this.listView装备.MultiSelect = false;
			this.listView装备.Name = "listView装备";
			this.listView装备.TabIndex = 0;
			this.listView装备.UseCompatibleStateImageBehavior = false;
			this.listView装备.View = System.Windows.Forms.View.Details;
			this.listView装备.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
			this.listView装备.SelectedIndexChanged += new System.EventHandler(this.listView装备_SelectedIndexChanged);
			// 
			// listView猫猫
			// 
			this.listView猫猫.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader猫猫1,
			this.columnHeader猫猫2,
			this.columnHeader猫猫3,
			this.columnHeader猫猫4});
			this.listView猫猫.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView猫猫.FullRowSelect = true;
			this.listView猫猫.HideSelection = false;
			this.listView猫猫.MultiSelect = false;
			this.listView猫猫.Name = "listView猫猫";
			this.listView猫猫.TabIndex = 0;
			this.listView猫猫.UseCompatibleStateImageBehavior = false;
			this.listView猫猫.View = System.Windows.Forms.View.Details;
			this.listView猫猫.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
			// 
			// listView猫属性
			// 
			this.listView猫属性.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader猫属性1,
			this.columnHeader猫属性2,
			this.columnHeader猫属性3,
			this.columnHeader猫属性4,
			this.columnHeader猫属性5,
			this.columnHeader猫属性6,
			this.columnHeader猫属性7,
			this.columnHeader猫属性8,
			this.columnHeader猫属性9,
			this.columnHeader猫属性10,
			this.columnHeader猫属性11,
			this.columnHeader猫属性12,
			this.columnHeader猫属性13,
			this.columnHeader猫属性14,
			this.columnHeader猫属性15,
			this.columnHeader猫属性16,
			this.columnHeader猫属性17,
			this.columnHeader猫属性18,
			this.columnHeader猫属性19,
			this.columnHeader猫属性20,
			this.columnHeader猫属性21});
			this.listView猫属性.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView猫属性.FullRowSelect = true;
			this.listView猫属性.HideSelection = false;
			this.listView猫属性.MultiSelect = false;
			this.listView猫属性.Name = "listView猫属性";
			this.listView猫属性.TabIndex = 0;
			this.listView猫属性.UseCompatibleStateImageBehavior = false;
			this.listView猫属性.View = System.Windows.Forms.View.Details;
			this.listView猫属性.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
			// 
			// listView狩猎
			// 
			this.listView狩猎.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader狩猎1,
			this.columnHeader狩猎2,
			this.columnHeader狩猎3,
			this.columnHeader狩猎4,
			this.columnHeader狩猎5,
			this.columnHeader狩猎6});
			this.listView狩猎.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listView狩猎.FullRowSelect = true;
			this.listView狩猎.HideSelection = false;
			this.listView狩猎.MultiSelect = false;
			this.listView狩猎.Name = "listView狩猎";
			this.listView狩猎.TabIndex = 0;
			this.listView狩猎.UseCompatibleStateImageBehavior = false;
			this.listView狩猎.View = System.Windows.Forms.View.Details;
			this.listView狩猎.DoubleClick += new System.EventHandler(this.listView_DoubleClick);
			// 
			// groupBox护石
			// 
			this.groupBox护石.Controls.Add(this.label护石);
			this.groupBox护石.Controls.Add(this.comboBox护石);
			this.groupBox护石.Controls.Add(this.label技能1);
			this.groupBox护石.Controls.Add(this.comboBox技能1);
			this.groupBox护石.Controls.Add(this.numericUpDown点数1);
			this.groupBox护石.Controls.Add(this.label技能2);
			this.groupBox护石.Controls.Add(this.comboBox技能2);
			this.groupBox护石.Controls.Add(this.numericUpDown点数2);
			this.groupBox护石.Controls.Add(this.label孔数);
			this.groupBox护石.Controls.Add(this.numericUpDown孔数);
			this.groupBox护石.Controls.Add(this.button写入护石);
			this.groupBox护石.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox护石.Name = "groupBox护石";
			this.groupBox护石.Size = new System.Drawing.Size(762, 80);
			this.groupBox护石.TabIndex = 1;
			this.groupBox护石.TabStop = false;
			this.groupBox护石.Text = "护石";
			// 
			// label护石
			// 
			this.label护石.AutoSize = true;
			this.label护石.Location = new System.Drawing.Point(6, 22);
			this.label护石.Name = "label护石";
			this.label护石.TabIndex = 0;
			this.label护石.Text = "名称:";
			// 
			// comboBox护石
			// 
			this.comboBox护石.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox护石.Location = new System.Drawing.Point(50, 18);
			this.comboBox护石.Name = "comboBox护石";
			this.comboBox护石.Size = new System.Drawing.Size(120, 20);
			this.comboBox护石.TabIndex = 0;
			// 
			// label技能1
			// 
			this.label技能1.AutoSize = true;
			this.label技能1.Location = new System.Drawing.Point(180, 22);
			this.label技能1.Name = "label技能1";
			this.label技能1.TabIndex = 0;
			this.label技能1.Text = "技能1:";
			// 
			// comboBox技能1
			// 
			this.comboBox技能1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox技能1.Location = new System.Drawing.Point(225, 18);
			this.comboBox技能1.Name = "comboBox技能1";
			this.comboBox技能1.Size = new System.Drawing.Size(150, 20);
			this.comboBox技能1.TabIndex = 1;
			// 
			// numericUpDown点数1
			// 
			this.numericUpDown点数1.Maximum = new decimal(new int[] {33, 0, 0, 0});
			this.numericUpDown点数1.Minimum = new decimal(new int[] {30, 0, 0, -2147483648});
			this.numericUpDown点数1.Location = new System.Drawing.Point(385, 18);
			this.numericUpDown点数1.Name = "numericUpDown点数1";
			this.numericUpDown点数1.Size = new System.Drawing.Size(50, 21);
			this.numericUpDown点数1.TabIndex = 2;
			// 
			// label技能2
			// 
			this.label技能2.AutoSize = true;
			this.label技能2.Location = new System.Drawing.Point(180, 50);
			this.label技能2.Name = "label技能2";
			this.label技能2.TabIndex = 0;
			this.label技能2.Text = "技能2:";
			// 
			// comboBox技能2
			// 
			this.comboBox技能2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox技能2.Location = new System.Drawing.Point(225, 46);
			this.comboBox技能2.Name = "comboBox技能2";
			this.comboBox技能2.Size = new System.Drawing.Size(150, 20);
			this.comboBox技能2.TabIndex = 3;
			// 
			// numericUpDown点数2
			// 
			this.numericUpDown点数2.Maximum = new decimal(new int[] {33, 0, 0, 0});
			this.numericUpDown点数2.Minimum = new decimal(new int[] {30, 0, 0, -2147483648});
			this.numericUpDown点数2.Location = new System.Drawing.Point(385, 46);
			this.numericUpDown点数2.Name = "numericUpDown点数2";
			this.numericUpDown点数2.Size = new System.Drawing.Size(50, 21);
			this.numericUpDown点数2.TabIndex = 4;
			// 
			// label孔数
			// 
			this.label孔数.AutoSize = true;
			this.label孔数.Location = new System.Drawing.Point(450, 22);
			this.label孔数.Name = "label孔数";
			this.label孔数.TabIndex = 0;
			this.label孔数.Text = "孔数:";
			// 
			// numericUpDown孔数
			// 
			this.numericUpDown孔数.Maximum = new decimal(new int[] {3, 0, 0, 0});
			this.numericUpDown孔数.Minimum = new decimal(new int[] {0, 0, 0, 0});
			this.numericUpDown孔数.Location = new System.Drawing.Point(490, 18);
			this.numericUpDown孔数.Name = "numericUpDown孔数";
			this.numericUpDown孔数.Size = new System.Drawing.Size(50, 21);
			this.numericUpDown孔数.TabIndex = 5;
			// 
			// button写入护石
			// 
			this.button写入护石.UseVisualStyleBackColor = true;
			this.button写入护石.Click += new System.EventHandler(this.button写入护石_Click);
			this.button写入护石.Location = new System.Drawing.Point(560, 44);
			this.button写入护石.Name = "button写入护石";
			this.button写入护石.Size = new System.Drawing.Size(110, 25);
			this.button写入护石.TabIndex = 6;
			this.button写入护石.Text = "写入选中行";
			// 
			// groupBox其他
			// 
			this.groupBox其他.Controls.Add(this.checkBox0);
			this.groupBox其他.Controls.Add(this.checkBox1);
			this.groupBox其他.Controls.Add(this.checkBox2);
			this.groupBox其他.Controls.Add(this.checkBox3);
			this.groupBox其他.Controls.Add(this.checkBox4);
			this.groupBox其他.Controls.Add(this.checkBox5);
			this.groupBox其他.Controls.Add(this.checkBox6);
			this.groupBox其他.Controls.Add(this.checkBox7);
			this.groupBox其他.Controls.Add(this.checkBox8);
			this.groupBox其他.Controls.Add(this.checkBox9);
			this.groupBox其他.Controls.Add(this.checkBox10);
			this.groupBox其他.Controls.Add(this.checkBox11);
			this.groupBox其他.Controls.Add(this.checkBox12);
			this.groupBox其他.Controls.Add(this.checkBox13);
			this.groupBox其他.Controls.Add(this.checkBox14);
			this.groupBox其他.Controls.Add(this.checkBox15);
			this.groupBox其他.Controls.Add(this.checkBox16);
			this.groupBox其他.Controls.Add(this.checkBox17);
			this.groupBox其他.Controls.Add(this.checkBox18);
			this.groupBox其他.Location = new System.Drawing.Point(6, 6);
			this.groupBox其他.Name = "groupBox其他";
			this.groupBox其他.Size = new System.Drawing.Size(330, 280);
			this.groupBox其他.TabIndex = 0;
			this.groupBox其他.TabStop = false;
			this.groupBox其他.Text = "其他修改";
			// 
			// checkBox0
			// 
			this.checkBox0.AutoSize = true;
			this.checkBox0.UseVisualStyleBackColor = true;
			this.checkBox0.Location = new System.Drawing.Point(10, 20);
			this.checkBox0.Name = "checkBox0";
			this.checkBox0.TabIndex = 0;
			this.checkBox0.Text = "[0] 0x134DA98";
			// 
			// checkBox1
			// 
			this.checkBox1.AutoSize = true;
			this.checkBox1.UseVisualStyleBackColor = true;
			this.checkBox1.Location = new System.Drawing.Point(10, 45);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.TabIndex = 1;
			this.checkBox1.Text = "[1] 0x134DAD8";
			// 
			// checkBox2
			// 
			this.checkBox2.AutoSize = true;
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.Location = new System.Drawing.Point(10, 70);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.TabIndex = 2;
			this.checkBox2.Text = "[2] 0x13A1894";
			// 
			// checkBox3
			// 
			this.checkBox3.AutoSize = true;
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.Location = new System.Drawing.Point(10, 95);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.TabIndex = 3;
			this.checkBox3.Text = "[3] 0x134DA14";
			// 
			// checkBox4
			// 
			this.checkBox4.AutoSize = true;
			this.checkBox4.UseVisualStyleBackColor = true;
			this.checkBox4.Location = new System.Drawing.Point(10, 120);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.TabIndex = 4;
			this.checkBox4.Text = "[4] 0x134DA8C";
			// 
			// checkBox5
			// 
			this.checkBox5.AutoSize = true;
			this.checkBox5.UseVisualStyleBackColor = true;
			this.checkBox5.Location = new System.Drawing.Point(10, 145);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.TabIndex = 5;
			this.checkBox5.Text = "[5] 0x134DA44";
			// 
			// checkBox6
			// 
			this.checkBox6.AutoSize = true;
			this.checkBox6.UseVisualStyleBackColor = true;
			this.checkBox6.Location = new System.Drawing.Point(10, 170);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.TabIndex = 6;
			this.checkBox6.Text = "[6] 0x134DA90";
			// 
			// checkBox7
			// 
			this.checkBox7.AutoSize = true;
			this.checkBox7.UseVisualStyleBackColor = true;
			this.checkBox7.Location = new System.Drawing.Point(10, 195);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.TabIndex = 7;
			this.checkBox7.Text = "[7] 0x134DA94";
			// 
			// checkBox8
			// 
			this.checkBox8.AutoSize = true;
			this.checkBox8.UseVisualStyleBackColor = true;
			this.checkBox8.Location = new System.Drawing.Point(10, 220);
			this.checkBox8.Name = "checkBox8";
			this.checkBox8.TabIndex = 8;
			this.checkBox8.Text = "[8] 0x13A8340";
			// 
			// checkBox9
			// 
			this.checkBox9.AutoSize = true;
			this.checkBox9.UseVisualStyleBackColor = true;
			this.checkBox9.Location = new System.Drawing.Point(10, 245);
			this.checkBox9.Name = "checkBox9";
			this.checkBox9.TabIndex = 9;
			this.checkBox9.Text = "[9] 0x13A749C";
			// 
			// checkBox10
			// 
			this.checkBox10.AutoSize = true;
			this.checkBox10.UseVisualStyleBackColor = true;
			this.checkBox10.Location = new System.Drawing.Point(170, 20);
			this.checkBox10.Name = "checkBox10";
			this.checkBox10.TabIndex = 10;
			this.checkBox10.Text = "[10] 0x134DA84";
			// 
			// checkBox11
			// 
			this.checkBox11.AutoSize = true;
			this.checkBox11.UseVisualStyleBackColor = true;
			this.checkBox11.Location = new System.Drawing.Point(170, 45);
			this.checkBox11.Name = "checkBox11";
			this.checkBox11.TabIndex = 11;
			this.checkBox11.Text = "[11] 0x134DA88";
			// 
			// checkBox12
			// 
			this.checkBox12.AutoSize = true;
			this.checkBox12.UseVisualStyleBackColor = true;
			this.checkBox12.Location = new System.Drawing.Point(170, 70);
			this.checkBox12.Name = "checkBox12";
			this.checkBox12.TabIndex = 12;
			this.checkBox12.Text = "[12] 0x134DD54";
			// 
			// checkBox13
			// 
			this.checkBox13.AutoSize = true;
			this.checkBox13.UseVisualStyleBackColor = true;
			this.checkBox13.Location = new System.Drawing.Point(170, 95);
			this.checkBox13.Name = "checkBox13";
			this.checkBox13.TabIndex = 13;
			this.checkBox13.Text = "[13] 0x13A8355";
			// 
			// checkBox14
			// 
			this.checkBox14.AutoSize = true;
			this.checkBox14.UseVisualStyleBackColor = true;
			this.checkBox14.Location = new System.Drawing.Point(170, 120);
			this.checkBox14.Name = "checkBox14";
			this.checkBox14.TabIndex = 14;
			this.checkBox14.Text = "[14] 0x1349360";
			// 
			// checkBox15
			// 
			this.checkBox15.AutoSize = true;
			this.checkBox15.UseVisualStyleBackColor = true;
			this.checkBox15.Location = new System.Drawing.Point(170, 145);
			this.checkBox15.Name = "checkBox15";
			this.checkBox15.TabIndex = 15;
			this.checkBox15.Text = "[15] 0x134DAD8";
			// 
			// checkBox16
			// 
			this.checkBox16.AutoSize = true;
			this.checkBox16.UseVisualStyleBackColor = true;
			this.checkBox16.Location = new System.Drawing.Point(170, 170);
			this.checkBox16.Name = "checkBox16";
			this.checkBox16.TabIndex = 16;
			this.checkBox16.Text = "[16] 0x13A8474";
			// 
			// checkBox17
			// 
			this.checkBox17.AutoSize = true;
			this.checkBox17.UseVisualStyleBackColor = true;
			this.checkBox17.Location = new System.Drawing.Point(170, 195);
			this.checkBox17.Name = "checkBox17";
			this.checkBox17.TabIndex = 17;
			this.checkBox17.Text = "[17] 0x13A8584";
			// 
			// checkBox18
			// 
			this.checkBox18.AutoSize = true;
			this.checkBox18.UseVisualStyleBackColor = true;
			this.checkBox18.Location = new System.Drawing.Point(170, 220);
			this.checkBox18.Name = "checkBox18";
			this.checkBox18.TabIndex = 18;
			this.checkBox18.Text = "[18] 0x13A8594";
			// 
			// groupBox2g
			// 
			this.groupBox2g.Controls.Add(this.checkBox2g0);
			this.groupBox2g.Controls.Add(this.checkBox2g1);
			this.groupBox2g.Controls.Add(this.label村长经验值);
			this.groupBox2g.Controls.Add(this.textBox村长经验值);
			this.groupBox2g.Controls.Add(this.label村长等级);
			this.groupBox2g.Controls.Add(this.textBox村长等级);
			this.groupBox2g.Controls.Add(this.label勋章类别);
			this.groupBox2g.Controls.Add(this.comboBox勋章类别);
			this.groupBox2g.Controls.Add(this.label勋章类型);
			this.groupBox2g.Controls.Add(this.textBox勋章类型);
			this.groupBox2g.Location = new System.Drawing.Point(350, 6);
			this.groupBox2g.Name = "groupBox2g";
			this.groupBox2g.Size = new System.Drawing.Size(300, 200);
			this.groupBox2g.TabIndex = 1;
			this.groupBox2g.TabStop = false;
			this.groupBox2g.Text = "2G勋章";
			// 
			// checkBox2g0
			// 
			this.checkBox2g0.AutoSize = true;
			this.checkBox2g0.UseVisualStyleBackColor = true;
			this.checkBox2g0.Location = new System.Drawing.Point(10, 20);
			this.checkBox2g0.Name = "checkBox2g0";
			this.checkBox2g0.TabIndex = 0;
			this.checkBox2g0.Text = "勋章标志写0 (0x13A1897)";
			// 
			// checkBox2g1
			// 
			this.checkBox2g1.AutoSize = true;
			this.checkBox2g1.UseVisualStyleBackColor = true;
			this.checkBox2g1.Location = new System.Drawing.Point(10, 45);
			this.checkBox2g1.Name = "checkBox2g1";
			this.checkBox2g1.TabIndex = 1;
			this.checkBox2g1.Text = "勋章标志写1并写入以下数值";
			// 
			// label村长经验值
			// 
			this.label村长经验值.AutoSize = true;
			this.label村长经验值.Location = new System.Drawing.Point(10, 78);
			this.label村长经验值.Name = "label村长经验值";
			this.label村长经验值.TabIndex = 0;
			this.label村长经验值.Text = "村长经验值:";
			// 
			// textBox村长经验值
			// 
			this.textBox村长经验值.Location = new System.Drawing.Point(100, 74);
			this.textBox村长经验值.Name = "textBox村长经验值";
			this.textBox村长经验值.Size = new System.Drawing.Size(120, 21);
			this.textBox村长经验值.TabIndex = 2;
			// 
			// label村长等级
			// 
			this.label村长等级.AutoSize = true;
			this.label村长等级.Location = new System.Drawing.Point(10, 106);
			this.label村长等级.Name = "label村长等级";
			this.label村长等级.TabIndex = 0;
			this.label村长等级.Text = "村长等级:";
			// 
			// textBox村长等级
			// 
			this.textBox村长等级.Location = new System.Drawing.Point(100, 102);
			this.textBox村长等级.Name = "textBox村长等级";
			this.textBox村长等级.Size = new System.Drawing.Size(120, 21);
			this.textBox村长等级.TabIndex = 3;
			// 
			// label勋章类别
			// 
			this.label勋章类别.AutoSize = true;
			this.label勋章类别.Location = new System.Drawing.Point(10, 134);
			this.label勋章类别.Name = "label勋章类别";
			this.label勋章类别.TabIndex = 0;
			this.label勋章类别.Text = "勋章类别:";
			// 
			// comboBox勋章类别
			// 
			this.comboBox勋章类别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox勋章类别.Items.AddRange(new object[] {
			"0",
			"1",
			"2",
			"3",
			"4",
			"5",
			"6",
			"7",
			"8",
			"9"});
			this.comboBox勋章类别.Location = new System.Drawing.Point(100, 130);
			this.comboBox勋章类别.Name = "comboBox勋章类别";
			this.comboBox勋章类别.Size = new System.Drawing.Size(120, 20);
			this.comboBox勋章类别.TabIndex = 4;
			// 
			// label勋章类型
			// 
			this.label勋章类型.AutoSize = true;
			this.label勋章类型.Location = new System.Drawing.Point(10, 162);
			this.label勋章类型.Name = "label勋章类型";
			this.label勋章类型.TabIndex = 0;
			this.label勋章类型.Text = "勋章类型:";
			// 
			// textBox勋章类型
			// 
			this.textBox勋章类型.Location = new System.Drawing.Point(100, 158);
			this.textBox勋章类型.Name = "textBox勋章类型";
			this.textBox勋章类型.Size = new System.Drawing.Size(120, 21);
			this.textBox勋章类型.TabIndex = 5;
			// 
			// textBox查找
			// 
			this.textBox查找.Location = new System.Drawing.Point(6, 8);
			this.textBox查找.Name = "textBox查找";
			this.textBox查找.Size = new System.Drawing.Size(200, 21);
			this.textBox查找.TabIndex = 0;
			// 
			// button查找
			// 
			this.button查找.UseVisualStyleBackColor = true;
			this.button查找.Click += new System.EventHandler(this.button查找_Click);
			this.button查找.Location = new System.Drawing.Point(212, 6);
			this.button查找.Name = "button查找";
			this.button查找.Size = new System.Drawing.Size(75, 25);
			this.button查找.TabIndex = 1;
			this.button查找.Text = "查找";
			// 
			// label查找结果
			// 
			this.label查找结果.AutoSize = true;
			this.label查找结果.Location = new System.Drawing.Point(300, 12);
			this.label查找结果.Name = "label查找结果";
			this.label查找结果.TabIndex = 0;
			this.label查找结果.Text = "";
			// 
			// listView查找
			// 
			this.listView查找.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
			this.columnHeader查找1,
			this.columnHeader查找2,
			this.columnHeader查找3});
			this.listView查找.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.listView查找.FullRowSelect = true;
			this.listView查找.HideSelection = false;
			this.listView查找.Location = new System.Drawing.Point(6, 37);
			this.listView查找.MultiSelect = false;
			this.listView查找.Name = "listView查找";
			this.listView查找.Size = new System.Drawing.Size(756, 424);
			this.listView查找.TabIndex = 3;
			this.listView查找.UseCompatibleStateImageBehavior = false;
			this.listView查找.View = System.Windows.Forms.View.Details;
			// 
			// fmMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(800, 560);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.comboBox格式);
			this.Controls.Add(this.label格式);
			this.Controls.Add(this.linkLabel1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.menuStrip1);
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "fmMain";
			this.Text = "mhp3me_Concept";
			this.Load += new System.EventHandler(this.fmMain_Load);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown点数1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown点数2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown孔数)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.tabControl1.ResumeLayout(false);
			this.tabPage人物.ResumeLayout(false);
			this.tabPage道具.ResumeLayout(false);
			this.tabPage装备.ResumeLayout(false);
			this.tabPage猫猫.ResumeLayout(false);
			this.tabPage猫属性.ResumeLayout(false);
			this.tabPage狩猎.ResumeLayout(false);
			this.tabPage其他.ResumeLayout(false);
			this.tabPage查找.ResumeLayout(false);
			this.tabPage查找.PerformLayout();
			this.groupBox护石.ResumeLayout(false);
			this.groupBox护石.PerformLayout();
			this.groupBox其他.ResumeLayout(false);
			this.groupBox其他.PerformLayout();
			this.groupBox2g.ResumeLayout(false);
			this.groupBox2g.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.ColumnHeader columnHeader道具1;
		private System.Windows.Forms.ColumnHeader columnHeader道具2;
		private System.Windows.Forms.ColumnHeader columnHeader道具3;
		private System.Windows.Forms.ColumnHeader columnHeader道具4;
		private System.Windows.Forms.ColumnHeader columnHeader装备1;
		private System.Windows.Forms.ColumnHeader columnHeader装备2;
		private System.Windows.Forms.ColumnHeader columnHeader装备3;
		private System.Windows.Forms.ColumnHeader columnHeader装备4;
		private System.Windows.Forms.ColumnHeader columnHeader装备5;
		private System.Windows.Forms.ColumnHeader columnHeader装备6;
		private System.Windows.Forms.ColumnHeader columnHeader装备7;
		private System.Windows.Forms.ColumnHeader columnHeader装备8;
		private System.Windows.Forms.ColumnHeader columnHeader猫猫1;
		private System.Windows.Forms.ColumnHeader columnHeader猫猫2;
		private System.Windows.Forms.ColumnHeader columnHeader猫猫3;
		private System.Windows.Forms.ColumnHeader columnHeader猫猫4;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性1;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性2;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性3;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性4;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性5;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性6;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性7;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性8;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性9;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性10;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性11;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性12;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性13;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性14;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性15;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性16;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性17;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性18;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性19;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性20;
		private System.Windows.Forms.ColumnHeader columnHeader猫属性21;
		private System.Windows.Forms.ColumnHeader columnHeader狩猎1;
		private System.Windows.Forms.ColumnHeader columnHeader狩猎2;
		private System.Windows.Forms.ColumnHeader columnHeader狩猎3;
		private System.Windows.Forms.ColumnHeader columnHeader狩猎4;
		private System.Windows.Forms.ColumnHeader columnHeader狩猎5;
		private System.Windows.Forms.ColumnHeader columnHeader狩猎6;
		private System.Windows.Forms.ColumnHeader columnHeader查找1;
		private System.Windows.Forms.ColumnHeader columnHeader查找2;
		private System.Windows.Forms.ColumnHeader columnHeader查找3;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem 文件ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 打开ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 保存ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 工具ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 调试模式ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 资源文件信息ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 繁体中文ToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem 备份管理ToolStripMenuItem;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Label label格式;
		private System.Windows.Forms.ComboBox comboBox格式;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage人物;
		private System.Windows.Forms.TabPage tabPage道具;
		private System.Windows.Forms.TabPage tabPage装备;
		private System.Windows.Forms.TabPage tabPage猫猫;
		private System.Windows.Forms.TabPage tabPage猫属性;
		private System.Windows.Forms.TabPage tabPage狩猎;
		private System.Windows.Forms.TabPage tabPage其他;
		private System.Windows.Forms.TabPage tabPage查找;
		private System.Windows.Forms.PropertyGrid propertyGrid1;
		private System.Windows.Forms.ListView listView道具;
		private System.Windows.Forms.ListView listView装备;
		private System.Windows.Forms.ListView listView猫猫;
		private System.Windows.Forms.ListView listView猫属性;
		private System.Windows.Forms.ListView listView狩猎;
		private System.Windows.Forms.GroupBox groupBox护石;
		private System.Windows.Forms.Label label护石;
		private System.Windows.Forms.ComboBox comboBox护石;
		private System.Windows.Forms.Label label技能1;
		private System.Windows.Forms.ComboBox comboBox技能1;
		private System.Windows.Forms.NumericUpDown numericUpDown点数1;
		private System.Windows.Forms.Label label技能2;
		private System.Windows.Forms.ComboBox comboBox技能2;
		private System.Windows.Forms.NumericUpDown numericUpDown点数2;
		private System.Windows.Forms.Label label孔数;
		private System.Windows.Forms.NumericUpDown numericUpDown孔数;
		private System.Windows.Forms.Button button写入护石;
		private System.Windows.Forms.GroupBox groupBox其他;
		private System.Windows.Forms.CheckBox checkBox0;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.CheckBox checkBox2;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.CheckBox checkBox4;
		private System.Windows.Forms.CheckBox checkBox5;
		private System.Windows.Forms.CheckBox checkBox6;
		private System.Windows.Forms.CheckBox checkBox7;
		private System.Windows.Forms.CheckBox checkBox8;
		private System.Windows.Forms.CheckBox checkBox9;
		private System.Windows.Forms.CheckBox checkBox10;
		private System.Windows.Forms.CheckBox checkBox11;
		private System.Windows.Forms.CheckBox checkBox12;
		private System.Windows.Forms.CheckBox checkBox13;
		private System.Windows.Forms.CheckBox checkBox14;
		private System.Windows.Forms.CheckBox checkBox15;
		private System.Windows.Forms.CheckBox checkBox16;
		private System.Windows.Forms.CheckBox checkBox17;
		private System.Windows.Forms.CheckBox checkBox18;
		private System.Windows.Forms.GroupBox groupBox2g;
		private System.Windows.Forms.CheckBox checkBox2g0;
		private System.Windows.Forms.CheckBox checkBox2g1;
		private System.Windows.Forms.Label label村长经验值;
		private System.Windows.Forms.TextBox textBox村长经验值;
		private System.Windows.Forms.Label label村长等级;
		private System.Windows.Forms.TextBox textBox村长等级;
		private System.Windows.Forms.Label label勋章类别;
		private System.Windows.Forms.ComboBox comboBox勋章类别;
		private System.Windows.Forms.Label label勋章类型;
		private System.Windows.Forms.TextBox textBox勋章类型;
		private System.Windows.Forms.TextBox textBox查找;
		private System.Windows.Forms.Button button查找;
		private System.Windows.Forms.Label label查找结果;
		private System.Windows.Forms.ListView listView查找;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
	}
}
