/*
 * Saves the shared test dump through 保存存档 and checks the bytes and patch files that come out. The
 * fixture dump is shared by every test in the class, and each save changes it on disk, so the
 * tests only check addresses that no other test writes. 保存 passes the same arguments fmMain
 * passes, with defaults that change nothing. 改行 fills a row the way an edit in the form does, and
 * a test turns the row blue when it is meant to be written.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace mhp3me_Concept
{
	public class 保存存档Tests : IClassFixture<测试存档>
	{
		readonly 测试存档 d;
		/// <summary>
		/// xUnit builds a new class instance for each test, so each test gets its own temporary
		/// output folder for the .mem and .pat files.
		/// </summary>
		readonly string 目录 = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

		public 保存存档Tests(测试存档 d)
		{
			this.d = d;
		}

		string 保存(string 类型, bool[] chk = null, string[] x2g = null)
		{
			// The defaults are nineteen false option flags and the six x2g strings fmMain would
			// build with nothing set: both boxes unchecked, empty numbers and a medal index of -1.
			return d.mhp.保存存档(d.道具, d.装备, d.猫猫, d.猫属性, d.狩猎, chk ?? new bool[19],
				x2g ?? new[] { "False", "False", "", "", "-1", "" }, 类型, 目录);
		}

		static void 改行(ListViewItem item, params string[] 单元格)
		{
			for (int i = 0; i < 单元格.Length; i++)
			{
				// Column 0 holds the row's address, so the cells start at column 1, as in fmMain's
				// edit dialog.
				item.SubItems[i + 1].Text = 单元格[i];
			}
		}

		[Fact]
		public void 保存_只写蓝色的行()
		{
			改行(d.道具.Items[1], "道具0014", "7", "0014");
			d.道具.Items[1].ForeColor = Color.Blue;
			改行(d.道具.Items[2], "道具0015", "9", "0015");
			改行(d.装备.Items[2], "片手0004", "片手", "0004", "9", "道具0330", "", "");
			d.装备.Items[2].ForeColor = Color.Blue;
			Assert.Equal("", 保存("CMF"));
			// Row 1 of the item list starts 4 bytes after row 0 (0x134C244). It is written as code
			// 0x0014 and count 7, little-endian. The next 4 bytes stay zero because row 2 was
			// changed but left black.
			Assert.Equal(new byte[] { 0x14, 0, 7, 0, 0, 0, 0, 0 }, d.读(0x134C248, 8));
			// Equipment rows are 12 bytes, so row 2 sits at 0x1349364 + 24. The bytes are 1, then
			// 6 (片手), code 4, value 9 and decoration 0x0330, all little-endian.
			Assert.Equal(new byte[] { 1, 6, 4, 0, 9, 0, 0x30, 0x03, 0, 0, 0, 0 }, d.读(0x134937C, 12));
			Assert.Equal(Color.Black, d.道具.Items[1].ForeColor);
		}

		[Fact]
		public void 保存_其他修改和2g勋章()
		{
			bool[] chk = new bool[19];
			chk[2] = true;
			Assert.Equal("", 保存("CMF", chk, new[] { "False", "True", "1000", "3", "2", "5" }));
			Assert.Equal(new byte[] { 255, 255, 255, 1 }, d.读(0x13A1894, 4));
			// Experience "1000" is written as E8 03, level 3 at offset 4, type 5 at offset 8, and
			// category 2 at offset 10.
			Assert.Equal(new byte[] { 0xE8, 3, 0, 0, 3, 0, 0, 0, 5, 0, 2 }, d.读(0x13A2580, 11));

			// the first box clears the flag and writes nothing else
			Assert.Equal("", 保存("CMF", null, new[] { "True", "True", "7", "7", "7", "7" }));
			Assert.Equal(new byte[] { 0 }, d.读(0x13A1897, 1));
			Assert.Equal(new byte[] { 0xE8, 3 }, d.读(0x13A2580, 2));
		}

		[Fact]
		public void 保存_写入人物并导出两种补丁()
		{
			d.mhp.金钱 = 999;
			Assert.Equal("", 保存("CMF"));
			Assert.Equal(BitConverter.GetBytes(999), d.读(0x13A5E24, 4));
			byte[] 区域 = d.读(测试存档.区域, 测试存档.区域长度);
			// The CMF file is named by the region start and by start plus length: 0x13491FC +
			// 425427 = 0x13B0FCF.
			Assert.Equal(区域, File.ReadAllBytes(Path.Combine(目录, "0x13491FC_0x13B0FCF.mem")));

			Assert.Equal("", 保存("FC"));
			// The FC patch is a four-byte header followed by the same region bytes.
			Assert.Equal(new byte[] { 0xFC, 0x91, 0xB4, 0x09 }.Concat(区域), File.ReadAllBytes(Path.Combine(目录, "ULJM-05800.pat")));

			// With no dump opened, the call returns this message, so the null lists are never
			// reached.
			Assert.Equal("Dump文件不存在", new Class_mhpedit().保存存档(null, null, null, null, null, null, null, "CMF", 目录));
		}

		[Fact]
		public void 调试模式_保存写入日志()
		{
			string 日志 = Path.Combine(Application.StartupPath, "writedata.log");
			File.Delete(日志);
			d.mhp.run_debug();
			Assert.Equal("", 保存("FC"));
			string[] 行 = File.ReadAllLines(日志);
			Assert.Contains("保存人物信息:", 行);
			// Each log line shows the address in lowercase hex, then the byte count, then the
			// bytes. Here that is the 24 bytes from the name "Hunter" in UTF-16.
			Assert.Contains(行, s => s.StartsWith("0x13491fc,24,48 00 75 00 6e 00 74 00 65 00 72 00 00 00"));
			Assert.Contains("创建FC格式补丁", 行);
		}

		[Fact]
		public void 护石行_保存后读回()
		{
			// The arguments follow the charm editor's order: type 6, points -30 and 33, 3 slots,
			// skills 127 and 1.
			string[] 代码 = d.mhp.护石名称返回代码(6, -30, 33, 3, 127, 1);
			改行(d.装备.Items[3], d.mhp.文本_护石[6], "护石", 代码[0].PadLeft(4, '0').ToUpper(), 代码[1], "", "", "");
			d.装备.Items[3].ForeColor = Color.Blue;
			Assert.Equal("", 保存("FC"));
			// 打开 builds a new Class_mhpedit and refills the lists from the saved file, so this
			// test checks the round trip and not any kept state.
			Assert.Equal("", d.打开());
			Assert.Equal("龙之护石", d.装备.Items[3].SubItems[1].Text);
			Assert.Equal(new[] { "6", "-30", "33", "3", "127", "1" }, d.mhp.护石代码返回名称(d.装备.Items[3].SubItems[3].Text, d.装备.Items[3].SubItems[4].Text));
		}

		[Fact]
		public void 友好度_500保存后读回()
		{
			d.mhp.友好度 = 500;
			Assert.Equal("", 保存("FC"));
			Assert.Equal("", d.打开());
			Assert.Equal(500, d.mhp.友好度);
		}
	}
}
