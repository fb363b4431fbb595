/*
 * Keeps the game's save state as a fixed table of 6000 longs and moves it between the live game,
 * this component's fields and a text file. congyouxizhongduqu copies values from the youxi_jiaoben
 * scene objects into the fields and then calls baocun. baocun resets the table to a base of 10e17,
 * adds each field at its fixed index and writes the table out as one run of 19-digit numbers. duqu
 * does the reverse: it cuts the text into 19-character numbers and subtracts the base back into
 * the fields. Main must run first, because it allocates every array and loads the new-save
 * template.
 */
using UnityEngine;
using System.IO;

[System.Serializable]
public class jilu_jiaoben : MonoBehaviour {
public youxi_jiaoben youxi;
public FileInfo wenjianliu;
public StreamWriter sw;
public string path;

/// <summary>
/// Number of table slots; Main sets it to 6000, and the file must hold 19 characters per slot,
/// 114000 in all.
/// </summary>
public int jiluchangdu;
/// <summary>
/// Slot table shared by baocun and duqu; each entry is a field value plus the base 10e17, so a
/// field of 0 is held as 1000000000000000000.
/// </summary>
public long[] dangqianjilu;//6000这么多个
/// <summary>
/// Text built by baocun_shenchengshuju and written to the file by baocun.
/// </summary>
string baocun_shuju;

public long dangqian_jiluwenjian;
public long youxibanben;//用于判断存档是否过期
public long jilubanben;//用于判断存档是否过期
public long jilu_cunzai;
public long jilu_yinliang;
public long jilu_yuyanid;
public long jilu_zuigaodefen;
public long jilu_zuigaocengshu;
public long jilu_paiming;//第几名
public long jilu_bgm_guanbi;//关闭之后变成0
public long jilu_guaiwuyuyin_guanbi;//关闭之后变成0
public long jilu_dangqian_yeshu;

public long jilu_youxidefen;//比重为0.2

public long[] jilu_juese_hp;//四个人物，不算参战人物=4   0~3
public long[] jilu_zhuangbei;//装备六格   200~205
public long jilu_zhuangbei_shuliang;//来记录装备的数量  12
public long[] jilu_daoju;//道具六格 300~305
public long jilu_daoju_shuliang;//记录道具数量 13
public long[] jilu_beibao;//包囊 400~429
public long jilu_beibao_shuliang;//记录包囊存储武器数量
public long[] jilu_jinengge_id;//600 ~ 1224
public long[] jilu_jinengge_zhuangtai;//1600 ~ 2224
public long[] jilu_jinengge_biaoji;//标记// 2600  ~  3224
public long[] jilu_jinengge_lv;//默认等级1 3600 ~ 4224

public long[] jilu_ewai_hp;
public long[] jilu_ewai_gongjili;//504 ~ 507
public long[] jilu1_ewai_hp;
public long[] jilu1_ewai_gongjili;//512 ~ 515
public long[] jilu2_ewai_hp;
public long[] jilu2_ewai_gongjili;//520 ~ 523
public long[] jilu3_ewai_hp;
public long[] jilu3_ewai_gongjili;//528 ~ 531

public long jilu_leiqu_xingzhuang;//11
public long jilu_fangkuai_kucun;//15
public long jilu_ditudengji;

public long[] jilu_luolie_jiesuo;//里面有那些图拥有，  5700  ~  5805

public long jilu_xingyu;//游戏行迹。。。

/// <summary>
/// Loaded from xin.cun in Main; duqu uses it in place of a save that is too short, so it must
/// itself hold at least jiluchangdu*19 digits.
/// </summary>
public string xinshuju;//读取开头的标准新存档内容，在我设置新存档的时候用来读取读取内容用的

string duqu_neirong;

public long[] jilu1_jinengliebiao;//记录闪电剑1发的技能序列
public long jilu1_jinengshuliang;//闪电剑游戏开始的时候闪电剑的技能数
public long[] jilu2_jinengliebiao;//记录闪电剑1发的技能序列
public long jilu2_jinengshuliang;//闪电剑游戏开始的时候闪电剑的技能数
public long[] jilu3_jinengliebiao;//记录闪电剑1发的技能序列
public long jilu3_jinengshuliang;//闪电剑游戏开始的时候闪电剑的技能数
public long[] jilu_bencengliebiao;//记录本体假根1发的技能序列
public long jilu_bencengshuliang;//本体游戏开始的时候本体的技能数

public long jilu1_defen;//游戏分数
public long jilu2_defen;//游戏分数
public long jilu3_defen;//游戏分数
public long jilu_defen;//游戏分数

public long jilu1_ceng;
public long jilu2_ceng;
public long jilu3_ceng;

public long jilu1_dituleixing;
public long jilu2_dituleixing;
public long jilu3_dituleixing;

public long jilu1_yincang;
public long jilu2_yincang;
public long jilu3_yincang;

/// <summary>
/// Set by keyi_xiaohao_jineng and read by xiaohao_jineng: 0 means nothing to use, 1 means the full
/// xingyu gauge, any other value is the skill id taken from the top of the selected list.
/// </summary>
public long xiaohao_jineng_id;

public long beibao_yuansu4;//背包里元素4的数量，买僚机用 21

public long jieju_id;//结局进度 22
public long jieju_id_niuniu;//23
public long jieju_id_nvpu;//24
public long jieju_id_xingjianshi;//25

public virtual void dangqianjilu_chushihua(){

	// The base 10e17 is 1e18, the smallest 19-digit number, so a stored value must be non-negative
	// and small enough that base plus value stays 19 digits wide, or every later slot in the text
	// shifts.
	for(int i = 0;i<jiluchangdu;i++) dangqianjilu[i] = ((long)10e17);

}

public virtual void baocun(){
	
	// Resetting first is required because every line below adds to the slot's current content;
	// without it a second save would stack on the first. Indexes not assigned here stay at the
	// bare base and read back as 0.
	dangqianjilu_chushihua();
	//0--99开头编号存储
	
	dangqianjilu[00]	=	dangqianjilu[00]	+	youxibanben;
	dangqianjilu[01]	=	dangqianjilu[01]	+	jilubanben;
	dangqianjilu[02]	=	dangqianjilu[02]	+	jilu_cunzai;
	dangqianjilu[03]	=	dangqianjilu[03]	+	jilu_yinliang;
	dangqianjilu[04]	=	dangqianjilu[04]	+	jilu_yuyanid;
	dangqianjilu[05]	=	dangqianjilu[05]	+	jilu_zuigaodefen;
	dangqianjilu[06]	=	dangqianjilu[06]	+	jilu_zuigaocengshu;
	dangqianjilu[07]	=	dangqianjilu[07]	+	jilu_paiming;
	dangqianjilu[08]	=	dangqianjilu[08]	+	jilu_bgm_guanbi;
	dangqianjilu[09]	=	dangqianjilu[09]	+	jilu_guaiwuyuyin_guanbi;
	dangqianjilu[10]	=	dangqianjilu[10]	+	jilu_dangqian_yeshu;
	dangqianjilu[11]	=	dangqianjilu[11]	+	jilu_leiqu_xingzhuang;
	dangqianjilu[12]	=	dangqianjilu[12]	+	jilu_zhuangbei_shuliang;
	dangqianjilu[13]	=	dangqianjilu[13]	+	jilu_daoju_shuliang;
	dangqianjilu[14]	=	dangqianjilu[14]	+	jilu_beibao_shuliang;
	dangqianjilu[15]	=	dangqianjilu[15]	+	jilu_fangkuai_kucun;
	dangqianjilu[16]	=	dangqianjilu[16]	+	jilu_ditudengji;
	dangqianjilu[17]	=	dangqianjilu[17]	+	jilu_youxidefen;
	
	// Character HP goes to slots 100 to 103.
	for(int i = 0;i<4;i++){
		dangqianjilu[100+i] = dangqianjilu[100+i] + jilu_juese_hp[i];
	}
	for(int i = 0;i<6;i++){
		// Equipment uses its own rule: if the value's low 32 bits are zero the slot keeps the bare
		// base, otherwise the value is written as is, without the base, so it must already be 19
		// digits long.
		if((int)jilu_zhuangbei[i]==0) dangqianjilu[200+i] = dangqianjilu[200+i] + jilu_zhuangbei[i];
		else dangqianjilu[200+i] = jilu_zhuangbei[i];
	}
	for(int i = 0;i<6;i++){
		dangqianjilu[300+i] = dangqianjilu[300+i] + jilu_daoju[i];
	}
	for(int i = 0;i<30;i++){
		if((int)(jilu_beibao[i]/((long)10e17))>10) dangqianjilu[400+i] = jilu_beibao[i];
		else dangqianjilu[400+i] = dangqianjilu[400+i] + jilu_beibao[i];
	}
	
	// Four sets of two four-slot arrays fill 500 to 531 in order, HP then attack, for the
	// unnumbered set and then sets 1, 2 and 3; for i = 2, set 2's attack lands at 522.
	for(int i = 0;i<4;i++){
		dangqianjilu[500+i] = dangqianjilu[500+i] + jilu_ewai_hp[i];
		dangqianjilu[504+i] = dangqianjilu[504+i] + jilu_ewai_gongjili[i];
		dangqianjilu[508+i] = dangqianjilu[508+i] + jilu1_ewai_hp[i];
		dangqianjilu[512+i] = dangqianjilu[512+i] + jilu1_ewai_gongjili[i];
		dangqianjilu[516+i] = dangqianjilu[516+i] + jilu2_ewai_hp[i];
		dangqianjilu[520+i] = dangqianjilu[520+i] + jilu2_ewai_gongjili[i];
		dangqianjilu[524+i] = dangqianjilu[524+i] + jilu3_ewai_hp[i];
		dangqianjilu[528+i] = dangqianjilu[528+i] + jilu3_ewai_gongjili[i];

	}
	// 625 skill grid cells, each with four properties in blocks 1000 apart: cell 0 sits at 600,
	// 1600, 2600 and 3600, and cell 624 at 1224, 2224, 3224 and 4224.
	for(int i = 0;i<625;i++){
		dangqianjilu[600+i] = dangqianjilu[600+i] + jilu_jinengge_id[i];
		dangqianjilu[1600+i] = dangqianjilu[1600+i] + jilu_jinengge_zhuangtai[i];
		dangqianjilu[2600+i] = dangqianjilu[2600+i] + jilu_jinengge_biaoji[i];
		dangqianjilu[3600+i] = dangqianjilu[3600+i] + jilu_jinengge_lv[i];
	}
	
	for(int i = 0;i<106;i++){
		dangqianjilu[5700+i] = dangqianjilu[5700+i] + jilu_luolie_jiesuo[i];
	}
	
	// Each skill list has 40 entries and starts 100 slots after the previous one, so slots such as
	// 4640 to 4699 stay at the base.
	for(int i = 0;i<40;i++){
		dangqianjilu[4600+i] = dangqianjilu[4600+i] + jilu1_jinengliebiao[i];
		dangqianjilu[4700+i] = dangqianjilu[4700+i] + jilu2_jinengliebiao[i];
		dangqianjilu[4800+i] = dangqianjilu[4800+i] + jilu3_jinengliebiao[i];
		dangqianjilu[4900+i] = dangqianjilu[4900+i] + jilu_bencengliebiao[i];
	}
	
	// Skill counts sit at 5000 to 5003; in the score, floor, map-type and hidden rows the numbered
	// sets use x01 to x03.
	dangqianjilu[5000] = dangqianjilu[5000] + jilu_bencengshuliang;
	dangqianjilu[5001] = dangqianjilu[5001] + jilu1_jinengshuliang;
	dangqianjilu[5002] = dangqianjilu[5002] + jilu2_jinengshuliang;
	dangqianjilu[5003] = dangqianjilu[5003] + jilu3_jinengshuliang;//本体的技能序列和数量
	
	dangqianjilu[5100] = dangqianjilu[5100] + jilu_defen;
	dangqianjilu[5101] = dangqianjilu[5101] + jilu1_defen;
	dangqianjilu[5102] = dangqianjilu[5102] + jilu2_defen;
	dangqianjilu[5103] = dangqianjilu[5103] + jilu3_defen;
	
	dangqianjilu[5201] = dangqianjilu[5201] + jilu1_ceng;
	dangqianjilu[5202] = dangqianjilu[5202] + jilu2_ceng;
	dangqianjilu[5203] = dangqianjilu[5203] + jilu3_ceng;
	
	dangqianjilu[5301] = dangqianjilu[5301] + jilu1_dituleixing;
	dangqianjilu[5302] = dangqianjilu[5302] + jilu2_dituleixing;
	dangqianjilu[5303] = dangqianjilu[5303] + jilu3_dituleixing;
	
	dangqianjilu[5401] = dangqianjilu[5401] + jilu1_yincang;
	dangqianjilu[5402] = dangqianjilu[5402] + jilu2_yincang;
	dangqianjilu[5403] = dangqianjilu[5403] + jilu3_yincang;
	
	//20是记录行迹的地方，19是记录存档次序的地方
	
	
	dangqianjilu[19] = dangqianjilu[19] + dangqian_jiluwenjian;
	dangqianjilu[20] = dangqianjilu[20] + jilu_xingyu;
	dangqianjilu[21] = dangqianjilu[21] + beibao_yuansu4;
	dangqianjilu[22] = dangqianjilu[22] + jieju_id;
	dangqianjilu[23] = dangqianjilu[23] + jieju_id_niuniu;
	dangqianjilu[24] = dangqianjilu[24] + jieju_id_nvpu;
	dangqianjilu[25] = dangqianjilu[25] + jieju_id_xingjianshi;
	
	baocun_shenchengshuju();
	
	// Passing false overwrites the file, so the new table replaces the last save instead of being
	// appended to it.
	sw = new StreamWriter(path, false);	//把人物角色包装进 文件流 StreamWriter
	sw.Flush();							//初始化文件流
	sw.Write(baocun_shuju);					//写入人物角色的信息
	sw.Close();							//关闭文件流
	sw.Dispose();	

}//自定义函数，保存属性文本用的


public virtual void baocun_shenchengshuju(){
	baocun_shuju = string.Empty;
	string groupString;
	int meizu_changdu;
	meizu_changdu = 80;
	int zushu;
	// 6000 / 80 gives 75 groups; integer division drops any remainder, so a length that is not a
	// multiple of 80 would leave its last slots out of the text.
	zushu = jiluchangdu/meizu_changdu;
	
	
	for(int i = 0;i<zushu;i++){
		groupString = string.Empty;
		for(int j = 0;j<meizu_changdu;j++){
			// Each long is appended in decimal with no separator; duqu can only cut them apart
			// again because every slot is exactly 19 digits.
			groupString = groupString + dangqianjilu[i*meizu_changdu+j];
		}
		baocun_shuju = baocun_shuju + groupString;
	}
}//自定义函数，把longs变成一个长数组，等着被打印到txt里面去

/// <summary>
/// Reads from the path passed in, which can differ from the path field that baocun writes to.
/// </summary>
public virtual void duqu(string path){
	//读取
	duqu_neirong = File.ReadAllText(path);
	int cundang_changdu;
	// For 6000 slots this is 114000 characters; a shorter or empty file makes every field come
	// from the template instead. A file that does not exist makes ReadAllText throw before this
	// check.
	cundang_changdu = jiluchangdu*19;

		//第一次游戏的时候，新的存档是什么，第二次游戏的时候都是那东西
	if(duqu_neirong.Length < cundang_changdu) duqu_neirong = xinshuju;
		
	for(int i = 0;i<jiluchangdu;i++){
		// Slot i is characters 19*i to 19*i+18; for i = 2 that is characters 38 to 56. long.Parse
		// throws if the slice is not a number.
		dangqianjilu[i] = long.Parse(duqu_neirong.Substring(19*i,19));
	}
		
	// Subtracting the base restores each field; a slot that held only the base gives 0.
	youxibanben = dangqianjilu[00]-((long)10e17);
	jilubanben = dangqianjilu[01]-((long)10e17);
	jilu_cunzai = dangqianjilu[02]-((long)10e17);
	jilu_yinliang = dangqianjilu[03]-((long)10e17);
	jilu_yuyanid = dangqianjilu[04]-((long)10e17);
	jilu_zuigaodefen = dangqianjilu[05]-((long)10e17);
	jilu_zuigaocengshu = dangqianjilu[06]-((long)10e17);
	jilu_paiming = dangqianjilu[07]-((long)10e17);
	jilu_bgm_guanbi = dangqianjilu[08]-((long)10e17);
	jilu_guaiwuyuyin_guanbi = dangqianjilu[09]-((long)10e17);
	jilu_dangqian_yeshu = dangqianjilu[10]-((long)10e17);
	jilu_leiqu_xingzhuang = dangqianjilu[11]-((long)10e17);
	jilu_zhuangbei_shuliang = dangqianjilu[12]-((long)10e17);
	jilu_daoju_shuliang = dangqianjilu[13]-((long)10e17);
	jilu_beibao_shuliang = dangqianjilu[14]-((long)10e17);
	jilu_fangkuai_kucun = dangqianjilu[15]-((long)10e17);
	jilu_ditudengji = dangqianjilu[16]-((long)10e17);
	jilu_youxidefen = dangqianjilu[17]-((long)10e17);
	
	for(int i = 0;i<4;i++){
		jilu_juese_hp[i] = dangqianjilu[100+i]-((long)10e17);
	}//人物HP，武器回复属性，使用道具产生的效果应该保留。。。道具的使用次数应该要保留
	for(int i = 0;i<6;i++){
		// Mirrors baocun: a slot above the base keeps its raw stored value, and a bare base
		// becomes 0 again.
		if(dangqianjilu[200+i]-((long)10e17)>0) jilu_zhuangbei[i] = dangqianjilu[200+i];
		else jilu_zhuangbei[i] = 0;
	}
	for(int i = 0;i<6;i++){
		jilu_daoju[i] = dangqianjilu[300+i]-((long)10e17);
	}
	for(int i = 0;i<30;i++){
		if((int)(dangqianjilu[400+i]/((long)10e17))>10) jilu_beibao[i] = dangqianjilu[400+i];
		else jilu_beibao[i] = dangqianjilu[400+i]-((long)10e17);
	}
	
	for(int i = 0;i<4;i++){
		jilu_ewai_hp[i] = dangqianjilu[500+i]-((long)10e17);
		jilu_ewai_gongjili[i]	 = dangqianjilu[504+i]-((long)10e17);
		jilu1_ewai_hp[i] = dangqianjilu[508+i]-((long)10e17);
		jilu1_ewai_gongjili[i]	 = dangqianjilu[512+i]-((long)10e17);
		jilu2_ewai_hp[i] = dangqianjilu[516+i]-((long)10e17);
		jilu2_ewai_gongjili[i]	 = dangqianjilu[520+i]-((long)10e17);
		jilu3_ewai_hp[i] = dangqianjilu[524+i]-((long)10e17);
		jilu3_ewai_gongjili[i]	 = dangqianjilu[528+i]-((long)10e17);
	}
	for(int i = 0;i<625;i++){
		//把ID复制过去，把状态复制过去
		jilu_jinengge_id[i] = dangqianjilu[600+i]-((long)10e17);
		jilu_jinengge_zhuangtai[i] = dangqianjilu[1600+i]-((long)10e17);
		jilu_jinengge_biaoji[i] = dangqianjilu[2600+i]-((long)10e17);
		jilu_jinengge_lv[i] = dangqianjilu[3600+i]-((long)10e17);
	}
	
	for(int i = 0;i<106;i++){
		// 106 map unlock flags come from 5700 to 5805.
		jilu_luolie_jiesuo[i] = dangqianjilu[5700+i]-((long)10e17);
	}
	
	for(int i = 0;i<40;i++){
		jilu1_jinengliebiao[i] = dangqianjilu[4600+i]-((long)10e17);
		jilu2_jinengliebiao[i] = dangqianjilu[4700+i]-((long)10e17);
		jilu3_jinengliebiao[i] = dangqianjilu[4800+i]-((long)10e17);
		jilu_bencengliebiao[i] = dangqianjilu[4900+i]-((long)10e17);
	}
	jilu_bencengshuliang = dangqianjilu[5000]-((long)10e17);
	jilu1_jinengshuliang = dangqianjilu[5001]-((long)10e17);
	jilu2_jinengshuliang = dangqianjilu[5002]-((long)10e17);
	jilu3_jinengshuliang = dangqianjilu[5003]-((long)10e17);
	
	
	jilu_defen = dangqianjilu[5100]-((long)10e17);
	jilu1_defen = dangqianjilu[5101]-((long)10e17);
	jilu2_defen = dangqianjilu[5102]-((long)10e17);
	jilu3_defen = dangqianjilu[5103]-((long)10e17);
	
	jilu1_ceng = dangqianjilu[5201]-((long)10e17);
	jilu2_ceng = dangqianjilu[5202]-((long)10e17);
	jilu3_ceng = dangqianjilu[5203]-((long)10e17);
	
	jilu1_dituleixing = dangqianjilu[5301]-((long)10e17);
	jilu2_dituleixing = dangqianjilu[5302]-((long)10e17);
	jilu3_dituleixing = dangqianjilu[5303]-((long)10e17);
	
	jilu1_yincang = dangqianjilu[5401]-((long)10e17);
	jilu2_yincang = dangqianjilu[5402]-((long)10e17);
	jilu3_yincang = dangqianjilu[5403]-((long)10e17);

	//20是记录行迹的地方，19是记录存档次序的地方
	
	dangqian_jiluwenjian = dangqianjilu[19]-((long)10e17);
	jilu_xingyu = dangqianjilu[20]-((long)10e17);
	beibao_yuansu4 = dangqianjilu[21]-((long)10e17);
	jieju_id = dangqianjilu[22]-((long)10e17);
	jieju_id_niuniu = dangqianjilu[23]-((long)10e17);
	jieju_id_nvpu = dangqianjilu[24]-((long)10e17);
	jieju_id_xingjianshi = dangqianjilu[25]-((long)10e17);

}//自定义函数，用文件流读取路径内文件信息，把数据存储到longs里面


/// <summary>
/// Copies the live game state into the fields and then saves. Best score, floors, per-set data and
/// skill lists are not refreshed here, so they are written with whatever Update and the skill
/// methods last left in them.
/// </summary>
public virtual void congyouxizhongduqu(){
	
	//读取自身的信息，再读取游戏中的信息
	jilu_yinliang = youxi.yinliang;
	jilu_yuyanid = youxi.yuyanid;
	// The current page is taken from the start window's component and cast to long.
	jilu_dangqian_yeshu = (long)((kaishichuangkou_jiaoben)youxi.uigongneng.kaishichuangkou.GetComponent("kaishichuangkou_jiaoben")).dangqian_ye;
	
	jilu_zhuangbei_shuliang	= youxi.zhuangbei.dangqian_zhuangbei_shuliang;
	jilu_daoju_shuliang		= youxi.zhuangbei.dangqian_daoju_shuliang;
	jilu_beibao_shuliang	= youxi.zhuangbei.dangqian_beibao_shuliang;
	
	jilu_leiqu_xingzhuang	= youxi.jinengshu.leiqu_xingzhuang;
	jilu_fangkuai_kucun		= youxi.fangkuaiyouxi.fangkuai_kucun;
	jilu_ditudengji			= youxi.jinengshu.ditudengji;
	
	for(int i = 0;i<4;i++){
		// HP is floored, so 57.9 is saved as 57.
		jilu_juese_hp[i] = (long)Mathf.Floor(youxi.p_shuxing[i].hp);
	}
	for(int i = 0;i<6;i++){
		jilu_zhuangbei[i] = youxi.zhuangbei.zhuangbei_id[i];
		jilu_daoju[i] = youxi.zhuangbei.daoju_id[i];
	}//上次剩下的道具和武器保存在本次游戏中。。。
	for(int i = 0;i<30;i++){
		jilu_beibao[i] = youxi.zhuangbei.beibao_id[i];
	}
	
	for(int i = 0;i<625;i++){
		//把ID复制过去，把状态复制过去
		jilu_jinengge_id[i] = youxi.jinengshu.jineng_fangkuai_shuxing[i].id;
		jilu_jinengge_zhuangtai[i] = youxi.jinengshu.jineng_fangkuai_shuxing[i].zhuangtai;
		jilu_jinengge_biaoji[i] = youxi.jinengshu.jineng_fangkuai_shuxing[i].biaoji;
		jilu_jinengge_lv[i] = youxi.jinengshu.jineng_fangkuai_shuxing[i].lv;
	}
	baocun();

}

public virtual void Update(){
	long linshi_defen;
	linshi_defen = default(long);

	// The run score for save set 1, 2 or 3 is that set's score plus the shared score plus the
	// battle score; any other set number leaves it at 0.
	if(youxi.jilu.dangqian_jiluwenjian==1){
			linshi_defen = (long)Mathf.Floor(youxi.jilu.jilu1_defen + youxi.jilu.jilu_defen + youxi.zhandoudefen);
	} else if(youxi.jilu.dangqian_jiluwenjian==2){
			linshi_defen = (long)Mathf.Floor(youxi.jilu.jilu2_defen + youxi.jilu.jilu_defen + youxi.zhandoudefen);
	} else if(youxi.jilu.dangqian_jiluwenjian==3){
			linshi_defen = (long)Mathf.Floor(youxi.jilu.jilu3_defen + youxi.jilu.jilu_defen + youxi.zhandoudefen);
	}
	
	// The gauge is capped at 5000, the exact value keyi_xiaohao_jineng tests for.
	if(jilu_xingyu>5000) jilu_xingyu = 5000;
	// The best score is kept at five times the run score: a run score of 120 raises it to 600 if
	// it was lower.
	if(linshi_defen*5 > jilu_zuigaodefen){
		jilu_zuigaodefen = linshi_defen*5;
	}
	// The best floor is the largest of the three sets' floors.
	jilu_zuigaocengshu = jilu1_ceng;
	if(jilu2_ceng>jilu_zuigaocengshu){
		jilu_zuigaocengshu = jilu2_ceng;
	}
	if(jilu3_ceng>jilu_zuigaocengshu){
		jilu_zuigaocengshu = jilu3_ceng;
	}
	
	int linshi_chengjiu;
	// The achievement id is the best floor plus 42, capped at 60, and is only granted from 45 up.
	// Floor 3 gives 45, floor 10 gives 52, and floor 25 gives 67, which is capped to 60; floors
	// below 3 grant nothing. This runs every frame, so the same id is passed again and again.
	linshi_chengjiu = ((int)(jilu_zuigaocengshu+45-3));
	if(linshi_chengjiu>60) linshi_chengjiu = 60;
	if(linshi_chengjiu>=45) youxi.chengjiu.wancheng_chengjiu(linshi_chengjiu);
	
	// A rank of 0 is ignored, so the last nonzero rank is kept.
	if(youxi.paihang.paihangmingci != 0) jilu_paiming = youxi.paihang.paihangmingci;
}

public virtual void wancheng_chengjiu(int id){
	youxi.chengjiu.wancheng_chengjiu(id);
}

/// <summary>
/// Only inspects the list and changes nothing but the chosen id, for the set in
/// youxi.xuanzhong_jilu. An empty list wins over a full gauge; otherwise the last filled entry is
/// picked, so with 3 skills left it is index 2. Any other set number leaves the previous id in
/// place.
/// </summary>
public virtual void keyi_xiaohao_jineng(){
	if(youxi.xuanzhong_jilu==1){
		if(jilu1_jinengshuliang<=0){	// 0 技能剩余为0 空
			xiaohao_jineng_id = 0;
		} else if(jilu_xingyu==5000){	// 5000 无量 
			xiaohao_jineng_id = 1;
		} else {
			xiaohao_jineng_id = jilu1_jinengliebiao[(int)(jilu1_jinengshuliang-1)];
		}
	} else	if(youxi.xuanzhong_jilu==2){
		if(jilu2_jinengshuliang<=0){	// 0 技能剩余为0 空
			xiaohao_jineng_id = 0;
		} else if(jilu_xingyu==5000){	// 5000 无量 
			xiaohao_jineng_id = 1;
		} else {
			xiaohao_jineng_id = jilu2_jinengliebiao[(int)(jilu2_jinengshuliang-1)];
		}
	} else	if(youxi.xuanzhong_jilu==3){
		if(jilu3_jinengshuliang<=0){	// 0 技能剩余为0 空
			xiaohao_jineng_id = 0;
		} else if(jilu_xingyu==5000){	// 5000 无量 
			xiaohao_jineng_id = 1;
		} else {
			xiaohao_jineng_id = jilu3_jinengliebiao[(int)(jilu3_jinengshuliang-1)];
		}
	}
}

/// <summary>
/// Must follow keyi_xiaohao_jineng. An id of 1 empties the gauge and leaves the list alone; any
/// other positive id removes the top entry by lowering the count and zeroing the freed slot. The id
/// is cleared every time, so a second call does nothing until the next keyi_xiaohao_jineng.
/// </summary>
public virtual void xiaohao_jineng(){
	if(xiaohao_jineng_id==1){
		jilu_xingyu = 0;
	} else 	if(youxi.xuanzhong_jilu==1){
		if(xiaohao_jineng_id>0){
			jilu1_jinengshuliang --;
			jilu1_jinengliebiao[(int)jilu1_jinengshuliang] = 0;
		}
	} else	if(youxi.xuanzhong_jilu==2){
		if(xiaohao_jineng_id>0){
			jilu2_jinengshuliang --;
			jilu2_jinengliebiao[(int)jilu2_jinengshuliang] = 0;
		}
	} else	if(youxi.xuanzhong_jilu==3){
		if(xiaohao_jineng_id>0){
			jilu3_jinengshuliang --;
			jilu3_jinengliebiao[(int)jilu3_jinengshuliang] = 0;
		}
	}
	
		xiaohao_jineng_id = 0;
}

/// <summary>
/// Finds the youxi object, allocates every array at the sizes baocun and duqu index, and loads the
/// template. It does not read the save; duqu has to be called separately.
/// </summary>
public virtual void Main (){

	youxi = (youxi_jiaoben)GameObject.Find("youxi").GetComponent("youxi_jiaoben");

	// The save lives in the platform's persistent data folder, while the template below is read
	// from the application data folder.
	path = (Application.persistentDataPath + "//" + "jl.cun");
	
	jiluchangdu = 6000;
	dangqianjilu = new long[jiluchangdu];
	
	// Filled with the base at once so every slot is a valid 19-digit value before the first save.
	dangqianjilu_chushihua();
	dangqian_jiluwenjian = 1;
	
	jilu_bgm_guanbi = 1;
	jilu_guaiwuyuyin_guanbi = 1;
	
	jilu_juese_hp = new long[4];
	jilu_zhuangbei = new long[6];
	jilu_daoju = new long[6];
	jilu_beibao = new long[30];
	
	jilu_jinengge_id = new long[625];
	jilu_jinengge_zhuangtai = new long[625];
	jilu_jinengge_biaoji = new long[625];
	jilu_jinengge_lv = new long[625];
	
	jilu_ewai_hp = new long[4];
	jilu_ewai_gongjili = new long[4];
	jilu1_ewai_hp = new long[4];
	jilu1_ewai_gongjili = new long[4];
	jilu2_ewai_hp = new long[4];
	jilu2_ewai_gongjili = new long[4];
	jilu3_ewai_hp = new long[4];
	jilu3_ewai_gongjili = new long[4];
	
	jilu_luolie_jiesuo = new long[106];//图的数量106
	wenjianliu = new FileInfo(path);		//用文件流进入目标文件
	
	xinshuju = File.ReadAllText(Application.dataPath + "//" + "xin.cun");
	
	jilu1_jinengliebiao = new long[40];
	jilu1_jinengshuliang = 0;
	jilu2_jinengliebiao = new long[40];
	jilu2_jinengshuliang = 0;
	jilu3_jinengliebiao = new long[40];
	jilu3_jinengshuliang = 0;
	jilu_bencengliebiao = new long[40];
	jilu_bencengshuliang = 0;

	// Floors and map types start at 1 for each of the three sets, hidden values at 0.
	jilu1_ceng = 1;
	jilu2_ceng = 1;
	jilu3_ceng = 1;
	
	jilu1_dituleixing = 1;
	jilu2_dituleixing = 1;
	jilu3_dituleixing = 1;
	
	jilu1_yincang = 0;
	jilu2_yincang = 0;
	jilu3_yincang = 0;

}

}
