/*
 * Tests for Class_mhpedit: loading the resource file into name tables, range checks on character
 * properties, searching names into a ListView, listing the resource file's contents, and encoding
 * charm values into two codes and back. Each test builds its own instance, so no state is shared
 * between tests.
 */
using System.Windows.Forms;
using Xunit;

namespace mhp3me_Concept
{
	public class 资源文件Tests
	{
		static Class_mhpedit 载入()
		{
			Class_mhpedit mhp = new Class_mhpedit();
			// An empty string means the load succeeded; any other string is an error message.
			Assert.Equal("", mhp.载入资源文件());
			return mhp;
		}

		[Fact]
		public void 载入资源文件_按代码填满名称表()
		{
			Class_mhpedit mhp = 载入();
			Assert.Equal(1000, mhp.文本_道具.Count);
			Assert.Equal("道具000A", mhp.文本_道具[9]);
			Assert.Equal("猫性格0001", mhp.文本_猫性格[0]);
			Assert.Equal(74, mhp.文本_怪物.Count);

			// a second load adds nothing
			Assert.Equal("", mhp.载入资源文件());
			Assert.Equal(1000, mhp.文本_道具.Count);

			mhp = new Class_mhpedit();
			// Appending a suffix points the path at a file that does not exist.
			mhp.资源文件 = mhp.资源文件 + ".none";
			Assert.Equal("资源文件不存在,请重新下载程序", mhp.载入资源文件());
		}

		[Fact]
		public void 人物属性_超出范围的值被忽略()
		{
			Class_mhpedit mhp = new Class_mhpedit();
			// Each property gets an in-range value and then one just beyond its limit; the
			// assertions expect the in-range value to remain.
			mhp.声音 = 20;
			mhp.声音 = 21;
			mhp.猎人等级 = 6;
			mhp.猎人等级 = 0;
			mhp.名字 = "123456789012";
			mhp.名字 = "1234567890123";
			mhp.友好度 = 500;
			mhp.友好度 = 501;
			mhp.大剑 = 4095;
			mhp.大剑 = 4096;
			mhp.村长次数 = 3;
			mhp.村长次数 = -1;
			Assert.Equal(20, mhp.声音);
			Assert.Equal(6, mhp.猎人等级);
			Assert.Equal("123456789012", mhp.名字);
			Assert.Equal(500, mhp.友好度);
			Assert.Equal(4095, mhp.大剑);
			Assert.Equal(3, mhp.村长次数);
		}

		[Fact]
		public void 查找_列出含有文字的名称和代码()
		{
			ListView lv = new ListView();
			// Each result row holds the full name, its category and its code.
			Assert.Equal(9, 载入().查找("猎弓00C", lv));
			Assert.Equal(9, lv.Items.Count);
			Assert.Equal("猎弓00C0", lv.Items[0].SubItems[0].Text);
			Assert.Equal("猎弓", lv.Items[0].SubItems[1].Text);
			Assert.Equal("00C0", lv.Items[0].SubItems[2].Text);
		}

		[Fact]
		public void kfp_list_列出资源文件的表()
		{
			Class_mhpedit mhp = new Class_mhpedit();
			string[] 行 = mhp.kfp_list(mhp.资源文件);
			// One header line, then one line for each of the 27 files.
			Assert.Equal(28, 行.Length);
			Assert.Equal("资源文件版本:2.1.2,包含文件数:27", 行[0]);
			Assert.Equal("道具_中文.txt,15998字节", 行[1]);
			Assert.StartsWith("怪物_中文.txt,", 行[27]);
		}

		[Fact]
		public void 护石代码_编码后解码还原六项()
		{
			Class_mhpedit mhp = new Class_mhpedit();
			string[] 代码 = mhp.护石名称返回代码(3, 5, -2, 1, 10, 3);
			Assert.Equal(new[] { "8dc3", "4503" }, 代码);
			Assert.Equal(new[] { "3", "5", "-2", "1", "10", "3" }, mhp.护石代码返回名称(代码[0], 代码[1]));

			// lowest points and three slots: a short code and a value with the top bit set
			代码 = mhp.护石名称返回代码(6, -30, -29, 3, 127, 0);
			Assert.Equal(new[] { "16", "ff80" }, 代码);
			Assert.Equal(new[] { "6", "-30", "-29", "3", "127", "0" }, mhp.护石代码返回名称(代码[0], 代码[1]));
			// Leading zeros and uppercase hex decode to the same six values.
			Assert.Equal(new[] { "6", "-30", "-29", "3", "127", "0" }, mhp.护石代码返回名称("0016", "FF80"));
		}
	}
}
