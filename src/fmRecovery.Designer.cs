namespace mhp3me_Concept
{
    partial class fmRecovery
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.查看备份信息ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生成恢复文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.生成恢复文件FCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.button1 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.listView1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(562, 287);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "备份列表:";
            // 
            // listView1
            // 
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader1,
            this.columnHeader2});
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView1.Location = new System.Drawing.Point(6, 20);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(550, 261);
            this.listView1.TabIndex = 0;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.DisplayIndex = 1;
            this.columnHeader1.Text = "文件名称";
            this.columnHeader1.Width = 180;
            // 
            // columnHeader2
            // 
            this.columnHeader2.DisplayIndex = 2;
            this.columnHeader2.Text = "创建日期";
            this.columnHeader2.Width = 180;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.查看备份信息ToolStripMenuItem,
            this.生成恢复文件ToolStripMenuItem,
            this.生成恢复文件FCToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(183, 92);
            this.contextMenuStrip1.Text = "生成恢复文件(CMF)";
            // 
            // 查看备份信息ToolStripMenuItem
            // 
            this.查看备份信息ToolStripMenuItem.Name = "查看备份信息ToolStripMenuItem";
            this.查看备份信息ToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.查看备份信息ToolStripMenuItem.Text = "查看备份信息";
            this.查看备份信息ToolStripMenuItem.Click += new System.EventHandler(this.查看备份信息ToolStripMenuItem_Click);
            // 
            // 生成恢复文件ToolStripMenuItem
            // 
            this.生成恢复文件ToolStripMenuItem.Name = "生成恢复文件ToolStripMenuItem";
            this.生成恢复文件ToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.生成恢复文件ToolStripMenuItem.Text = "生成恢复文件(CMF)";
            this.生成恢复文件ToolStripMenuItem.Click += new System.EventHandler(this.生成恢复文件ToolStripMenuItem_Click);
            // 
            // 生成恢复文件FCToolStripMenuItem
            // 
            this.生成恢复文件FCToolStripMenuItem.Name = "生成恢复文件FCToolStripMenuItem";
            this.生成恢复文件FCToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.生成恢复文件FCToolStripMenuItem.Text = "生成恢复文件(FC)";
            this.生成恢复文件FCToolStripMenuItem.Click += new System.EventHandler(this.生成恢复文件FCToolStripMenuItem_Click);
            // 
            // columnHeader3
            // 
            this.columnHeader3.DisplayIndex = 0;
            this.columnHeader3.Text = "#";
            this.columnHeader3.Width = 50;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(481, 305);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(93, 25);
            this.button1.TabIndex = 1;
            this.button1.Text = "清空备份文件";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // fmRecovery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(586, 335);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "fmRecovery";
            this.Text = "Recovery v1.0";
            this.Load += new System.EventHandler(this.fmRecovery_Load);
            this.groupBox1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 查看备份信息ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 生成恢复文件ToolStripMenuItem;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem 生成恢复文件FCToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.Button button1;
    }
}
