/*
 * Moves one hunter's data between a fixed-size memory dump, a character record and the form's list
 * views. 读取存档 checks the dump, loads the name tables from the packed resource archive if needed,
 * fills the record and five list views from fixed offsets, and then packs a backup. The properties
 * expose the record to a property grid with range checks. 保存存档 writes back the record, the rows
 * the form has coloured blue and the checkbox patterns through WriteData at the same offsets, then
 * exports the edited region as a patch file. Every reader and saver reopens the file at 存档路径, so
 * 读取存档 must run first.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Drawing;
using System.Text;
using System.ComponentModel;
using System.Collections;

namespace mhp3me_Concept
{
	/// <summary>
	/// The name tables are filled once and shared by every reader, the search and the savers, so
	/// their order and size decide which codes resolve to names.
	/// </summary>
	class Class_mhpedit
	{
		public const string mhpeditV = "2.1.2";
		/// <summary>
		/// Nine ASCII characters that 是否正确存档 compares with the bytes at a fixed dump offset.
		/// </summary>
		public const string 游戏ID = "ULJM05800";									//游戏代码
		/// <summary>
		/// When true, the 名字 and 介绍 setters convert new text to Traditional Chinese before storing
		/// it. The name tables are converted separately, by 转换为繁体.
		/// </summary>
		public bool 繁体;
		/// <summary>
		/// Exact dump length in bytes (24 MiB); 是否正确存档 treats a file of any other size as not a
		/// valid dump.
		/// </summary>
		private const int Dump大小=25165824;
		/// <summary>
		/// Packed archive that loadkfpfile reads; it is looked up next to the executable.
		/// </summary>
		public string 资源文件=Application.StartupPath+"\\resources.kfp";			//资源文件
		/// <summary>
		/// Each table holds one name per line of its resource text, so entry k-1 names code k and
		/// code 0 means an empty slot. For that reason the readers check a code against Count
		/// before they index code-1.
		/// </summary>
		public ArrayList 文本_道具=new ArrayList();
		public ArrayList 文本_身=new ArrayList();
		public ArrayList 文本_手=new ArrayList();
		public ArrayList 文本_腿=new ArrayList();
		public ArrayList 文本_脚=new ArrayList();
		public ArrayList 文本_头=new ArrayList();
		public ArrayList 文本_大剑 = new ArrayList();
		public ArrayList 文本_片手 = new ArrayList();
		public ArrayList 文本_大锤 = new ArrayList();
		public ArrayList 文本_长枪 = new ArrayList();
		public ArrayList 文本_重弩 = new ArrayList();
		public ArrayList 文本_轻弩 = new ArrayList();
		public ArrayList 文本_太刀 = new ArrayList();
		public ArrayList 文本_斧剑 = new ArrayList();
		public ArrayList 文本_铳枪 = new ArrayList();
		public ArrayList 文本_猎弓 = new ArrayList();
		public ArrayList 文本_双刀 = new ArrayList();
		public ArrayList 文本_骨笛 = new ArrayList();
		/// <summary>
		/// Fixed charm names indexed by the last hex digit of a charm's code in 返回装备名称. There are
		/// seven entries, so the digits 7 to 9 give 错误.
		/// </summary>
		public string[] 文本_护石={"兵士之护石","斗士之护石","骑士之护石","城塞之护石","女王之护石","王之护石","龙之护石"};
		public ArrayList 文本_护石技能 = new ArrayList();
		public ArrayList 文本_猫甲 = new ArrayList();
		public ArrayList 文本_猫头 = new ArrayList();
		public ArrayList 文本_猫武 = new ArrayList();
		public ArrayList 文本_猫毛色 = new ArrayList();
		public ArrayList 文本_猫攻击方法 = new ArrayList();
		public ArrayList 文本_猫目标倾向 = new ArrayList();
		public ArrayList 文本_猫性格 = new ArrayList();
		public ArrayList 文本_怪物 = new ArrayList();
        /// <summary>
        /// The single character record. It is a field and the struct is a value type, so the
        /// properties below read and change the stored copy in place.
        /// </summary>
        public 人物信息 人物 = new 人物信息();
        /// <summary>
        /// Set by 读取存档 and reopened by every reader, saver, export and backup; it stays empty until
        /// a dump has been accepted.
        /// </summary>
        private string 存档路径 = "";															
		/// <summary>
		/// Set only by run_debug; while it is true, writelog and WriteData append to writedata.log.
		/// </summary>
		private bool debugmode;

        public Class_mhpedit()
        {
        }

        /// <summary>
        /// A name longer than 12 characters is dropped without error, which matches the 24 bytes of
        /// UTF-16 that 读取人物信息 reads. The length check runs on the text before any Traditional
        /// conversion.
        /// </summary>
        [Description("人物的名字,最大12个字符"),Category("人物信息")]
		public string 名字
		{
			get{return 人物.名字;}
			set
			{
				if(value.Length<=12)
				{
					if(繁体==true)
					{
						value=Strings.StrConv(value,VbStrConv.TraditionalChinese,0);
					}
					人物.名字=value;
				}
			}
		} 
		[Category("人物信息"),Description("人物的性别")]
		public sex 性别
		{
			get{return 人物.性别;}
			set
			{
				人物.性别 = value;
			}
		} 
		/// <summary>
		/// Values outside 1 to 20 are ignored and the old value stays. The dump stores this field
		/// 0-based, so 1 here is the stored byte 0.
		/// </summary>
		[Description("人物的声音,范围是1-20"),Category("人物信息")]
		public byte 声音
		{
			get{return 人物.声音;}
			set
			{
				if(value>=1 && value<=20)
				{
					人物.声音=value;
				}		
			}
		}
		/// <summary>
		/// Same 1-based rule as 声音: the values 1 to 4 map to the stored bytes 0 to 3.
		/// </summary>
		[Description("人物的内衣样式,范围是1-4"),Category("人物信息")]
		public byte 内衣
		{
			get{return 人物.内衣;}
			set
			{
				if(value>=1 && value<=4)
				{
					人物.内衣=value;
				}		
			}
		}

		/// <summary>
		/// Only R, G and B reach the dump. The alpha channel is dropped on save, and on read
		/// Color.FromArgb with three arguments gives alpha 255.
		/// </summary>
		[Description("人物的内衣颜色"),Category("人物信息")]
		public Color 内衣颜色
		{
			get{return 人物.内衣颜色;}
			set
			{
					人物.内衣颜色=value;		
			}
		}

		[Category("人物信息"),Description("人物的发型,范围是1-14")]
		public byte 发型
		{
			get{return 人物.发型;}
			set
			{
				if(value>=1 && value<=14)
				{
					人物.发型=value;
				}		
			}
		}	
		
		[Category("人物信息"),Description("人物的脸型,范围是1-11")]
		public byte 脸型
		{
			get{return 人物.脸型;}
			set
			{
				if(value>=1 && value<=11)
				{
					人物.脸型=value;
				}		
			}
		}	 

		[Category("人物信息"),Description("人物的发型颜色")]
		public Color 发型颜色
		{
			get{return 人物.发型颜色;}
			set
			{
				人物.发型颜色=value;		
			}
		}	

		[Category("人物信息"),Description("人物的肤色")]
		public Color 肤色
		{
			get{return 人物.肤色;}
			set
			{
				人物.肤色=value;		
			}
		}

		[Description("人物的眼影或刀疤"),Category("人物信息")]
		public Color 眼影
		{
			get{return 人物.眼影;}
			set
			{
				人物.眼影=value;		
			}
		}	

		[Category("人物信息"),Description("人物的唇彩或胡子")]
		public Color 唇彩
		{
			get{return 人物.唇彩;}
			set
			{
				人物.唇彩=value;		
			}
		}


		/// <summary>
		/// Unlike most fields, these setters accept any int, including negatives, and the save
		/// writes them as four bytes through BitConverter.
		/// </summary>
		[Category("人物信息"),Description("人物身上的金钱")]
		public int 金钱
		{
			get{return 人物.金钱;}
			set{		人物.金钱=value;			}
		}

		[Category("人物信息"),Description("人物身上的农场点数")]
		public int 农场p
		{
			get{return 人物.农场p;}
			set{	人物.农场p=value;				}
		}
		
		[Category("人物信息"),Description("人物身上的工会点数")]
		public int 工会p
		{
			get{return 人物.工会p;}
			set{	人物.工会p=value;				}
		}	

		/// <summary>
		/// The 44-character limit matches the 88 bytes read from the dump; longer text is ignored.
		/// </summary>
		[Category("人物信息"),Description("人物名片上的介绍,最大44个字符")]
		public string 介绍
		{
			get{return 人物.介绍;}
			set
			{
				if(value.Length<=44)
				{
					if(繁体==true)
					{
						value=Strings.StrConv(value,VbStrConv.TraditionalChinese,0);
					}
					人物.介绍=value;
				}
			}
		}		

		/// <summary>
		/// Accepts 1 to 6. 保存人物信息 writes the value minus one to both HR offsets.
		/// </summary>
		[Category("人物其他"),Description("人物HR等级1-6")]
		public byte 猎人等级
		{
			get{return 人物.猎人等级;}
			set
			{
				if(value>=1 && value<=6)
				{
					人物.猎人等级=value;
				}
			}

		}


		/// <summary>
		/// Negative counts are ignored; the upper limit is the short type's maximum.
		/// </summary>
		[Category("人物其他"),Description("进行村长任务的次数")]
		public short 村长次数
		{
			get{return 人物.村长次数;}
			set
			{
				if(value>=0){ 人物.村长次数=value;}
			}
		}
		
		[Category("人物其他"),Description("进行集会所上位任务的次数")]
		public short 集会上位次数
		{
			get{return 人物.集会上位次数;}
			set
			{
				if(value>=0){ 人物.集会上位次数=value;}
			}
		}	
		
		[Category("人物其他"),Description("进行集会所下位任务的次数")]
		public short 集会下位次数
		{
			get{return 人物.集会下位次数;}
			set
			{
				if(value>=0){ 人物.集会下位次数=value;}
			}

		}
		
		[Category("人物其他"),Description("进行训练所任务的次数")]
		public short 训练所次数
		{
			get{return 人物.训练所次数;}
			set
			{
				if(value>=0){ 人物.训练所次数=value;}
			}
		}	
		
		[Category("人物其他"),Description("进行掌柜任务的次数")]
		public short 掌柜次数
		{
			get{return 人物.掌柜次数;}
			set
			{
				if(value>=0){ 人物.掌柜次数=value;}
			}
		}	
		
		[Category("人物其他"),Description("游戏时间(单位:秒)")]
		public int 游戏时间
		{
			get{return 人物.游戏时间;}
			set
			{
				if(value>=0){ 人物.游戏时间=value;}
			}
		}		

		/// <summary>
		/// The range 0 to 500 is checked here. 保存人物信息 appends 99 to the decimal value before
		/// writing it as an unsigned 16-bit value, and 读取人物信息 strips the last two digits.
		/// </summary>
		[Category("人物其他"),Description("人物联机友好度0-500")]
		public short 友好度
		{
			get{return 人物.友好度;}
			set
			{
				if(value>=0 && value<=500){ 人物.友好度=value;}
			}
		}		


		/// <summary>
		/// Each mastery is limited to 0 to 4095 and stored as a 16-bit value at its own offset. The
		/// offsets do not follow the order of these properties.
		/// </summary>
		[Category("武器熟练度"),Description("人物大剑的使用熟练度0-4095")]
		public short 大剑
		{
			get{return 人物.大剑;}
			set{if(value>=0 && value<=4095){人物.大剑=value;}}
		}

		[Category("武器熟练度"),Description("人物太刀的使用熟练度0-4095")]
		public short 太刀
		{
			get{return 人物.太刀;}
			set{if(value>=0 && value<=4095){人物.太刀=value;}}
		}
		
		[Category("武器熟练度"),Description("人物片手的使用熟练度0-4095")]
		public short 片手
		{
			get{return 人物.片手;}
			set{if(value>=0 && value<=4095){人物.片手=value;}}
		}		
		
		[Category("武器熟练度"),Description("人物双刀的使用熟练度0-4095")]
		public short 双刀
		{
			get{return 人物.双刀;}
			set{if(value>=0 && value<=4095){人物.双刀=value;}}
		}

		[Category("武器熟练度"),Description("人物大锤的使用熟练度0-4095")]
		public short 大锤
		{
			get{return 人物.大锤;}
			set{if(value>=0 && value<=4095){人物.大锤=value;}}
		}
		
		[Category("武器熟练度"),Description("人物骨笛的使用熟练度0-4095")]
		public short 骨笛
		{
			get{return 人物.骨笛;}
			set{if(value>=0 && value<=4095){人物.骨笛=value;}}
		}		


		[Category("武器熟练度"),Description("人物长枪的使用熟练度0-4095")]
		public short 长枪
		{
			get{return 人物.长枪;}
			set{if(value>=0 && value<=4095){人物.长枪=value;}}
		}
		
		[Category("武器熟练度"),Description("人物铳枪的使用熟练度0-4095")]
		public short 铳枪
		{
			get{return 人物.铳枪;}
			set{if(value>=0 && value<=4095){人物.铳枪=value;}}
		}		
		
		[Category("武器熟练度"),Description("人物斧剑的使用熟练度0-4095")]
		public short 斧剑
		{
			get{return 人物.斧剑;}
			set{if(value>=0 && value<=4095){人物.斧剑=value;}}
		}

		[Category("武器熟练度"),Description("人物轻弩的使用熟练度0-4095")]
		public short 轻弩
		{
			get{return 人物.轻弩;}
			set{if(value>=0 && value<=4095){人物.轻弩=value;}}
		}
		
		[Category("武器熟练度"),Description("人物重弩的使用熟练度0-4095")]
		public short 重弩
		{
			get{return 人物.重弩;}
			set{if(value>=0 && value<=4095){人物.重弩=value;}}
		}		
		
		[Category("武器熟练度"),Description("人物猎弓的使用熟练度0-4095")]
		public short 猎弓
		{
			get{return 人物.猎弓;}
			set{if(value>=0 && value<=4095){人物.猎弓=value;}}
		}

		#region 资源文件处理
		
		/// <summary>
		/// Returns an empty string on success or an error message. Each table is filled from the
		/// archive entry with the same name, and the entry names must match exactly.
		/// </summary>
		public string 载入资源文件()
		{
			if(File.Exists(资源文件)==false)
			{
				return "资源文件不存在,请重新下载程序";
			}

			//资源文件不为空，不再载入
			if(文本_道具.Count!=0 && 文本_身.Count!=0 && 文本_手.Count!=0 && 文本_腿.Count!=0 && 文本_脚.Count!=0
				&& 文本_头.Count!=0 && 文本_大剑.Count!=0 && 文本_片手.Count!=0 && 文本_大锤.Count!=0 && 文本_长枪.Count!=0 
				&& 文本_重弩.Count!=0 && 文本_轻弩.Count!=0 && 文本_太刀.Count!=0 && 文本_斧剑.Count!=0 && 文本_铳枪.Count!=0 
				&& 文本_猎弓.Count!=0 && 文本_双刀.Count!=0 && 文本_骨笛.Count!=0)
			{return "";}

			// Tables are only appended to, never cleared here; the early return above is what
			// prevents a second load from duplicating entries.
			// loadkfpfile returns null for an archive of another version or without the named
			// entry; 数组转换字符串 then throws, and the message below is returned.
			try
			{
			
			//载入道具
			数组转换字符串(loadkfpfile(资源文件,"道具_中文.txt"), 文本_道具);

			//载入脚
			数组转换字符串(loadkfpfile(资源文件,"脚_中文.txt"), 文本_脚);

			//载入身
			数组转换字符串(loadkfpfile(资源文件,"身_中文.txt"), 文本_身);

			//载入头
			数组转换字符串(loadkfpfile(资源文件,"头_中文.txt"), 文本_头);

			//载入手
			数组转换字符串(loadkfpfile(资源文件,"手_中文.txt"), 文本_手);

			//载入腿
			数组转换字符串(loadkfpfile(资源文件,"腿_中文.txt"), 文本_腿);


			//载入大剑
			数组转换字符串(loadkfpfile(资源文件,"大剑_中文.txt"), 文本_大剑);

			//载入片手剑
			数组转换字符串(loadkfpfile(资源文件,"片手_中文.txt"), 文本_片手);

			//载入大锤
			数组转换字符串(loadkfpfile(资源文件,"大锤_中文.txt"), 文本_大锤);
		
			//载入长枪
			数组转换字符串(loadkfpfile(资源文件,"长枪_中文.txt"), 文本_长枪);

			//载入重弩
			数组转换字符串(loadkfpfile(资源文件,"重弩_中文.txt"), 文本_重弩);

			//载入轻弩
			数组转换字符串(loadkfpfile(资源文件,"轻弩_中文.txt"), 文本_轻弩);
			
			//载入太刀
			数组转换字符串(loadkfpfile(资源文件,"太刀_中文.txt"), 文本_太刀);

			//载入斧剑
			数组转换字符串(loadkfpfile(资源文件,"斧剑_中文.txt"), 文本_斧剑);

			//载入铳枪
			数组转换字符串(loadkfpfile(资源文件,"铳枪_中文.txt"), 文本_铳枪);

			//载入猎弓
			数组转换字符串(loadkfpfile(资源文件,"猎弓_中文.txt"), 文本_猎弓);

			//载入双刀
			数组转换字符串(loadkfpfile(资源文件,"双刀_中文.txt"), 文本_双刀);

			//载入骨笛
			数组转换字符串(loadkfpfile(资源文件,"骨笛_中文.txt"), 文本_骨笛);

			//载入护石
			数组转换字符串(loadkfpfile(资源文件,"护石技能_中文.txt"), 文本_护石技能);

			//载入猫甲
			数组转换字符串(loadkfpfile(资源文件,"猫甲_中文.txt"), 文本_猫甲);

			//载入猫头
			数组转换字符串(loadkfpfile(资源文件,"猫头_中文.txt"), 文本_猫头);

			//载入猫武
			数组转换字符串(loadkfpfile(资源文件,"猫武_中文.txt"), 文本_猫武);

			//载入猫毛色
			数组转换字符串(loadkfpfile(资源文件,"猫毛色_中文.txt"), 文本_猫毛色);

			//载入猫攻击方法
			数组转换字符串(loadkfpfile(资源文件,"猫攻击方法_中文.txt"), 文本_猫攻击方法);

			//载入猫目标倾向
			数组转换字符串(loadkfpfile(资源文件,"猫目标倾向_中文.txt"), 文本_猫目标倾向);

			//载入猫性格
			数组转换字符串(loadkfpfile(资源文件,"猫性格_中文.txt"), 文本_猫性格);

			//载入怪物
			数组转换字符串(loadkfpfile(资源文件,"怪物_中文.txt"), 文本_怪物);
			}
			catch(NullReferenceException)
			{
				return "资源文件版本不符或缺少文件,请重新下载程序";
			}
			
			return "";
		}

		//将字节数组转换为字符串
		private void 数组转换字符串(byte[] fbyte,ArrayList cname)
		{
			int i=0;
			string tmp="";
			byte[] b=new byte[2];

			// Bytes are taken as UTF-16 little-endian pairs, starting after the first two bytes. A
			// CR LF pair (0D 00 0A 00) closes an entry, and the text after the last break is added
			// as well. Example: FF FE 41 00 0D 00 0A 00 42 00 gives the entries A and B.
			for(i=2; i<fbyte.Length-1; i+=2)
			{
				if(fbyte[i]==13 && fbyte[i+1]==0 && fbyte[i+2]==10 && fbyte[i+3]==0)
				{
					cname.Add(tmp);
					tmp="";
					// Together with the loop step, this skips all four bytes of the line break.
					i+=2;
				}
				else
				{
					b[0]=fbyte[i];
					b[1]=fbyte[i+1];
					tmp=tmp+Encoding.GetEncoding("Unicode").GetString(b);
				}
			}
			cname.Add(tmp);
		}

		/// <summary>
		/// Lists an archive's contents as lines of the form name,size字节, with a summary in element
		/// 0. A missing file, or a version other than 1.0.0, gives a one-element array that holds
		/// null.
		/// </summary>
		public string[] kfp_list(string fpath)
		{
			if(File.Exists(fpath)==false)
			{
				return new string[1];
			}

			FileStream fs=new FileStream(fpath,FileMode.Open,FileAccess.Read);
			string version;			//kfp文件版本
			string aver;			//资源文件版本
			int fileNum;			//包含文件数量
			string fileName;			//包含文件名称
			int i=0;
			int fsize=0;			//文件大小
			string[] str;
			byte[] bytev=new byte[5];
		

			/*读取kfp版本*/
			fs.Position=5;
			// kfp_pack writes <kfp=1.0.0> from offset 0, so the five bytes at offset 5 are the
			// version text.
			fs.Read(bytev,0,bytev.Length);
			version=Encoding.GetEncoding("ASCII").GetString(bytev);
			if(version!="1.0.0"){fs.Close(); return (new string[1]);}

					
			/*读取资源文件版本*/
			bytev=new byte[16];
			fs.Position=16;
			fs.Read(bytev,0,bytev.Length);
			// The sixteen bytes decode as eight UTF-16 characters; the summary below drops the
			// last three.
			aver=Encoding.GetEncoding("Unicode").GetString(bytev);
			
			/*读取包含文件数量*/
			bytev=new byte[4];
			fs.Position=12;
			fs.Read(bytev,0,bytev.Length);
			// The entry count is a 32-bit value at offset 12, written by kfp_pack; the result
			// array gets one extra slot for the summary.
			fileNum=BitConverter.ToInt32(bytev,0);
			str=new string[fileNum+1];

			// Entries start at 32. Each one is a zero-terminated UTF-16 name, an eight-byte length
			// of which only the low four bytes are used, two padding bytes, the data, and two more
			// bytes before the next name.
			fs.Position=32;
			for(i=1; i<=fileNum; i++)
			{
				bytev=new byte[2];
				fileName="";
				// Reading the name stops at a zero code unit, or two bytes before the end of the
				// file.
				while(fs.Position+2<fs.Length)
				{
					fs.Read(bytev,0,bytev.Length);
					if(BitConverter.ToInt16(bytev,0)==0){break;}
					fileName+=Encoding.GetEncoding("Unicode").GetString(bytev);
				}
				bytev=new byte[8];
				fs.Read(bytev,0,bytev.Length);
				fsize=BitConverter.ToInt32(bytev,0);
				fs.Position+=2;
			
				str[i]=fileName+","+fsize.ToString()+"字节";
				// Skips the data and the two bytes that kfp_pack leaves before the next name.
				fs.Position+=fsize+2;
			}
			fs.Close();
			
			str[0]="资源文件版本:"+aver.Substring(0,aver.Length-3)+",包含文件数:"+fileNum.ToString();

			return str;
		}

		/// <summary>
		/// Walks the entries in order, the same way kfp_list does, and returns the bytes of the
		/// first entry whose name equals fname exactly (the match is case-sensitive). It returns
		/// null for a missing archive, a wrong version or a name that is not found.
		/// </summary>
		public byte[] loadkfpfile(string fpath,string fname)
		{
			if(File.Exists(fpath)==false)
			{
				return null;
			}

			FileStream fs=new FileStream(fpath,FileMode.Open,FileAccess.Read);
			string version="1.0.0";				//kfp文件版本
			string fileName;			//包含文件名称
			int fileNum;					//包含文件数量
			int i=0;
			int fsize=0;					//文件大小
			byte[] fbyte;
			byte[] bytev=new byte[5];
		

			/*读取kfp版本*/
			fs.Position=5;
			fs.Read(bytev,0,bytev.Length);
			if(Encoding.GetEncoding("ASCII").GetString(bytev)!=version){fs.Close(); return null;}

			
			/*读取包含文件数量*/
			bytev=new byte[4];
			fs.Position=12;
			fs.Read(bytev,0,bytev.Length);
			fileNum=BitConverter.ToInt32(bytev,0);


			fs.Position=32;
			for(i=1; i<=fileNum; i++)
			{
				bytev=new byte[2];
				fileName="";
				while(fs.Position+2<fs.Length)
				{
					fs.Read(bytev,0,bytev.Length);
					if(BitConverter.ToInt16(bytev,0)==0){break;}
					fileName+=Encoding.GetEncoding("Unicode").GetString(bytev);
				}

				bytev=new byte[8];
				fs.Read(bytev,0,bytev.Length);
				fsize=BitConverter.ToInt32(bytev,0);
				fs.Position+=2;
			

				// On a match the stream already sits at the start of the data, past the length and
				// the padding.
				if(fileName==fname)
				{
					fbyte=new byte[fsize];
					fs.Read(fbyte,0,fbyte.Length);
					fs.Close();

					return fbyte;
				}
				else
				{
					fs.Position+=fsize+2;
				}
			}
			fs.Close();
			return null;			//没找到文件
		}



		#endregion

		
		/// <summary>
		/// Gives every even-indexed row, row 0 included, a light grey background; odd rows keep
		/// their colour, so the rows alternate.
		/// </summary>
		private void colorlistview(ListView lv)
		{
			int i;
			for(i=0 ; i<lv.Items.Count; i++)
			{
				if(i==0)
				{			
					lv.Items[i].BackColor=System.Drawing.Color.FromArgb(244,244,244);
				}
				if(i!=0 && i%2==0)
				{
					lv.Items[i].BackColor=System.Drawing.Color.FromArgb(244,244,244);
				}
			}
		}


		/// <summary>
		/// Appends to lv, without clearing it, one row for each entry of the item, armour and
		/// weapon tables that contains 目标, and returns how many rows were added. The charm, cat and
		/// monster tables are not searched.
		/// </summary>
		public int 查找(string 目标, ListView lv)
		{
			int i=0; 
			int scount=0;
			string[] lvtext=new string[3];

			// BeginUpdate, paired with EndUpdate at the end, stops the list from redrawing after
			// every added row.
			lv.BeginUpdate();



			//1
			for(i=0; i<=文本_道具.Count-1; i++)
			{
				// The search covers the whole entry, starting at 0 with a count equal to its
				// length, so an empty 目标 matches every entry.
				if(文本_道具[i].ToString().IndexOf(目标,0,文本_道具[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_道具[i].ToString();
					lvtext[1]="道具";
					// The code column is the entry index plus one, in upper-case hex padded to
					// four digits: index 9 gives code 10, shown as 000A.
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item1= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item1});
					scount++;
				}
			}
			
			//2
			for(i=0; i<=文本_脚.Count-1; i++)
			{
				if(文本_脚[i].ToString().IndexOf(目标,0,文本_脚[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_脚[i].ToString();
					lvtext[1]="脚";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item2= new ListViewItem(new string[]{lvtext[0],lvtext[1],lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item2});
					scount++;
				}
			}
			//3
			for(i=0; i<=文本_身.Count-1; i++)
			{
				
				if(文本_身[i].ToString().IndexOf(目标,0,文本_身[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_身[i].ToString();
					lvtext[1]="身";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item3= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2] });
					lv.Items.AddRange(new ListViewItem[]{item3});
					scount++;
				}
			}

			//4
			for(i=0; i<=文本_头.Count-1; i++)
			{
				
				if(文本_头[i].ToString().IndexOf(目标,0,文本_头[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_头[i].ToString();
					lvtext[1]="头";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item4= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item4});
					scount++;
				}
			}
			

			//5
			for(i=0; i<=文本_手.Count-1; i++)
			{
				
				if(文本_手[i].ToString().IndexOf(目标,0,文本_手[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_手[i].ToString();
					lvtext[1]="手";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item5= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item5});
					scount++;
				}
			}
		
			//6
			for(i=0; i<=文本_腿.Count-1; i++)
			{
				
				if(文本_腿[i].ToString().IndexOf(目标,0,文本_腿[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_腿[i].ToString();
					lvtext[1]="腿";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item6= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item6});
					scount++;
				}
			}


			for(i=0; i<=文本_大剑.Count-1; i++)
			{
				
				if(文本_大剑[i].ToString().IndexOf(目标,0,文本_大剑[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_大剑[i].ToString();
					lvtext[1]="大剑";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item7= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item7});
					scount++;
				}
			}


			for(i=0; i<=文本_片手.Count-1; i++)
			{
				
				if(文本_片手[i].ToString().IndexOf(目标,0,文本_片手[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_片手[i].ToString();
					lvtext[1]="片手";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item8= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item8});
					scount++;
				}
			}


			for(i=0; i<=文本_大锤.Count-1; i++)
			{
				
				if(文本_大锤[i].ToString().IndexOf(目标,0,文本_大锤[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_大锤[i].ToString();
					lvtext[1]="大锤";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item9= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item9});
					scount++;
				}
			}


			for(i=0; i<=文本_长枪.Count-1; i++)
			{
				
				if(文本_长枪[i].ToString().IndexOf(目标,0,文本_长枪[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_长枪[i].ToString();
					lvtext[1]="长枪";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item10= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item10});
					scount++;
				}
			}


			for(i=0; i<=文本_重弩.Count-1; i++)
			{
				
				if(文本_重弩[i].ToString().IndexOf(目标,0,文本_重弩[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_重弩[i].ToString();
					lvtext[1]="重弩";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item11= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item11});
					scount++;
				}
			}


			for(i=0; i<=文本_轻弩.Count-1; i++)
			{
				
				if(文本_轻弩[i].ToString().IndexOf(目标,0,文本_轻弩[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_轻弩[i].ToString();
					lvtext[1]="轻弩";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item12= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item12});
					scount++;
				}
			}


			for(i=0; i<=文本_太刀.Count-1; i++)
			{
				
				if(文本_太刀[i].ToString().IndexOf(目标,0,文本_太刀[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_太刀[i].ToString();
					lvtext[1]="太刀";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item13= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item13});
					scount++;
				}
			}


			for(i=0; i<=文本_斧剑.Count-1; i++)
			{
				
				if(文本_斧剑[i].ToString().IndexOf(目标,0,文本_斧剑[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_斧剑[i].ToString();
					lvtext[1]="斧剑";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item14= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item14});
					scount++;
				}
			}


			for(i=0; i<=文本_铳枪.Count-1; i++)
			{
				
				if(文本_铳枪[i].ToString().IndexOf(目标,0,文本_铳枪[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_铳枪[i].ToString();
					lvtext[1]="铳枪";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item15= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item15});
					scount++;
				}
			}


			for(i=0; i<=文本_猎弓.Count-1; i++)
			{
				
				if(文本_猎弓[i].ToString().IndexOf(目标,0,文本_猎弓[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_猎弓[i].ToString();
					lvtext[1]="猎弓";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item16= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item16});
					scount++;
				}
			}


			for(i=0; i<=文本_双刀.Count-1; i++)
			{
				
				if(文本_双刀[i].ToString().IndexOf(目标,0,文本_双刀[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_双刀[i].ToString();
					lvtext[1]="双刀";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item17= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item17});
					scount++;
				}
			}


			for(i=0; i<=文本_骨笛.Count-1; i++)
			{
				
				if(文本_骨笛[i].ToString().IndexOf(目标,0,文本_骨笛[i].ToString().Length)!=-1)
				{
					lvtext[0]=文本_骨笛[i].ToString();
					lvtext[1]="骨笛";
					lvtext[2]=Convert.ToString(i+1,16);
					lvtext[2]=lvtext[2].PadLeft(4,'0').ToUpper();

					ListViewItem item18= new ListViewItem(new string[]{lvtext[0], lvtext[1], lvtext[2]});
					lv.Items.AddRange(new ListViewItem[]{item18});
					scount++;
				}
			}
			
			colorlistview(lv);
			lv.EndUpdate();
			
			return scount;
		}













		#region 读取
		/*
		 *  读取
		 */
		public string 读取存档(string filep, LinkLabel llb, ListView lv道具, ListView lv装备, ListView lv猫猫
						, ListView lv猫属性, ListView lv狩猎)
		{
		
			/*判断文件是否存在*/
			if(File.Exists(filep)==false){return "DUmp文件不存在";}
			
			/*载入所有资源文件*/
			if(文本_道具.Count==0 || 文本_脚.Count==0 || 文本_大剑.Count==0 || 文本_片手.Count==0 || 文本_身.Count==0 || 文本_头.Count==0 || 文本_手.Count==0 || 文本_腿.Count==0 || 文本_大锤.Count==0 || 文本_长枪.Count==0 || 文本_重弩.Count==0 || 文本_轻弩.Count==0 || 文本_太刀.Count==0 || 文本_斧剑.Count==0 || 文本_铳枪.Count==0 || 文本_猎弓.Count==0 || 文本_双刀.Count==0 || 文本_骨笛.Count==0)
			{
				// If any main table is empty, a full load runs. On failure the user sees the
				// message, Application.Exit is requested and the dump is not read; the empty return
				// keeps the caller from showing a second message while the program closes.
				string stmp=载入资源文件();
				if(stmp!="")
				{
					MessageBox.Show("载入资源文件失败\n\n"+stmp,"消息");
					Application.Exit();
					return "";
				}
			}

			/*判断是否dump文件*/
			if(是否正确存档(filep)==false)
			{
				// A failed size or ID check only warns the user: answering No continues with the
				// file anyway.
				if(MessageBox.Show("可能不是MHP3的DUMP文件,是否取消读取","消息",MessageBoxButtons.YesNo)==DialogResult.Yes)
				{	
					return "不是对应游戏内存DUMP";
				}			
			}
			
			
			
			/*赋值路径*/
			存档路径=filep;
			// The path assigned just above is the one every reader below and every later save
			// reopens; the link label only displays it.
			llb.Text=filep;

			/*初始化界面*/
			lv道具.Items.Clear();
			// Every list is cleared because each reader appends one row per slot and never
			// replaces rows.
			lv装备.Items.Clear();
			lv猫猫.Items.Clear();
			lv猫属性.Items.Clear();
			lv狩猎.Items.Clear();
			lv道具.BeginUpdate();
			lv装备.BeginUpdate();
			lv猫猫.BeginUpdate();
			lv猫属性.BeginUpdate();
			lv狩猎.BeginUpdate();


			// 读取人物信息 has to fill 人物 before BackupMem runs at the end, because the backup summary
			// is written from its fields.
			读取人物信息();
			读取人物道具(lv道具);
			读取人物装备(lv装备);
			读取猫猫装备(lv猫猫);
			读取猫猫属性(lv猫属性);
			读取狩猎数据(lv狩猎);

			lv道具.EndUpdate();
			lv装备.EndUpdate();
			lv猫猫.EndUpdate();
			lv猫属性.EndUpdate();
			lv狩猎.EndUpdate();
			// The backup runs after reading so that its summary shows the loaded record. It copies
			// the same region that the patch exports.
			BackupMem(Application.StartupPath+@"\backup\");
			return "";
		}
	

		/*
		 * 判断是否是正确的存档文件
		 */
		private bool 是否正确存档(string p)
		{
			// Passes only when the file is exactly Dump大小 bytes long and the nine ASCII bytes at
			// the fixed offset equal 游戏ID. The stream is closed on both paths.
			FileStream fs=new FileStream(p,FileMode.Open,FileAccess.Read);
			byte[] fb=new byte[游戏ID.Length];
			
			if(fs.Length!=Dump大小)
			{
				fs.Close();
				return false;
			}

			fs.Position=0x13AEA4C;
			fs.Read(fb,0,fb.Length);
			string tmp=Encoding.GetEncoding("ASCII").GetString(fb);
			
			fs.Close();
			if(tmp!=游戏ID)
			{
				return false;
			}
			return true;
		}


		/*
		 * 读取人物信息
		 */
		private void 读取人物信息()
		{
			byte[] fb;
			// Reads each field from a fixed offset into 人物, decoding numbers with BitConverter.
			// 保存人物信息 writes to the same offsets, so the two methods must change together.
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Read);

			fb=new byte[24];
			fs.Position=0x13491FC;
			fs.Read(fb,0,fb.Length);
			// The 24 bytes give twelve UTF-16 characters, including any trailing zero characters.
			// These stay in the string and are written back on save.
			人物.名字=Encoding.GetEncoding("Unicode").GetString(fb);			//读取名字
			
			fb=new byte[1];
			fs.Position=0x1349217;
			fs.Read(fb,0,fb.Length);
			if(fb[0]==0){人物.性别=sex.男;}								//读取性别
				else {人物.性别=sex.女;}


			fs.Position=0x1349218;
			fs.Read(fb,0,fb.Length);							
			人物.声音=fb[0];			
			// Appearance bytes are stored 0-based and shown 1-based: a stored 0 becomes 1, and the
			// save subtracts one again.
			人物.声音++;												//读取声音
			
			
			fs.Position=0x1349219;
			fs.Read(fb,0,fb.Length);							
			人物.内衣=fb[0];
			人物.内衣++;												//读取内衣

			fs.Position=0x134921A;
			fs.Read(fb,0,fb.Length);
			人物.脸型=fb[0];			
			人物.脸型++;												//读取脸型

			fs.Position=0x134921B;
			fs.Read(fb,0,fb.Length);
			人物.发型=fb[0];
			人物.发型++;												//读取发型
			
			fb=new byte[3];
			fs.Position=0x1349220;
			fs.Read(fb,0,fb.Length);
			// Each colour is three bytes, R, G and B, at four-byte spacing; the fourth byte is
			// neither read nor written.
			人物.发型颜色=Color.FromArgb(fb[0],fb[1],fb[2]);			//读取发型颜色

			fb=new byte[3];
			fs.Position=0x1349224;
			fs.Read(fb,0,fb.Length);
			人物.肤色=Color.FromArgb(fb[0],fb[1],fb[2]);				//读取肤色
	
			fb=new byte[3];
			fs.Position=0x1349228;
			fs.Read(fb,0,fb.Length);
			人物.内衣颜色=Color.FromArgb(fb[0],fb[1],fb[2]);			//读取内衣颜色

			fb=new byte[3];
			fs.Position=0x134922C;
			fs.Read(fb,0,fb.Length);
			人物.眼影=Color.FromArgb(fb[0],fb[1],fb[2]);				//读取眼影、刀疤

			fb=new byte[3];
			fs.Position=0x1349230;
			fs.Read(fb,0,fb.Length);
			人物.唇彩=Color.FromArgb(fb[0],fb[1],fb[2]);				//读取唇彩、胡子

			fb=new byte[4];
			fs.Position=0x13A5E1C;
			fs.Read(fb,0,fb.Length);
			人物.农场p=BitConverter.ToInt32(fb,0);						//读取农场点数

			fb=new byte[4];
			fs.Position=0x13A5E20;
			fs.Read(fb,0,fb.Length);
			人物.工会p=BitConverter.ToInt32(fb,0);						//读取工会点数


			fb=new byte[4];
			fs.Position=0x13A5E24;
			fs.Read(fb,0,fb.Length);
			人物.金钱=BitConverter.ToInt32(fb,0);						//读取金钱
		
			fb=new byte[88];
			fs.Position=0x13A1830;
			fs.Read(fb,0,fb.Length);
			人物.介绍=Encoding.GetEncoding("Unicode").GetString(fb);		//读取名片介绍
			
			
			fb=new byte[1];
			fs.Position=0x134DAE8;
			fs.Read(fb,0,fb.Length);
			fb[0]++;
			byte tmp=fb[0];
			fs.Position=0x13A188A;
			fs.Read(fb,0,fb.Length);
			fb[0]++;

			// HR is kept at two offsets. Both bytes are raised by one and the larger wins: stored
			// 2 and 4 become 3 and 5, giving 5, and the save then writes 4 to both offsets.
			if(tmp>=fb[0]){人物.猎人等级=tmp;} else {人物.猎人等级=fb[0];}	//读取HR等级
			



			fb=new byte[2];
			fs.Position=0x13A1820;
			fs.Read(fb,0,fb.Length);
			人物.村长次数=BitConverter.ToInt16(fb,0);					//读取村长次数

			
			fb=new byte[2];
			fs.Position=0x13A1824;									
			fs.Read(fb,0,fb.Length);
			// 上位 is at 0x13A1824 and 下位 at 0x13A1822, the reverse of the order of the fields;
			// 保存人物信息 uses the same mapping.
			人物.集会上位次数=BitConverter.ToInt16(fb,0);				//集会所上位次数
			
			fb=new byte[2];
			fs.Position=0x13A1822;									
			fs.Read(fb,0,fb.Length);
			人物.集会下位次数=BitConverter.ToInt16(fb,0);				//集会所下位次数

			fb=new byte[2];
			fs.Position=0x13A1826;
			fs.Read(fb,0,fb.Length);
			人物.训练所次数=BitConverter.ToInt16(fb,0);					//训练所次数

			fb=new byte[2];
			fs.Position=0x13A1828;
			fs.Read(fb,0,fb.Length);
			人物.掌柜次数=BitConverter.ToInt16(fb,0);					//掌柜次数

			fb=new byte[4];
			fs.Position=0x134DA94;
			fs.Read(fb,0,fb.Length);
			人物.游戏时间=BitConverter.ToInt32(fb,0);					//游戏时间

			fb=new byte[2];
			fs.Position=0x13A182C;
			fs.Read(fb,0,fb.Length);
			// The stored unsigned 16-bit value is printed in decimal, padded to four digits, and its
			// last two digits are dropped: 50099 becomes 500, and 599 becomes 0599, then 05, which is 5.
			string stmp=BitConverter.ToUInt16(fb,0).ToString().PadLeft(4,'0');
			人物.友好度=short.Parse(stmp.Substring(0,stmp.Length-2));	//读取联机的友好度


			fb=new byte[2];
			fs.Position=0x13A1C10;
			fs.Read(fb,0,fb.Length);
			// Each weapon mastery is a 16-bit value; the offsets are not in the order of the
			// fields, so keep them paired with the ones in 保存人物信息.
			人物.大剑=BitConverter.ToInt16(fb,0);		//读取大剑的使用熟练度

			fb=new byte[2];
			fs.Position=0x13A1C1E;
			fs.Read(fb,0,fb.Length);
			人物.太刀=BitConverter.ToInt16(fb,0);		//读取太刀的使用熟练度
			
			fb=new byte[2];
			fs.Position=0x13A1C12;
			fs.Read(fb,0,fb.Length);
			人物.片手=BitConverter.ToInt16(fb,0);		//读取片手的使用熟练度
			
			fb=new byte[2];
			fs.Position=0x13A1C26;
			fs.Read(fb,0,fb.Length);
			人物.双刀=BitConverter.ToInt16(fb,0);		//读取双刀的使用熟练度
			
			fb=new byte[2];
			fs.Position=0x13A1C14;
			fs.Read(fb,0,fb.Length);
			人物.大锤=BitConverter.ToInt16(fb,0);		//读取大锤的使用熟练度
			
			fb=new byte[2];
			fs.Position=0x13A1C28;
			fs.Read(fb,0,fb.Length);
			人物.骨笛=BitConverter.ToInt16(fb,0);		//读取骨笛的使用熟练度			
			
			fb=new byte[2];
			fs.Position=0x13A1C16;
			fs.Read(fb,0,fb.Length);
			人物.长枪=BitConverter.ToInt16(fb,0);		//读取长枪的使用熟练度
			
			fb=new byte[2];
			fs.Position=0x13A1C22;
			fs.Read(fb,0,fb.Length);
			人物.铳枪=BitConverter.ToInt16(fb,0);		//读取铳枪的使用熟练度
			
			fb=new byte[2];
			fs.Position=0x13A1C20;
			fs.Read(fb,0,fb.Length);
			人物.斧剑=BitConverter.ToInt16(fb,0);		//读取斧剑的使用熟练度
			
			fb=new byte[2];
			fs.Position=0x13A1C1C;
			fs.Read(fb,0,fb.Length);
			人物.轻弩=BitConverter.ToInt16(fb,0);		//读取轻弩的使用熟练度
			
			fb=new byte[2];
			fs.Position=0x13A1C18;
			fs.Read(fb,0,fb.Length);
			人物.重弩=BitConverter.ToInt16(fb,0);		//读取重弩的使用熟练度			
			
			fb=new byte[2];
			fs.Position=0x13A1C24;
			fs.Read(fb,0,fb.Length);
			人物.猎弓=BitConverter.ToInt16(fb,0);		//读取猎弓的使用熟练度


			fs.Close();
		}


		/*
		 * 读取人物道具
		 */
		private void 读取人物道具(ListView lv)
		{
			byte[] fb;
			string[] fstr=new string[4];
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Read);

			// Slots are four bytes each, a 16-bit item code followed by a 16-bit count, from
			// 0x134C244 to 0x134D1E0 inclusive, which gives 1000 rows. The columns are address,
			// name, count and hex code; the save parses the address column back.
			for(long j=0x134C244; j<=0x134D1E0; j+=4)
			{
				fstr[0]="0x"+Convert.ToString(j,16).ToUpper();
				fb=new byte[2];
				fs.Position=j;
				fs.Read(fb,0,fb.Length);
				fstr[1]=Convert.ToString(BitConverter.ToInt16(fb,0),16);
				fstr[1]=fstr[1].PadLeft(4,'0').ToUpper();
			
				if(BitConverter.ToInt16(fb,0)!=0)
				{
					// A code past the end of the table, or negative, shows as 未知 instead of failing.
					if(BitConverter.ToInt16(fb,0)>0 && BitConverter.ToInt16(fb,0)<=this.文本_道具.Count)
					{
						fstr[2]=this.文本_道具[BitConverter.ToInt16(fb,0)-1].ToString();
					}
					else
					{
						fstr[2]="未知";
					}
					fs.Position=j+2;
					fs.Read(fb,0,fb.Length);
					fstr[3]=Convert.ToString(BitConverter.ToInt16(fb,0));
				
					ListViewItem item= new ListViewItem(new string[]{fstr[0],fstr[2],fstr[3],fstr[1] });
					lv.Items.AddRange(new ListViewItem[]{item});

				}
				else
				{
					// An empty slot still gets a row, so the row order matches the slot order and
					// the addresses stay continuous.
					fstr[1]="0000";
					fstr[2]="";
					fstr[3]="0";
	
					ListViewItem item= new ListViewItem(new string[]{fstr[0],fstr[2],fstr[3],fstr[1] });
					lv.Items.AddRange(new ListViewItem[]{item});
				}
			}	
			colorlistview(lv);

			fs.Close();
		}


		/// <summary>
		/// Maps an equipment type byte to the name of its table. 0x0A has no case and falls to 错误,
		/// like any other unknown byte. 名称返回类型 is the reverse map and must stay in step with this
		/// one.
		/// </summary>
		private string 返回种类名称(byte 类型)
		{
			switch(类型)
			{
				case 0x00:
					return "身";
				case 0x01:
					return "手";
				case 0x02:
					return "腿";
				case 0x03:
					return "脚";
				case 0x04:
					return "头";
				case 0x05:
					return "大剑";
				case 0x06:
					return "片手";
				case 0x07:
					return "大锤";
				case 0x08:
					return "长枪";
				case 0x09:
					return "重弩";
				case 0x0B:
					return "轻弩";
				case 0x0C:
					return "太刀";
				case 0x0D:
					return "斧剑";
				case 0x0E:
					return "铳枪";
				case 0x0F:
					return "猎弓";
				case 0x10:
					return "双刀";
				case 0x11:
					return "骨笛";
				case 0x65:
					return "护石";
				default :
					return "错误";
			}
		}


		/// <summary>
		/// Returns the name for code cod from the table chosen by 类型, or 未知 for a code that is
		/// zero, negative or past the end of the table.
		/// </summary>
		private string 返回装备名称(string 类型, int cod)
		{
			switch(类型)
			{
				case "脚":
					if(cod>this.文本_脚.Count || cod<=0){return "未知";}
					else{return this.文本_脚[cod-1].ToString();}
				case "头":
					if(cod>this.文本_头.Count || cod<=0){return "未知";}
					else{return this.文本_头[cod-1].ToString();}
				case "身":
					if(cod>this.文本_身.Count || cod<=0){return "未知";}
					else{return this.文本_身[cod-1].ToString();}
				case "手":
					if(cod>this.文本_手.Count || cod<=0){return "未知";}
					else{return this.文本_手[cod-1].ToString();}
				case "腿":
					if(cod>this.文本_腿.Count || cod<=0){return "未知";}
					else{return this.文本_腿[cod-1].ToString();}
				case "大剑":
					if(cod>this.文本_大剑.Count || cod<=0){return "未知";}
					else{return this.文本_大剑[cod-1].ToString();}
				case "片手":
					if(cod>this.文本_片手.Count || cod<=0){return "未知";}
					else{return this.文本_片手[cod-1].ToString();}
				case "大锤":
					if(cod>this.文本_大锤.Count || cod<=0){return "未知";}
					else{return this.文本_大锤[cod-1].ToString();}
				case "长枪":
					if(cod>this.文本_长枪.Count || cod<=0){return "未知";}
					else{return this.文本_长枪[cod-1].ToString();}
				case "重弩":
					if(cod>this.文本_重弩.Count || cod<=0){return "未知";}
					else{return this.文本_重弩[cod-1].ToString();}
				case "轻弩":
					if(cod>this.文本_轻弩.Count || cod<=0){return "未知";}
					else{return this.文本_轻弩[cod-1].ToString();}
				case "太刀":
					if(cod>this.文本_太刀.Count || cod<=0){return "未知";}
					else{return this.文本_太刀[cod-1].ToString();}
				case "斧剑":
					if(cod>this.文本_斧剑.Count || cod<=0){return "未知";}
					else{return this.文本_斧剑[cod-1].ToString();}
				case "铳枪":
					if(cod>this.文本_铳枪.Count || cod<=0){return "未知";}
					else{return this.文本_铳枪[cod-1].ToString();}
				case "猎弓":
					if(cod>this.文本_猎弓.Count || cod<=0){return "未知";}
					else{return this.文本_猎弓[cod-1].ToString();}
				case "双刀":
					if(cod>this.文本_双刀.Count || cod<=0){return "未知";}
					else{return this.文本_双刀[cod-1].ToString();}
				case "骨笛":
					if(cod>this.文本_骨笛.Count || cod<=0){return "未知";}
					else{return this.文本_骨笛[cod-1].ToString();}											
				case "护石":
					// The charm name comes from the code's last hex digit. Example: 0x1A23 gives
					// 1a23, then 3, then 城塞之护石. A code read as the negative value -32763 prints as
					// ffff8005, is cut to 8005, and gives 5.
					string stmp=Convert.ToString(cod,16).PadLeft(4,'0');
					if(stmp.Length==8){stmp=stmp.Substring(4,4);}
					if(int.Parse(stmp.Substring(3,1))<this.文本_护石.Length)
					{
						return this.文本_护石[int.Parse(stmp.Substring(3,1))];
					}
					else
					{
						return "错误";
					}
				default:
					return "错误";
			}
		}


		/*
		 * 读取人物装备
		 */
		private void 读取人物装备(ListView lv)
		{
			byte[] fb;
			string[] fstr=new string[8];
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Read);
			
			// Records are twelve bytes each, from 0x1349364 to 0x134C238 inclusive, which gives
			// 1000 rows. The layout is: +0 in-use flag, +1 type, +2 code, +4 value, and +6, +8,
			// +10 decoration item codes. Empty records show the type 无 and the code 0000.
			for(long j=0x1349364; j<=0x134C238; j+=12)
			{
				fstr[0]="0x"+Convert.ToString(j,16).ToUpper();
				fb=new byte[1];
				fs.Position=j;
				fs.Read(fb,0,fb.Length);

				if(fb[0]==0)
				{
					fstr[1]="";
					fstr[2]="无";
					fstr[3]="0000";
					fstr[4]="0";					
					fstr[5]="";
					fstr[6]="";
					fstr[7]="";
					
				 
				}
				else
				{
					fs.Position=j+1;
					fs.Read(fb,0,fb.Length);
					fstr[2]=返回种类名称(fb[0]);
					

					fb=new byte[2];
					fs.Position=j+4;
					fs.Read(fb,0,fb.Length);
					// Charm values are shown in hex, the form 护石名称返回代码 produces and 保存人物装备 parses;
					// all other types are shown in decimal.
					if(fstr[2]!="护石")
					{
						fstr[4]=BitConverter.ToInt16(fb,0).ToString();
					}
					else
					{
						fstr[4]=Convert.ToString(BitConverter.ToInt16(fb,0),16);
					}

					fb=new byte[2];
					fs.Position=j+2;
					fs.Read(fb,0,fb.Length);
					fstr[1]=返回装备名称(fstr[2],BitConverter.ToInt16(fb,0));
					fstr[3]=Convert.ToString(BitConverter.ToInt16(fb,0),16);
					fstr[3]=fstr[3].PadLeft(4,'0').ToUpper();
					
				
					fs.Position=j+6;
					fs.Read(fb,0,fb.Length);				
					if(BitConverter.ToInt16(fb,0)==0)
					{
						fstr[5]="";
					}
					else
					{
						// A nonzero decoration code indexes the item table directly at code-1; a code
						// outside the table shows as 未知 instead of failing.
						fstr[5]=(BitConverter.ToInt16(fb,0)>0 && BitConverter.ToInt16(fb,0)<=this.文本_道具.Count)?this.文本_道具[BitConverter.ToInt16(fb,0)-1].ToString():"未知";
					}
					
					fs.Position=j+8;
					fs.Read(fb,0,fb.Length);				
					if(BitConverter.ToInt16(fb,0)==0)
					{
						fstr[6]="";
					}
					else
					{
						fstr[6]=(BitConverter.ToInt16(fb,0)>0 && BitConverter.ToInt16(fb,0)<=this.文本_道具.Count)?this.文本_道具[BitConverter.ToInt16(fb,0)-1].ToString():"未知";
					}					
					
					fs.Position=j+10;
					fs.Read(fb,0,fb.Length);				
					if(BitConverter.ToInt16(fb,0)==0)
					{
						fstr[7]="";
					}
					else
					{
						fstr[7]=(BitConverter.ToInt16(fb,0)>0 && BitConverter.ToInt16(fb,0)<=this.文本_道具.Count)?this.文本_道具[BitConverter.ToInt16(fb,0)-1].ToString():"未知";
					}
					
				}
							
				
				ListViewItem item= new ListViewItem(new string[]{fstr[0], fstr[1], fstr[2], fstr[3],fstr[4]
																	,fstr[5],fstr[6],fstr[7] });
				lv.Items.AddRange(new ListViewItem[]{item});

			}
			colorlistview(lv);
			fs.Close();
		}


		/*
		 * 读取猫猫装备
		 */
		private void 读取猫猫装备(ListView lv)
		{
			byte[] fb;
			string[] fstr=new string[4];
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Read);
			
			// Records are four bytes each, from 0x134D1E5 to 0x134D9B1 inclusive, which gives 500
			// rows. Byte +0 is the type (0 uses 文本_猫甲, 1 uses 文本_猫头, 2 uses 文本_猫武), and bytes +1
			// and +2 hold the code.
			for(long j=0x134D1E5; j<=0x134D9B1; j+=4)
			{	
				fstr[0]="0x"+Convert.ToString(j,16).ToUpper();
				fb=new byte[2];
				fs.Position=j+1;
				fs.Read(fb,0,fb.Length);

				// Only the low byte of the code is tested, so a code such as 0x0100 is shown as an
				// empty slot.
				if(fb[0]==0)
				{
					fstr[1]="0000";
					fstr[2]="";
					fstr[3]="0";				

					ListViewItem item= new ListViewItem(new string[]{fstr[0], fstr[2], fstr[3], fstr[1]});
					lv.Items.AddRange(new ListViewItem[]{item});

				}
				else
				{
					fstr[1]=Convert.ToString(BitConverter.ToInt16(fb,0),16);
					fstr[1]=fstr[1].PadLeft(4,'0').ToUpper();

					fb=new byte[1];
					fs.Position=j;
					fs.Read(fb,0,fb.Length);
					fstr[3]=fb[0].ToString();

					int pos=Convert.ToInt32(fstr[1],16);
					switch(fstr[3])
					{
						case "0":
							if(pos<=文本_猫甲.Count){fstr[2]=文本_猫甲[pos-1].ToString();}
							else{fstr[2]="未知";}
							break;
						case "1":
							if(pos<=文本_猫头.Count){fstr[2]=文本_猫头[pos-1].ToString();}
							else{fstr[2]="未知";}
							break;						
						case "2":
							if(pos<=文本_猫武.Count){fstr[2]=文本_猫武[pos-1].ToString();}
							else{fstr[2]="未知";}
							break;				
						default:
							// Any other type byte shows 错误 as the type and 未知 as the name.
							fstr[3]="错误";
							fstr[2]="未知";
							
							break;
					}
					
					ListViewItem item= new ListViewItem(new string[]{fstr[0],fstr[2],fstr[3],fstr[1] });
					lv.Items.AddRange(new ListViewItem[]{item});

				}
			}

			colorlistview(lv);

			fs.Close();
		}


		/*
		 * 读取猫猫属性
		 */
		private void 读取猫猫属性(ListView lv)
		{
			byte[] fb;
			string[] fstr=new string[21];
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Read);

			// Records are 160 bytes each, from 0x13A648E to 0x13A738E inclusive, which gives 25
			// rows. The layout is: +0 in-use flag, +1 a byte, +6 twelve characters, +32 fourteen
			// characters, +62 twelve characters, bytes +90 to +93, six bytes from +102, a short at
			// +120, and bytes +150, +151, +153 and +154. The columns follow that order.
			for(long j=0x13A648E; j<=0x13A738E; j+=160)
			{
				fstr[0]="0x"+Convert.ToString(j,16).ToUpper();

				fb=new byte[1];
				fs.Position=j;
				fs.Read(fb,0,fb.Length);

				// Unused records show 否 with blank columns; used records show 是.
				if(fb[0]==0)
				{
					fstr[1]="否";
					fstr[2]="";
					fstr[3]="";
					fstr[4]="";
					fstr[5]="";
					fstr[6]="";
					fstr[7]="";
					fstr[8]="";
					fstr[9]="";
					fstr[10]="";
					fstr[11]="";
					fstr[12]="";
					fstr[13]="";
					fstr[14]="";
					fstr[15]="";
					fstr[16]="";
					fstr[17]="";
					fstr[18]="";
					fstr[19]="";
					fstr[20]="";
				}
				else
				{
					fstr[1]="是";
					fs.Position=j+1;
					fs.Read(fb,0,fb.Length);
					fstr[2]=fb[0].ToString();
				
					fb=new byte[24];
					fs.Position=j+6;
					fs.Read(fb,0,fb.Length);
					fstr[3]=Encoding.GetEncoding("Unicode").GetString(fb);				

					fb=new byte[28];
					fs.Position=j+32;
					fs.Read(fb,0,fb.Length);
					fstr[4]=Encoding.GetEncoding("Unicode").GetString(fb);
					
					fb=new byte[24];
					fs.Position=j+62;
					fs.Read(fb,0,fb.Length);
					fstr[5]=Encoding.GetEncoding("Unicode").GetString(fb);
					
					fb=new byte[1];
					fs.Position=j+90;
					fs.Read(fb,0,fb.Length);
					fstr[6]=fb[0].ToString();
					
					fs.Position=j+91;
					fs.Read(fb,0,fb.Length);
					fstr[7]=fb[0].ToString();

					fs.Position=j+92;
					fs.Read(fb,0,fb.Length);
					fstr[8]=fb[0].ToString();

					fs.Position=j+93;
					fs.Read(fb,0,fb.Length);
					fstr[9]=fb[0].ToString();

					fb=new byte[6];
					fs.Position=j+102;
					fs.Read(fb,0,fb.Length);
					fstr[10]=fb[0].ToString();
					fstr[11]=fb[1].ToString();
					fstr[12]=fb[2].ToString();
					fstr[13]=fb[3].ToString();
					fstr[14]=fb[4].ToString();
					fstr[15]=fb[5].ToString();

					fb=new byte[2];
					fs.Position=j+120;
					fs.Read(fb,0,fb.Length);
					fstr[16]=BitConverter.ToInt16(fb,0).ToString();

					fb=new byte[1];
					fs.Position=j+150;
					fs.Read(fb,0,fb.Length);
					fstr[17]=fb[0].ToString();

					fs.Position=j+151;
					fs.Read(fb,0,fb.Length);
					fstr[18]=fb[0].ToString();

					fs.Position=j+153;
					fs.Read(fb,0,fb.Length);
					fstr[19]=fb[0].ToString();

					fs.Position=j+154;
					fs.Read(fb,0,fb.Length);
					fstr[20]=fb[0].ToString();
				
				}

				ListViewItem item= new ListViewItem(new string[]{fstr[0], fstr[1], fstr[2], fstr[3], fstr[4]
											, fstr[5], fstr[6], fstr[7], fstr[8], fstr[9], fstr[10], fstr[11]
											, fstr[12], fstr[13], fstr[14], fstr[15], fstr[16], fstr[17], fstr[18]
											, fstr[19], fstr[20]});
				lv.Items.AddRange(new ListViewItem[]{item});
			}
			colorlistview(lv);

			fs.Close();
		}


		/*
		 * 读取狩猎信息
		 */
		private void 读取狩猎数据(ListView lv)
		{
			byte[] fb;
			string[] fstr=new string[6];
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Read);
			// Each monster name gets one row. Its four 16-bit counters sit at j, j-450, j-300 and
			// j-150, that is, four arrays 150 bytes apart indexed by the monster's position, with
			// j stepping by 2 from 0x134DCC0. For the third name j is 0x134DCC4, so the other
			// counters are at 0x134DB02, 0x134DB98 and 0x134DC2E.
			long j=0x134DCC0;

			for(int i=0; i<this.文本_怪物.Count; i++)
			{
				fstr[0]="0x"+Convert.ToString(j,16).ToUpper();
				fstr[1]=this.文本_怪物[i].ToString();
			
				fb=new byte[2];
				fs.Position=j;
				fs.Read(fb,0,fb.Length);
				fstr[2]=Convert.ToString(BitConverter.ToInt16(fb,0));
				
				fs.Position=j-450;
				fs.Read(fb,0,fb.Length);
				fstr[3]=Convert.ToString(BitConverter.ToInt16(fb,0));
				
				fs.Position=j-300;
				fs.Read(fb,0,fb.Length);
				fstr[4]=Convert.ToString(BitConverter.ToInt16(fb,0));
				
				fs.Position=j-150;
				fs.Read(fb,0,fb.Length);
				fstr[5]=Convert.ToString(BitConverter.ToInt16(fb,0));

				ListViewItem item= new ListViewItem(new string[]{fstr[0], fstr[1], fstr[2], fstr[3], fstr[4]
																			, fstr[5]});
				lv.Items.AddRange(new ListViewItem[]{item});
				
				j+=0x2;
			}
			colorlistview(lv);

			fs.Close();
		}
		#endregion



		#region 保存
		/*
		 * 保存
		 */
		public string 保存存档(ListView lv道具, ListView lv装备, ListView lv猫猫, ListView lv猫猫属性
								, ListView lv狩猎, bool[] chk, string[] x2g
								, string 类型, string 路径)
		{
			//判断文件是否存在
			if(File.Exists(this.存档路径)==false){return "Dump文件不存在";}
			// Needs a dump accepted by 读取存档 and filled lists. The steps run in this order and each
			// reopens the file, so a later step wins where offsets overlap. The patch is built
			// last, from the file as changed. chk needs at least 19 entries and x2g at least 6.
			if(lv道具.Items.Count<1 || lv装备.Items.Count<1){return "listview错误,装备或道具列表为空";}

			writelog("保存人物信息:");保存人物信息();
			writelog("保存道具:");保存人物道具(lv道具);
			writelog("保存装备:");保存人物装备(lv装备);
			writelog("保存猫装备:");保存猫猫装备(lv猫猫);
			writelog("保存猫属性:");保存猫猫属性(lv猫猫属性);
			writelog("保存狩猎信息:");保存狩猎信息(lv狩猎);
			writelog("保存其他修改:");保存其他修改(chk);
			writelog("保存2g勋章修改:");保存2g勋章修改(x2g);
		
			// Any type other than CMF produces the FC patch.
			if(类型=="CMF")
			{
				writelog("创建CMF格式补丁");保存cmf格式(路径);
			}
			else
			{
				writelog("创建FC格式补丁");保存fc格式(路径);
			}	
			return "";
		}

		/*
		 * 保存人物信息
		 */
		private void 保存人物信息()
		{
			byte[] fb;
			// Two zero bytes written after each string serve as its terminator.
			byte[] terminator = new byte[2];
			terminator[0]=0;
			terminator[1]=0;

			//打开文件
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Write);
			
			//保存人物名称
			fs.Position=0x13491FC;
			// The byte length follows the text. A name read from the dump keeps its zero padding
			// and writes 24 bytes; a name of n characters typed in writes 2n bytes. The terminator
			// follows in both cases.
			fb=Encoding.GetEncoding("Unicode").GetBytes(人物.名字);			//保存人物
			WriteData(fs,fb);
			WriteData(fs,terminator);

			// The name is also written to a second offset, which 读取人物信息 does not read.
			fs.Position=0x13A17D0;
			WriteData(fs,fb);
			WriteData(fs,terminator);
			

			//保存性别
			fb=new byte[1];
			fs.Position=0x1349217;
			if(人物.性别==sex.男){fb[0]=0;}								
				else {fb[0]=1;}
			WriteData(fs,fb);
			
			fs.Position=0x1349218;
			fb[0]=人物.声音;			
			// Converts back to the 0-based stored form: a shown value of 1 is written as 0.
			fb[0]--;												
			WriteData(fs,fb);
			
			fs.Position=0x1349219;
			fb[0]=人物.内衣;
			fb[0]--;												
			WriteData(fs,fb);

			fs.Position=0x134921A;
			fb[0]=人物.脸型;
			fb[0]--;												
			WriteData(fs,fb);

			fs.Position=0x134921B;
			fb[0]=人物.发型;
			fb[0]--;
			WriteData(fs,fb);
			
			fb=new byte[3];
			fs.Position=0x1349220;
			fb[0]=人物.发型颜色.R;
			fb[1]=人物.发型颜色.G;
			fb[2]=人物.发型颜色.B;
			WriteData(fs,fb);

			fb=new byte[3];
			fs.Position=0x1349224;
			fb[0]=人物.肤色.R;
			fb[1]=人物.肤色.G;
			fb[2]=人物.肤色.B;
			WriteData(fs,fb);
			
			fb=new byte[3];
			fs.Position=0x1349228;
			fb[0]=人物.内衣颜色.R;
			fb[1]=人物.内衣颜色.G;
			fb[2]=人物.内衣颜色.B;
			WriteData(fs,fb);
			
			fb=new byte[3];
			fs.Position=0x134922C;
			fb[0]=人物.眼影.R;
			fb[1]=人物.眼影.G;
			fb[2]=人物.眼影.B;
			WriteData(fs,fb);
			
			fb=new byte[3];
			fs.Position=0x1349230;
			fb[0]=人物.唇彩.R;
			fb[1]=人物.唇彩.G;
			fb[2]=人物.唇彩.B;
			WriteData(fs,fb);

			
			fs.Position=0x13A5E1C;
			fb=BitConverter.GetBytes(人物.农场p);
			WriteData(fs,fb);						//保存农场点数

			fs.Position=0x13A5E20;
			fb=BitConverter.GetBytes(人物.工会p);
			WriteData(fs,fb);						//保存工会点数


			fs.Position=0x13A5E24;
			fb=BitConverter.GetBytes(人物.金钱);
			WriteData(fs,fb);						//保存金钱
		
			fs.Position=0x13A1830;
			fb=Encoding.GetEncoding("Unicode").GetBytes(人物.介绍);		//保存名片介绍
			WriteData(fs,fb);
			WriteData(fs,terminator);
			
			fb=new byte[1];
			fb[0]=人物.猎人等级;
			// The shown HR minus one goes to both offsets that 读取人物信息 compares.
			if(fb[0]>0)	{fb[0]--;}				//保存HR等级
			fs.Position=0x134DAE8;
			WriteData(fs,fb);
			fs.Position=0x13A188A;
			WriteData(fs,fb);

			fs.Position=0x13A1820;
			fb=BitConverter.GetBytes(人物.村长次数);
			WriteData(fs,fb);						//保存村长次数
			
			fs.Position=0x13A1822;									
			fb=BitConverter.GetBytes(人物.集会下位次数);
			WriteData(fs,fb);						//集会所下位次数
			
			fs.Position=0x13A1824;									
			fb=BitConverter.GetBytes(人物.集会上位次数);
			WriteData(fs,fb);						//集会所上位次数

			fs.Position=0x13A1826;
			fb=BitConverter.GetBytes(人物.训练所次数);
			WriteData(fs,fb);						//训练所次数

			fs.Position=0x13A1828;
			fb=BitConverter.GetBytes(人物.掌柜次数);
			WriteData(fs,fb);						//掌柜次数

			fs.Position=0x134DA94;
			fb=BitConverter.GetBytes(人物.游戏时间);
			WriteData(fs,fb);						//游戏时间

			fs.Position=0x13A182C;
			// Reverses the friendship read by appending 99 to the decimal value: 123 is written as
			// 12399, and 500 as 50099, which needs the unsigned 16 bits.
			fb=BitConverter.GetBytes(ushort.Parse(人物.友好度.ToString()+"99"));
			WriteData(fs,fb);						//联机的友好度


			fs.Position=0x13A1C10;
			fb=BitConverter.GetBytes(人物.大剑);
			WriteData(fs,fb);						//大剑的使用熟练度


			fs.Position=0x13A1C1E;
			fb=BitConverter.GetBytes(人物.太刀);
			WriteData(fs,fb);						//太刀的使用熟练度
			
			fs.Position=0x13A1C12;
			fb=BitConverter.GetBytes(人物.片手);
			WriteData(fs,fb);						//片手的使用熟练度
			
			fs.Position=0x13A1C26;
			fb=BitConverter.GetBytes(人物.双刀);
			WriteData(fs,fb);						//双刀的使用熟练度
			
			fs.Position=0x13A1C14;
			fb=BitConverter.GetBytes(人物.大锤);
			WriteData(fs,fb);						//大锤的使用熟练度
			
			fs.Position=0x13A1C28;
			fb=BitConverter.GetBytes(人物.骨笛);
			WriteData(fs,fb);						//骨笛的使用熟练度			
			
			fs.Position=0x13A1C16;
			fb=BitConverter.GetBytes(人物.长枪);
			WriteData(fs,fb);						//长枪的使用熟练度
			
			fs.Position=0x13A1C22;
			fb=BitConverter.GetBytes(人物.铳枪);
			WriteData(fs,fb);						//铳枪的使用熟练度
			
			fs.Position=0x13A1C20;
			fb=BitConverter.GetBytes(人物.斧剑);
			WriteData(fs,fb);						//斧剑的使用熟练度
			
			fs.Position=0x13A1C1C;
			fb=BitConverter.GetBytes(人物.轻弩);
			WriteData(fs,fb);						//轻弩的使用熟练度
			
			fs.Position=0x13A1C18;
			fb=BitConverter.GetBytes(人物.重弩);
			WriteData(fs,fb);						//重弩的使用熟练度			
				
			fs.Position=0x13A1C24;
			fb=BitConverter.GetBytes(人物.猎弓);
			WriteData(fs,fb);						//猎弓的使用熟练度


			fs.Close();
		}


		/*
		 * 保存人物道具
		 */
		private void 保存人物道具(ListView lv)
		{
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Write);

			for(int i=0; i<lv.Items.Count; i++)
			{
				// Only rows the form has coloured blue are written, and each one is reset to black
				// afterwards, so the next save skips it. Rows with no name or with code 0000 are
				// skipped, so this path never empties a slot.
				if(lv.Items[i].ForeColor==Color.Blue 
					&& lv.Items[i].SubItems[1].Text!="" && lv.Items[i].SubItems[3].Text!="0000")
				{

					byte[] num=BitConverter.GetBytes(Convert.ToInt16(lv.Items[i].SubItems[3].Text,16));
					// The address column holds text such as 0x134C244; Convert.ToInt32 with base
					// 16 accepts the 0x prefix.
					fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16);
					WriteData(fs,num);
					
					
					num=new byte[2];
					// The count is parsed as a byte, so it runs from 0 to 255, and the high byte
					// is written as zero.
					num[0]=byte.Parse(lv.Items[i].SubItems[2].Text);
					num[1]=0;								//数量
					fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+2;
					WriteData(fs,num);
	
					lv.Items[i].ForeColor=Color.Black;
				}
			}

			fs.Close();
		}


		/*
		 * 保存人物装备
		 */
		private void 保存人物装备(ListView lv)
		{
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Write);

			for(int i=0; i<lv.Items.Count; i++)
			{
				if(lv.Items[i].ForeColor==Color.Blue
					&& lv.Items[i].SubItems[1].Text!="" && lv.Items[i].SubItems[3].Text!="0000")
				{	
					byte[] num=new byte[1];
					// A name of 删除 writes flag 0, which frees the record; any other name marks the
					// record as in use.
					if(lv.Items[i].SubItems[1].Text!="删除"){num[0]=1;}else{num[0]=0;}
					fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16);
					WriteData(fs,num);
				
					// An unrecognised type name maps to 0x00, the same byte as 身.
					num[0]=名称返回类型(lv.Items[i].SubItems[2].Text);
					fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+1;
					WriteData(fs,num);
				
					num=BitConverter.GetBytes(Convert.ToInt16(lv.Items[i].SubItems[3].Text,16));
					fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+2;
					WriteData(fs,num);


					// Non-charm values are one byte with a zero high byte; a charm value is parsed
					// as hex into the full 16 bits.
					if(lv.Items[i].SubItems[2].Text!="护石")
					{
						num=new byte[2];
						num[0]=byte.Parse(lv.Items[i].SubItems[4].Text);
						num[1]=0;								
						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+4;
						WriteData(fs,num);
					}
					else
					{
						num=BitConverter.GetBytes(Convert.ToInt16(lv.Items[i].SubItems[4].Text,16));
						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+4;
						WriteData(fs,num);
					}
					

					// Decoration names are turned into item codes by 镶嵌返回代码; a blank or unmatched
					// name writes 0.
					num=BitConverter.GetBytes(镶嵌返回代码(lv.Items[i].SubItems[5].Text));
					fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+6;					//洞位
					WriteData(fs,num);

					num=BitConverter.GetBytes(镶嵌返回代码(lv.Items[i].SubItems[6].Text));
					fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+8;					//洞位
					WriteData(fs,num);

					num=BitConverter.GetBytes(镶嵌返回代码(lv.Items[i].SubItems[7].Text));
					fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+10;					//洞位
					WriteData(fs,num);
					
					lv.Items[i].ForeColor=Color.Black;
				}
			}
			fs.Close();
		}


		/*
		 *	取得镶嵌名称返回代码
		 */
		private short 镶嵌返回代码(string name)
		{
			// Searches only the item-table indices 814 to 977 and returns the index plus one as
			// the code: a name at index 814 gives code 815. The table must have at least 978
			// entries.
			for(short i=814; i<=977; i++)
			{
				if(name==this.文本_道具[i].ToString())
				{
					return (i+=1);
				}
			}
			return 0;
		}


		/*
		 *	取得类型名称返回类型
		 */
		private byte 名称返回类型(string name)
		{
			// Reverse of 返回种类名称; 0x0A is absent from both maps.
			switch(name)
			{
				case "身":
					return 0x00;
				case "手":
					return 0x01;
				case "腿":
					return 0x02;
				case "脚":
					return 0x03;
				case "头":
					return 0x04;
				case "大剑":
					return 0x05;
				case "片手":
					return 0x06;
				case "大锤":
					return 0x07;
				case "长枪":
					return 0x08;
				case "重弩":
					return 0x09;
				case "轻弩":
					return 0x0B;
				case "太刀":
					return 0x0C;
				case "斧剑":
					return 0x0D;
				case "铳枪":
					return 0x0E;
				case "猎弓":
					return 0x0F;
				case "双刀":
					return 0x10;
				case "骨笛":
					return 0x11;
				case "护石":
					return 0x65;
				default :
					return 0x00;
			}
		}


		/*
		 * 保存猫猫装备
		 */
		private void 保存猫猫装备(ListView lv)
		{
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Write);

			for(int i=0; i<lv.Items.Count; i++)
			{
				if(lv.Items[i].ForeColor==Color.Blue 
					&& lv.Items[i].SubItems[1].Text!="" && lv.Items[i].SubItems[3].Text!="0000")
				{

					// Writes the code at +1 and then the type byte at +0, parsing the type column
					// in the decimal form 读取猫猫装备 shows.
					byte[] num=BitConverter.GetBytes(Convert.ToInt16(lv.Items[i].SubItems[3].Text,16));
					fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+1;
					WriteData(fs,num);
					
					
					num=new byte[1];
					num[0]=byte.Parse(lv.Items[i].SubItems[2].Text);		//类型
					fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16);
					WriteData(fs,num);
	
					lv.Items[i].ForeColor=Color.Black;
				}
			}

			fs.Close();
		}

		/*
		 * 保存猫猫属性
		 */
		private void 保存猫猫属性(ListView lv)
		{
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Write);

			for(int i=0; i<lv.Items.Count; i++)
			{
				if(lv.Items[i].ForeColor==Color.Blue)
				{
					// A row marked 否 only clears the in-use flag and leaves the record's other
					// bytes as they were.
					if(lv.Items[i].SubItems[1].Text!="否")
					{
						
						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16);
						byte[] num=new byte[1];
						num[0]=1;
						WriteData(fs,num);

						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+6;
						// Strings are not cut to the field size here, and each one is followed by
						// a two-byte zero terminator at the next position.
						num=Encoding.GetEncoding("Unicode").GetBytes(lv.Items[i].SubItems[3].Text);
						WriteData(fs,num);

						num=new byte[2];
						num[0]=0;
						num[1]=0;
						WriteData(fs,num);

						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+32;
						num=Encoding.GetEncoding("Unicode").GetBytes(lv.Items[i].SubItems[4].Text);
						WriteData(fs,num);

						num=new byte[2];
						num[0]=0;
						num[1]=0;
						WriteData(fs,num);

						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+62;
						num=Encoding.GetEncoding("Unicode").GetBytes(lv.Items[i].SubItems[5].Text);
						WriteData(fs,num);

						num=new byte[2];
						num[0]=0;
						num[1]=0;
						WriteData(fs,num);

						num=new byte[1];
						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+90;
						// Only columns up to 9 are saved; the later columns that 读取猫猫属性 shows are
						// never written back.
						num[0]=byte.Parse(lv.Items[i].SubItems[6].Text);
						WriteData(fs,num);

						num=new byte[1];
						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+91;
						num[0]=byte.Parse(lv.Items[i].SubItems[7].Text);
						WriteData(fs,num);

						num=new byte[1];
						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+92;
						num[0]=byte.Parse(lv.Items[i].SubItems[8].Text);
						WriteData(fs,num);

						num=new byte[1];
						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16)+93;
						num[0]=byte.Parse(lv.Items[i].SubItems[9].Text);
						WriteData(fs, num);
					}
					else
					{
						fs.Position=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16);
						byte[] num=new byte[1];
						num[0]=0;
						WriteData(fs,num);
					}
					lv.Items[i].ForeColor=Color.Black;
				} 
			}

			fs.Close();
		}


		/*
		 * 保存其他修改
		 */
		private void 保存其他修改(bool[] chk)
		{
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Write);

			byte[] num;

			// Each set chk entry stamps a fixed byte pattern at fixed offsets, and a cleared entry
			// writes nothing, so unchecking a box does not restore the old bytes.
			if(chk[0]==true)
			{
				num=new byte[1];
				num[0]=255;
				fs.Position=0x134DA98;
				// Writes fourteen 0xFF bytes from 0x134DA98, then 63 at 0x134DAA6, the byte
				// straight after them.
				for(int i=0; i<14; i++)
				{
					WriteData(fs,num);
				}

				fs.Position=0x134DAA6;
				num[0]=63;
				WriteData(fs,num);
			}								

			// chk[1] and chk[15] write the same eight bytes at 0x134DAD8; chk[15] also writes
			// three bytes at 0x13A8391.
			if(chk[1]==true)
			{
				num=new byte[1];
				num[0]=255;	
				fs.Position=0x134DAD8;
				for(int i=0; i<8; i++)
				{
					WriteData(fs,num);
				}
			}

			if(chk[2]==true)
			{
				num=new byte[3];
				num[0]=255;	
				num[1]=255;	
				num[2]=255;				
				fs.Position=0x13A1894;
				WriteData(fs,num);				
			}

			if(chk[3]==true)
			{
				num=new byte[1];
				num[0]=255;
				fs.Position=0x134DA14;
				for(int i=0; i<44; i++)
				{
					WriteData(fs,num);
				}
			}

			if(chk[4]==true)
			{
				num=new byte[4];
				num[0]=255;
				num[1]=255;
				num[2]=255;
				num[3]=255;				
				fs.Position=0x134DA8C;
				WriteData(fs,num);
			}

			if(chk[5]==true)
			{
				num=new byte[1];
				num[0]=255;
				fs.Position=0x134DA44;
				for(int i=0; i<64; i++)
				{
					WriteData(fs,num);
				}
			}
			
			if(chk[6]==true)
			{
				num=new byte[4];
				num[0]=255;
				num[1]=255;
				num[2]=255;
				num[3]=255;				
				fs.Position=0x134DA90;
				WriteData(fs,num);
			}

			// Zeroes the same four bytes at 0x134DA94 that hold 游戏时间. Because this runs after
			// 保存人物信息, it overrides an edited play time.
			if(chk[7]==true)
			{
				num=new byte[4];
				num[0]=0;
				num[1]=0;
				num[2]=0;
				num[3]=0;				
				fs.Position=0x134DA94;
				WriteData(fs,num);
			}

			if(chk[8]==true)
			{
				num=new byte[1];
				num[0]=192;
				fs.Position=0x13A8340;
				WriteData(fs,num);
			}


			if(chk[9]==true)
			{
				num=new byte[1];
				num[0]=31;
				fs.Position=0x13A749C;
				WriteData(fs,num);

				num=new byte[4];
				num[0]=2;
				num[1]=2;
				num[2]=3;
				num[3]=3;				
				fs.Position=0x13A74A4;
				WriteData(fs,num);
				
				num[0]=31;
				num[1]=3;	
				num[2]=31;
				num[3]=0;			
				fs.Position=0x13A74A8;
				WriteData(fs,num);

			}

			if(chk[10]==true)
			{
				num=new byte[2];
				num[0]=255;
				num[1]=0;
				fs.Position=0x134DA84;
				WriteData(fs,num);

				fs.Position=0x13A846D;
				num[0]=5;
				num[1]=2;		
				WriteData(fs,num);

			}

			if(chk[11]==true)
			{
				num=new byte[3];					 
				num[0]=255;
				num[1]=255;
				num[2]=15;
				fs.Position=0x134DA88;
				WriteData(fs,num);

			}

			if(chk[12]==true)
			{
				num=new byte[1];					
				num[0]=255;				
				fs.Position=0x134DD54;
				for(int i=0; i<50; i++)
				{
					WriteData(fs,num);
				}

			}

			if(chk[13]==true)
			{
				num=new byte[1];				
				num[0]=255;	
				fs.Position=0x13A8355;
				// Writes sixty 0xFF bytes from 0x13A8355, then one more at 0x13A83A5, 80 bytes
				// past the start.
				for(int i=0; i<60; i++)
				{
					WriteData(fs,num);
				}
				fs.Position=0x13A83A5;
				WriteData(fs,num);
			}
			
			if(chk[14]==true)
			{
				num=new byte[1];
				num[0]=63;
				fs.Position=0x1349360;
				WriteData(fs,num);
			}

			if(chk[15]==true)
			{
				num=new byte[1];	
				num[0]=255;	
				fs.Position=0x134DAD8;
				for(int i=0; i<8; i++)
				{
					WriteData(fs,num);
				}
				num=new byte[3];
				fs.Position=0x13A8391;
				num[0]=255;	
				num[1]=255;
				num[2]=63;
				WriteData(fs,num);
			}

			if(chk[16]==true)
			{
				num=new byte[4];	
				num[0]=255;	
				num[1]=255;
				num[2]=255;					
				num[3]=0;
				fs.Position=0x13A8474;
				WriteData(fs,num);
			}

			
			if(chk[17]==true)
			{
				num=new byte[1];	
				num[0]=255;	
				fs.Position=0x13A8584;
				for(int i=0; i<6; i++)
				{
					WriteData(fs,num);
				}

			}
			if(chk[18]==true)
			{
				num=new byte[1];	
				num[0]=255;	
				fs.Position=0x13A8594;
				for(int i=0; i<5; i++)
				{
					WriteData(fs,num);
				}
			}


			fs.Close();
		}


		/*
		 * 保存狩猎信息
		 */
		private void 保存狩猎信息(ListView lv)
		{
			FileStream fs=new FileStream(存档路径,FileMode.Open,FileAccess.Write);

			for(int i=0; i<lv.Items.Count; i++)
			{
				// All four counter columns must be non-empty. Each is parsed as a 16-bit decimal
				// and written to the same four offsets 读取狩猎数据 read from.
				if(lv.Items[i].ForeColor==Color.Blue
					&& lv.Items[i].SubItems[2].Text!="" && lv.Items[i].SubItems[3].Text!="" 
					&& lv.Items[i].SubItems[4].Text!="" && lv.Items[i].SubItems[5].Text!="" )
				{	
					long spos=Convert.ToInt32(lv.Items[i].SubItems[0].Text,16);
					fs.Position=spos;
					byte[] num=BitConverter.GetBytes(Int16.Parse(lv.Items[i].SubItems[2].Text));
					WriteData(fs,num);
				
					fs.Position=spos-450;
					num=BitConverter.GetBytes(Int16.Parse(lv.Items[i].SubItems[3].Text));
					WriteData(fs,num);

					fs.Position=spos-300;
					num=BitConverter.GetBytes(Int16.Parse(lv.Items[i].SubItems[4].Text));
					WriteData(fs,num);

					fs.Position=spos-150;
					num=BitConverter.GetBytes(Int16.Parse(lv.Items[i].SubItems[5].Text));
					WriteData(fs,num);
		
					lv.Items[i].ForeColor=Color.Black;
				}
			}

			fs.Close();
		}
		
		
		/*
		 *	保存2g勋章修改
		 */
		private void 保存2g勋章修改(string[] xz)
		{	
			// If xz[0] is True, 0 is written to the flag byte and the method returns, ignoring the
			// other fields. Otherwise xz[1] must be True, xz[2], xz[3] and xz[5] must be
			// non-empty, and xz[4] must not be -1. The comparisons use the text that bool.ToString
			// gives.
			if(xz[0]=="True")
			{
				byte[] num=new byte[1];
				num[0]=0;
				FileStream fs1=new FileStream(存档路径,FileMode.Open,FileAccess.Write);
				fs1.Position=0x13A1897;
				WriteData(fs1,num);
				fs1.Close();
				return;
			}
			if(xz[1]=="True" && xz[2]!="" && xz[3]!="" && xz[4]!="-1" && xz[5]!="")
			{
				byte[] num=new byte[1];
				num[0]=1;
				FileStream fs1=new FileStream(存档路径,FileMode.Open,FileAccess.Write);
				fs1.Position=0x13A1897;
				WriteData(fs1,num);

				// Writes an int from xz[2], a short from xz[3] right after it, a byte from xz[4]
				// at 0x13A258A and a short from xz[5] at 0x13A2588.
				num=BitConverter.GetBytes(int.Parse(xz[2]));	//村长经验值
				fs1.Position=0x13A2580;
				WriteData(fs1,num);
				

				num=BitConverter.GetBytes(short.Parse(xz[3]));	//村长等级
				fs1.Position=0x13A2584;
				WriteData(fs1,num);


				num=new byte[1];								//勋章类别
				num[0]=byte.Parse(xz[4]);
				fs1.Position=0x13A258A;
				WriteData(fs1,num);


				num=BitConverter.GetBytes(short.Parse(xz[5]));	//勋章类型
				fs1.Position=0x13A2588;
				WriteData(fs1,num);

				fs1.Close();
			}
		}

		/// <summary>
		/// Converts every table entry in place with the Visual Basic StrConv, using locale 0; 转换为繁体
		/// converts the other way.
		/// </summary>
		public static void 转换为简体(ArrayList str)
		{
			for(int i=0; i<str.Count; i++)
			{
				str[i]=Strings.StrConv(str[i].ToString(),VbStrConv.SimplifiedChinese,0);
			}
		}

		public static void 转换为繁体(ArrayList str)
		{
			for(int i=0; i<str.Count; i++)
			{
				str[i]=Strings.StrConv(str[i].ToString(),VbStrConv.TraditionalChinese,0);
			}
		}



		/*
		 *	保存为CMF格式
		 */
		private void 保存cmf格式(string 路径)
		{
			// Exports 425427 bytes from 0x13491FC. 0x13491FC plus 425427 is 0x13B0FCF, the second
			// address in the file name. An existing file with that name is deleted first.
			if(File.Exists(路径+"\\0x13491FC_0x13B0FCF.mem"))
			{
				File.Delete(路径+"\\0x13491FC_0x13B0FCF.mem");
			}

			byte[] fb=new byte[425427];
			FileStream fs1=new FileStream(存档路径,FileMode.Open,FileAccess.Read);
			fs1.Position=0x13491FC;

			fs1.Read(fb,0,fb.Length);
			fs1.Close();
			fs1=new FileStream(路径+"\\0x13491FC_0x13B0FCF.mem",FileMode.Create,FileAccess.Write);
			fs1.Write(fb,0,fb.Length);
			fs1.Close();
		}


		/*
		 *	保存为FC格式
		 */
		private void 保存fc格式(string 路径)
		{
			if(File.Exists(路径+"\\ULJM-05800.pat"))
			{
				File.Delete(路径+"\\ULJM-05800.pat");
			}

			// Exports the same region as the CMF export, preceded by four fixed header bytes, to a
			// file named after the game ID written with a dash.
			byte[] fb=new byte[425427];
			byte[] head=new byte[4];
			head[0]=0xfc;
			head[1]=0x91;
			head[2]=0xb4;
			head[3]=0x09;
			FileStream fs1=new FileStream(存档路径,FileMode.Open,FileAccess.Read);
			fs1.Position=0x13491FC;
			fs1.Read(fb,0,fb.Length);
			fs1.Close();
			fs1=new FileStream(路径+"\\ULJM-05800.pat",FileMode.Create,FileAccess.Write);
			fs1.Write(head,0,head.Length);
			fs1.Write(fb,0,fb.Length);
			fs1.Close();
		}
		#endregion


		/*
		 * 护石代码返回名称
		 */
		public string[] 护石代码返回名称(string 代码,string 数值)
		{
			// The inverse of 护石名称返回代码, for the code and value as the equipment list shows them:
			// the type digit, the two points, the slots and the two skill codes. 8dc3 and 4503
			// give 3, 5, -2, 1, 10 and 3.
			代码=代码.PadLeft(4,'0');
			string[] tmp=new string[6];
			tmp[0]=代码.Substring(3,1);
			int itmp=Convert.ToInt32(代码.Substring(0,3),16);
			tmp[1]=((itmp>>6)-30).ToString();
			tmp[2]=((itmp&63)-30).ToString();
			itmp=Convert.ToInt32(数值,16);
			tmp[3]=(itmp>>14).ToString();
			tmp[4]=((itmp>>7)&127).ToString();
			tmp[5]=(itmp&127).ToString();
			return tmp;
		}


		 /* 
		  * 护石名称返回代码
		  */
		public string[] 护石名称返回代码(int 类型,int 点数1,int 点数2,int 孔数,int 技能1,int 技能2)
		{
			// Builds two hex strings. The first packs 点数1+30 and 点数2+30 as 6 bits each and
			// appends 类型: 类型=3, 点数1=5, 点数2=-2 gives 100011 011100, which is 8dc, then 8dc3. The
			// second packs 孔数 in 2 bits and 技能1 and 技能2 in 7 bits each: 1, 10, 3 gives 4503. These
			// widths hold only while each value fits its bits.
			string[] tmp=new string[2];
			string tmp2=Convert.ToString((点数1+30),2).PadLeft(6,'0');
			tmp[0]=tmp2;
			tmp2=Convert.ToString((点数2+30),2).PadLeft(6,'0');
			tmp[0]+=tmp2;
			int itmp=Convert.ToInt32(tmp[0],2);
			tmp[0]=Convert.ToString(itmp,16)+类型.ToString();
			tmp[1]=Convert.ToString(孔数,2).PadLeft(2,'0');
			tmp2=Convert.ToString(技能1,2).PadLeft(7,'0');
			tmp[1]+=tmp2;
			tmp2=Convert.ToString(技能2,2).PadLeft(7,'0');
			tmp[1]+=tmp2;
			itmp=Convert.ToInt32(tmp[1],2);
			tmp[1]=Convert.ToString(itmp,16);
			return tmp;
		}


		/*
		 *	备份内存
		 */
		private void BackupMem(string path)
		{
			// Creates the folder if needed and takes the first free name from d_back0000.kfp to
			// d_back9999.kfp. When all of them are taken, nothing is backed up.
			if(Directory.Exists(path)==false)
			{
				Directory.CreateDirectory(path);
			}


			/*获取备份文件名*/
			string fpath="";
			string writedata="";
			string tmpname="";
			for(int i=0; i<10000; i++)
			{
				if(File.Exists(path+"d_back"+i.ToString().PadLeft(4,'0')+".kfp")==false)
				{
					fpath=path+"d_back"+i.ToString().PadLeft(4,'0')+".kfp";
					break;
				}
			}


			/*备份存档*/
			if(fpath!="")
			{
				// The summary text and a copy of the same 425427-byte region go into two temporary
				// files beside the executable. These are packed into the backup archive and then
				// deleted.
				StreamWriter sw=new StreamWriter(Application.StartupPath+"\\备份信息.txt");
				writedata=writedata+"备份日期:"+DateAndTime.Now.ToString()+"\r\n";

				writedata=writedata+"猎人等级:"+人物.猎人等级.ToString()+",游戏时间:"
								+人物.游戏时间.ToString()+"(秒)\r\n";
				byte[] btmp;
				for(int i=0; i<人物.名字.Length; i++)
				{
					btmp=Encoding.GetEncoding("Unicode").GetBytes(人物.名字.Substring(i,1));

					// Drops characters whose two UTF-16 bytes are both zero, which removes the zero
					// padding read with the name.
					if(btmp[0]!=0 || btmp[1]!=0)
					{	
						tmpname+=人物.名字.Substring(i,1);
					}
					
				}
				writedata=writedata+"人物名称:"+tmpname+"\r\n";
				writedata=writedata+"金钱:"+人物.金钱.ToString()+"\r\n";
				writedata=writedata+"农场p:"+人物.农场p.ToString()+"\r\n";
				writedata=writedata+"工会p:"+人物.工会p.ToString()+"\r\n";				
				writedata=writedata+"村长次数:"+人物.村长次数.ToString()+"\r\n";
				writedata=writedata+"集会下位次数:"+人物.集会下位次数.ToString()+"\r\n";
				writedata=writedata+"集会上位次数:"+人物.集会上位次数.ToString()+"\r\n";			
				writedata=writedata+"掌柜次数:"+人物.掌柜次数.ToString()+"\r\n";

				sw.Write(writedata);
				sw.Close();
			
				FileStream fs=new FileStream(Application.StartupPath+"\\备份文件.bak",FileMode.Create,FileAccess.Write);
				FileStream fs2=new FileStream(存档路径,FileMode.Open,FileAccess.Read);
				byte[] fb=new byte[425427];

				fs2.Position=0x13491FC;
				fs2.Read(fb,0,fb.Length);
				fs2.Close();

				fs.Write(fb,0,fb.Length);
				fs.Close();

				string[] file2=new string[2];
				file2[0]=Application.StartupPath+"\\备份信息.txt";
				file2[1]=Application.StartupPath+"\\备份文件.bak";
				kfp_pack(fpath, file2,"");

				File.Delete(file2[0]);
				File.Delete(file2[1]);
			}
		}

		/*
		 *	打包文件
		 */
		private bool kfp_pack(string fpath, string[] files, string ver)
		{
			// Builds the layout that loadkfpfile and kfp_list read: <kfp=1.0.0> at 0, the file
			// count at 12, the UTF-16 version at 16 (backup when ver is empty) and the entries
			// from 32. FileMode.Create replaces an existing file.
			FileStream fs=new FileStream(fpath,FileMode.Create,FileAccess.Write);
			FileStream fs2;
			byte[] bytev;
			string fileName;
			int i;
			string kfpVersion="1.0.0";
			/* 写入kfp标识 */
			bytev=Encoding.GetEncoding("ASCII").GetBytes("<kfp="+kfpVersion+">");
			fs.Position=0;
			fs.Write(bytev,0,bytev.Length);
		
			
			/* 包含文件数量 */
			int filenum=files.Length;
			bytev=System.BitConverter.GetBytes(filenum);
			fs.Position=12;
			fs.Write(bytev,0,bytev.Length);

			
			/*	资源文件版本号 */
			if(ver==""){bytev=Encoding.GetEncoding("Unicode").GetBytes("backup");}
							else {bytev=Encoding.GetEncoding("Unicode").GetBytes(ver);}
			fs.Position=16;
			fs.Write(bytev,0,bytev.Length);

			/* 文件头结束  32+ */
			fs.Position=32;

			/* 写入文件头 */
			for(i=0; i<filenum; i++)
			{	
				if(File.Exists(files[i])==true)
				{		
					// The skipped pairs of bytes stay zero in the new file. They form the name
					// terminator, the padding after the length, and the gap between entries that
					// the readers step over.
					if(i>0) {fs.Position+=2;}
					fileName=Path.GetFileName(files[i]);
					bytev=Encoding.GetEncoding("Unicode").GetBytes(fileName);
					fs.Write(bytev,0,bytev.Length);				/* 文件名 */
				
					fs2=new FileStream(files[i],FileMode.Open,FileAccess.Read);
				
					fs.Position+=2;								/* 跳过 0 */
				
					bytev=BitConverter.GetBytes(fs2.Length);
					fs.Write(bytev,0,bytev.Length);				/* 文件大小 */
				

					fs.Position+=2; 							/* 跳过 0 */
					bytev=new byte[fs2.Length];		
					fs2.Read(bytev,0,bytev.Length);	
					fs.Write(bytev,0,bytev.Length);
					fs2.Close();
				}
				else
				{
					fs.Close();
					// A missing input file stops packing and returns false, leaving the archive as
					// written so far.
					return false;				/* 文件 files[i] 不存在*/
				}
			}

			fs.Close();
			return true;
		}


		#region debug 函数
		/*
		 *	启用调试
		 */
		public void run_debug()
		{
			// Turns logging on for the rest of the object's life and appends a separator line and
			// a timestamp to writedata.log.
			debugmode=true;

			FileStream debuglog=new FileStream(Application.StartupPath+"\\writedata.log",
				FileMode.Append);
			StreamWriter sw=new StreamWriter(debuglog,Encoding.Default);
			sw.WriteLine("-------------------------------------------------------");
			sw.WriteLine(DateAndTime.Now.ToString());
			sw.Close();
			

		}


		/*
		 *	写入日志
		 */
		private void writelog(string tmp)
		{
			// Appends one line, and only in debug mode; 保存存档 uses it to label each save step.
			if(debugmode==true)
			{
				FileStream debuglog=new FileStream(Application.StartupPath+"\\writedata.log",
													FileMode.Append);
				StreamWriter sw=new StreamWriter(debuglog,Encoding.Default);
				sw.WriteLine(tmp);
				sw.Close();
			}

			

		}


		/*
		 *	写入数据,调试时记录日志
		 */
		private void WriteData(FileStream fs, byte[] tmp)
		{
			string tstr="";
			// Every write to the dump passes through here. In debug mode it first logs the
			// position before the write, the length and the bytes in lower-case hex, for example
			// 0x134c244,2,01 00. It then writes at the stream's current position, which advances
			// the stream.
			if(debugmode==true)
			{
				FileStream debuglog=new FileStream(Application.StartupPath+"\\writedata.log",
													FileMode.Append);
				StreamWriter sw=new StreamWriter(debuglog,Encoding.Default);
				tstr="0x"+Convert.ToString(fs.Position,16)+",";
				tstr=tstr+tmp.Length.ToString()+",";
				for(int i=0; i<tmp.Length; i++)
				{
					tstr=tstr+Convert.ToString(tmp[i],16).PadLeft(2,'0')+" ";
				}
				sw.WriteLine(tstr);
				sw.Close();
			}
			fs.Write(tmp,0,tmp.Length);
		}
		#endregion


		/// <summary>
		/// Matches the stored gender byte: 0 reads as 男 and any nonzero byte as 女, and the save
		/// writes 0 or 1.
		/// </summary>
		public enum sex
		{
			男=0,
			女=1
		}

		/// <summary>
		/// Holder for the values 读取人物信息 reads and 保存人物信息 writes. Appearance bytes and HR are kept
		/// 1-based, and the strings may carry trailing zero characters from the dump.
		/// </summary>
		public struct 人物信息
		{
			public string 名字;
			public sex 性别;
			public byte 声音;
			public byte 内衣;
			public byte 发型;
			public byte 脸型;
			public Color 发型颜色;
			public Color 肤色;
			public Color 内衣颜色;
			public Color 眼影;
			public Color 唇彩;
			public int 金钱;
			public int 农场p;
			public int 工会p;
			public string 介绍;
			public byte 猎人等级;
			public short 村长次数;
			public short 集会上位次数;
			public short 集会下位次数;
			public short 训练所次数;
			public short 掌柜次数;
			public int 游戏时间;
			public short 友好度;
			public short 大剑;
			public short 太刀;
			public short 片手;
			public short 双刀;
			public short 大锤;
			public short 骨笛;
			public short 长枪;
			public short 铳枪;
			public short 斧剑;
			public short 轻弩;
			public short 重弩;
			public short 猎弓;
		}
	}
}
