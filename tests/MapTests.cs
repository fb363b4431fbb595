using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

public class MapTests
{
	readonly ITestOutputHelper o;
	public MapTests(ITestOutputHelper o) { this.o = o; }

	[Fact]
	public void Explore()
	{
		Player.SaveFolder = "/tmp/map/sv"; System.IO.Directory.CreateDirectory("/tmp/map/sv");
		UnityEngine.Random.Seed(1);
		Player.Start("/tmp/map/scene.txt");
		Player.Frames(100);
		youxi_jiaoben youxi = GameObject.Find("youxi").GetComponent<youxi_jiaoben>();
		youxi.xuanzhong_jilu = 1;
		youxi.kaiqixinyouxi(1);
		youxi.uigongneng.zhixing("jinru_saoleijiemian");
		Player.Frames(5);
		foreach (string e in Player.Errors) o.WriteLine("ERR " + e);
		jinengshu_jiaoben s = youxi.jinengshu;
		o.WriteLine("path " + s.transform.parent?.name + "/" + s.transform.parent?.parent?.name);
		for (int r = 24; r >= 0; r--)
		{
			string row = "";
			for (int c = 0; c < 25; c++)
			{
				var f = s.jineng_fangkuai_shuxing[r * 25 + c];
				row += f.id == 0 ? " ." : f.id == 100 ? " " + f.lv : f.id == 200 ? " *" : f.id == 2 ? " S" : f.id == 1000 ? " X" : " B";
			}
			o.WriteLine(row);
		}
		foreach (string l in Player.Screen()) o.WriteLine(l);
	}
}
