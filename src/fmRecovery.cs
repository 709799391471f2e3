/*
 * Fills a details list from the files directly inside the backup folder under the startup path,
 * then shades alternate rows. The context menu takes the file name from column 1 of the selected
 * row, opens that archive through loadkfpfile and shows one named entry decoded as UTF-8, or writes
 * the backed-up dump region as a CMF or FC recovery file. The clear button removes the folder and
 * everything in it, then closes the form, so the list is never reloaded after a delete.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
namespace mhp3me_Concept
{
    public partial class fmRecovery : Form
    {
        public fmRecovery()
        {
            InitializeComponent();
        }

        private void fmRecovery_Load(object sender, EventArgs e)
        {
            // Without the folder there is nothing to list, so the form shows a notice and closes
            // before any listing code runs.
            if (!System.IO.Directory.Exists(Application.StartupPath + "\\backup\\"))
            {
                MessageBox.Show("没有备份文件", "消息");
                this.Close();
                return;
            }
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\backup\\");
            
            int i = 0;
           
            FileSystemInfo[] fileinfo = di.GetFileSystemInfos();
            // i counts every entry, folders included, so the # column can skip numbers: for
            // entries [subfolder, a.bak], a.bak is listed as 1.
            for (i = 0; i < fileinfo.Length; i++)
            {
                FileInfo file = fileinfo[i] as FileInfo;
                if (file != null)
                {
                    listView1.Items.AddRange(new ListViewItem[] { new ListViewItem(new string[] { i.ToString(), file.Name, file.CreationTime.ToString() }) });
                }
            }
            colorlistview(listView1);
        }
        /// <summary>
        /// Rows 0, 2, 4 and so on get a light grey background, and odd rows keep the default
        /// colour.
        /// </summary>
        private void colorlistview(ListView lv)
        {
            for (int i = 0; i < lv.Items.Count; i++)
            {
                if (i == 0)
                {

                    lv.Items[i].BackColor = Color.FromArgb(0xF4, 0xF4, 0xF4);
                }
                if (i != 0 && i % 2 == 0)
                {
                    lv.Items[i].BackColor = Color.FromArgb(0xF4, 0xF4, 0xF4);
                }
            }
        }
        /// <summary>
        /// Returns the bytes of the entry called fname, or null if the file is missing, its 5-byte
        /// ASCII tag at offset 5 is not "1.0.0", or no entry has that name. The int32 entry count
        /// is at 0x0C and entries start at 0x20. Each entry is a UTF-16 name ended by a zero unit,
        /// an 8-byte field whose low 4 bytes give the int32 length, 2 bytes, the data, then 2 more
        /// bytes.
        /// </summary>
        public Byte[] loadkfpfile(string fpath, string fname)
        {
            //载入压缩包的名字
            //文件名
           
            FileStream fin;
            string id = "1.0.0";
            int i, j, n;
            if (!System.IO.File.Exists(fpath))
            {
                return null;
            }

            fin = new System.IO.FileStream(fpath, FileMode.Open, FileAccess.Read);

            string str;

            Byte[] data = new Byte[5];
            fin.Position = 5;
            fin.Read(data, 0, data.Length); //读取文件ID
            str = System.Text.Encoding.GetEncoding("ASCII").GetString(data); //转化字符串
            if (str != id)
            {
                fin.Close();
                return null;
            }
            data = new Byte[4];
            fin.Position = 0x0C;
            fin.Read(data, 0, data.Length); //读取文件数
            n = BitConverter.ToInt32(data, 0);//文件数量

            fin.Position = 0x20; ///读取索引目录地址
            for (i = 1; i <= n; i++)
            {//从指定位置读取一个文件信息
                data = new byte[2];
                str = "";
                // Builds the name two bytes at a time until a zero 16-bit unit, and stops early
                // once no more than two bytes remain.
                while (fin.Position + 2 < fin.Length)
                { //读取文件名
                    fin.Read(data, 0, data.Length);
                    if (BitConverter.ToInt16(data, 0) == 0)
                    {//文件名字符串在00时已结束
                        break;
                    }
                    else
                    { //加载文件名
                        str += System.Text.Encoding.GetEncoding("Unicode").GetString(data);
                    }
                }
                data = new byte[8];
                fin.Read(data, 0, data.Length); //读取文件长度
                j = BitConverter.ToInt32(data, 0);
                // Steps over the 2 bytes between the length field and the data, so a match reads
                // from the first data byte.
                fin.Position = (fin.Position + 2);
                if (str == fname)
                {//找到了该文件

                    data = new Byte[j];
                    fin.Read(data, 0, data.Length);//获取数据
                    fin.Close();
                    return data;
                }
                else
                { //跳过指定长度
                    // Skips the data plus its 2 trailing bytes to land on the next entry's name.
                    fin.Position = (fin.Position + (j + 2));

                }//不等于指定文件不进行操作

            }//寻址结束
            fin.Close();
            return null;

        }

        private void 查看备份信息ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count > 0)
            {
                // If the archive is missing or fails the checks, loadkfpfile returns null and the
                // click does nothing.
                Byte[] by1 = loadkfpfile(Application.StartupPath + "\\backup\\" + listView1.SelectedItems[0].SubItems[1].Text, "备份信息.txt");
                if (by1 == null)
                {
                    return;
                }
                string str1 = System.Text.Encoding.GetEncoding("utf-8").GetString(by1);
                MessageBox.Show(str1, listView1.SelectedItems[0].SubItems[1].Text + ":信息");
            }
        }

        private void 生成恢复文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            生成恢复文件("0x13491FC_0x13B0FCF.mem", new Byte[0]);
        }

        private void 生成恢复文件FCToolStripMenuItem_Click(object sender, EventArgs e)
        {
            生成恢复文件("ULJM-05800.pat", new Byte[] { 0xfc, 0x91, 0xb4, 0x09 });
        }

        /// <summary>
        /// Writes the selected backup's copy of the dump region under the name and after the header
        /// that the CMF or FC export of a save uses.
        /// </summary>
        private void 生成恢复文件(string fname, Byte[] head)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            Byte[] by1 = loadkfpfile(Application.StartupPath + "\\backup\\" + listView1.SelectedItems[0].SubItems[1].Text, "备份文件.bak");
            if (by1 == null)
            {
                return;
            }
            saveFileDialog1.FileName = fname;
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            FileStream fs = new FileStream(saveFileDialog1.FileName, FileMode.Create, FileAccess.Write);
            fs.Write(head, 0, head.Length);
            fs.Write(by1, 0, by1.Length);
            fs.Close();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("确定要清空备份文件?", "消息",MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            this.listView1.Items.Clear();
            // The recursive delete also removes subfolders. The list is cleared before this line
            // runs.
            System.IO.Directory.Delete(Application.StartupPath + "\\backup\\", true);
            MessageBox.Show("删除备份文件完成", "消息");
            this.Close();
        }
    }


}
