/*
 * The main window: one Class_mhpedit holds the name tables and the opened dump. The five lists,
 * the property grid, the options page and the search page hand their controls to its readers and
 * savers; a double-clicked row is edited and coloured blue, which is what the savers write.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace mhp3me_Concept
{
	public partial class fmMain : Form
	{
		/// <summary>
		/// The one shared instance: Load fills its name tables, Open binds the dump to it, and
		/// every save, search and charm conversion goes back through it.
		/// </summary>
		Class_mhpedit mhp = new Class_mhpedit();

		public fmMain()
		{
			InitializeComponent();
		}

		private void fmMain_Load(object sender, EventArgs e)
		{
			// An empty string means success. Any other text is shown, and setup goes on anyway.
			string str = mhp.载入资源文件();
			if (str != "")
			{
				MessageBox.Show(str, "消息");
			}
			// The format box's Text is passed as the save format; "CMF" and "FC" are the values
			// the tests use.
			comboBox格式.SelectedIndex = 0;
			comboBox护石.Items.AddRange(mhp.文本_护石);
			// Entry k-1 of 文本_护石技能 names code k, so with 无 first the index is the code.
			comboBox技能1.Items.Add("无");
			comboBox技能1.Items.AddRange(mhp.文本_护石技能.ToArray());
			comboBox技能2.Items.Add("无");
			comboBox技能2.Items.AddRange(mhp.文本_护石技能.ToArray());
			comboBox护石.SelectedIndex = 0;
			comboBox技能1.SelectedIndex = 0;
			comboBox技能2.SelectedIndex = 0;
		}

		private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// 读取存档 fills the link label and the five lists. A non-empty result is an error, and
			// the property grid then stays unbound.
			string str = mhp.读取存档(openFileDialog1.FileName, linkLabel1, listView道具, listView装备, listView猫猫, listView猫属性, listView狩猎);
			if (str != "")
			{
				MessageBox.Show(str, "消息");
				return;
			}
			// The grid edits mhp's properties directly (金钱 and 友好度, for example), and 保存存档 writes
			// those values.
			propertyGrid1.SelectedObject = mhp;
			propertyGrid1.Refresh();
		}

		private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			// 保存存档 reads the flags by position, so checkBoxN must stay at index N. For example,
			// index 2 alone writes 255,255,255,1 at 0x13A1894.
			bool[] chk = { checkBox0.Checked, checkBox1.Checked, checkBox2.Checked, checkBox3.Checked, checkBox4.Checked,
				checkBox5.Checked, checkBox6.Checked, checkBox7.Checked, checkBox8.Checked, checkBox9.Checked,
				checkBox10.Checked, checkBox11.Checked, checkBox12.Checked, checkBox13.Checked, checkBox14.Checked,
				checkBox15.Checked, checkBox16.Checked, checkBox17.Checked, checkBox18.Checked };
			// The order is fixed: the two box states as "True"/"False", experience, level, medal
			// category index (-1 when none is chosen), then medal type. When the first box is
			// checked, the save clears the flag and writes none of the other values.
			string[] x2g = { checkBox2g0.Checked.ToString(), checkBox2g1.Checked.ToString(), textBox村长经验值.Text,
				textBox村长等级.Text, comboBox勋章类别.SelectedIndex.ToString(), textBox勋章类型.Text };
			string str = mhp.保存存档(listView道具, listView装备, listView猫猫, listView猫属性, listView狩猎, chk, x2g,
				comboBox格式.Text, folderBrowserDialog1.SelectedPath);
			// 保存存档 returns an empty string on success.
			MessageBox.Show(str != "" ? str : "保存完成", "消息");
		}

		/// <summary>
		/// Serves all five lists: the cells after the address are edited as one comma-separated
		/// line, and the row turns blue so that the next save writes it.
		/// </summary>
		private void listView_DoubleClick(object sender, EventArgs e)
		{
			ListView lv = (ListView)sender;
			if (lv.SelectedItems.Count == 0)
			{
				return;
			}
			ListViewItem item = lv.SelectedItems[0];
			// Column 0 holds the address and is shown only as the dialog title, so it cannot be
			// edited.
			string[] cells = new string[item.SubItems.Count - 1];
			for (int i = 1; i < item.SubItems.Count; i++)
			{
				// Names read from the dump keep their zero padding, which a text box would cut off.
				cells[i - 1] = item.SubItems[i].Text.TrimEnd('\0');
			}
			// A cancelled InputBox returns "", which splits into one element. For rows with more
			// than one edited column, the count check below then drops the edit.
			cells = Interaction.InputBox("各列以逗号分隔:", item.Text, string.Join(",", cells), -1, -1).Split(',');
			// A comma inside a value, or a missing field, changes the count, and the whole edit is
			// discarded. The values themselves are not checked here.
			if (cells.Length != item.SubItems.Count - 1)
			{
				return;
			}
			for (int i = 1; i < item.SubItems.Count; i++)
			{
				item.SubItems[i].Text = cells[i - 1];
			}
			// 保存存档 writes only blue rows and turns them back to black.
			item.ForeColor = Color.Blue;
		}

		private void listView装备_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only rows whose type column reads "护石" load into the charm editor. Other selections
			// leave the controls as they were.
			if (listView装备.SelectedItems.Count == 0 || listView装备.SelectedItems[0].SubItems[2].Text != "护石")
			{
				return;
			}
			// Columns 3 and 4 (for example "8DC3" and "4503") decode to six strings: type, point
			// 1, point 2, slots, skill 1, skill 2.
			string[] tmp = mhp.护石代码返回名称(listView装备.SelectedItems[0].SubItems[3].Text, listView装备.SelectedItems[0].SubItems[4].Text);
			int 类型 = Convert.ToInt32(tmp[0], 16);
			// Out-of-range codes would make SelectedIndex throw. Skill codes can be used directly
			// as indexes because "无" sits at index 0.
			if (类型 >= comboBox护石.Items.Count || int.Parse(tmp[4]) >= comboBox技能1.Items.Count || int.Parse(tmp[5]) >= comboBox技能2.Items.Count)
			{
				return;
			}
			comboBox护石.SelectedIndex = 类型;
			numericUpDown点数1.Value = int.Parse(tmp[1]);
			numericUpDown点数2.Value = int.Parse(tmp[2]);
			numericUpDown孔数.Value = int.Parse(tmp[3]);
			comboBox技能1.SelectedIndex = int.Parse(tmp[4]);
			comboBox技能2.SelectedIndex = int.Parse(tmp[5]);
		}

		private void button写入护石_Click(object sender, EventArgs e)
		{
			if (listView装备.SelectedItems.Count == 0)
			{
				return;
			}
			// This is the inverse of 护石代码返回名称 and returns the two code columns. The first one is
			// padded to four upper-case hex digits so it matches rows read from the dump.
			string[] tmp = mhp.护石名称返回代码(comboBox护石.SelectedIndex, (int)numericUpDown点数1.Value, (int)numericUpDown点数2.Value,
				(int)numericUpDown孔数.Value, comboBox技能1.SelectedIndex, comboBox技能2.SelectedIndex);
			// Whatever equipment row is selected becomes a charm row and is marked for saving.
			ListViewItem item = listView装备.SelectedItems[0];
			item.SubItems[1].Text = comboBox护石.Text;
			item.SubItems[2].Text = "护石";
			item.SubItems[3].Text = tmp[0].PadLeft(4, '0').ToUpper();
			item.SubItems[4].Text = tmp[1];
			item.ForeColor = Color.Blue;
		}

		private void button查找_Click(object sender, EventArgs e)
		{
			// 查找 adds its matches to listView查找 and returns how many it found.
			listView查找.Items.Clear();
			label查找结果.Text = "找到" + mhp.查找(textBox查找.Text, listView查找).ToString() + "项";
		}

		private void 调试模式ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Once debug mode is on, saves also write writedata.log in the startup folder. This
			// handler only ever sets the check mark.
			mhp.run_debug();
			调试模式ToolStripMenuItem.Checked = true;
		}

		private void 资源文件信息ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			MessageBox.Show(string.Join("\r\n", mhp.kfp_list(mhp.资源文件)), "资源文件信息");
		}

		private void 繁体中文ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// No result is assigned back, so the conversion works on the 27 table lists
			// themselves. The combo boxes hold ToArray copies made at load and keep their old
			// text.
			mhp.繁体 = 繁体中文ToolStripMenuItem.Checked;
			ArrayList[] 表 = { mhp.文本_道具, mhp.文本_身, mhp.文本_手, mhp.文本_腿, mhp.文本_脚, mhp.文本_头, mhp.文本_大剑,
				mhp.文本_片手, mhp.文本_大锤, mhp.文本_长枪, mhp.文本_重弩, mhp.文本_轻弩, mhp.文本_太刀, mhp.文本_斧剑,
				mhp.文本_铳枪, mhp.文本_猎弓, mhp.文本_双刀, mhp.文本_骨笛, mhp.文本_护石技能, mhp.文本_猫甲, mhp.文本_猫头,
				mhp.文本_猫武, mhp.文本_猫毛色, mhp.文本_猫攻击方法, mhp.文本_猫目标倾向, mhp.文本_猫性格, mhp.文本_怪物 };
			foreach (ArrayList t in 表)
			{
				if (mhp.繁体)
				{
					Class_mhpedit.转换为繁体(t);
				}
				else
				{
					Class_mhpedit.转换为简体(t);
				}
			}
		}

		private void 备份管理ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			new fmRecovery().ShowDialog();
		}
	}
}
