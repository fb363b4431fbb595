/*
 * Sets up one character and routes its attacks. Main finds the youxi, guanka, shengyin and
 * texiaokongzhi controllers by scene object name and caches three child AudioSources. It then
 * calls chushihua, resets the state fields, plays "daiji" and fills the six base skill
 * multipliers. gongji converts an attack id and calls zhuangbei skills chosen by id range.
 * duqu_jilu copies saved hp into hp.
 */
using UnityEngine;

public partial class juese_jiaoben : MonoBehaviour
{
	//商店有关
	public int jinbi;//金币
	public int dangqianwuqi;//当前武器
	public int dangqianzhadan;//当前炸弹
	public int shejishuliang;//射击数量
	public float shejisudu;//射击速度
	public float hphuifu;//每帧回复的血量
	public int baohuguanghuan;//保护光环
	public int chuansong_cd;//传送冷却时间
	public float dps;//每秒伤害
	
	//换枪
	public virtual void huanqiang(int wuqi){
		dangqianwuqi = wuqi;
	}
	
	//拿到炸弹
	public virtual void zhadan(int id){
		dangqianzhadan = id;
	}
	
	public virtual void gongji(object id){
		// Convert.ToInt32 accepts a boxed number or a numeric string; a non-numeric string throws
		// before gongjishijian is reset.
		gongji_id = System.Convert.ToInt32(id);
		this.gongjishijian=0;
		
		//忍
		if(gongji_id> 3100 && gongji_id<4000){
			this.youxi.zhuangbei.jineng_332();
			this.youxi.zhuangbei.jineng_333();
			this.youxi.zhuangbei.jineng_334();
		}
		
		//剑
		if(gongji_id> 2100 && gongji_id<3000){
			this.youxi.zhuangbei.jineng_232();
			this.youxi.zhuangbei.jineng_233(System.Convert.ToInt32(id));
		}
	}
	
	
	public virtual void duqu_jilu(){
		// The saved array is read at dangqianjuese minus one, so character 1 reads element 0, and
		// a dangqianjuese of 0 fails on index -1.
		this.hp = youxi.jilu.jilu_juese_hp[this.dangqianjuese - 1];
	}
	
	
	public virtual void Main(){
		//取得各种控制脚本
		this.youxi = ((youxi_jiaoben)(GameObject.Find("youxi").GetComponent("youxi_jiaoben")));
		gk = ((guanka_jiaoben)(GameObject.Find("guanka").GetComponent("guanka_jiaoben")));
		this.shengyin = ((shengyin_kongzhi)(GameObject.Find("shengyin").GetComponent("shengyin_kongzhi")));
		this.txkz = ((texiaokongzhi_jiaoben)(GameObject.Find("texiaokongzhi").GetComponent("texiaokongzhi_jiaoben")));
		this.gongjicishu = 0;
		this.gongjicishu_cd = 0;
		//取得角色公有音效
		this.siwangyinxiao = ((AudioSource)(this.transform.FindChild("siwangyinxiao").gameObject.GetComponent(typeof(AudioSource))));
		this.shejiyinxiao = ((AudioSource)(this.transform.FindChild("shejiyinxiao").gameObject.GetComponent(typeof(AudioSource))));
		this.duihuayinxiao = ((AudioSource)(this.transform.FindChild("duihuayinxiao").gameObject.GetComponent(typeof(AudioSource))));
		// chushihua runs after the lookups above, and the assignments below overwrite anything it
		// sets for the same fields.
		this.chushihua();
		this.zhuangtai = "putong";
		this.wudi = 0;
		this.wuxiao = 0;
		this.mubiao = null;
		this.dangqiandonghua = "dengdai";
		jichu_hp = 1000;
		bofang("daiji");
		
		// Both arrays hold six entries, one per skill; character 3 gets 1 for every skill and the
		// others get 4 through 9.
		jineng_weili =new float[6];
		jichu_jineng_weili = new float[6];
		putong_gongji_weili = 1;
		
		//英雄技能固定所以设置为1
		if(dangqianjuese==3)
		{
			jichu_jineng_weili[0] = 1;
			jichu_jineng_weili[1] = 1;
			jichu_jineng_weili[2] = 1;	
			jichu_jineng_weili[3] = 1;
			jichu_jineng_weili[4] = 1;
			jichu_jineng_weili[5] = 1;
		}else{
			jichu_jineng_weili[0] = 4;
			jichu_jineng_weili[1] = 5;
			jichu_jineng_weili[2] = 6;	
			jichu_jineng_weili[3] = 7;
			jichu_jineng_weili[4] = 8;
			jichu_jineng_weili[5] = 9;			
		}
		
		}
}
