/*
 * Opens the shared test dump and checks the character values, the five lists and the backup
 * written when the dump was opened. The fixture constructor has already opened the dump, so these
 * tests only read state.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

namespace mhp3me_Concept
{
	public class 读取存档Tests : IClassFixture<测试存档>
	{
		readonly 测试存档 d;

		public 读取存档Tests(测试存档 d)
		{
			this.d = d;
		}

		[Fact]
		public void 读取存档_填入人物和五个列表()
		{
			Assert.Equal("Hunter", d.mhp.名字.TrimEnd('\0'));
			Assert.Equal(123456, d.mhp.金钱);
			Assert.Equal(3, d.mhp.猎人等级);
			Assert.Equal(1000, d.道具.Items.Count);
			// Bytes 0A 00 05 00 show as code 000A, the name 道具000A and count 5.
			Assert.Equal(new[] { "0x134C244", "道具000A", "5", "000A" }, 单元格(d.道具, 0));
			Assert.Equal(new[] { "0x1349364", "大剑0003", "大剑", "0003", "7", "道具032F", "", "" }, 单元格(d.装备, 0));
			// The charm bytes C3 8D and 03 45 are read little-endian into the code columns as 8DC3
			// and 4503.
			Assert.Equal(new[] { "0x1349370", "城塞之护石", "护石", "8DC3", "4503", "", "", "" }, 单元格(d.装备, 1));
			Assert.Equal(500, d.猫猫.Items.Count);
			Assert.Equal(25, d.猫属性.Items.Count);
			Assert.Equal(74, d.狩猎.Items.Count);
			Assert.Equal("怪物0001", d.狩猎.Items[0].SubItems[1].Text);

			// A missing dump returns this message, and its casing differs from the save message.
			Assert.Equal("DUmp文件不存在", new Class_mhpedit().读取存档(d.路径 + ".none", null, null, null, null, null, null));
		}

		[Fact]
		public void 备份_保存打开时的区域和信息()
		{
			fmRecovery fm = new fmRecovery();
			// The backup holds the region as it was when the dump was opened, along with a UTF-8
			// info text. A missing entry returns null.
			Assert.Equal(d.读(测试存档.区域, 测试存档.区域长度), fm.loadkfpfile(d.备份, "备份文件.bak"));
			string 信息 = Encoding.UTF8.GetString(fm.loadkfpfile(d.备份, "备份信息.txt"));
			Assert.Contains("人物名称:Hunter\r\n金钱:123456\r\n", 信息);
			Assert.Null(fm.loadkfpfile(d.备份, "无此文件"));
		}

		static string[] 单元格(System.Windows.Forms.ListView lv, int 行)
		{
			string[] s = new string[lv.Items[行].SubItems.Count];
			for (int i = 0; i < s.Length; i++)
			{
				s[i] = lv.Items[行].SubItems[i].Text;
			}
			return s;
		}
	}
}
