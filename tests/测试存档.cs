using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace mhp3me_Concept
{
	/// <summary>
	/// A dump made for the tests, opened through 读取存档 with the five lists as fmMain hands them
	/// in. Opening fills 3500 list rows, which takes about a minute under Mono's ListView.
	/// </summary>
	public class 测试存档
	{
		public const int 区域 = 0x13491FC, 区域长度 = 425427;
		public readonly string 路径 = Path.GetTempFileName();
		internal Class_mhpedit mhp;
		public readonly ListView 道具 = new ListView(), 装备 = new ListView(), 猫猫 = new ListView(), 猫属性 = new ListView(), 狩猎 = new ListView();
		public string 备份;

		public 测试存档()
		{
			byte[] b = new byte[25165824];
			写(b, 0x13AEA4C, Encoding.ASCII.GetBytes("ULJM05800"));
			写(b, 0x13491FC, Encoding.Unicode.GetBytes("Hunter"));
			写(b, 0x13A5E24, BitConverter.GetBytes(123456));
			写(b, 0x134C244, new byte[] { 10, 0, 5, 0 });
			// equipment: in use, 大剑, code 3, value 7, decoration item code 815
			写(b, 0x1349364, new byte[] { 1, 5, 3, 0, 7, 0, 0x2F, 0x03, 0, 0, 0, 0 });
			// charm: type 3, points 5 and -2, one slot, skills 10 and 3
			写(b, 0x1349370, new byte[] { 1, 0x65, 0xC3, 0x8D, 0x03, 0x45 });
			写(b, 0x134DAE8, new byte[] { 2 });
			File.WriteAllBytes(路径, b);
			string[] 旧备份 = 备份列表();
			Assert.Equal("", 打开());
			备份 = 备份列表().Except(旧备份).Single();
		}

		static void 写(byte[] b, int 地址, byte[] 数据)
		{
			Array.Copy(数据, 0, b, 地址, 数据.Length);
		}

		static string[] 备份列表()
		{
			string dir = Path.Combine(Application.StartupPath, "backup");
			return Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0];
		}

		public string 打开()
		{
			mhp = new Class_mhpedit();
			return mhp.读取存档(路径, new LinkLabel(), 道具, 装备, 猫猫, 猫属性, 狩猎);
		}

		public byte[] 读(int 地址, int 长度)
		{
			return File.ReadAllBytes(路径).Skip(地址).Take(长度).ToArray();
		}
	}
}
