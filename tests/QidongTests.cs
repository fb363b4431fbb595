using UnityEngine;
using Xunit;

public class QidongTests
{
	[Fact]
	public void Boot_reaches_the_start_menu_with_its_texts()
	{
		youxi_jiaoben youxi = Qidong.Kaishi();
		Assert.True(youxi.wancheng_loading);
		// The best score is shown divided by 5, using integer division.
		Assert.Equal("" + youxi.jilu.jilu_zuigaodefen / 5, Qidong.Wenzi("tiaozhan_tishipai/zuigaofen_1"));
		Assert.False(string.IsNullOrEmpty(Qidong.Wenzi("tiaozhan_tishipai/paiming_1")));
		Assert.Equal("" + youxi.jilu.jilu_zuigaocengshu, Qidong.Wenzi("tiaozhan_tishipai/zuigaocengshu_1"));
		Assert.Equal("" + youxi.yinliang, Qidong.Wenzi("yinliang_anniu/yinliang_1"));
		// Any error logged during boot fails the test here.
		Assert.Empty(Player.Errors);
		Player.Frames(120);
		Assert.True(youxi.beijingyinyue.isPlaying);
		Assert.Same(youxi.bgm1, youxi.beijingyinyue.clip);
	}
}
