using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The save file jl.cun: 6000 slots of 19 digits (10^18 + value), written at each saving event, read at boot.
public class SaveTests
{
	static string Cun()
	{
		return File.ReadAllText(Path.Combine(Qidong.Baocun, "jl.cun"));
	}

	[Fact]
	public void A_map_click_saves_the_run_and_a_new_start_continues_it()
	{
		youxi_jiaoben youxi = Qidong.Ditu(2);
		youxi.jinengshu.ditudengji = 3;
		youxi.p_shuxing[1].hp = 500;
		youxi.zhuangbei.shiqu_jinbeibao(100161);
		jinengfangkuai_jiaoben ge = youxi.jinengshu.jineng_fangkuai_shuxing.First(f => f.zhuangtai == 1 && f.id == 100);
		Qidong.Dianji(ge);
		Qidong.Dianji(ge);
		Assert.Equal(114000, Cun().Length);
		int[] zhuangtai = youxi.jinengshu.jineng_fangkuai_shuxing.Select(f => f.zhuangtai).ToArray();
		int[] id = youxi.jinengshu.jineng_fangkuai_shuxing.Select(f => f.id).ToArray();

		youxi = Qidong.Kaishi(baocun: Qidong.Baocun);
		Assert.Equal(1, youxi.jilu.jilu_cunzai);
		Assert.Equal(2, youxi.jilu.dangqian_jiluwenjian);
		Assert.Equal(3, youxi.jinengshu.ditudengji);
		Assert.Equal(525, youxi.p_shuxing[1].hp);
		Assert.Equal(youxi.p_shuxing[0].zuidahp, youxi.p_shuxing[0].hp);
		Assert.Equal(100161, youxi.zhuangbei.daoju_id[0]);
		Assert.Equal(1, youxi.zhuangbei.dangqian_daoju_shuliang);
		Assert.Equal(zhuangtai, youxi.jinengshu.jineng_fangkuai_shuxing.Select(f => f.zhuangtai));
		Assert.Equal(id, youxi.jinengshu.jineng_fangkuai_shuxing.Select(f => f.id));
		Player.Click("jixuyouxi_anniu");
		Player.Frames(2);
		Assert.Contains(Player.Screen("jinengshu"), h => h.EndsWith(" | jinengtubiao/100"));
		Assert.Empty(Player.Errors);
	}

	[Fact]
	public void Every_slot_is_written_as_19_digits_and_read_back_including_raw_equipment_ids()
	{
		youxi_jiaoben youxi = Qidong.Ditu(2);
		jilu_jiaoben jilu = youxi.jilu;
		jilu.jilu_zuigaodefen = 8000000000000000000;
		jilu.jilu_zhuangbei[0] = 1512345678901234567;
		jilu.jilu_zhuangbei[1] = 0;
		jilu.jilu_beibao[29] = 100433;
		jilu.jilu3_jinengliebiao[39] = 335;
		jilu.jilu_luolie_jiesuo[105] = 1;
		jilu.jieju_id_xingjianshi = 4;
		jilu.baocun();
		string cun = Cun();
		Assert.Equal(114000, cun.Length);
		Assert.True(cun.All(char.IsDigit));
		jilu.jilu_zuigaodefen = jilu.jilu_zhuangbei[0] = jilu.jilu_beibao[29] = jilu.jilu3_jinengliebiao[39] = 0;
		jilu.jilu_luolie_jiesuo[105] = jilu.jieju_id_xingjianshi = 0;
		jilu.jilu_zhuangbei[1] = 7;
		jilu.duqu(jilu.path);
		Assert.Equal(8000000000000000000, jilu.jilu_zuigaodefen);
		Assert.Equal(1512345678901234567, jilu.jilu_zhuangbei[0]);
		Assert.Equal(0, jilu.jilu_zhuangbei[1]);
		Assert.Equal(100433, jilu.jilu_beibao[29]);
		Assert.Equal(335, jilu.jilu3_jinengliebiao[39]);
		Assert.Equal(1, jilu.jilu_luolie_jiesuo[105]);
		Assert.Equal(4, jilu.jieju_id_xingjianshi);
		Assert.Equal(2, jilu.dangqian_jiluwenjian);
	}

	// A file one digit short is not read: the new-save template is, without an error.
	[Fact]
	public void A_short_save_falls_back_to_the_template()
	{
		string baocun = Path.Combine(Path.GetTempPath(), "youxi-" + Path.GetRandomFileName());
		Directory.CreateDirectory(baocun);
		File.WriteAllText(Path.Combine(baocun, "jl.cun"), string.Concat(Enumerable.Repeat("1000000000000000007", 6000)).Substring(0, 113999));
		youxi_jiaoben youxi = Qidong.Kaishi(baocun: baocun);
		Assert.True(youxi.wancheng_loading);
		Assert.Empty(Player.Errors);
		Assert.Equal(0, youxi.jilu.jilu_cunzai);
		Assert.Equal(1, youxi.jilu.dangqian_jiluwenjian);
		Assert.Equal(1, youxi.yinliang);
	}

	[Fact]
	public void A_flag_is_saved_from_its_state_even_while_its_shown_copy_is_unset()
	{
		youxi_jiaoben youxi = Qidong.Ditu(2);
		jinengfangkuai_jiaoben ge = youxi.jinengshu.jineng_fangkuai_shuxing.First(f => f.zhuangtai == 1);
		ge.biaoji = 1;
		ge.dangqian_biaoji = -1;
		youxi.jilu.congyouxizhongduqu();
		Assert.Equal(114000, Cun().Length);
		youxi.jilu.jilu_jinengge_biaoji[ge.bianhao] = 0;
		youxi.jilu.duqu(youxi.jilu.path);
		Assert.Equal(1, youxi.jilu.jilu_jinengge_biaoji[ge.bianhao]);
	}
}
